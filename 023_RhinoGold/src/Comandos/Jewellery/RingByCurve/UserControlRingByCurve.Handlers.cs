/*
 * Runs the "ring by curve" editing session. It either edits the first selected RingByCurveObject
 * or builds a new ring from the panel inputs. OnCreateRingClicked starts the session: it checks
 * the libraries, builds currentRing, creates two one-axis gumballs and hooks the display pipeline.
 * Ring changes flow back into the numeric inputs through OnRingParametersChanged. Gumball drags
 * write only into the side inputs. KillControl ends the session: it saves the inputs to the
 * registry, writes the ring into the document or restores the edited ring's starting parameters,
 * and then removes every event hook the start added.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Display;
using EvroTra;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using IXVANOR;
using Register = IXVANOR.Register;
using RGLocalization;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Gumballs;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.RingByCurve
{
    public partial class UserControlRingByCurve : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        private void OnPreviewModeRedraw(object sender, EventArgs e)
        {
            // Only the edit target changes here. The redraw makes the pipeline run PostDrawObjects
            // again, which reaches OnDraw once a session has subscribed it.
            editTarget = UserControlRingByCurve.EditTarget.Step6;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnShadedModeRedraw(object sender, EventArgs e)
        {
            // Same pattern as the preview handler, with a different target, so the next redraw
            // uses it.
            editTarget = UserControlRingByCurve.EditTarget.Step8;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnCreateRingClicked(object sender, EventArgs e)
        {
            // Materials are prepared before anything else so that KillControl can use goldMaterial
            // when it adds a new object.
            InitializeMaterials();
            // CheckLibraries already calls KillControl(false) on failure, so returning is all that
            // is left to do here.
            if (!CheckLibraries())
                return;
            List<RhinoObject> list = new List<RhinoObject>((IEnumerable<RhinoObject>) Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            ringPlane = Plane.WorldXY;
            // Only the first RingByCurveObject in the selection is taken, and the loop breaks
            // there. Other selected objects, and any further rings, are ignored. The ring is
            // rebuilt from the stored parameters in the object's origin plane, and the object's
            // region and size are carried over.
            foreach (RhinoObject rhinoObject in list)
            {
                if (rhinoObject is RingByCurveObject)
                {
                    RingByCurveObject ringObject = rhinoObject as RingByCurveObject;
                    pluginGuid = rhinoObject.Id;
                    ringPlane = ringObject.GetOriginPlane();
                    currentRing = new EvroTra.Geometry.RingByCurve(ringObject.RingByCurve.Parameters, ringPlane)
                    {
                        Region = ringObject.GetRegion(),
                        Size = ringObject.GetSize()
                    };
                    break;
                }
            }
            if (pluginGuid != Guid.Empty)
            {
                // The original object is hidden while it is being edited, so only the preview is
                // seen. KillControl shows it again, or replaces it.
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(pluginGuid, true);
                // A separate copy of the starting parameters is kept so that a cancelled edit can
                // put them back. Later edits to currentRing.Parameters do not reach this copy.
                initialParameters = new EvroTra.Geometry.RingByCurveParameters(currentRing.Parameters);
                CreateGumballs();
                currentRing.SecondRing.Enable = true;
                currentRing.OnChange += new EventHandler(OnRingParametersChanged);
                EvroTra.Geometry.RingByCurveParameters parameters = currentRing.Parameters;
                // The controls are filled from the edited ring. The gumballs are then moved to
                // match the loaded Top, Bottom and side distances.
                LoadParameters(parameters, currentRing.Region, currentRing.Size);
                UpdateGumballPlanes();
            }
            else
            {
                // For a new ring, the side curve selector defaults to the first library side curve
                // if the library has any. This is set before ReadParametersFromControls reads the
                // selector.
                if (EvroTra.Kernel.LibrarySideCurves.Curves != null && EvroTra.Kernel.LibrarySideCurves.Curves.Count > 0)
                    sideCurveSelector.SideCurve = EvroTra.Kernel.LibrarySideCurves.Curves[0];
                // A new ring is built in ringPlane, which is still WorldXY here because no
                // RingByCurveObject was found.
                currentRing = new EvroTra.Geometry.RingByCurve(ReadParametersFromControls(), ringPlane);
                currentRing.OnChange += new EventHandler(OnRingParametersChanged);
                CreateGumballs();
            }
            // The same handler serves both normal and zoom-extents bounding box passes, so the
            // preview is not clipped and zoom can frame it. KillControl removes all three hooks.
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(OnDraw);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            isUpdatingControls = false;
            // The input maxima are raised to 9999, the same value the handlers treat as out of
            // range.
            bottomInput.Maximum = 9999M;
            lateralInput.Maximum = 9999M;
            topInput.Maximum = 9999M;
            sideBottomInput.Maximum = 9999M;
            sideTopInput.Maximum = 9999M;
            // The first undo entry is a duplicate of the starting parameters, so later edits to
            // the ring do not change it.
            undoStack.Add(currentRing.Parameters.Duplicate());
        }

        public override void KillControl(bool addToDoc = true)
        {
            // Saving comes first and reads from the controls, so the registry gets the panel
            // values whether or not the ring is added to the document.
            SaveParametersToRegistry();
            if (pluginGuid != Guid.Empty)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(pluginGuid, true);
            }
            if (addToDoc)
            {
                // Nothing is written unless the ring produced a Brep. The region and size are
                // copied from the selector into both the ring and its parameters, so the stored
                // object matches the panel.
                if (currentRing?.BrepRing != null)
                {
                    currentRing.Region = ringSelector.GetRegion().Name;
                    currentRing.Size = ringSelector.GetSize();
                    currentRing.Parameters.Region = ringSelector.GetRegion().Name;
                    currentRing.Parameters.Size = ringSelector.GetSize();
                    uint undoRecord = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRing_by_Curve);
                    // The preview Brep lives in world XY. A copy is mapped from WorldXY onto
                    // ringPlane, so an edited ring goes back to where its object was. The live
                    // preview Brep is left untouched.
                    Brep brepRing = currentRing.BrepRing.DuplicateBrep();
                    brepRing.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, ringPlane));
                    currentRing.Origin = ringPlane;
                    RingByCurveObject ringObject = new RingByCurveObject(currentRing, brepRing);
                    // An edited ring replaces its original by id. A new ring is added and then
                    // given the metal material and the current layer. Both paths sit inside one
                    // undo record.
                    if (pluginGuid != Guid.Empty)
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(pluginGuid), ringObject);
                    }
                    else
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(ringObject);
                        int rhinoIndexMaterialByMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(goldMaterial, true);
                        ObjectAttributes objectAttributes = new ObjectAttributes()
                        {
                            MaterialSource = ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = rhinoIndexMaterialByMaterial,
                            LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                        };
                        Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(ringObject, objectAttributes, true);
                    }
                    Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                }
            }
            else
            {
                // On cancel, an edited ring gets its starting parameters back. A new ring is
                // simply dropped.
                if (pluginGuid != Guid.Empty && initialParameters != null && currentRing != null)
                    currentRing.Parameters = initialParameters;
            }
            // Removing a newly created delegate works because delegate equality compares the
            // target and the method. It matches the handlers added in OnCreateRingClicked.
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(OnDraw);
            // The ring and gumball hooks are removed only when a ring exists. KillControl can run
            // from CheckLibraries before currentRing is built.
            if (currentRing != null)
            {
                currentRing.OnChange -= new EventHandler(OnRingParametersChanged);
                currentRing.SecondRing.Enable = false;
                regionGumball.OnChange -= new EventHandler(OnBottomGumballChanged);
                sizeGumball.OnChange -= new EventHandler(OnTopGumballChanged);
            }
            SetGumballsEnabled(false);
            base.KillControl(addToDoc);
        }

        private static RingByCurveParameters LoadSavedParameters(out string regionName, out string sizeName)
        {
            // Reads the keys that SaveParametersToRegistry writes, using the same resource
            // strings. The region and size names are returned as raw strings.
            regionName = Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(150826));
            sizeName = Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(150863));
            double result1;
            // Parsing with the invariant culture matches the invariant ToString used when saving.
            // A missing or unparsable value leaves the result at 0.
            double.TryParse(Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(150896)), NumberStyles.Float, CultureInfo.InvariantCulture, out result1);
            double result2;
            double.TryParse(Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(150933)), NumberStyles.Float, CultureInfo.InvariantCulture, out result2);
            double result3;
            double.TryParse(Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(150974)), NumberStyles.Float, CultureInfo.InvariantCulture, out result3);
            double result4;
            double.TryParse(Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(151013)), NumberStyles.Float, CultureInfo.InvariantCulture, out result4);
            double result5;
            double.TryParse(Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(151058)), NumberStyles.Float, CultureInfo.InvariantCulture, out result5);
            double result6;
            double.TryParse(Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(151097)), NumberStyles.Float, CultureInfo.InvariantCulture, out result6);
            // The saved side curve entry is not read here. Only the six numeric values and the two
            // names come back.
            return new EvroTra.Geometry.RingByCurveParameters()
            {
                Bottom = result1,
                Diameter = result2,
                Lateral = result3,
                SideBottom = result4,
                SideTop = result5,
                Top = result6
            };
        }

        private void OnBottomGumballChanged(object sender, EventArgs e)
        {
            // Distances of 9999 or more are skipped and not copied into the input. Otherwise the
            // value is rounded to two places, for example 1.236 becomes 1.24.
            if (regionGumball.Distance >= 9999.0)
                return;
            // The region gumball drives the side-bottom input.
            sideBottomInput.Value = (Decimal)Math.Round(regionGumball.Distance, 2);
        }

        private void OnTopGumballChanged(object sender, EventArgs e)
        {
            if (sizeGumball.Distance >= 9999.0)
                return;
            // The size gumball drives the side-top input.
            sideTopInput.Value = (Decimal)Math.Round(sizeGumball.Distance, 2);
        }

        private void OnRingParametersChanged(object sender, EventArgs e)
        {
            if (currentRing == null)
                return;
            EvroTra.Geometry.RingByCurveParameters parameters = currentRing.Parameters;
            // isUpdatingControls is held true only while these input values are written, which
            // marks them as writes from the ring and not from the user.
            isUpdatingControls = true;
            if (parameters.Top < 9999.0)
                topInput.Value = (Decimal)Math.Round(parameters.Top + (double)profileTopHeightInput.Value, 2);
            if (parameters.Bottom < 9999.0)
                bottomInput.Value = (Decimal)Math.Round(parameters.Bottom + (double)bottomHeightInput.Value, 2);
            if (parameters.Lateral < 9999.0)
                lateralInput.Value = (Decimal)Math.Round(parameters.Lateral + (double)profileSideHeightInput.Value, 2);
            if (parameters.SideTop < 9999.0)
                sideTopInput.Value = (Decimal)Math.Round(parameters.SideTop, 2);
            if (parameters.SideBottom < 9999.0)
                sideBottomInput.Value = (Decimal)Math.Round(parameters.SideBottom, 2);
            isUpdatingControls = false;
            // After the inputs are updated, the gumballs are moved, the new state is pushed for
            // undo, and the views are redrawn.
            UpdateGumballPlanes();
            PushUndoState();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void UpdateGumballPlanes()
        {
            if (currentRing == null)
                return;
            EvroTra.Geometry.RingByCurveParameters parameters = currentRing.Parameters;
            // Both gumball planes start as WorldZX at the origin. They are moved along world Z by
            // half the diameter plus Top, or minus half the diameter plus Bottom. They are then
            // carried into ringPlane. For example, Diameter 17 with Top 1.5 puts the size gumball
            // at z = 10, and Bottom 2 puts the region gumball at z = -10.5.
            Plane plane1 = Plane.WorldZX;
            Plane plane2 = Plane.WorldZX;
            Vector3d vector3d1 = Plane.WorldXY.Normal * ((parameters.Diameter / 2.0) + parameters.Top);
            Vector3d vector3d2 = -Plane.WorldXY.Normal * ((parameters.Diameter / 2.0) + parameters.Bottom);
            plane2.Translate(vector3d2);
            plane1.Translate(vector3d1);
            plane1.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, ringPlane));
            plane2.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, ringPlane));
            // Existing gumballs are moved, not rebuilt, so their OnChange subscriptions stay in
            // place.
            sizeGumball.SetPlane(plane1);
            sizeGumball.Distance = parameters.SideTop;
            regionGumball.SetPlane(plane2);
            regionGumball.Distance = parameters.SideBottom;
        }

        private void SetGumballsEnabled(bool enabled)
        {
            // Each gumball is checked separately because either may not have been created yet.
            if (regionGumball != null)
                regionGumball.Enabled = enabled;
            if (sizeGumball == null)
                return;
            sizeGumball.Enabled = enabled;
        }

        private EvroTra.Geometry.RingByCurveParameters ReadParametersFromControls() => 
            new EvroTra.Geometry.RingByCurveParameters()
            {
                Top = (double)topInput.Value - (double)profileTopHeightInput.Value,
                Bottom = (double)bottomInput.Value - (double)bottomHeightInput.Value,
                Lateral = (double)lateralInput.Value - (double)profileSideHeightInput.Value,
                SideTop = (double)sideTopInput.Value,
                SideBottom = (double)sideBottomInput.Value,
                Diameter = ringSelector.GetRadius() * 2.0,
                Region = ringSelector.GetRegion().Name,
                Size = ringSelector.GetSize(),
                SideCurve = sideCurveSelector.SideCurve,
                SecondRingCurve = secondRingSelector.SecondRing,
                ProfileTopHeight = (double)profileTopHeightInput.Value,
                ProfileSideHeight = (double)profileSideHeightInput.Value,
                ProfileBottomHeight = (double)bottomHeightInput.Value,
                ProfileTop = profileTopSelector.Profile,
                ProfileSide = midProfileSelector.Profile,
                ProfileBottom = bottomProfileSelector.Profile,
                Comfort = (double)comfortInput.Value,
                AngleMain = Rhino.RhinoMath.ToRadians((double)angleInput.Value),
                AngleLocal = Rhino.RhinoMath.ToRadians((double)angleLocalInput.Value)
            };

        private bool CheckLibraries()
        {
            DialogResult dialogResult;
            // A ring region problem only shows a message and closes the panel. The user folder
            // reset is left to the command named in the message.
            if (!EvroTra.Kernel.LibraryRingRegions.CheckRegions())
            {
                dialogResult = MessageBox.Show(Localize.sThere_is_a_problem_in_Ring_Regions__Please_Reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder);
                KillControl(false);
                return false;
            }
            // Material and base curve problems first try a user folder reset. The panel closes
            // only if that reset returns false.
            if (!EvroTra.Libraries.LibraryRhinoGoldMaterials.CheckMaterials() && !UserFolder.ExecuteResetUserFolder(true))
            {
                KillControl(false);
                return false;
            }
            // The base curve check is skipped when that library is null.
            if (EvroTra.Kernel.LibraryBaseCurves != null && !EvroTra.Kernel.LibraryBaseCurves.CheckLibrary() && !UserFolder.ExecuteResetUserFolder(true))
            {
                KillControl(false);
                return false;
            }
            return true;
        }

        private void CreateGumballs()
        {
            // Uses the same plane placement as UpdateGumballPlanes. Both gumballs start enabled
            // and use length coloring. Their starting distances come from SideTop and SideBottom.
            if (currentRing == null)
                return;
            EvroTra.Geometry.RingByCurveParameters parameters = currentRing.Parameters;
            Plane plane1 = Plane.WorldZX;
            Plane plane2 = Plane.WorldZX;
            Vector3d vector3d1 = Plane.WorldXY.Normal * ((parameters.Diameter / 2.0) + parameters.Top);
            Vector3d vector3d2 = -Plane.WorldXY.Normal * ((parameters.Diameter / 2.0) + parameters.Bottom);
            plane2.Translate(vector3d2);
            plane1.Translate(vector3d1);
            plane1.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, ringPlane));
            sizeGumball = new Gumball1D(plane1, Gumball1D.Gumball1DMode.Distance)
            {
                ColorMode = Gumball1D.GumballColorMode.Length,
                Distance = parameters.SideTop,
                Enabled = true
            };
            // Each gumball's handler is attached as soon as it is built. KillControl detaches both
            // of them.
            sizeGumball.OnChange += new EventHandler(OnTopGumballChanged);
            plane2.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, ringPlane));
            regionGumball = new Gumball1D(plane2, Gumball1D.Gumball1DMode.Distance)
            {
                ColorMode = Gumball1D.GumballColorMode.Length,
                Distance = parameters.SideBottom,
                Enabled = true
            };
            regionGumball.OnChange += new EventHandler(OnBottomGumballChanged);
        }

        private void InitializeMaterials()
        {
            // The highlight color follows the current layer's color.
            highlightColor = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            // The metal from the settings is used first. If none is set, the first metal in the
            // library is used. If neither exists, ringMaterialDefault stays a plain
            // DisplayMaterial and goldMaterial stays null.
            goldMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial == null ? EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial() : EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial;
            ringMaterialDefault = new DisplayMaterial();
            if (goldMaterial != null)
                ringMaterialDefault = new DisplayMaterial(goldMaterial.GetDisplayMaterial());
            // The preview material is taken from the render material of the current layer.
            int renderMaterialIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.RenderMaterialIndex;
            Rhino.DocObjects.Material material = Rhino.RhinoDoc.ActiveDoc.Materials[renderMaterialIndex];
            previewMaterial = new DisplayMaterial(material);
            // The primary material is the layer color with the transparency from the settings.
            primaryMaterial = new DisplayMaterial(highlightColor, EvroTra.RhinoGoldSettings.Settings.Transparency);
        }

        private void SaveParametersToRegistry()
        {
            // The values come from the controls, not from currentRing, so Top, Bottom and Lateral
            // are saved without the profile heights.
            EvroTra.Geometry.RingByCurveParameters parameters = ReadParametersFromControls();
            if (parameters == null)
                return;
            string productAndVersionKey1 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
            string s1 = ResourceStrings.StringTable2.ReadString(150896);
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            // Each number is written with the invariant culture so that LoadSavedParameters can
            // parse it back in any locale.
            string registry1 = parameters.Bottom.ToString(invariantCulture);
            Register.SaveOnCu(productAndVersionKey1, s1, registry1);
            string productAndVersionKey2 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
            string s2 = ResourceStrings.StringTable2.ReadString(150933);
            invariantCulture = CultureInfo.InvariantCulture;
            string registry2 = parameters.Diameter.ToString(invariantCulture);
            Register.SaveOnCu(productAndVersionKey2, s2, registry2);
            string productAndVersionKey3 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
            string s3 = ResourceStrings.StringTable2.ReadString(150974);
            invariantCulture = CultureInfo.InvariantCulture;
            string registry3 = parameters.Lateral.ToString(invariantCulture);
            Register.SaveOnCu(productAndVersionKey3, s3, registry3);
            string productAndVersionKey4 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
            string s4 = ResourceStrings.StringTable2.ReadString(151013);
            invariantCulture = CultureInfo.InvariantCulture;
            string registry4 = parameters.SideBottom.ToString(invariantCulture);
            Register.SaveOnCu(productAndVersionKey4, s4, registry4);
            string productAndVersionKey5 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
            string s5 = ResourceStrings.StringTable2.ReadString(151058);
            invariantCulture = CultureInfo.InvariantCulture;
            string registry5 = parameters.SideTop.ToString(invariantCulture);
            Register.SaveOnCu(productAndVersionKey5, s5, registry5);
            string productAndVersionKey6 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
            string s6 = ResourceStrings.StringTable2.ReadString(151097);
            invariantCulture = CultureInfo.InvariantCulture;
            string registry6 = parameters.Top.ToString(invariantCulture);
            Register.SaveOnCu(productAndVersionKey6, s6, registry6);
            // The region and size are written only when the selector returns a value. A null
            // leaves the previously saved entry in place.
            EvroTra.Geometry.RingRegion region = ringSelector.GetRegion();
            if (region != null)
            {
                string productAndVersionKey7 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
                string s7 = ResourceStrings.StringTable2.ReadString(150826);
                string registry7 = region.Name;
                Register.SaveOnCu(productAndVersionKey7, s7, registry7);
            }
            string size = ringSelector.GetSize();
            if (size != null)
            {
                string productAndVersionKey8 = EvroTra.RhinoGoldSettings.ProductAndVersionKey;
                string s8 = ResourceStrings.StringTable2.ReadString(150863);
                string registry8 = size;
                Register.SaveOnCu(productAndVersionKey8, s8, registry8);
            }
            // The side curve is stored as the string form of what LibrarySideCurves.FindByCurve
            // returns for the selected curve, not as the curve itself.
            string registry9 = EvroTra.Kernel.LibrarySideCurves.FindByCurve(sideCurveSelector.SideCurve).ToString();
            int num = Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ResourceStrings.StringTable2.ReadString(151128), registry9) ? 1 : 0;
        }

        private void ResetParameters()
        {
            if (currentRing == null)
                return;
            // Replaces the ring's parameters with the current control values and redraws. Nothing
            // happens if there is no ring.
            currentRing.Parameters = ReadParametersFromControls();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
