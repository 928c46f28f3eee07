/*
 * Moves eternity-ring parameter objects into the control's input boxes, switches and buttons,
 * reads the shank side profile back out of the form, and refreshes the distance and weight
 * readouts from the current ring model. SetRingParameters is the entry point for filling the form:
 * it hands each part of the parameter set (gem, shank, prongs, top rail, bottom rail) to its own
 * setter. Angles are held in radians in the parameter objects and shown in degrees in the boxes,
 * and each value is rounded to its box's DecimalPlaces before being applied. The same control also
 * sets up tooltips, draws the ring preview through Rhino display events using the shared ringModel
 * and ringTransform, and disposes designer components.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Extension_Library;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGoldPresetsUserControl
    {
        #region Form Get/Set
        /// <summary>
        /// Builds the side-profile parameters from the form as the reverse of
        /// SetSideProfileParameters: Height comes from prongWidthBox, Width from prongCountBox, and
        /// OffsetDepth is entered in degrees in prongHeightBox and stored in radians, so 90 in the
        /// box becomes about 1.5708.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.ProfileParameters BuildProfileParameters()
        {
            return new EvroTra.Geometry.EternityRing.Parameters.ProfileParameters
            {
                Profile = gemGeometrySelector.Profile,
                Height = Convert.ToDouble(prongWidthBox.Value),
                Width = Convert.ToDouble(prongCountBox.Value),
                OffsetDepth = RhinoMath.ToRadians(Convert.ToDouble(prongHeightBox.Value))
            };
        }

        /// <summary>
        /// Selects every SuperTabControlPanel in mainTabControl in turn and skips any other child
        /// control, then leaves mainTabPanel selected. As a result, each panel has been selected
        /// once and the main panel is the one left showing.
        /// </summary>
        private void ResetSelectedPanel()
        {
            foreach (object o in mainTabControl.Controls)
            {
                var page = o as SuperTabControlPanel;
                if (page == null) continue;
                mainTabControl.SelectedPanel = page;
            }
            mainTabControl.SelectedPanel = mainTabPanel;

        }

        /// <summary>
        /// The gem weight box is not filled from the parameter object but from GetGemWeight(), so
        /// it reflects whatever that method computes at the time of the call.
        /// </summary>
        private void SetGemParameters(EvroTra.Geometry.EternityRing.Parameters.EternityRingGemParameters parameters)
        {

            SelectGemTemplate(parameters.GemTemplate);
            girdleBox.EnsureValue(Math.Round(parameters.XSize, girdleBox.DecimalPlaces));
            girdleYBox.EnsureValue(Math.Round(parameters.YSize, girdleYBox.DecimalPlaces));
            weightBox.EnsureValue(Math.Round(GetGemWeight(), weightBox.DecimalPlaces));
            referenceSizeBox.EnsureValue(Math.Round(parameters.Zoffset, referenceSizeBox.DecimalPlaces));
            heightBox.EnsureValue(Math.Round(parameters.DitanceBetweenGemsDesired, heightBox.DecimalPlaces));
            toggleSwitch.Value = parameters.Rotate;
        }
        /// <summary>
        /// A null or empty path returns without touching the buttons. Otherwise each preset ButtonX
        /// is checked only if its Tag is a string equal to path, so at most the matching buttons
        /// stay checked and, if none match, every button ends up unchecked.
        /// </summary>
        private void SelectGemTemplate(string path)
        {
            if (String.IsNullOrEmpty(path)) return;
            foreach (object o in presetButtonsLayout.Controls)
            {
                var c = o as ButtonX;
                if (c == null) continue;
                c.Checked = c.Tag as string == path;
            }
        }

        /// <summary>
        /// Fills the whole form from one parameter set by delegating to the part setters in a fixed
        /// order: gem, shank, prongs, top rail, bottom rail.
        /// </summary>
        private void SetRingParameters(EvroTra.Geometry.EternityRing.Parameters.EternityRingParameters parameters)
        {
            SetGemParameters(parameters.Gem);
            SetShankParameters(parameters.Shank);
            SetProngParameters(parameters.Prong);
            SetTopRailParameters(parameters.RailTop);
            SetBottomRailParameters(parameters.RailBottom);
        }

        /// <summary>
        /// Rotation around itself, the prong angle and rotation around the gem are radians in the
        /// parameters and are converted to degrees before rounding to each box's precision.
        /// </summary>
        private void SetProngParameters(EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters parameters)
        {
            optionsSwitch.Value = parameters.Enabled;
            flipSelector.BaseCurve = parameters.Profile;
            gemSpacingBox.EnsureValue(Math.Round(RhinoMath.ToDegrees(parameters.RotationArroundSelf), gemSpacingBox.DecimalPlaces));
            gemHeightBox.EnsureValue(Math.Round(RhinoMath.ToDegrees(parameters.Angle), gemHeightBox.DecimalPlaces));
            gemCountBox.EnsureValue(Math.Round(RhinoMath.ToDegrees(parameters.RotationArroundGem), gemCountBox.DecimalPlaces));
            angleBox.EnsureValue(Math.Round(parameters.TotalHeigth, angleBox.DecimalPlaces));
            thirdSizeBox.EnsureValue(Math.Round(parameters.DiameterTop, thirdSizeBox.DecimalPlaces));
            secondSizeBox.EnsureValue(Math.Round(parameters.DiameterMiddle, secondSizeBox.DecimalPlaces));
            firstSizeBox.EnsureValue(Math.Round(parameters.DiameterBottom, firstSizeBox.DecimalPlaces));
            offsetBox.EnsureValue(Math.Round(parameters.CapHeigth, offsetBox.DecimalPlaces));
            gemWidthBox.EnsureValue(Math.Round(parameters.GemInside, gemWidthBox.DecimalPlaces));
            flipBox.EnsureValue(Math.Round(parameters.DistanceBetweenProngs, flipBox.DecimalPlaces));
            railSwitch.Value = parameters.Straight;
            stoneSwitch.Value = parameters.StraightTop;
            // The three style buttons act as a choice of prong count: Two, Four and Five each
            // check exactly one button, and any other ProngsNumber value leaves all three
            // unchecked.
            clawButton.Checked = parameters.Number == EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Two;
            prongStyleButton.Checked = parameters.Number == EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Four;
            bezelStyleButton.Checked = parameters.Number == EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Five;

        }

        /// <summary>
        /// The rail parameter objects are handed to railParameters as they are, with no per-field
        /// conversion as in the other setters.
        /// </summary>
        private void SetBottomRailParameters(EvroTra.Geometry.EternityRing.Parameters.EternityRingRailParameters parameters) {
            railParameters.BottomParameters = parameters;
        }

        private void SetTopRailParameters(EvroTra.Geometry.EternityRing.Parameters.EternityRingRailParameters parameters) {
            railParameters.TopParameters = parameters;
        }

        /// <summary>
        /// Refreshes the rail readouts while isUpdating is true, and isUpdating returns to false
        /// once they are all set. The slider maximum uses integer division, so 25 gems give a
        /// maximum of 12.
        /// </summary>
        private void UpdateRailDistances(int totalGems, double distance) {
            isUpdating = true;
            gemSlider.Maximum = totalGems / 2;
            // Invariant culture always writes a dot as the decimal separator, for example 1.35.
            // The min and max labels below are formatted with the current culture instead.
            sizeLabel.Text = Math.Round(distance, 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
            styleLabel.Text = string.Format("min:{0}", Math.Round(ringModel.MinRailDistance, 2));
            ringSizeLabel.Text = string.Format("max:{0}", Math.Round(ringModel.MaxRailDistance, 2));
            UpdateWeightLabels();
            isUpdating = false;
        }


        /// <summary>
        /// The radius is rounded to the precision of the selector's own up-down control before
        /// being passed on. ShankBlocks goes to the slider through EnsureInterval rather than a
        /// plain value assignment.
        /// </summary>
        private void SetShankParameters(EvroTra.Geometry.EternityRing.Parameters.EternityRingShankParameters parameters)
        {

            ringSelector.SetRadius(Math.Round(parameters.Radius, ringSelector.RadiusUpDown.DecimalPlaces), false);
            SetSideProfileParameters(parameters.ProfileSide);
            SetBottomProfileParameters(parameters.ProfileBottom);
            gemSlider.EnsureInterval(parameters.ShankBlocks);

        }

        /// <summary>
        /// Only the profile curve, height and width are shown for the bottom profile. Its
        /// OffsetDepth has no box here.
        /// </summary>
        private void SetBottomProfileParameters(EvroTra.Geometry.EternityRing.Parameters.ProfileParameters parameters)
        {
            railSelector.Profile = parameters.Profile;
            thicknessBox.EnsureValue(Math.Round(parameters.Height, thicknessBox.DecimalPlaces));
            spacingBox.EnsureValue(Math.Round(parameters.Width, spacingBox.DecimalPlaces));
        }

        /// <summary>
        /// Writes the same three boxes that BuildProfileParameters reads, converting OffsetDepth
        /// from radians to degrees. For example, 0.5236 rad shows as 30 when the box has two
        /// decimal places.
        /// </summary>
        private void SetSideProfileParameters(EvroTra.Geometry.EternityRing.Parameters.ProfileParameters parameters)
        {
            gemGeometrySelector.Profile = parameters.Profile;
            prongWidthBox.EnsureValue(Math.Round(parameters.Height, prongWidthBox.DecimalPlaces));
            prongCountBox.EnsureValue(Math.Round(parameters.Width, prongCountBox.DecimalPlaces));
            prongHeightBox.EnsureValue(Math.Round(RhinoMath.ToDegrees(parameters.OffsetDepth), prongHeightBox.DecimalPlaces));
        }

        /// <summary>
        /// Total gem weight is the per-gem weight multiplied by the number of gem transforms in the
        /// model, so 0.05 ct × 24 gems shows as 1.20, followed by the gem count.
        /// </summary>
        private void UpdateWeightLabels()
        {
            int gemCount = ringModel.GemTransforms.Count;
            decimal gemsWeight = weightBox.Value * gemCount;
            weightLabel.Text = string.Format(Icons.StringTable2.ReadString(205324),
                Math.Round(gemsWeight, 2).ToString(System.Globalization.CultureInfo.InvariantCulture),
                Localize.sCarats,
                gemCount,
                Localize.sGems);

            // The metal label changes only when TryGetMetalWeight succeeds for the selected
            // material. On failure, the previous text stays in the label.
            double metalWeight;
            if (Icons.MetalWeights.TryGetMetalWeight(ringModel, bodySelector.Material, out metalWeight))
            {
                girdleLabel.Text = Math.Round(metalWeight, 2).ToString(System.Globalization.CultureInfo.InvariantCulture)
                    + Icons.StringTable2.ReadString(2865) + Localize.sGrams;
            }
        }
        #endregion

        /// <summary>
        /// Tab pages and DotNetBar buttons carry their own Tooltip property. Plain controls share
        /// one WinForms ToolTip, which waits 500 ms before showing a tip, keeps it up for 5 s, and
        /// shows it even when the form is not active.
        /// </summary>
        private void InitializeTooltips()
        {
            SetTopic(Localize.sEternity_Ring);

            railTab.Tooltip = Localize.sShank;
            sizeTab.Tooltip = Localize.sGems;
            settingsTab.Tooltip = Localize.sProngs;
            styleTab.Tooltip = Localize.sRails;

            var tip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tip.SetToolTip(girdleLabel, Localize.sMetal_Weights);
            tip.SetToolTip(weightLabel, Localize.sGems_Weight);

            // Each icon gets the same text as the input it sits next to, so hovering either one
            // explains the same value.
            tip.SetToolTip(stoneIcon, Localize.sShank_percentage);
            tip.SetToolTip(gemSlider, Localize.sShank_percentage);
            tip.SetToolTip(railIcon, Localize.sShank_side_profiles_offset);
            tip.SetToolTip(prongHeightBox, Localize.sShank_side_profiles_offset);
            tip.SetToolTip(prongWidthIcon, Localize.sShank_Side_Profiles_Width);
            tip.SetToolTip(prongCountBox, Localize.sShank_Side_Profiles_Width);
            tip.SetToolTip(prongHeightIcon, Localize.sShank_Side_Profiles_Height);
            tip.SetToolTip(prongWidthBox, Localize.sShank_Side_Profiles_Height);
            tip.SetToolTip(thicknessIcon, Localize.sShank_Bottom_Profile_Width);
            tip.SetToolTip(spacingBox, Localize.sShank_Bottom_Profile_Width);
            tip.SetToolTip(spacingIcon, Localize.sShank_Bottom_Profile_Height);
            tip.SetToolTip(thicknessBox, Localize.sShank_Bottom_Profile_Height);

            bottomStyleButton.Tooltip = Localize.sBaguette;
            leftStyleButton.Tooltip = Localize.sBrilliant;
            topStyleButton.Tooltip = Localize.sEmerald;
            backStyleButton.Tooltip = Localize.sMarquise;
            rightStyleButton.Tooltip = Localize.sOval;
            centerStyleButton.Tooltip = Localize.sPrincess;
            frontStyleButton.Tooltip = Localize.sRadiant;

            tip.SetToolTip(sizeIcon, Localize.sSize_gem_X);
            tip.SetToolTip(girdleBox, Localize.sSize_gem_X);
            tip.SetToolTip(girdleIcon, Localize.sSize_gem_Y);
            tip.SetToolTip(girdleYBox, Localize.sSize_gem_Y);
            tip.SetToolTip(edgeIcon, Localize.sGem_Weight);
            tip.SetToolTip(weightBox, Localize.sGem_Weight);
            tip.SetToolTip(weightIcon, Localize.sDistance_Table_to_Finger);
            tip.SetToolTip(referenceSizeBox, Localize.sDistance_Table_to_Finger);
            tip.SetToolTip(prongIcon, Localize.sDesired_distance_between_gems);
            tip.SetToolTip(heightBox, Localize.sDesired_distance_between_gems);
            tip.SetToolTip(bandIcon, Localize.sReal_distance_between_gems);
            tip.SetToolTip(sizeLabel, Localize.sReal_distance_between_gems);
            tip.SetToolTip(shankIcon, Localize.sRotate90);
            tip.SetToolTip(toggleSwitch, Localize.sRotate90);
            tip.SetToolTip(setIcon, Localize.sShow_Main_Ring_Curve);
            tip.SetToolTip(gemSwitch, Localize.sShow_Main_Ring_Curve);

            clawButton.Tooltip = Localize.s2_Prongs_between_gems;
            prongStyleButton.Tooltip = Localize.s4_Prongs_per_gem;
            bezelStyleButton.Tooltip = Localize.s4_Prongs_per_gem_and_1_prong_between_gems;
            applyButton.Tooltip = Localize.sSet_all_prong_sizes;

            tip.SetToolTip(optionsIcon, Localize.sEnable_Prongs);
            tip.SetToolTip(optionsSwitch, Localize.sEnable_Prongs);
            tip.SetToolTip(flipIcon, Localize.sDistance_bewteen_prongs);
            tip.SetToolTip(flipBox, Localize.sDistance_bewteen_prongs);
            tip.SetToolTip(railSwitchIcon, Localize.sStraight_prong_angle);
            tip.SetToolTip(railSwitch, Localize.sStraight_prong_angle);
            tip.SetToolTip(stoneSwitchIcon, Localize.sStraight_top_prong_angle);
            tip.SetToolTip(stoneSwitch, Localize.sStraight_top_prong_angle);
            tip.SetToolTip(firstSizeIcon, Localize.sTop_diameter);
            tip.SetToolTip(thirdSizeBox, Localize.sTop_diameter);
            tip.SetToolTip(secondSizeIcon, Localize.sMidDiameter);
            tip.SetToolTip(secondSizeBox, Localize.sMidDiameter);
            tip.SetToolTip(gemSizeIcon, Localize.sBottomDiameter);
            tip.SetToolTip(firstSizeBox, Localize.sBottomDiameter);
            tip.SetToolTip(mainIcon, Localize.sTotal_Height);
            tip.SetToolTip(angleBox, Localize.sTotal_Height);
            tip.SetToolTip(angleIcon, Localize.sCap_Height);
            tip.SetToolTip(offsetBox, Localize.sCap_Height);
            tip.SetToolTip(gemIcon, Localize.sRotation_around_gem);
            tip.SetToolTip(gemCountBox, Localize.sRotation_around_gem);
            tip.SetToolTip(gemCountIcon, Localize.sRotation_around_itself);
            tip.SetToolTip(gemSpacingBox, Localize.sRotation_around_itself);
            tip.SetToolTip(gemSpacingIcon, Localize.sGemInside);
            tip.SetToolTip(gemWidthBox, Localize.sGemInside);
            tip.SetToolTip(gemWidthIcon, Localize.sRotation_in_the_middle_of_the_prong);
            tip.SetToolTip(gemHeightBox, Localize.sRotation_in_the_middle_of_the_prong);

            tip.SetToolTip(stoneShapeIcon, Localize.sMinimum_rail_height_Central);
            tip.SetToolTip(styleLabel, Localize.sMinimum_rail_height_Central);
            tip.SetToolTip(bandWidthIcon, Localize.sMaximum_rail_height_Side);
            tip.SetToolTip(ringSizeLabel, Localize.sMaximum_rail_height_Side);
        }

        /// <summary>
        /// Adds the preview's extent to the viewport's bounding-box calculation so Rhino does not
        /// clip the ring preview. Nothing is added while ringModel is null.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (ringModel != null)
                e.IncludeBoundingBox(ringModel.BoundingBox);
        }

        /// <summary>
        /// Every gem and every mesh transform is drawn with ringTransform pushed as the model
        /// transform. The matching PopModelTransform restores the display state for later drawing.
        /// meshTransforms may be null, in which case only the gems are drawn.
        /// </summary>
        private void OnDraw(object sender, DrawEventArgs e)
        {
            var context = new DrawContext();
            context.Owner = this;
            context.DrawArgs = e;
            context.DrawArgs.Display.PushModelTransform(ringTransform);
            ringModel.GemTransforms.ForEach(context.DrawGeometry);
            meshTransforms?.ForEach(context.DrawTransforms);
            context.DrawArgs.Display.PopModelTransform();
        }

        /// <summary>
        /// Releases the designer-created components when called from Dispose, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
