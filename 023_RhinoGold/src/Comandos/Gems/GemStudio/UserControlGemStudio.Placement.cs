/*
 * Places copies of the panel's current gem into the document and runs the edit session for gems
 * that are already selected. The live placement modes merge scene geometry into one mesh or curve
 * list and hand it to a pick context, whose mouse-move handler sets a work plane. Each accepted
 * click then adds a new Gem built from the shared `gem` with that plane. The point-based modes
 * place gems at picked points, either on the active construction plane or on the normal of the
 * nearest selected surface. Editing begins on the first click into the panel, which hooks display
 * events that hide the original gems and draw their edited meshes; EndEditing writes edits back in
 * one undo record and must unhook the same three handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevComponents.Editors;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using static EvroTra.RhinoGoldSettings;
using EvroTra.UI.Dialogs;
using System.IO;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs;
using static EvroTra.RhinoGoldSettings;
using RGLocalization;
using Icons;

namespace RhinoGold.Comandos.Gems.GemStudio
{
    #region "class UserControlGemStudio "
    public partial class UserControlGemStudio : MainRhinoGoldUserControl
    {
        #region PUBLIC AND PRIVATE METHODS


        /// <summary>
        /// Merges every mesh, brep, surface and extrusion in the document into one mesh, then loops
        /// a point pick constrained to it. Each click adds a gem oriented to the surface under the
        /// cursor, until the pick returns anything other than a point.
        /// </summary>
        private void StartMeshPlacement(object sender, EventArgs e)
        {
            var context = new MeshPickContext();
            context.Studio = this;

            // Only deletes when an id is stored, so the first run with no preview object skips the
            // call.
            if (gemObjectId != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Delete(gemObjectId, true);

            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            context.SurfaceMesh = new Mesh();
            context.PreviewMesh = null;

            var objs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Surface);
            var brepObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);
            var extrObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Extrusion);
            var meshObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Mesh);

            // Meshes are appended as they are; the three blocks below tessellate brep-like objects
            // with the panel's `meshingParameters` first, so density follows those settings.
            if (meshObjs != null && meshObjs.Any())
            {
                foreach (var i in meshObjs)
                {
                    var actualMesh = i.Geometry as Mesh;
                    if (actualMesh != null) context.SurfaceMesh.Append(actualMesh);
                }
            }

            if (brepObjs != null && brepObjs.Any())
            {
                foreach (var i in brepObjs)
                {
                    var actualBrep = i.Geometry as Brep;
                    var lmeshes = Mesh.CreateFromBrep(actualBrep, meshingParameters);

                    if (lmeshes != null)
                    {
                        foreach (var m in lmeshes)
                        {
                            context.SurfaceMesh.Append(m);
                        }
                    }
                }
            }

            if (objs != null && objs.Any())
            {
                foreach (var i in objs)
                {
                    var actualSurface = i.Geometry as Surface;
                    if (actualSurface != null)
                    {
                        var lmeshes = Mesh.CreateFromBrep(actualSurface.ToBrep(), meshingParameters);

                        if (lmeshes != null)
                        {
                            foreach (var m in lmeshes)
                            {
                                context.SurfaceMesh.Append(m);
                            }
                        }
                    }

                }
            }

            if (extrObjs != null && extrObjs.Any())
            {
                foreach (var i in extrObjs)
                {
                    var actual = i.Geometry as Extrusion;
                    if (actual != null)
                    {
                        var lmeshes = Mesh.CreateFromBrep(actual.ToBrep(), meshingParameters);

                        if (lmeshes != null)
                        {
                            foreach (var m in lmeshes)
                            {
                                context.SurfaceMesh.Append(m);
                            }
                        }
                    }
                }
            }

            // The context only sets a real plane once the mouse has moved over the mesh; until
            // then, clicks add nothing.
            context.WorkPlane = Plane.Unset;

            // A picker left over from an earlier placement is still live, so the stored
            // string-table keystrokes are sent before replacing it.
            if (pointPicker != null)
                RhinoApp.SendKeystrokes(StringTable2.ReadString(46668), true);

            pointPicker = new GetPoint();
            // AlignToSurface updates context.WorkPlane as the cursor moves, and DrawSurfaceMesh
            // previews the gem there; both must be removed again after the loop.
            pointPicker.MouseMove += context.AlignToSurface;
            pointPicker.DynamicDraw += context.DrawSurfaceMesh;

            // With no surfaces in the document the merged mesh is empty, and the point is left
            // unconstrained.
            if (context.SurfaceMesh.IsValid)
                pointPicker.Constrain(context.SurfaceMesh, true);

            pointPicker.AcceptPoint(true);
            pointPicker.AcceptNumber(true, true);

            // Numbers are accepted but place nothing; any result other than Point (a number,
            // cancel, or Enter) ends the loop.
            while (true)
            {
                var rc = pointPicker.Get();

                if (pointPicker != null && pointPicker.Result() == GetResult.Point)
                {
                    if (context.WorkPlane != Plane.Unset && gem != null)
                    {
                        // Each placement copies the shared template gem, so one gem object is
                        // added per click with its own plane.
                        var actualGem = new Gem(gem)
                        {
                            Plane = context.WorkPlane
                        };
                        AddGemToDocument(actualGem, true);
                    }
                }
                else
                {
                    break;
                }
            }

            // Runs after the loop ends, so the event handlers are detached and the picker freed
            // whichever way the loop was left.
            if (pointPicker != null)
            {
                pointPicker.MouseMove -= context.AlignToSurface;
                pointPicker.DynamicDraw -= context.DrawSurfaceMesh;
                pointPicker.Dispose();
                pointPicker = null;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Works like StartMeshPlacement but aligns gems to all curves in the document instead of a
        /// merged mesh, and the pick is not constrained to any geometry.
        /// </summary>
        private void StartCurvePlacement(object sender, EventArgs e)
        {
            var context = new CurvePickContext();
            context.Studio = this;

            RhinoDoc.ActiveDoc.Objects.Delete(gemObjectId, true);

            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            context.Curves = new List<Curve>();

            var pointCurves = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Curve);

            // With no curves found it returns before any picker is created, so nothing needs
            // cleaning up.
            if (pointCurves == null) return;

            // Every curve object goes in, including any whose geometry fails the cast to Curve.
            context.Curves.AddRange(pointCurves.Select(x => x.Geometry as Curve));

            context.PreviewMesh = null;

            context.WorkPlane = Plane.Unset;

            if (pointPicker != null)
                RhinoApp.SendKeystrokes(StringTable2.ReadString(46668), true);

            pointPicker = new GetPoint();
            pointPicker.AcceptPoint(true);
            pointPicker.MouseMove += context.AlignToCurves;
            pointPicker.DynamicDraw += context.DrawCurveMesh;

            while (true)
            {
                pointPicker.Get();
                if (pointPicker != null && pointPicker.Result() == GetResult.Point)
                {
                    // A click before the cursor has aligned to a curve, or with no template gem,
                    // is skipped and the pick loop asks again.
                    if (context.WorkPlane == Plane.Unset || gem == null) continue;
                    var actualGem = new Gem(gem)
                    {
                        Plane = context.WorkPlane
                    };
                    AddGemToDocument(actualGem, true);
                }
                else
                {
                    break;
                }
            }

            if (pointPicker != null)
            {
                pointPicker.MouseMove -= context.AlignToCurves;
                pointPicker.DynamicDraw -= context.DrawCurveMesh;
                pointPicker.Dispose();
                pointPicker = null;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Places one gem at each selected point object, oriented like the active view's
        /// construction plane.
        /// </summary>
        private void PlaceGemsOnSelectedPoints(object sender, EventArgs e)
        {
            var context = new PointPickPromptContext();
            context.TopText = RGLocalization.Localize.sSelect_points_to_place_Gems;

            // The on-screen prompt is only drawn while the selection runs; it is removed right
            // after, before the objrefs are checked.
            DisplayPipeline.PostDrawObjects += context.DrawTopText;

            var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_points_to_place_Gems, false, ObjectType.Point, out ObjRef[] objrefs);

            DisplayPipeline.PostDrawObjects -= context.DrawTopText;

            // A single plane variable is reused; only its origin changes per point, so every gem
            // shares the construction plane's axes.
            var actualPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            if (objrefs == null) return;
            foreach (var i in objrefs)
            {
                // The center of a point's bounding box is that point's location.
                actualPlane.Origin = i.Point().GetBoundingBox(false).Center;

                var actualGem = new Gem(gem)
                {
                    Plane = actualPlane
                };
                AddGemToDocument(actualGem, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Asks for points and then for surfaces, and places a gem at each point's nearest spot on
        /// the selected surfaces, aligned to the surface normal there.
        /// </summary>
        private void PlaceGemsOnPointsAndSurfaces(object sender, EventArgs e)
        {
            var context = new HintLabelClosure();
            var prompt = RGLocalization.Localize.sSelect_points;
            context.HintText = prompt;

            var placeMesh = new Mesh();

            DisplayPipeline.PostDrawObjects += context.DrawHintText;

            var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_points, false, ObjectType.Point, out var objrefs);

            // Cancelling the point selection ends here, and the hint handler is removed on this
            // path too so it never stays attached.
            if (objrefs == null)
            {
                DisplayPipeline.PostDrawObjects -= context.DrawHintText;
                return;
            }

            var lPoints = objrefs.Select(x => x.Point().Location).ToList();

            // The surface selection's return code is not checked; an empty or cancelled selection
            // leaves placeMesh empty.
            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_surfaces, false, ObjectType.Surface, out var objrefs1);

            DisplayPipeline.PostDrawObjects -= context.DrawHintText;

            if (objrefs1 != null)
            {
                foreach (var i in objrefs1)
                {
                    var actualMeshes = Mesh.CreateFromBrep(i.Geometry() as Brep, meshingParameters);
                    if (actualMeshes == null) continue;
                    foreach (var m in actualMeshes)
                    {
                        placeMesh.Append(m);
                    }
                }
            }

            foreach (var p in lPoints)
            {
                // A maximum distance of 0 means no distance limit. A negative face index (for
                // example, when placeMesh is empty) skips the point, so with no surfaces no gems
                // are placed.
                var result = placeMesh.ClosestPoint(p, out var closestPoint, out var normal, 0);
                if (result < 0) continue;

                // The plane's Z axis is the mesh normal at the closest point, so the gem sits
                // perpendicular to the surface.
                var actualPlane = new Plane(closestPoint, normal);

                var actualGem = new Gem(gem)
                {
                    Plane = actualPlane
                };

                AddGemToDocument(actualGem, true);

            }

        }

    
        /// <summary>
        /// Ends the panel without cancel; HandleCancel passes true to the same KillControl call.
        /// </summary>
        private void HandleAccept(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void HandleCancel(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Hooks the three display handlers, then snapshots the selected gem objects into
        /// gemSelection as edit items. The first item's edited gem becomes `gem`, so the controls
        /// show its values.
        /// </summary>
        private void BeginEditing()
        {
            DisplayPipeline.CalculateBoundingBox += IncludeGemBounds;
            DisplayPipeline.PreDrawObject += HideEditedObjects;
            DisplayPipeline.PostDrawObjects += DrawGemMeshes;

            // Clearing first keeps items from an earlier session out of the new one.
            gemSelection.Clear();

            foreach (var i in GemObject.GetSelectedGemObjects())
            {
                var pHistory = new GemEditItem(i);
                gemSelection.Items.Add(pHistory);
            }

            if (gemSelection.Items.Any())
                gem = gemSelection.Items[0].EditedGem;

            UpdateControlsFromGem();
        }

        /// <summary>
        /// Unless cancelled, replaces each edited original with a new GemObject and sets the
        /// selection material, grouped in one undo record. The display handlers are removed in both
        /// cases.
        /// </summary>
        private void EndEditing()
        {
            if (!isCancelled)
            {
                var record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sGemStudio);
                if (gemSelection != null)
                {
                    // Collects ids only for replaced objects, so the history run below only
                    // touches gems that changed.
                    var objectHistoryIDs = new List<Guid>(gemSelection.Items.Count);

                    foreach (var pHistory in gemSelection.Items)
                    {
                        try
                        {
                            if (pHistory == null)
                                continue;

                            if (pHistory.HasBeenEdit)
                            {
                                // The new object is built from the edited gem and its own mesh;
                                // unedited items keep their original objects.
                                var actualGem = new GemObject(pHistory.EditedGem, pHistory.EditedGem.GemMesh);

                                var actualRef = new ObjRef(pHistory.OriginalGemObject);
                                var materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemSelection.Material, true);

                                // The original attributes are duplicated so layer and other
                                // settings carry over, and only the material fields are changed.
                                var atts = pHistory.OriginalGemObject.Attributes.Duplicate();
                                atts.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                                atts.MaterialIndex = materialIndex;

                                RhinoDoc.ActiveDoc.Objects.Replace(actualRef, actualGem);
                                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(actualGem, atts, true);

                                // An exception on one item is swallowed, so the other items are
                                // still written and the undo record is still closed.
                                objectHistoryIDs.Add(actualRef.ObjectId);
                            }
                        }
                        catch (Exception)
                        {
                            //ignored
                        }

                    }

                    RhinoGold.RhinoGoldSystem.Content.ContentManager.RunHistory(RhinoDoc.ActiveDoc, objectHistoryIDs);
                    
                }
                var rc = RhinoDoc.ActiveDoc.EndUndoRecord(record);
            }

            DisplayPipeline.CalculateBoundingBox -= IncludeGemBounds;
            DisplayPipeline.PreDrawObject -= HideEditedObjects;
            DisplayPipeline.PostDrawObjects -= DrawGemMeshes;
            
            var result = this.Focus();
            
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Draws each edited gem's mesh shaded, using the selection's material if set and the
        /// panel's displayMaterial otherwise.
        /// </summary>
        private void DrawGemMeshes(object sender, DrawEventArgs e)
        {
            foreach (var changed in gemSelection.Items)
            {
                var display = e.Display;
                var rendermesh = changed.GetGemMesh();
                var actualMaterial = gemSelection.Material != null
                    ? gemSelection.Material.GetDisplayMaterial()
                    : displayMaterial;

                display.DrawMeshShaded(rendermesh, actualMaterial);
            }
        }

        /// <summary>
        /// Stops Rhino from drawing any original gem object that is in the edit selection, so only
        /// the edited preview from DrawGemMeshes is visible.
        /// </summary>
        private void HideEditedObjects(object sender, DrawObjectEventArgs e)
        {
            foreach (var changed in gemSelection.Items.Where(changed => changed.OriginalGemObject.Id == e.RhinoObject.Id))
            {
                e.DrawObject = false;
            }
        }

        /// <summary>
        /// Adds edited gem bounds to the view extents so zoom and clipping include the preview;
        /// nothing is added while the panel still waits for its first click.
        /// </summary>
        private void IncludeGemBounds(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (activationState.Active) return;

            foreach (var changed in gemSelection.Items)
            {
                e.IncludeBoundingBox(changed.EditedGem.GemMesh.GetBoundingBox(false));
            }
        }
        /// <summary>
        /// The isFinished check stops a finished session from being written back a second time.
        /// </summary>
        private void HandleEndEditRequest(object o, EventArgs a)
        {
            if (!isFinished) EndEditing();
        }

        #endregion
        /// <summary>
        /// Starts editing on the first click only: clearing Active makes every later click return
        /// at the top.
        /// </summary>
        private void HandleFirstClick(object sender, MouseEventArgs e)
        {
            if (activationState == null || !activationState.Active) return;

            activationState.Active = false;

            BeginEditing();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Applies a chosen preset. The template and size are only applied when gems are being
        /// edited, but the material is always applied. Closing the dialog without a choice changes
        /// nothing.
        /// </summary>
        private void ApplyPresetFromDialog(object sender, EventArgs e)
        {
            var formPreset = new SelectorGemPresets();
            formPreset.ShowDialog();

            var preset = formPreset.GemPresetSelected;
            if (preset == null) return;

            // The lookup result is not checked; newTemplate is passed on as the lookup returned
            // it.
            EvroTra.Kernel.LibraryGemTemplates.FindByName(preset.GemTemplateName, out var newTemplate);
            var newSize = preset.GemSizes;

            if (gemSelection.Items.Count > 0)
            {
                gemSelection.ApplyGemTemplate(newTemplate);
                gemSelection.ApplyGemSize(newSize);
            }
            LibraryMaterial.GetMaterialFromId(preset.MaterialID, out RhinoGoldMaterial newMaterial);
            gemSelection.ApplyMaterial(newMaterial);
            
            UpdateControlsFromGem();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Saves the current gem with the selected material as a named custom preset, proposing a
        /// name that is not already used by a preset file.
        /// </summary>
        private void SaveGemPreset(object sender, EventArgs e)
        {

            if (gem == null) return;

            if (!Directory.Exists(Settings.FolderPresetsCustomGems))
            {
                Directory.CreateDirectory(Settings.FolderPresetsCustomGems);
            }

            var name = gem.GemTemplate.Name;

            // Searches subfolders too, so a name used anywhere under the presets folder counts as
            // taken.
            var files = Directory.GetFiles(Settings.FolderPresetsCustomGems, @"*." + EvroTra.Libraries.GemPreset.Extension,
                SearchOption.AllDirectories);
            var names = new List<string>();
            foreach (var i in files) names.Add(Path.GetFileNameWithoutExtension(i));

            // A taken name gets " N)" added, with N counting up from 2. For example, with "Oval"
            // and "Oval 2)" present, the proposal is "Oval 3)".
            if (names.Contains(name))
            {
                var count = 2;
                while (names.Contains(name + " " + count + ")")) count++;

                name = name + " " + count + ")";
            }

            InputBox.InputBoxTool(Localize.sSave_Gem_Preset, Localize.sType_a_Name, ref name);

            // An empty or whitespace-only name, for example after clearing the input box, cancels
            // the save.
            if (string.IsNullOrEmpty(name)) return;

            if (string.IsNullOrWhiteSpace(name)) return;

            var idMaterial = Guid.Empty;

            // The material combo item's Tag holds the material id as text; with no item selected
            // the preset stores Guid.Empty.
            var mSelected = materialComboBox.SelectedItem as ComboItem;

            if (mSelected != null)
                idMaterial = new Guid(mSelected.Tag.ToString());

            EvroTra.Kernel.LibraryGemPresets.AddGemPreset(gem, idMaterial, name);
        }
    }
    #endregion
}
