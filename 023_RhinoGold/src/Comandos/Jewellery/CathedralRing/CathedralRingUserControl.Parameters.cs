/*
 * Moves cathedral-ring settings between the panel's input controls and a CathedralParameters
 * object, and also handles the panel's theming, localized labels and material assignment.
 * GetParameters reads every input into a new parameters object and converts the degree inputs to
 * radians. LoadParametersToControls writes an existing cathedral's parameters back and converts
 * radians to degrees, so both methods must keep the same control-to-field pairing.
 * ResetDefaultValues fills the inputs with fixed starting values, and UpdateFromGemSize writes a
 * gem's dimensions and weight into the gem inputs. Each of these three writers sets
 * isGemSelectionLocked while it updates controls and clears it at the end.
 */
using System;
using System.Windows.Forms;
using Icons;
using Rhino;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.CathedralRing;
using EvroTra.Materials;
using RGLocalization;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    public sealed partial class CathedralRingUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Builds a fresh parameter set from the current control values. The gem size and template
        /// come from the existing cathedral when it has both, and otherwise from the selection.
        /// </summary>
        private CathedralParameters GetParameters()
        {
            // The control names do not follow the field names; for example, girdleWidthInput feeds
            // GemCuletHeight and prongHeightInput feeds ProfileBottomWidth.
            // LoadParametersToControls uses the same pairing in reverse, so a change here must be
            // mirrored there. Angle, AngleEnd and SplitShankTopAngle are entered in degrees and
            // stored in radians; 30 becomes about 0.524.
            CathedralParameters parameters = new CathedralParameters
            {
                GemCuletHeight = Convert.ToDouble(girdleWidthInput.Value),           
                AngleEnd = Rhino.RhinoMath.ToRadians(Convert.ToDouble(girdleHeightInput.Value)),
                Radius = ringSelector.GetRadius(),
                DistanceLastPoint = Convert.ToDouble(shankTaperInput.Value),
                Angle = Rhino.RhinoMath.ToRadians(Convert.ToDouble(shankThicknessInput.Value)),
                ProfileBottomWidth = Convert.ToDouble(prongHeightInput.Value),
                ProfileBottomHeight = Convert.ToDouble(prongWidthInput.Value),
                ProfileMidWidth = Convert.ToDouble(shankHeightInput.Value),
                ProfileMidHeight = Convert.ToDouble(shankWidthInput.Value),
                ProfileTopWidth = Convert.ToDouble(stoneCountInput.Value),
                ProfileTopHeight = Convert.ToDouble(stoneSizeInput.Value),
                ProfileBottom = prongGeometrySelector.Profile,
                ProfileMid = shankGeometrySelector.Profile,
                ProfileTop = stoneGeometrySelector.Profile,
                ProfileBridge = bezelGeometrySelector.Profile,
                ProfileBridgelWidth = Convert.ToDouble(bezelHeightInput.Value),
                ProfileBridgeHeight = Convert.ToDouble(bezelWidthInput.Value),
                TopOffsetWidth = Convert.ToDouble(branchWidthInput.Value),
                TopOffsetHeight = Convert.ToDouble(branchHeightInput.Value),
                Comfort = Convert.ToDouble(shankAngleInput.Value),
                CapHeight = Convert.ToDouble(branchDepthInput.Value),
                BridgeEnabled = bezelEnableSwitch.Value,
                SplitShankEnable = isSplitShank,
                SplitShankTopDepth = Convert.ToDouble(arcHeightInput.Value),
                SplitShankMidDepth = Convert.ToDouble(arcWidthInput.Value),
                SplitShankTopAngle = Rhino.RhinoMath.ToRadians(Convert.ToDouble(arcDepthInput.Value)),
                BridgeDistance = Convert.ToDouble(arcOffsetInput.Value),
                BridgeSplitEnabled = arcEnableSwitch.Value,
                BridgeHeightTrim = Convert.ToDouble(arcRadiusInput.Value),


            };

            
            // This branch is taken when there is no cathedral yet, or when either gem field is
            // missing. In that case both fields are taken from a gem, not just the missing one.
            if (cathedral?.Parameters?.GemSize == null || cathedral?.Parameters?.GemTemplate == null)
            {

                Gem gem;
                // A non-empty Gems list whose first entry is null yields a null gem and does not
                // fall back to CreateGemFromSelection. A null gem leaves both GemSize and
                // GemTemplate null in the result.
                if (selectGeometry.Gems != null && selectGeometry.Gems.Count > 0) gem = selectGeometry.Gems[0]?.Gem;else gem = CreateGemFromSelection();

                parameters.GemSize = gem?.GemSizes;
                parameters.GemTemplate = gem?.GemTemplate;


            }
            else
            {
                // The size goes through Duplicate(), while the template is assigned as the same
                // reference the existing cathedral holds.
                parameters.GemSize = cathedral?.Parameters?.GemSize?.Duplicate();
                parameters.GemTemplate = cathedral?.Parameters?.GemTemplate;
            }

            



            return parameters;
        }

        /// <summary>
        /// Applies the theme foreground color to the eight group boxes of the panel.
        /// </summary>
        private void StyleTabControls()
        {

            ThemeColors.SetForegroundColor(prongGroup);
            ThemeColors.SetForegroundColor(stoneGroup);
            ThemeColors.SetForegroundColor(shankGroup);
            ThemeColors.SetForegroundColor(arcGroup);
            ThemeColors.SetForegroundColor(advancedGroup);
            ThemeColors.SetForegroundColor(gemGroup);
            ThemeColors.SetForegroundColor(ringGroup);
            ThemeColors.SetForegroundColor(gemTypeGroup);
        }



        /// <summary>
        /// Gives a document object a library material by setting the material on the object itself,
        /// not on its layer.
        /// </summary>
        void AssignMaterialToObject(RhinoObject obj, RhinoGoldMaterial material)
        {
            // Looks up the Rhino material index that corresponds to the library material, which is
            // the value the object attributes need.
            int materialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);

            // A new ObjectAttributes is passed rather than a modified copy of the object's own.
            // So, besides the material, the object is placed on the document's current layer, and
            // other attribute settings take their defaults.
            ObjectAttributes attributes = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = materialIndex,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };

            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, attributes, true);
        }


       
        /// <summary>
        /// Copies a gem's girdle sizes, heights and computed weight into the gem inputs. A null
        /// size leaves every control unchanged.
        /// </summary>
        private void UpdateFromGemSize(GemSize gemSize)
        {
            if (gemSize == null) return;


            isGemSelectionLocked = true;
            



            decimal xGirdle = Convert.ToDecimal(gemSize.XGirdle);

            // The bounds are strict. With Minimum 0 and Maximum 20, a girdle of exactly 20 or 0 is
            // skipped and the control keeps its old value, rather than being clamped the way the
            // weight is below.
            if (xGirdle > topValueInput.Minimum && xGirdle < topValueInput.Maximum)
                topValueInput.Value = xGirdle;


            decimal yGirdle = Convert.ToDecimal(gemSize.YGirdle);

            if (yGirdle > bottomValueInput.Minimum && yGirdle < bottomValueInput.Maximum)
                bottomValueInput.Value = yGirdle;

            // The total height is the sum of crown, girdle and pavilion; for example, 1.2 + 0.1 +
            // 2.4 gives 3.7. The next input receives only the crown part.
            decimal ZHeight = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle+ gemSize.ZPavillion);

            if (ZHeight > crownValueInput.Minimum && ZHeight < crownValueInput.Maximum)
                crownValueInput.Value = ZHeight;

            decimal ZHeightUp = Convert.ToDecimal(gemSize.ZCrown);

            if (ZHeightUp > leftValueInput.Minimum && ZHeightUp < leftValueInput.Maximum)
                leftValueInput.Value = ZHeightUp;



            // The gem is rebuilt from the cathedral's current template name at size 1 and then
            // given the new sizes, so the weight reflects the template's shape. If the library,
            // cathedral or template is null, gem is null and no sizes are applied.
            Gem gem = Kernel.LibraryGemTemplates?.GetGem(cathedral?.Parameters?.GemTemplate?.Name,1d);

            gem?.SetSizes(gemSize);

            isGemSelectionLocked = true;
            // A null weight converts to 0, which is then clamped up to Minimum. Any other weight
            // is clamped into the control's range instead of being skipped.
            rightValueInput.Value =Extension_Library.Primitives.Clamp( Convert.ToDecimal(gem?.GetWeightInQt(RhinoGoldSettings.Settings.DefaultGemMaterial)), rightValueInput.Minimum, rightValueInput.Maximum);


           
            isGemSelectionLocked = false;
        }
        /// <summary>
        /// Puts every geometry input back to fixed starting values; the three angle inputs take
        /// degrees.
        /// </summary>
        private void ResetDefaultValues()
        {
            isGemSelectionLocked = true;

            // The 120 here becomes Angle in GetParameters, about 2.094 radians.
            shankThicknessInput.Value =Convert.ToDecimal(120) ;
            girdleHeightInput.Value = Convert.ToDecimal(30);
            bezelEnableSwitch.Value = true;
            bezelWidthInput.Value = Convert.ToDecimal(1d);
            bezelHeightInput.Value = Convert.ToDecimal(2d);
            prongWidthInput.Value = Convert.ToDecimal(1.5);
            prongHeightInput.Value = Convert.ToDecimal(2.5);
            shankHeightInput.Value = Convert.ToDecimal(2.5);
            shankWidthInput.Value = Convert.ToDecimal(1.8);
            stoneCountInput.Value = Convert.ToDecimal(1.5);
            stoneSizeInput.Value = Convert.ToDecimal(1.2);
            branchDepthInput.Value = Convert.ToDecimal(0.5);
            shankAngleInput.Value = Convert.ToDecimal(0);
            shankTaperInput.Value = Convert.ToDecimal(2);
            girdleWidthInput.Value = Convert.ToDecimal(3);
            // The two top offsets start negative, so these controls must accept values below zero,
            // or the assignment cannot hold.
            branchWidthInput.Value = Convert.ToDecimal(-0.5);
            branchHeightInput.Value = Convert.ToDecimal(-0.8);
            arcEnableSwitch.Value = true;
            bezelWidthInput.Value = Convert.ToDecimal(1d);
            bezelHeightInput.Value = Convert.ToDecimal(2d);
            arcHeightInput.Value = Convert.ToDecimal(2d);
            arcWidthInput.Value = Convert.ToDecimal(2d);
            arcDepthInput.Value = Convert.ToDecimal(0);
            arcOffsetInput.Value = Convert.ToDecimal(1.8);
            arcRadiusInput.Value = Convert.ToDecimal(0.2);


            isGemSelectionLocked = false;
        }

        /// <summary>
        /// Reads cathedral.Parameters without null checks, so cathedral and its Parameters must
        /// both be set before this is called.
        /// </summary>
        private void LoadParametersToControls()
        {
            isGemSelectionLocked = true;


            // Stored radians are shown as degrees; for example, π/6 is shown as 30.
            shankThicknessInput.Value = Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(cathedral.Parameters.Angle));
            girdleHeightInput.Value = Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(cathedral.Parameters.AngleEnd));


            // All eight shape buttons are cleared first, so at most one is checked after the
            // switch.
            pearGemButton.Checked = false;
            ovalGemButton.Checked = false;
            roundGemButton.Checked = false;
            heartGemButton.Checked = false;
            cushionGemButton.Checked = false;
            princessGemButton.Checked = false;
            marquiseGemButton.Checked = false;
            emeraldGemButton.Checked = false;


            if (cathedral.Parameters.GemTemplate != null)
            {

                string name = cathedral.Parameters.GemTemplate.Name;

                // The match is exact and case-sensitive against the full template name. Each
                // listed name checks the single button shown beside it, and an unknown name leaves
                // all eight unchecked.
                switch (name)
                {
                    case "IXVANOR_1 Setting - Stulle M00126":
                        pearGemButton.Checked = true;
                        break;
                    case "Classic Oval 1 Setting - Stulle M00126":
                        emeraldGemButton.Checked = true;
                        break;
                    case "Classic Square 1 Setting - Stulle M00126":
                        ovalGemButton.Checked = true;
                        break;
                    case "Cathedral_EnableGems_CheckBoxItemEnableGemCushionClassic Cushion 1 Setting - Stulle M00126":
                        heartGemButton.Checked = true;
                        break;
                    case "Classic Marquise 1 Setting - Stulle M00126":
                        cushionGemButton.Checked = true;
                        break;
                    case "Classic Emerald 1 Setting - Stulle M00126":
                        princessGemButton.Checked = true;
                        break;
                    case "Classic Heart 1 Setting - Stulle M00126":
                        marquiseGemButton.Checked = true;
                        break;
                    case "Classic Pear 1 Setting - Stulle M00126":
                        roundGemButton.Checked = true;
                        break;

                }

            }


            bezelEnableSwitch.Value = cathedral.Parameters.BridgeEnabled;

            bezelGeometrySelector.Profile = cathedral.Parameters.ProfileBridge;
            bezelWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileBridgeHeight);
            bezelHeightInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileBridgelWidth);


            prongGeometrySelector.Profile = cathedral.Parameters.ProfileBottom;
            prongWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileBottomHeight);
            prongHeightInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileBottomWidth);

            shankGeometrySelector.Profile = cathedral.Parameters.ProfileMid;
            shankHeightInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileMidWidth);
            shankWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileMidHeight);


            stoneGeometrySelector.Profile = cathedral.Parameters.ProfileTop;
            stoneCountInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileTopWidth);
            stoneSizeInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileTopHeight);



        branchDepthInput.Value =Convert.ToDecimal( cathedral.Parameters.CapHeight);
            shankAngleInput.Value =Convert.ToDecimal( cathedral.Parameters.Comfort);
            shankTaperInput.Value =Convert.ToDecimal( cathedral.Parameters.DistanceLastPoint);
            girdleWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.GemCuletHeight);
            // The stored radius is handed back to the ring selector, which GetParameters reads
            // through GetRadius.
            ringSelector.SetRadius(cathedral.Parameters.Radius, true);


            

            branchWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.TopOffsetWidth);
            branchHeightInput.Value =Convert.ToDecimal( cathedral.Parameters.TopOffsetHeight);

            // The split-shank flag drives only the visibility of presetsTabPanel here.
            // GetParameters reads the isSplitShank field instead, which this method does not set.
            presetsTabPanel.Visible = cathedral.Parameters.SplitShankEnable;

            arcEnableSwitch.Value = cathedral.Parameters.BridgeSplitEnabled;
            bezelWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileBridgeHeight);
            bezelHeightInput.Value =Convert.ToDecimal( cathedral.Parameters.ProfileBridgelWidth);
            arcHeightInput.Value =Convert.ToDecimal( cathedral.Parameters.SplitShankTopDepth);
            arcWidthInput.Value =Convert.ToDecimal( cathedral.Parameters.SplitShankMidDepth);
            // The split-shank top angle is stored in radians and shown in degrees, matching the
            // conversion in GetParameters.
            arcDepthInput.Value =Convert.ToDecimal( Rhino.RhinoMath.ToDegrees(cathedral.Parameters.SplitShankTopAngle));


            arcOffsetInput.Value =Convert.ToDecimal( cathedral.Parameters.BridgeDistance);
            arcRadiusInput.Value =Convert.ToDecimal( cathedral.Parameters.BridgeHeightTrim);

            isGemSelectionLocked = false;
        }




        /// <summary>
        /// Sets the localized tooltips of the tabs, the captions of the groups, and the hover text
        /// of the individual inputs and gem buttons.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            settingsTabItem.Tooltip = Localize.sGems;
            helpTabItem.Tooltip = Localize.sBridge;
            presetsTabItem.Tooltip = Localize.sBranches;
            advancedTabItem.Tooltip = Localize.sShank;




            advancedGroup.Text = Localize.sBranches;
            arcGroup.Text = Localize.sBridge;
            gemGroup.Text = Localize.sSettings;
            prongGroup.Text = Localize.sBottom_Profile;
            stoneGroup.Text = Localize.sTop_Profile;
            shankGroup.Text = Localize.sMid_Profile;
            ringGroup.Text = Localize.sRegion;
            gemTypeGroup.Text = Localize.sCenter_Stone;




            // The delays are in milliseconds: hover text appears after half a second and stays for
            // five. ShowAlways lets it appear even when the control's window is not active. Each
            // call creates a new ToolTip component.
            ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true; 
            toolTip.SetToolTip(advancedPreviewBox, Localize.sTop_Angle);
            toolTip.SetToolTip(arcPreviewBox, Localize.sSplit_Bridge);
            toolTip.SetToolTip(arcAngleInput, Localize.sEnable_Split_Bridge);
            toolTip.SetToolTip(advancedProfileBox, Localize.sMid_Split_Distance);
            toolTip.SetToolTip(advancedPictureBox, Localize.sTop_Split_Distance);
            toolTip.SetToolTip(arcAnglePreviewBox, Localize.sMid_Bridge_Width);
            toolTip.SetToolTip(arcProfileBox, Localize.sMid_Bridge_Thickness);
            toolTip.SetToolTip(bezelPreviewBox, Localize.sBridge_Enable);
            toolTip.SetToolTip(arcAngleBox, Localize.sBridge_Trim_Height);
            toolTip.SetToolTip(prongPreviewBox, Localize.sWidth);
            toolTip.SetToolTip(prongProfileBox, Localize.sHeight);
            toolTip.SetToolTip(stonePreviewBox, Localize.sWidth);
            toolTip.SetToolTip(stoneProfileBox, Localize.sHeight);
            toolTip.SetToolTip(shankPreviewBox, Localize.sWidth);
            toolTip.SetToolTip(shankProfileBox, Localize.sHeight);
            toolTip.SetToolTip(girdlePictureBox, Localize.sDistance_to_las_point);
            toolTip.SetToolTip(girdlePreviewBox, Localize.sAngle);
            toolTip.SetToolTip(shankAnglePreviewBox, Localize.sAngle_end);
            toolTip.SetToolTip(shankAngleBox, Localize.sConfort);
            toolTip.SetToolTip(branchPreviewBox, Localize.sCap_Height);
            toolTip.SetToolTip(branchProfileBox, Localize.sOffset_Width);
            toolTip.SetToolTip(branchPictureBox, Localize.sOffset_Height);
            toolTip.SetToolTip(girdleHeightLabel, Localize.sDistance_Table_to_Finger);
            toolTip.SetToolTip(girdleWidthLabel, Localize.sGem_Distance);

            // These lines give each shape button its hover text. The text each button gets is
            // fixed by this list.
            toolTip.SetToolTip(pearGemButton, Localize.sBrilliant);
            toolTip.SetToolTip(ovalGemButton, Localize.sCushion);
            toolTip.SetToolTip(roundGemButton, Localize.sEmerald);
            toolTip.SetToolTip(princessGemButton, Localize.sHeart);
            toolTip.SetToolTip(heartGemButton, Localize.sMarquise);
            toolTip.SetToolTip(emeraldGemButton, Localize.sOval);
            toolTip.SetToolTip(marquiseGemButton, Localize.sPear);
            toolTip.SetToolTip(cushionGemButton, Localize.sPrincess);


            // The same localized text is used as hover text for both the switch and the picture
            // box below it.
            toolTip.SetToolTip(hasParentSwitch, Localize.sEnableGems);

            toolTip.SetToolTip(progressPictureBox, Localize.sEnableGems);


        }
    }
}
