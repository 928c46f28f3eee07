/*
 * Moves ring parameters between a RingByCurveParameters object and the panel's numeric inputs and
 * selectors, keeps them inside the inputs' ranges, draws the preview ring, and saves or loads
 * presets. ClampParameters takes the saved parameters from LoadSavedParameters, pulls values back
 * inside each input's limits, and hands the result to LoadParameters, which writes the controls.
 * OnDraw and OnCalculateBoundingBox share currentRing and ringPlane: the ring brep is built around
 * world XY and mapped onto ringPlane for both drawing and bounds. OnSavePreset stores
 * currentRing's parameters with an image from CreatePreviewImage, while OnLoadPreset swaps in a
 * preset's parameters but keeps the current ring size.
 */
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using Icons;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.RingByCurve
{
    /// <summary>
    /// User Control for Ring By Curve Command.
    /// </summary>
    public partial class UserControlRingByCurve : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Passing parameters.
        /// </summary>
        /// <param name="parameters">Ring By Curve Parameters.</param>
        /// <param name="regionName">Region Name.</param>
        /// <param name="sizeName">Size Name.</param>
        private void LoadParameters(RingByCurveParameters parameters, string regionName, string sizeName)
        {
            // A null parameters object leaves every control as it is.
            if (parameters == null)
            {
                return;
            }

            // The flag stays set for the whole block of assignments below and is cleared only at
            // the end of the method.
            isUpdatingControls = true;
            // The top, bottom and lateral inputs show a total: the base value plus its profile
            // height. For example, Top 2.0 with ProfileTopHeight 0.5 shows 2.5.
            this.topInput.Value = (decimal)(parameters.Top + parameters.ProfileTopHeight);
            this.bottomInput.Value = (decimal)(parameters.Bottom + parameters.ProfileBottomHeight);
            this.lateralInput.Value = (decimal)(parameters.Lateral + parameters.ProfileSideHeight);
            // Side values are shown unchanged, with no profile height added.
            this.sideTopInput.Value = (decimal)parameters.SideTop;
            this.sideBottomInput.Value = (decimal)parameters.SideBottom;

            // Second ring curve
            if (parameters.SecondRingCurve != null)
            {
                // A null curve leaves the selector's current curve in place rather than clearing
                // it.
                this.secondRingSelector.SecondRing = parameters.SecondRingCurve;
            }

            // Curva de side
            if (parameters.SideCurve != null)
            {
                this.sideCurveSelector.SideCurve = parameters.SideCurve;
            }

            // ringRegion and ringSize
            if (regionName != string.Empty)
            {
                // Only an empty string skips this; OnLoadPreset passes string.Empty so the user's
                // current region and size stay selected.
                this.ringSelector.SetRingRegion(LibraryRingRegions.GetRingRegionByName(regionName));
            }

            if (sizeName != string.Empty)
            {
                this.ringSelector.SetRingSize(sizeName);
            }

            this.comfortInput.Value = (decimal)parameters.Comfort;
            // Angles are kept in radians and shown in degrees, so an AngleMain of π/4 shows as 45.
            this.angleInput.Value = (decimal)Rhino.RhinoMath.ToDegrees(parameters.AngleMain);
            this.angleLocalInput.Value = (decimal)Rhino.RhinoMath.ToDegrees(parameters.AngleLocal);
            // Profile heights also get their own inputs, besides being folded into the totals
            // above.
            this.profileTopHeightInput.Value = (decimal)parameters.ProfileTopHeight;
            this.profileSideHeightInput.Value = (decimal)parameters.ProfileSideHeight;
            this.bottomHeightInput.Value = (decimal)parameters.ProfileBottomHeight;

            // Profiles
            if (parameters.ProfileTop != null)
            {
                // Each profile selector is replaced only when the parameters carry a profile.
                this.profileTopSelector.Profile = parameters.ProfileTop;
            }

            if (parameters.ProfileSide != null)
            {
                this.midProfileSelector.Profile = parameters.ProfileSide;
            }

            if (parameters.ProfileBottom != null)
            {
                this.bottomProfileSelector.Profile = parameters.ProfileBottom;
            }

            isUpdatingControls = false;
        }

        /// <summary>
        /// Calculate Ring Parameters and Preview.
        /// </summary>
        /// <returns>True if the preview was updateds.</returns>
        private bool ClampParameters()
        {
            string regionName;
            string sizeName;
            // LoadSavedParameters also fills in the region and size names through the out
            // arguments, which are then passed on to LoadParameters.
            RingByCurveParameters parameters = LoadSavedParameters(out regionName, out sizeName);
            // A diameter within model tolerance of zero stops here with false, and no control is
            // changed.
            if (Math.Abs(parameters.Diameter) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                return false;
            }

            // Check if the height is in the Numeric interval ---------------------------
            if (Convert.ToDecimal(parameters.Top + parameters.ProfileTopHeight) > this.topInput.Maximum)
            {
                // Top is tested together with its profile height because the top input shows their
                // sum. It is set to Maximum − 1 − ProfileTopHeight, so the shown total lands one
                // unit below the limit: with Maximum 10 and height 0.5, Top becomes 8.5 and the
                // input shows 9.5.
                parameters.Top = Convert.ToDouble(this.topInput.Maximum) - 1 - parameters.ProfileTopHeight;
            }

            // The lower check uses Top alone. Each correction in this method moves the value one
            // unit inside the limit rather than onto it.
            if (Convert.ToDecimal(parameters.Top) < this.topInput.Minimum)
            {
                parameters.Top = Convert.ToDouble(this.topInput.Minimum) + 1;
            }

            // Bottom and Lateral are tested without their profile heights, even though
            // LoadParameters adds those heights before writing the inputs.
            if (Convert.ToDecimal(parameters.Bottom) > this.bottomInput.Maximum)
            {
                parameters.Bottom = Convert.ToDouble(this.bottomInput.Maximum) - 1;
            }

            if (Convert.ToDecimal(parameters.Bottom) < this.bottomInput.Minimum)
            {
                parameters.Bottom = Convert.ToDouble(this.bottomInput.Minimum) + 1;
            }

            if (Convert.ToDecimal(parameters.Lateral) > this.lateralInput.Maximum)
            {
                parameters.Lateral = Convert.ToDouble(this.lateralInput.Maximum) - 1;
            }

            if (Convert.ToDecimal(parameters.Lateral) < this.lateralInput.Minimum)
            {
                parameters.Lateral = Convert.ToDouble(this.lateralInput.Minimum) + 1;
            }

            if (Convert.ToDecimal(parameters.SideTop) > this.sideTopInput.Maximum)
            {
                parameters.SideTop = Convert.ToDouble(this.sideTopInput.Maximum) - 1;
            }

            if (Convert.ToDecimal(parameters.SideTop) < this.sideTopInput.Minimum)
            {
                parameters.SideTop = Convert.ToDouble(this.sideTopInput.Minimum) + 1;
            }

            if (Convert.ToDecimal(parameters.SideBottom) > this.sideBottomInput.Maximum)
            {
                parameters.SideBottom = Convert.ToDouble(this.sideBottomInput.Maximum) - 1;
            }

            if (Convert.ToDecimal(parameters.SideBottom) < this.sideBottomInput.Minimum)
            {
                parameters.SideBottom = Convert.ToDouble(this.sideBottomInput.Minimum) + 1;
            }

            // pass the parameters
            this.LoadParameters(parameters, regionName, sizeName);
            // True means the clamped values were written to the controls.
            return true;
        }

        /// <summary>
        /// Draw Conduit.
        /// </summary>
        /// <param name="sender">Sender Object.</param>
        /// <param name="e">Draw Event Arguments.</param>
        private void OnDraw(object sender, Rhino.Display.DrawEventArgs e)
        {
            // With no ring or no brep there is nothing to draw.
            if (this.currentRing == null)
            {
                return;
            }

            if (this.currentRing.BrepRing == null)
            {
                return;
            }

            // The checks come before PushModelTransform, so every push below is matched by the pop
            // at the end.
            if (e.Viewport?.DisplayMode?.EnglishName == null)
            {
                return;
            }

            // The brep is kept around world XY; PlaneToPlane moves it onto ringPlane for this draw
            // only.
            e.Display.PushModelTransform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, this.ringPlane));

            string name = e.Viewport.DisplayMode.EnglishName;
            switch (name)
            {
                // The Arctic mode draws wires only, in the highlight color.
                case Constants.VIEWPORT_NAME_ARTIC:
                    // Display metal
                    e.Display.DrawBrepWires(this.currentRing.BrepRing, this.highlightColor);
                    break;

                // The X-ray mode draws shading with previewMaterial plus wires.
                case Constants.VIEWPORT_NAME_XRAY:
                    // Display metal
                    e.Display.DrawBrepShaded(this.currentRing.BrepRing, this.previewMaterial);
                    e.Display.DrawBrepWires(this.currentRing.BrepRing, this.highlightColor);
                    break;

                case Constants.VIEWPORT_NAME_TRANSPARENT:
                    e.Display.DrawBrepShaded(this.currentRing.BrepRing, this.primaryMaterial);
                    e.Display.DrawBrepWires(this.currentRing.BrepRing, this.highlightColor);
                    break;
                // Any other display mode draws shading with ringMaterialDefault and no wires.
                default:
                    e.Display.DrawBrepShaded(this.currentRing.BrepRing, this.ringMaterialDefault);
                    break;
            }

            // Restores the transform so that later drawing in the pipeline is not moved onto
            // ringPlane.
            e.Display.PopModelTransform();
        }

        /// <summary>
        /// Rhino View DrawConduit Calculate BoundingBox.
        /// </summary>
        /// <param name="sender">Sender Object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (this.currentRing == null || this.currentRing.BrepRing == null)
            {
                return;
            }

            // A copy is transformed so the stored brep stays around world XY. The same plane
            // mapping as OnDraw keeps these bounds matched to what is drawn.
            Brep brep = this.currentRing.BrepRing.DuplicateBrep();
            brep.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, this.ringPlane));

            // draw only cube with the metal bbox region
            e.IncludeBoundingBox(brep.GetBoundingBox(false));
        }

        /// <summary>
        /// Called when [save prong preset click].
        /// </summary>
        /// <param name="sender">Sender Object.</param>
        /// <param name="e">EventArgs .</param>
        private void OnSavePreset(object sender, EventArgs e)
        {
            // The localized ring name is offered as the default; an emptied name ends the save.
            string presetName = Localize.sRing_by_Curve;
            InputBox.InputBoxTool(Localize.sSaveProngPreset, Localize.sSelect_a_Name, ref presetName);

            if (string.IsNullOrEmpty(presetName))
            {
                return;
            }

            RingByCurveParameters parameters = currentRing.Parameters;
            if (parameters == null)
            {
                return;
            }

            // The preset file name is the typed name plus the preset suffix constant, in the
            // ring-by-curve presets folder; an existing file is overwritten only if the user
            // answers Yes.
            string presetNameFull = presetName + Constants.RHINO_GOLD_PRESET;
            string fullPresetPath = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsRingsByCurve, presetNameFull);

            if (System.IO.File.Exists(fullPresetPath))
            {
                DialogResult dlgResult = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo);

                if (dlgResult == DialogResult.No)
                {
                    return;
                }
            }

            // The image is taken before the preset object is built, because the preset is created
            // with it.
            Image image = this.CreatePreviewImage();

            // The preset gets the folder path and the bare name, not the full path checked above.
            RingByCurvePreset preset = new RingByCurvePreset(presetName, RhinoGoldSettings.Settings.FolderPresetsRingsByCurve, image, parameters);

            preset.SaveV2();
        }

        /// <summary>
        /// Called when [load clicked].
        /// </summary>
        /// <param name="sender">Sender Object.</param>
        /// <param name="e">EventArgs .</param>
        private void OnLoadPreset(object sender, EventArgs e)
        {
            // The modal dialog lists ring-by-curve presets; closing it with nothing chosen, or
            // with a preset of another type, makes the cast give null.
            SelectorPresetsDlg selector = new SelectorPresetsDlg(RhinoGoldObjectTypes.RingByCurve);
            selector.ShowDialog();

            RingByCurvePreset selectedPreset = selector.Selected as RingByCurvePreset;
            if (selectedPreset == null)
            {
                return;
            }

            if (selectedPreset.Parameters != null)
            {
                // The preset's stored diameter is replaced by the current ring size, so only its
                // shape is loaded. For example, a selector radius of 8.5 gives a diameter of 17.
                selectedPreset.Parameters.Diameter = this.ringSelector.GetRadius() * 2.0;
                // Empty names leave the region and size selectors untouched.
                this.LoadParameters(selectedPreset.Parameters, string.Empty, string.Empty);
                // The ring takes the preset's parameters after the controls are written, and then
                // the gumball planes are updated.
                this.currentRing.Parameters = selectedPreset.Parameters;

                this.UpdateGumballPlanes();
            }
        }

        /// <summary>
        /// Gets the image preset.
        /// </summary>
        /// <returns>Image from Conduit Objects Preview.</returns>
        private Image CreatePreviewImage()
        {
            // Gumballs and the second ring are turned off during the capture so that the image
            // shows the ring alone; both are switched back on afterwards.
            this.SetGumballsEnabled(false);

            this.currentRing.SecondRing.Enable = false;

            // The bounding box comes from the brep as stored, without the ringPlane mapping used
            // when drawing.
            Image image = Graphical.GetConduitObjectsPreview(this.currentRing.BrepRing.GetBoundingBox(false), true);

            this.SetGumballsEnabled(true);

            this.currentRing.SecondRing.Enable = true;

            return image;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not when called with disposing
            // set to false.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
