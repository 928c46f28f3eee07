/*
 * Event handlers for a panel that edits a patterned ring built from a basket of parameters. Each
 * input handler writes its control's value into the shared basket.Parameters, mirrors it onto the
 * opposite edge when linkEdgesButton is checked, calls RecordChange, and then RecomputeBasket. The
 * isUpdating flag is raised whenever a handler or the initialisation sets other controls, so
 * handlers raised by those writes return at their guard. InitializeFromSelection must run first:
 * it builds the basket either from a selected PatternedRingObject or from defaults, and hooks the
 * display pipeline. KillControl either starts a background computation or unhooks the display and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Icons;
using DevComponents.DotNetBar;
using Extension_Library;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Geometry;
using EvroTra.Geometry.Basket;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;


namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlPatternedRing : RhinoGoldPresetsUserControl
    {
        private void OnEdgeBottomRotationChanged(object sender, EventArgs e)
        {
            // The basket is null until InitializeFromSelection has run. isUpdating is true while
            // code rather than the user is setting controls.
            if (basket == null || isUpdating)
                return;
            // The right-hand controls drive EdgeBottom and the left-hand controls drive EdgeTop in
            // every handler here.
            basket.Parameters.EdgeBottom.Rotation = Convert.ToDouble(rightRotationInput.Value);

            if (linkEdgesButton.Checked)
            {
                // If setting leftRotationInput.Value raises OnEdgeTopRotationChanged, the guard
                // makes that handler return, so the change is recorded and recomputed only once.
                isUpdating = true;
                leftRotationInput.Value = rightRotationInput.Value;
                // The opposite edge is written here because the mirrored handler is suppressed and
                // would not write it.
                basket.Parameters.EdgeTop.Rotation = basket.Parameters.EdgeBottom.Rotation;
                isUpdating = false;
            }

            // The change is recorded before the recompute in every handler.
            RecordChange();

            RecomputeBasket();
        }
        private void OnEdgeBottomWidthChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;

            // A Thickness below Double.Epsilon (zero or negative) falls back to ThicknessOriginal.
            // The input shows the width including thickness, but WidthOut stores it without. For
            // example, an input of 2.5 with Thickness 0.8 gives WidthOut 1.7, and with Thickness 0
            // and ThicknessOriginal 1.0 it gives 1.5.
            double DifIn_Thick = basket.Parameters.Thickness < Double.Epsilon ? (basket.Parameters.ThicknessOriginal) : (basket.Parameters.Thickness);
            double RightOut = Convert.ToDouble(rightWidthInput.Value) - DifIn_Thick;
            basket.Parameters.EdgeBottom.WidthOut = RightOut;

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                leftWidthInput.Value = rightWidthInput.Value;
                // The already reduced WidthOut is copied, so both edges get the same stored value
                // rather than having it recomputed from the other input.
                basket.Parameters.EdgeTop.WidthOut = basket.Parameters.EdgeBottom.WidthOut;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnEdgeTopHeightChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;
            basket.Parameters.EdgeTop.Height = Convert.ToDouble(leftHeightInput.Value);

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                rightHeightInput.Value = leftHeightInput.Value;
                basket.Parameters.EdgeBottom.Height = basket.Parameters.EdgeTop.Height;
                isUpdating = false;
            }


            RecordChange();

            RecomputeBasket();
        }
        private void OnEdgeTopOverlapChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;
            // Overlap follows the same top-drives-bottom mirroring as height.
            basket.Parameters.EdgeTop.Overlap = Convert.ToDouble(leftOverlapInput.Value);

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                rightOverlapInput.Value = leftOverlapInput.Value;
                basket.Parameters.EdgeBottom.Overlap = basket.Parameters.EdgeTop.Overlap;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnEdgeTopRotationChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating) return;

            basket.Parameters.EdgeTop.Rotation = Convert.ToDouble(leftRotationInput.Value);

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                rightRotationInput.Value = leftRotationInput.Value;
                basket.Parameters.EdgeBottom.Rotation = basket.Parameters.EdgeTop.Rotation;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnEdgeTopWidthChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;

            // Same thickness fallback as the bottom edge: an input of 3.0 with Thickness 1.2
            // stores WidthOut 1.8.
            double DifIn_Thick = basket.Parameters.Thickness < Double.Epsilon ? (basket.Parameters.ThicknessOriginal) : (basket.Parameters.Thickness);
            double leftOut = Convert.ToDouble(leftWidthInput.Value) - DifIn_Thick;
            basket.Parameters.EdgeTop.WidthOut = leftOut;

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                rightWidthInput.Value = leftWidthInput.Value;
                basket.Parameters.EdgeBottom.WidthOut = basket.Parameters.EdgeTop.WidthOut;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnHeightChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;

            // Height goes through SetHeight rather than a property assignment.
            basket.Parameters.SetHeight(Convert.ToDouble(heightInput.Value));

            // An empty uniqueId means a new ring rather than an edited one, so the main curve is
            // rebuilt from the new height. An edited ring keeps the curve placed on its own plane
            // during initialisation.
            if (uniqueId == Guid.Empty)
                basket.Parameters.SetMainCurve(CreateMainCurve(basket.Parameters.Height));

            RecordChange();

            RecomputeBasket();
        }
        private void OnThicknessChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;

            // Changing thickness does not re-derive the edges' WidthOut values. They keep the
            // thickness used when their own inputs last changed.
            basket.Parameters.Thickness = Convert.ToDouble(thicknessInput.Value);

            RecordChange();

            RecomputeBasket();
        }

        private void OnBottomProfileChanged(object sender, GeometryArgs e)
        {
            if (basket == null || isUpdating) return;

            // The profile is taken from the selector's BaseCurve, not from the event arguments.
            basket.Parameters.EdgeBottom.Profile = bottomProfileSelector.BaseCurve;

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                // Assigning the other selector's BaseCurve may raise OnTopProfileChanged, which
                // the isUpdating guard turns into a no-op.
                topProfileSelector.BaseCurve = bottomProfileSelector.BaseCurve;
                basket.Parameters.EdgeTop.Profile = basket.Parameters.EdgeBottom.Profile;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnTopProfileChanged(object sender, GeometryArgs e)
        {
            if (basket == null || isUpdating)
                return;

            basket.Parameters.EdgeTop.Profile = topProfileSelector.BaseCurve;

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                bottomProfileSelector.BaseCurve = topProfileSelector.BaseCurve;
                basket.Parameters.EdgeBottom.Profile = basket.Parameters.EdgeTop.Profile;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnSaveLibraryPattern(object sender, EventArgs e)
        {
            // Mouse capture is released before the user is prompted to pick a single Brep in the
            // viewport.
            RhinoApp.ReleaseMouseCapture();
            var res = RhinoGet.GetOneObject(Localize.sPlease_select_objects, false, ObjectType.Brep, out var objRef);
            // A cancelled or failed pick returns before anything is saved.
            if (res != Rhino.Commands.Result.Success || objRef == null)
                return;
            var geometryGet = objRef.Geometry() as Brep;

            var name = Localize.sPattern;
            // The name defaults to Localize.sPattern. Cancelling the dialog or leaving the name
            // empty aborts the save.
            if (InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref name) != DialogResult.OK || string.IsNullOrEmpty(name))
                return;

            // If the name already exists, answering No aborts. Answering Yes continues and calls
            // AddToLibrary with the same name.
            if (EvroTra.Kernel.LibrarySolidPatterns.CheckNameExist(name))
            {
                var result = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sThe_File_already_exist_do_you_want_to_overide, MessageBoxButtons.YesNo);
                if (result == DialogResult.No) return;
            }

            // isInitialized is false only for the duration of the library write.
            isInitialized = false;

            var tresult = EvroTra.Kernel.LibrarySolidPatterns.AddToLibrary(geometryGet, name, new List<Guid> { objRef.ObjectId });
            isInitialized = true;
            // A negative index from AddToLibrary is reported as a failed save, and zero or more as
            // success.
            var item = tresult >= 0 ? string.Format(Localize.File___0___saved_successful, name) : Localize.sError_saving_the_presets;
            MessageBox.Show(item);
            geometrySelector.SolidPatternItem = EvroTra.Kernel.LibrarySolidPatterns.GetLibraryItemByIndex(tresult);

            // The library entry is saved even before a basket exists. Only the basket update below
            // needs one.
            if (basket == null || isUpdating)
                return;
            basket.Parameters.SetPattern(geometrySelector.SolidPattern, name);

            RecordChange();

            RecomputeBasket();
        }
        private void OnSolidPatternChanged(object sender, GeometryArgs e)
        {
            if (isUpdating)
                return;

            // The pattern geometry and its name both come from geometrySelector after its
            // selection has changed.
            basket.Parameters.SetPattern(geometrySelector.SolidPattern, geometrySelector.SolidPatternName);
            RecordChange();

            RecomputeBasket();
        }
        private void OnBottomEnabledChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;
            // The enabled switches carry a bool, mirrored like the numeric inputs.
            basket.Parameters.EdgeBottom.Enabled = rightEdgeEnabled.Value;

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                leftEdgeEnabled.Value = rightEdgeEnabled.Value;
                basket.Parameters.EdgeTop.Enabled = rightEdgeEnabled.Value;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnTopEnabledChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;
            basket.Parameters.EdgeTop.Enabled = leftEdgeEnabled.Value;

            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                rightEdgeEnabled.Value = leftEdgeEnabled.Value;
                basket.Parameters.EdgeBottom.Enabled = leftEdgeEnabled.Value;
                isUpdating = false;
            }

            RecordChange();

            RecomputeBasket();
        }
        private void OnInterpolateXChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating)
                return;
            // InterpolateX has no top and bottom pair, so nothing is mirrored.
            basket.Parameters.InterpolateX = interpolateSwitch.Value;

            RecordChange();

            RecomputeBasket();
        }

        private void InitializeFromSelection(object o, EventArgs e)
        {
            InitializeTooltips();
            // The numeric arguments are string-table keys read as they stand.
            SetElementsFolder(StringTable2.ReadString(40576));

            // Only the first selected PatternedRingObject is used, because the loop breaks after
            // handling it.
            var selected = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            tabControl.SelectedPanel = tabControlPanelAdvanced;
            tabControl4.SelectedTab = railsTab;
            // Both profile selectors receive the same library base curve, looked up by name, while
            // the rails tab is shown. The pattern tab is selected afterwards.
            topProfileSelector.BaseCurve = Kernel.LibraryBaseCurves.FindByName(StringTable2.ReadString(181674));
            bottomProfileSelector.BaseCurve = Kernel.LibraryBaseCurves.FindByName(StringTable2.ReadString(181674));
            tabControl4.SelectedTab = patternTab;


            EvroTra.Geometry.Basket.BasketParameters bParameters = null;
            var plane = Plane.Unset;
            foreach (var rhobj in selected)
            {
                if (!(rhobj is PatternedRingObject patternedRing))
                    continue;
                uniqueId = patternedRing.Id;
                // The edited ring is hidden, both through SetVisibility and through the document,
                // while the panel previews its replacement from previewMesh.
                patternedRing.SetVisibility(false);
                bParameters = patternedRing.Parameters;
                // isUpdating is raised around ShowParameters so that handlers raised by filling
                // the controls return early.
                isUpdating = true;
                ShowParameters(bParameters);
                isUpdating = false;

                RhinoDoc.ActiveDoc.Objects.Hide(patternedRing, true);

                previewMesh = patternedRing.Geometry.ToMesh(MeshingParameters.Default);
                var region = patternedRing.GetRegion();
                var size = patternedRing.GetSize();

                var regionInst = Kernel.LibraryRingRegions.GetRingRegionByName(region);
                // If the region name is not found in the library, the ring selector keeps its
                // current region and size.
                if (regionInst != null)
                {
                    ringSelector.SetRingRegion(regionInst);
                    ringSelector.SetRingSize(size);
                }
                plane = patternedRing.Plane;
                break;
            }
            // With no ring selected, the default library pattern is loaded into geometrySelector
            // and fresh parameters are built around it. Otherwise the preset files are imported.
            if (bParameters == null)
            {
                var tresult = PatternSelector.LoadDefaultPattern(geometrySelector, out var TestStr2);
                bParameters = BuildParameters();
                bParameters.SetPattern(tresult, TestStr2);
            }
            else
                ImportPresetFiles();

            // A new basket is created on every initialisation and owns the chosen parameters.
            basket = new EvroTra.Geometry.Basket.Basket { Parameters = bParameters };

            displayMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
            // These display hooks are removed again on the cancel path of KillControl.
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

            // For an edited ring, the main curve is a circle on the ring's plane, or on WorldZX if
            // the plane is unset, moved along the normal by half the height. For example, a height
            // of 4 shifts the plane by 2, and the radius comes from the ring selector.
            if (uniqueId != Guid.Empty)
            {
                var pl = Plane.WorldZX;
                if (plane != Plane.Unset)
                {
                    pl = plane;
                }
                pl.Transform(Transform.Translation(pl.Normal * (basket.Parameters.Height / 2)));
                var circle = new Circle(pl, ringSelector.GetRadius());
                var crv = circle.ToNurbsCurve();
                basket.Parameters.SetMainCurve(crv);
            }

            // After a first compute, the edge WidthOut values are re-derived from the width
            // inputs, using the same thickness fallback as the width handlers, and the basket is
            // computed again.
            basket.Compute();

            var height = basket.Parameters.Thickness < Double.Epsilon
                ? basket.Parameters.ThicknessOriginal
                : basket.Parameters.Thickness;

            double leftOut = Convert.ToDouble(leftWidthInput.Value) - height;
            double rightOut = Convert.ToDouble(rightWidthInput.Value) - height;
            basket.Parameters.EdgeTop.WidthOut = leftOut;
            basket.Parameters.EdgeBottom.WidthOut = rightOut;
            basket.Compute();

            // The starting parameters become the first parameterHistory entry, stored as a
            // Duplicate().
            parameterHistory.Add(basket.Parameters.Duplicate());
            needsRecompute = true;

            // New rings open on the elements panel, and edited rings stay on the advanced panel
            // selected earlier.
            if (uniqueId == Guid.Empty)
                tabControl.SelectedPanel = tabControlPanelElements;
        }
        private void OnRingSelectionChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (basket == null || isUpdating)
                return;

            // The main curve is rebuilt from heightInput's value together with the newly chosen
            // ring region and size.
            basket.Parameters.SetMainCurve(CreateMainCurve(Convert.ToDouble(heightInput.Value)));

            RecordChange();

            RecomputeBasket();
        }


        public override void KillControl(bool addToDoc = true)
        {
            // The ring being edited is made visible again before it is either replaced or restored
            // below.
            if (uniqueId != Guid.Empty)
            {
                var bOb = Rhino.RhinoDoc.ActiveDoc.Objects.Find(uniqueId) as PatternedRingObject;
                if (bOb != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(uniqueId, true);
                }
            }

            if (uniqueId != Guid.Empty)
            {
                var patternedRing = Rhino.RhinoDoc.ActiveDoc.Objects.Find(uniqueId) as PatternedRingObject;
                // When adding to the document, the background computation replaces the old ring
                // with its result. On cancel it is only made visible again.
                if (!addToDoc)
                    patternedRing?.SetVisibility(true);
            }
            // On confirm, isUpdating stays true and the buttons are disabled while a
            // BackgroundWorker runs ComputeBasket. Completion is handed to
            // computeWorker.OnWorkCompleted.
            if (addToDoc)
            {
                var computeWorker = new ComputeWorker();
                computeWorker.owner = this;
                isUpdating = true;

                okButton.Enabled = false;
                cancelButton.Enabled = false;
                helpButton.Enabled = false;

                // The worker's objectName is set from the ring region's name and its layerName
                // from the ring size.
                computeWorker.objectName = ringSelector.GetRegion().Name;
                computeWorker.layerName = ringSelector.GetSize();

                progressBar.Text = Localize.sComputing_Patterned_Ring;
                progressBar.Visible = true;
                progressBar.Value = 100;

                var bWorker = new BackgroundWorker();
                bWorker.DoWork += ComputeBasket;
                bWorker.RunWorkerCompleted += computeWorker.OnWorkCompleted;
                bWorker.RunWorkerAsync();
            }
            else
            {
                // On cancel, the three display handlers added in InitializeFromSelection are
                // unhooked before the base control closes without adding to the document.
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
                base.KillControl(false);
            }
        }
    }
}
