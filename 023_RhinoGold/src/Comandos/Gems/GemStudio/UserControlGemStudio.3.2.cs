/*
 * Handles the gem studio panel's placement and editing actions in Rhino. The placement handlers
 * each build a helper and collect target geometry or points from the active document. They then
 * run a point prompt held in the shared GetPoint field ce037ccd59833f9ce357f0d966047edf0, build a
 * gem from the current gem c0a58747c8eed97ee60f20aeb7c135fea on each picked plane, and add it
 * through AddGemToDocument. BeginEditSelectedGems wraps the selected gems in the
 * c5665c5344d3da4601de9b7a144c5d481 list and hooks three display events that hide the originals
 * and draw shaded previews. EndEditSelectedGems writes edited gems back under one undo record and
 * unhooks those events, so the two calls belong together as a pair. The preset handlers either
 * load a template, size and material into that list or save the current gem as a named preset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Kernel;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.UI.Dialogs;


namespace RhinoGold.Comandos.Gems.GemStudio
{
    public partial class UserControlGemStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Place Gem Started
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnPlaceGemClick(object sender, EventArgs e)
        {
            // Collects every mesh, brep, surface and extrusion in the document into one boundary
            // mesh, so the pick can land on any of them.
            PlaceOnGeometryHelper SelectBoundaries = new PlaceOnGeometryHelper();
            SelectBoundaries.Owner = this;

            // An object id left from an earlier run is deleted first; Guid.Empty means there is
            // nothing to delete.
            if (c09cb2db85a3f2f9fb6d6e233bc534d38 != Guid.Empty)
            {
                bool deleted = RhinoDoc.ActiveDoc.Objects.Delete(c09cb2db85a3f2f9fb6d6e233bc534d38, true);
            }

            int num01 = RhinoDoc.ActiveDoc.Objects.UnselectAll();

            /* Start with an empty Mesh Boundary */
            SelectBoundaries.Boundary = new Mesh();

            /* Nulling out the Geometry */
            SelectBoundaries.Geometry = null;


            // Each object type is fetched separately, and the four loops below append them to the
            // boundary in the order meshes, breps, surfaces, extrusions.
            RhinoObject[] Roo1 = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);
            RhinoObject[] Roo2 = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Surface);
            RhinoObject[] Roo3 = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Extrusion);
            RhinoObject[] Roo4 = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Mesh);

            /* Gathering a mesh from Meshes */
            if (Roo4 != null)
                if (Roo4.Any())
                    foreach (RhinoObject item in Roo4)
                        if (item.Geometry is Mesh sMesh)
                            SelectBoundaries.Boundary.Append(sMesh);

            /* Gethering Mesh from Brep Boundaries */
            if (Roo1 != null)
                if (Roo1.Any())
                    foreach (RhinoObject item in Roo1)
                    {
                        // When CreateFromBrep returns null, the object adds nothing to the
                        // boundary.
                        Mesh[] TempMesh = Mesh.CreateFromBrep(item.Geometry as Brep);

                        if (TempMesh != null)
                            foreach (Mesh Me in TempMesh)
                                SelectBoundaries.Boundary.Append(Me);
                    }

            /* Gathering a mesh from Surfaces */
            if (Roo2 != null)
                if (Roo2.Any())
                    foreach (RhinoObject item in Roo2)
                        if (item.Geometry is Surface srfTemp)
                        {
                            // Surfaces, and extrusions below, are converted with ToBrep first,
                            // since CreateFromBrep takes a Brep.
                            Mesh[] TempMesh = Mesh.CreateFromBrep(srfTemp.ToBrep());

                            if (TempMesh != null)
                                foreach (Mesh Me in TempMesh)
                                    SelectBoundaries.Boundary.Append(Me);
                        }

            /* Gathering a mesh from Extrusions */
            if (Roo3 != null)
                if (Roo3.Any())
                    foreach (RhinoObject item in Roo3)
                        if (item.Geometry is Extrusion ExtrusionSurface)
                        {
                            Mesh[] TempMesh = Mesh.CreateFromBrep(ExtrusionSurface.ToBrep());

                            if (TempMesh != null)
                                foreach (Mesh Me in TempMesh)
                                    SelectBoundaries.Boundary.Append(Me);
                        }


            /* Everything gathered, Getting the points now */


            SelectBoundaries.Plane = Plane.Unset;

            // The handlers are kept in locals so the very same delegates can be removed from the
            // GetPoint after the loop.
            EventHandler<GetPointMouseEventArgs> eghPointGetMouseMove = SelectBoundaries.OnMouseMove;
            EventHandler<GetPointDrawEventArgs> eghPointGetDynamicDraw = SelectBoundaries.OnDynamicDraw;


            /* Preventing Double Call */
            if (ce037ccd59833f9ce357f0d966047edf0 != null)
                RhinoApp.SendKeystrokes(EncryptedStrings.Get(257220), true);


            // If the field still holds a GetPoint from a running placement, a stored keystroke
            // sequence is sent before the field is overwritten. The curve placement handler does
            // the same, so both handlers share one prompt slot.
            ce037ccd59833f9ce357f0d966047edf0 = new GetPoint();


            ce037ccd59833f9ce357f0d966047edf0.MouseMove += eghPointGetMouseMove;
            ce037ccd59833f9ce357f0d966047edf0.DynamicDraw += eghPointGetDynamicDraw;

            /* Only Constrain if there are Boundaries to constrain to */
            if (SelectBoundaries.Boundary.IsValid) ce037ccd59833f9ce357f0d966047edf0.Constrain(SelectBoundaries.Boundary, true);


            // The constraint above is applied only when the gathered mesh is valid; with nothing
            // gathered, the pick is left unconstrained.
            ce037ccd59833f9ce357f0d966047edf0.AcceptPoint(true);
            // Typed numbers are accepted, but any result other than Point ends the loop, so
            // entering one finishes the placement, as cancelling does.
            ce037ccd59833f9ce357f0d966047edf0.AcceptNumber(true, true);

            // Each click places at most one gem, and the prompt repeats until a non-point result.
            while (true)
            {
                GetResult getResult = ce037ccd59833f9ce357f0d966047edf0.Get();

                // Ends the loop if the shared field no longer holds a prompt after Get returns.
                if (ce037ccd59833f9ce357f0d966047edf0 == null) break;

                if (ce037ccd59833f9ce357f0d966047edf0.Result() != GetResult.Point) break;



                // Plane was reset to Unset before the prompt, so a click places a gem only after
                // the helper has supplied a real plane.
                if (SelectBoundaries.Plane != Plane.Unset)
                {
                    /* Apply the Changes to our Gem */
                    /* (Explanation, it seems that if you assign a new gem, after bakning it the new gem will override the baked changes) */

                    if (c0a58747c8eed97ee60f20aeb7c135fea != null)
                    {
                        Gem TempGem = new Gem(c0a58747c8eed97ee60f20aeb7c135fea)
                        {
                            Plane = SelectBoundaries.Plane
                        };

                        AddGemToDocument(TempGem, true);
                    }

                }

            }

            /* Dispose */
            if (ce037ccd59833f9ce357f0d966047edf0 != null)
            {
                // Removes the exact delegates added before the loop, then disposes the prompt and
                // frees the shared field for the next placement.
                ce037ccd59833f9ce357f0d966047edf0.MouseMove -= eghPointGetMouseMove;
                ce037ccd59833f9ce357f0d966047edf0.DynamicDraw -= eghPointGetDynamicDraw;

                ce037ccd59833f9ce357f0d966047edf0.Dispose();

                ce037ccd59833f9ce357f0d966047edf0 = null;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Place Gem click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnPlaceGemClick2(object sender, EventArgs e)
        {
            // Curve variant of placement: gems are positioned by a curve helper over all curves in
            // the document instead of by a mesh boundary.
            PlaceOnCurveHelper o1c = new PlaceOnCurveHelper();
            o1c.Owner = this;


            /* Remove the temporary gem */
            bool tid56c720c682435c0 = RhinoDoc.ActiveDoc.Objects.Delete(c09cb2db85a3f2f9fb6d6e233bc534d38, true);

            int num01 = RhinoDoc.ActiveDoc.Objects.UnselectAll();


            /* Scanning for Curves */
            o1c.Curves = new List<Curve>();
            // When the lookup returns null, nothing is placed and no prompt starts.
            RhinoObject[] Roo1 = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Curve);

            if (Roo1 == null)
                return;
            else
                o1c.Curves.AddRange(Roo1.Select(x => x.Geometry as Curve));

            o1c.Geometry = null;

            o1c.Plane = Plane.Unset;

            // Same delegate bookkeeping as the boundary placement: the locals let the handlers be
            // detached after the loop.
            EventHandler<GetPointMouseEventArgs> GetMouseMoveHandler = o1c.OnMouseMove;
            EventHandler<GetPointDrawEventArgs> GetDynamicDrawHandler = o1c.OnDynamicDraw;

            // Same shared-prompt guard as in OnBtnPlaceGemClick.
            if (ce037ccd59833f9ce357f0d966047edf0 != null)
                RhinoApp.SendKeystrokes(EncryptedStrings.Get(257220), true);


            ce037ccd59833f9ce357f0d966047edf0 = new GetPoint();

            // Only point input is accepted here; unlike the boundary variant, no constraint or
            // number input is set.
            ce037ccd59833f9ce357f0d966047edf0.AcceptPoint(true);

            ce037ccd59833f9ce357f0d966047edf0.MouseMove += GetMouseMoveHandler;
            ce037ccd59833f9ce357f0d966047edf0.DynamicDraw += GetDynamicDrawHandler;

            while (true)
            {
                /* Start Curve Selection */
                ce037ccd59833f9ce357f0d966047edf0.Get();

                // The loop exits when the field was cleared or the pick was not a point, for
                // example on cancel.
                if (ce037ccd59833f9ce357f0d966047edf0 == null) break;

                if (ce037ccd59833f9ce357f0d966047edf0.Result() != GetResult.Point) break;


                // The plane comes from the curve helper's last mouse move; a click before any
                // valid hover, or with no current template, places nothing.
                if (o1c.Plane != Plane.Unset && c0a58747c8eed97ee60f20aeb7c135fea != null)
                {
                    Gem GemObject = new Gem(c0a58747c8eed97ee60f20aeb7c135fea)
                    {
                        Plane = o1c.Plane
                    };

                    AddGemToDocument(GemObject, true);
                }
            }

            if (ce037ccd59833f9ce357f0d966047edf0 != null)
            {
                ce037ccd59833f9ce357f0d966047edf0.MouseMove -= GetMouseMoveHandler;
                ce037ccd59833f9ce357f0d966047edf0.DynamicDraw -= GetDynamicDrawHandler;

                ce037ccd59833f9ce357f0d966047edf0.Dispose();

                ce037ccd59833f9ce357f0d966047edf0 = null;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Creating 3d Points and placing the gems
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnCreatePoint3dAndPlaceGem(object sender, EventArgs e)
        {
            // Shows a hint message in the viewport during selection; the handler stays attached
            // only for the duration of GetMultipleObjects.
            PointsHintHelper PointsHint = new PointsHintHelper { Message = Localize.sSelect_points_to_place_Gems };
            EventHandler<DrawEventArgs> PrintPointHandler = PointsHint.OnPostDrawObjects;

            DisplayPipeline.PostDrawObjects += PrintPointHandler;
            ObjRef[] objectPoints;

            // The outcome is judged only by whether objectPoints comes back null.
            Result result = RhinoGet.GetMultipleObjects(Localize.sSelect_points_to_place_Gems, false, ObjectType.Point, out objectPoints);

            DisplayPipeline.PostDrawObjects -= PrintPointHandler;

            // All gems share the orientation of the active construction plane; only the origin is
            // moved to each point in the loop.
            Plane plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();


            if (objectPoints == null)
                return;

            foreach (ObjRef objPo in objectPoints)
            {
                // The bounding box of a point collapses to that point, so its center is the point
                // location; for example, a point at (5,0,2) gives origin (5,0,2).
                plane.Origin = objPo.Point().GetBoundingBox(false).Center;

                // Plane is a struct, so each gem receives the plane value as it stands at this
                // iteration, even though the local is reused.
                Gem GemObject = new Gem(c0a58747c8eed97ee60f20aeb7c135fea)
                {
                    Plane = plane
                };

                AddGemToDocument(GemObject, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Getting point precisely on the surface
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPlaceOnSurface(object sender, EventArgs e)
        {
            // Projects picked points onto chosen breps, and the hint stays on screen through both
            // selections.
            SurfacePointsHintHelper c22 = new SurfacePointsHintHelper();
            string message = Localize.sSelect_points;
            c22.Message = message;
            EventHandler<DrawEventArgs> PrintPointHandler = c22.OnPostDrawObjects;

            Mesh MeshBoundary = new Mesh();

            DisplayPipeline.PostDrawObjects += PrintPointHandler;

            ObjRef[] objectPoints;

            Result result = RhinoGet.GetMultipleObjects(Localize.sSelect_points, false, ObjectType.Point, out objectPoints);

            // Cancelling the point selection removes the hint before returning; otherwise the hint
            // is removed after the surface selection.
            if (objectPoints == null)
            {
                DisplayPipeline.PostDrawObjects -= PrintPointHandler;
                return;
            }

            // Only the locations are kept; the point objects themselves are left in the document.
            List<Point3d> PtsToEval = objectPoints.Select(x => x.Point().Location).ToList();

            /* Get the surface */
            ObjRef[] srfObjectToProject;
            // A null array from this selection leaves MeshBoundary empty, so every point is
            // skipped below.
            RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, ObjectType.Brep, out srfObjectToProject);

            DisplayPipeline.PostDrawObjects -= PrintPointHandler;

            if (srfObjectToProject != null)
            {
                foreach (ObjRef objPo in srfObjectToProject)
                {
                    // A selected object for which CreateFromBrep returns null is skipped.
                    Mesh[] TempMesh = Mesh.CreateFromBrep(objPo.Geometry() as Brep);

                    if (TempMesh != null)
                        foreach (Mesh Me in TempMesh)
                            MeshBoundary.Append(Me);
                }
            }

            /* We have, meshes and xyz */

            foreach (Point3d ptc in PtsToEval)
            {
                // In RhinoCommon, a maximum distance of 0 means no distance limit, so each point
                // finds the nearest face; Index is negative when the mesh is empty.
                int Index = MeshBoundary.ClosestPoint(ptc, out Point3d MeshPoint, out Vector3d MeshNormal, 0);

                if (Index < 0)
                    continue;


                // The gem's plane sits at the projected point with the mesh normal as its Z axis;
                // the Plane constructor chooses the X axis direction.
                Plane GemPlace = new Plane(MeshPoint, MeshNormal);

                Gem gen = new Gem(c0a58747c8eed97ee60f20aeb7c135fea)
                {
                    Plane = GemPlace
                };

                AddGemToDocument(gen, true);
            }
        }

        /// <summary>
        /// Close the view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkOnBtnCancelClickEvent(object sender, EventArgs e)
            => KillControl(false);

        /// <summary>
        /// Place the gems
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkOnBtnOkClickEvent(object sender, EventArgs e)
            => KillControl(true);

        /// <summary>
        /// Starts editing the selected gem objects and previews them
        /// </summary>
        private void BeginEditSelectedGems()
        {
            // Detaching before attaching means repeated calls, such as from OnToolkitMouseUp,
            // leave each handler subscribed once; removing a handler that is not attached does
            // nothing.
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.PreDrawObject -= OnPreDrawObject;
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;

            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.PreDrawObject += OnPreDrawObject;
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

            // The list is rebuilt from the current selection on every call, which discards earlier
            // EditedGem wrappers.
            c5665c5344d3da4601de9b7a144c5d481.Clear();

            foreach (GemObject item in GemObject.GetSelectedGemObjects())
            {
                EditedGem editedGem = new EditedGem(item);

                c5665c5344d3da4601de9b7a144c5d481.Items.Add(editedGem);
            }

            // The first edited gem becomes the current gem used by the placement handlers; with an
            // empty selection, the current gem keeps its previous value.
            if (c5665c5344d3da4601de9b7a144c5d481.Items.Any())
            {
                c0a58747c8eed97ee60f20aeb7c135fea = c5665c5344d3da4601de9b7a144c5d481.Items[0].Gem;
            }

            UpdateControls();
        }

        /// <summary>
        /// Writes the edited gems back to the document and stops the preview
        /// </summary>
        private void EndEditSelectedGems()
        {
            // When this flag is set, the write-back is skipped and only the preview handlers are
            // removed below.
            if (!c684eb17a2e1fa56244ac1c2340483dae)
            {
                // All replacements and the history run form one undo step.
                uint RecordId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sGemStudio);

                if (c5665c5344d3da4601de9b7a144c5d481 != null)
                {
                    // Collects the ids of replaced gems so their history can be re-run once, after
                    // the loop.
                    List<Guid> ListOfGems = new List<Guid>(c5665c5344d3da4601de9b7a144c5d481.Items.Count);

                    foreach (EditedGem item in c5665c5344d3da4601de9b7a144c5d481.Items)
                    {
                        // Each gem is handled in its own try block: if a step throws, that gem's
                        // id is not added and the next gem is processed.
                        try
                        {
                            if (item == null)
                                continue;

                            // Gems that were not edited are left untouched in the document.
                            if (item.HasBeenEdit)
                            {
                                // A new GemObject is made from the edited gem and its mesh, then
                                // swapped in for the original through an ObjRef to it.
                                GemObject eGem = new GemObject(item.Gem, item.Gem.GemMesh);
                                ObjRef OriginalGem = new ObjRef(item.OriginalGemObject);

                                // The material index comes from the list's shared material, so
                                // every replaced gem gets the same material and goes on the
                                // current layer.
                                int MatIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(c5665c5344d3da4601de9b7a144c5d481.Material, true);

                                ObjectAttributes Attributes = new ObjectAttributes()
                                {
                                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                                    MaterialIndex = MatIndex,
                                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                                };

                                /* Replace the Gem, with a new one */
                                bool replace = RhinoDoc.ActiveDoc.Objects.Replace(OriginalGem, eGem);

                                /* Apply the selected Material, to the new gem */
                                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(eGem, Attributes, true);


                                ListOfGems.Add(OriginalGem.ObjectId);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    /* Re-run the history of the replaced gems */
                    ContentManager.RunHistory(RhinoDoc.ActiveDoc, ListOfGems);
                }

                // Closes the undo record opened above, even when no gem was edited.
                bool e = RhinoDoc.ActiveDoc.EndUndoRecord(RecordId);
            }

            // The handlers are detached whether or not the write-back ran, which ends the preview.
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.PreDrawObject -= OnPreDrawObject;
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;

            bool done = Focus();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Drawing a gem object for us
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Draws each edited gem's current mesh shaded in place of the original, which
            // OnPreDrawObject hides.
            foreach (EditedGem o11 in c5665c5344d3da4601de9b7a144c5d481.Items)
            {
                DisplayPipeline ewrt = e.Display;

                Mesh EdMesh = o11.GetMesh();

                DisplayMaterial pDisplayMaterial;

                // The list's material is used when it is set; otherwise the fallback display
                // material in c101c3de2baa8812b0cc4d7346760220b is used.
                pDisplayMaterial = c5665c5344d3da4601de9b7a144c5d481.Material == null ?
                    c101c3de2baa8812b0cc4d7346760220b :
                    c5665c5344d3da4601de9b7a144c5d481.Material.GetDisplayMaterial();

                ewrt.DrawMeshShaded(EdMesh, pDisplayMaterial);
            }
        }


        /// <summary>
        /// Preventing the gems to be displayed normally
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPreDrawObject(object sender, DrawObjectEventArgs e)
        {
            // Suppresses normal drawing of any document object whose id matches an edited gem's
            // original; the whole list is scanned for each drawn object.
            foreach (EditedGem o11 in c5665c5344d3da4601de9b7a144c5d481.Items)
                if (o11.OriginalGemObject.Id == e.RhinoObject.Id)
                {
                    e.DrawObject = false;
                }
        }

        /// <summary>
        /// Calculating a Bounding box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // While a drag is in progress, no preview boxes are added to the scene bounds.
            if (cb5c23544992bbb5045fc76b59473820d.IsDragging)
                return;

            // Otherwise each gem mesh's box is included, so the preview lies inside the view's
            // clipping extents.
            foreach (EditedGem item in c5665c5344d3da4601de9b7a144c5d481.Items)
                e.IncludeBoundingBox(item.Gem.GemMesh.GetBoundingBox(false));
        }

        /// <summary>
        /// Applies the pending gem edits
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGemStudioClosed(object sender, EventArgs e)
        {
            // When the flag c8710f7f7a08bca764942d3c42715524c is false, closing the studio writes
            // back the pending edits and removes the preview.
            if (!c8710f7f7a08bca764942d3c42715524c)
                EndEditSelectedGems();
        }

        /// <summary>
        /// Mouseup event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolkitMouseUp(object sender, MouseEventArgs e)
        {
            // Acts only at the end of a drag: the flag is cleared first, then the edit session is
            // restarted so the list reflects the current selection.
            if (cb5c23544992bbb5045fc76b59473820d == null || !cb5c23544992bbb5045fc76b59473820d.IsDragging)
                return;

            cb5c23544992bbb5045fc76b59473820d.IsDragging = false;

            BeginEditSelectedGems();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }



        /// <summary>
        /// Gem preset selector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnLoadGemPresetClick(object sender, EventArgs e)
        {
            SelectorGemPresets sPreset = new SelectorGemPresets();

            // Only GemPresetSelected decides the outcome; when it is null, nothing changes.
            DialogResult _Result = sPreset.ShowDialog();
            GemPreset GemPreset = sPreset.GemPresetSelected;

            if (GemPreset == null)
                return;

            // Looks up the preset's template by name. The template and size are applied only while
            // gems are being edited, but the material below is always applied.
            bool Pf = LibraryGemTemplates.FindByName(GemPreset.GemTemplateName, out GemTemplate pTemplate);

            GemSize pGemSize = GemPreset.GemSizes;

            if (c5665c5344d3da4601de9b7a144c5d481.Items.Count > 0)
            {
                c5665c5344d3da4601de9b7a144c5d481.SetGemTemplate(pTemplate);
                c5665c5344d3da4601de9b7a144c5d481.SetGemSize(pGemSize);
            }

            bool pPerge = LibraryMaterial.GetMaterialFromId(GemPreset.MaterialID, out RhinoGoldMaterial pMaterial);

            c5665c5344d3da4601de9b7a144c5d481.SetMaterial(pMaterial);
            UpdateControls();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Save Gem Preset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSaveGemPresetClick(object sender, EventArgs e)
        {
            // Saving needs a current gem, whose template name seeds the preset name.
            if (c0a58747c8eed97ee60f20aeb7c135fea == null)
                return;

            // Both folders are created when missing, before the preset folder is searched.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderGemTemplates))
            {
                DirectoryInfo DInfo = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderGemTemplates);
            }

            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsCustomGems))
            {
                DirectoryInfo PInfo = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsCustomGems);
            }

            string ipn = c0a58747c8eed97ee60f20aeb7c135fea.GemTemplate.Name;

            // Existing preset names are taken from matching files in the folder and all its
            // subfolders, without their extensions.
            string[] p = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsCustomGems, EncryptedStrings.Get(315789) + EncryptedStrings.Get(386855), SearchOption.AllDirectories);

            List<string> finames = new List<string>();

            foreach (string file in p)
                finames.Add(Path.GetFileNameWithoutExtension(file));


            // On a name clash, a separator, a counter starting at 2 and a suffix are appended, and
            // the counter rises until the name is free. For example, if the base name and the
            // names with 2 and 3 exist, the name with 4 is proposed.
            if (finames.Contains(ipn))
            {
                int ImportInt = 2;

                while (finames.Contains(ipn + EncryptedStrings.Get(315835) + ImportInt + EncryptedStrings.Get(166114)))
                    ImportInt++;

                ipn = ipn + EncryptedStrings.Get(315835) + ImportInt + EncryptedStrings.Get(166114);
            }


            /* Add as Gem Preset */
            DialogResult dr_reside = InputBox.InputBoxTool(Localize.sSave_Gem_Preset, Localize.sType_a_Name, ref ipn);

            // The user may edit the proposed name in the input box; an empty or whitespace-only
            // name cancels the save.
            if (string.IsNullOrEmpty(ipn))
                return;

            if (string.IsNullOrWhiteSpace(ipn))
                return;

            // The group stays Guid.Empty when no combo item is selected; otherwise the item's Tag
            // text must be in a Guid format, or the Guid constructor throws.
            Guid GroupId = Guid.Empty;

            ComboItem CSelectedItem = c1ecc94594ae8e0c4d6698336872c55ec.SelectedItem as ComboItem;

            if (CSelectedItem != null)
                GroupId = new Guid(CSelectedItem.Tag.ToString());

            // The preset is built from the current gem under the chosen group and name.
            LibraryGemPresets.AddGemPreset(c0a58747c8eed97ee60f20aeb7c135fea, GroupId, ipn);
        }
    }
}
