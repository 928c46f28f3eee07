/*
 * Moves values between the shank editor's controls and the kernel parameter objects that describe
 * a shank. BuildShankParameters puts together one ShankParameters2 from four builders: shank
 * geometry, gems, channel cutter and inline prongs. The last three return null when their switch
 * is off, so a null member means that feature is left out. LoadShankParameters does the reverse
 * for the shank section only, pushing stored values back into sliders, numerics and profile
 * selectors. SetTooltips attaches localized text to tabs, icons and inputs. The builders also read
 * fields such as frameModel, previewConduit, prongsNode, shankCutter and profileFloor, so their
 * output depends on what those hold when called.
 */
using System;
using System.Collections.Generic;
using Extension_Library;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.ChannelCutter;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.Shank;
using static EvroTra.Tools.Enumeration;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    public partial class ShankUserControl : RhinoGoldPresetsUserControl
    {
        void SetTooltips()
        {
            SetTopic(Localize.sShank);
            // One ToolTip component serves every control below, with delays in milliseconds;
            // ShowAlways lets tips appear even when the form is not active. Each icon and the
            // input beside it get the same text, so hovering either shows the same tip.
            var toolTip1 = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways   = true
            };
            // Tabs take their text through their own Tooltip property rather than through the
            // ToolTip component.
            shankTab.Tooltip = Localize.sShank;
            regionPanel.Text = Localize.sRegion;
            toolTip1.SetToolTip(this.selectExternalCurve, Localize.sExternal_Curve);
            toolTip1.SetToolTip(this.iconComfort, Localize.sConfort);
            toolTip1.SetToolTip(this.comfortInput, Localize.sConfort);
            toolTip1.SetToolTip(this.depthLabel, Localize.sTop_Profile);
            toolTip1.SetToolTip(this.cutterSelector, Localize.sTop_Profile);
            toolTip1.SetToolTip(this.labelMidProfile, Localize.sMid_Profile);
            toolTip1.SetToolTip(this.pathSelector, Localize.sMid_Profile);
            toolTip1.SetToolTip(this.headerLabel, Localize.sBottom_Profile);
            toolTip1.SetToolTip(this.profileSelector, Localize.sBottom_Profile);
            toolTip1.SetToolTip(this.iconHeightTop, Localize.sHeight_top);
            toolTip1.SetToolTip(this.heightTopInput, Localize.sHeight_top);
            // These pairings match what each input feeds in BuildShankShankParameters:
            // thicknessNumeric sets WidthTop, angleNumeric sets HeightSide, heightNumeric sets
            // WidthBottom and depthNumeric sets HeightBottom. Keep both places in step when a
            // control is moved or renamed.
            toolTip1.SetToolTip(this.headPreviewPicture, Localize.sWidth_top);
            toolTip1.SetToolTip(this.thicknessNumeric, Localize.sWidth_top);
            toolTip1.SetToolTip(this.iconHeightSide, Localize.sHeight_side);
            toolTip1.SetToolTip(this.angleNumeric, Localize.sHeight_side);
            toolTip1.SetToolTip(this.iconWidthSide, Localize.sWidth_side);
            toolTip1.SetToolTip(this.widthNumeric, Localize.sWidth_side);
            toolTip1.SetToolTip(this.bandPreviewPicture, Localize.sHeight_bottom);
            toolTip1.SetToolTip(this.depthNumeric, Localize.sHeight_bottom);
            toolTip1.SetToolTip(this.gemPreviewPicture, Localize.sWidth_bottom);
            toolTip1.SetToolTip(this.heightNumeric, Localize.sWidth_bottom);
            toolTip1.SetToolTip(this.iconShankAngle, Localize.sShank_Angle);
            toolTip1.SetToolTip(this.angleSlider2, Localize.sShank_Angle);
            toolTip1.SetToolTip(this.curveIconPicture, Localize.sAdaptation_Angle);
            toolTip1.SetToolTip(this.adaptationSlider, Localize.sAdaptation_Angle);
            gemsTab.Tooltip = Localize.sGems;
            toolTip1.SetToolTip(this.iconEnableGems, Localize.sEnableGems);
            toolTip1.SetToolTip(this.gemsSwitch, Localize.sEnableGems);
            toolTip1.SetToolTip(this.backIconPicture, Localize.sDistance_between_gems);
            toolTip1.SetToolTip(this.GemDistanceBetween, Localize.sDistance_between_gems);
            toolTip1.SetToolTip(this.frontIconPicture, Localize.sMovebynormal);
            toolTip1.SetToolTip(this.GemMoveInNormalDistance, Localize.sMovebynormal);
            toolTip1.SetToolTip(this.iconGemsInitialDistance, Localize.sGems_Initial_Distance);
            toolTip1.SetToolTip(this.GemDistance, Localize.sGems_Initial_Distance);
            cutterTab.Tooltip = Localize.sCutter;
            toolTip1.SetToolTip(this.iconEnableCutter, Localize.sEnable_Cutter);
            toolTip1.SetToolTip(this.channelCutterSwitch, Localize.sEnable_Cutter);
            toolTip1.SetToolTip(this.heightIconPicture, Localize.sCutter_Initial_Distance);
            toolTip1.SetToolTip(this.channelDistanceInitial, Localize.sCutter_Initial_Distance);
            toolTip1.SetToolTip(this.bottomIconPicture, Localize.sCutter_Ends_Distance);
            toolTip1.SetToolTip(this.channelDistanceFinal, Localize.sCutter_Ends_Distance);
            toolTip1.SetToolTip(this.angleIconPicture, Localize.sCutters_Depth_under_girdle);
            toolTip1.SetToolTip(this.channelDepth, Localize.sCutters_Depth_under_girdle);
            toolTip1.SetToolTip(this.iconCutterSideMargin, Localize.sCutters_side_margin);
            toolTip1.SetToolTip(this.channelDistanceLateral, Localize.sCutters_side_margin);
            toolTip1.SetToolTip(this.iconGemCutter, Localize.sGem_Cutter);
            toolTip1.SetToolTip(this.channelGemCuttersSwitch, Localize.sGem_Cutter);
            prongsTab.Tooltip = Localize.sProngs;
            toolTip1.SetToolTip(this.downIconPicture, Localize.sEnable_Prongs);
            toolTip1.SetToolTip(this.prongsSwitch, Localize.sEnable_Prongs);
            toolTip1.SetToolTip(this.baseCurveSelector, Localize.sProng_Shape);
            toolTip1.SetToolTip(this.iconProngHeight, Localize.sProng_Heigth);
            toolTip1.SetToolTip(this.columnNumeric, Localize.sProng_Heigth);
            toolTip1.SetToolTip(this.iconProngDepth, Localize.sProng_Depth);
            toolTip1.SetToolTip(this.depthInput, Localize.sProng_Depth);
            toolTip1.SetToolTip(this.countIconPicture, Localize.sProng_Diameter);
            toolTip1.SetToolTip(this.prongDiameter, Localize.sProng_Diameter);
            toolTip1.SetToolTip(this.iconCapHeight, Localize.sCap_Height);
            toolTip1.SetToolTip(this.capHeightInput, Localize.sCap_Height);
            toolTip1.SetToolTip(this.iconProngMergeTolerance, Localize.sProng_Merge_Tolerance);
            // angleSlider carries the merge tolerance text because BuildProngsParameters divides
            // its value by 100 to get IntersectionTolerance.
            toolTip1.SetToolTip(this.angleSlider, Localize.sProng_Merge_Tolerance);
            toolTip1.SetToolTip(this.iconProngsDistance, Localize.sShow_prongs_distance);
            toolTip1.SetToolTip(this.pitchSwitch, Localize.sShow_prongs_distance);
        }

        ShankParameters2 BuildShankParameters()
        {
            var shank =  frameModel;
            // The plane comes from frameModel when it has one. Otherwise the default is a plane at
            // the origin with X axis along world -Z and Y axis along world X, so its normal (X
            // cross Y) points along world -Y.
            var plane = shank?.Parameters.Plane ?? new Rhino.Geometry.Plane(Rhino.Geometry.Point3d.Origin, -Rhino.Geometry.Vector3d.ZAxis, Rhino.Geometry.Vector3d.XAxis);

            // Each builder reads the controls on its own, so the order of the calls here does not
            // change the result.
            return new ShankParameters2
            {
                Shank = BuildShankShankParameters(),
                Gems = BuildGemsParameters(),
                ChannelCutter = BuildCutterParameters(),
                ProngsInline = BuildProngsParameters(),
                Plane = plane
            };
        }

        ShankCutterParameters BuildCutterParameters()
        {
            // Returning null when the cutter switch is off means ChannelCutter inside the object
            // below is true whenever the object exists. Rounded is fixed to false and the floor
            // profile is taken from the profileFloor field as it stands.
            if (!channelCutterSwitch.Value) return null;
            return new ShankCutterParameters
            {
                Depth               = Convert.ToDouble(channelDepth.Value),
                DistanceLateral     = Convert.ToDouble(channelDistanceLateral.Value),
                DistanceFinal       = Convert.ToDouble(channelDistanceFinal.Value),
                DistanceInitial     = Convert.ToDouble(channelDistanceInitial.Value),
                Rounded             = false,
                ProfileFloor        = profileFloor,
                ChannelCutter       = channelCutterSwitch.Value,
                GemCutters          = channelGemCuttersSwitch.Value,
            };
        }

        ShankShankParameters2 BuildShankShankParameters()
        {
            var shank        = previewConduit;
            // When previewConduit already holds shank parameters, that Shank object is reused and
            // the fields below are overwritten on it. Otherwise a new one is created. Any field
            // not assigned below keeps whatever the reused object already held.
            var kernelShank    = shank?.Parameters?.Shank ?? new ShankShankParameters2();
            // Both slider values are clamped to the slider's own Minimum and Maximum before
            // conversion, so a Value outside the range cannot reach the kernel.
            kernelShank.AngleOpen        = Convert.ToDouble(angleSlider2.Value.Clamp(angleSlider2.Minimum, angleSlider2.Maximum));
            kernelShank.AngleLocal       = Convert.ToDouble(adaptationSlider.Value.Clamp(adaptationSlider.Minimum, adaptationSlider.Maximum));
            kernelShank.CurveExtern      = selectExternalCurve.ShankCurve;
            kernelShank.ProfileBottom    = profileSelector.Profile;
            kernelShank.ProfileSide      = pathSelector.Profile;
            kernelShank.ProfileTop       = cutterSelector.Profile;
            kernelShank.WidthTop         = Convert.ToDouble(thicknessNumeric.Value);
            kernelShank.HeightTop        = Convert.ToDouble(heightTopInput.Value);
            kernelShank.WidthSide        = Convert.ToDouble(widthNumeric.Value);
            kernelShank.HeightSide       = Convert.ToDouble(angleNumeric.Value);
            kernelShank.WidthBottom      = Convert.ToDouble(heightNumeric.Value);
            kernelShank.HeightBottom     = Convert.ToDouble(depthNumeric.Value);
            // Radius and comfort come from helpers rather than from a single numeric control.
            kernelShank.Radius           = ringSelector.GetRadius();
            kernelShank.Comfort          = GetComfort();
            return kernelShank;
        }

        GemsByCurveParameters BuildGemsParameters()
        {
            // A null result tells the caller no gems are to be placed.
            if (!gemsSwitch.Value) return null;

            // collect valid gems into list.
            var li = new List<GemSize>();
            foreach (var row in gemsGrid.GetGems())
            {
                // A row is dropped when either girdle size is below double.Epsilon (zero or
                // negative) or its count is below 1.
                if (row.Item1.XGirdle < double.Epsilon || row.Item1.YGirdle < double.Epsilon || row.Item2 < 1) continue;
                // Each kept row is expanded into one list entry per gem. For example, a row with
                // count 3 adds its GemSize three times, so the list follows grid order with
                // repeats.
                for (var j = 0; j < row.Item2; j++) li.Add(row.Item1);
            }

            // Only the distances and the sizes come from the UI; alignment is centered, rotations
            // are zero, and matching, flipping and interpolation are off.
            var parameters = new GemsByCurveParameters
            {
                DistanceToStart         = Convert.ToDouble(GemDistance.Value),
                GemSizes                = li,
                DistanceBetween         = Convert.ToDouble(GemDistanceBetween.Value),
                HorizontalAlign         = HorizontalAlign.Center,
                VerticalAlign           = VerticalAlign.Center,
                MatchToStart            = false,
                MoveInNormalDistance    = Convert.ToDouble(GemMoveInNormalDistance.Value),
                SurfaceFlip             = false,
                Interpolate             = false,
                RotationH               = 0.0,
                RotationV               = 0.0
            };

            // GemTemplateName is set only when a template with the name read from the resource
            // table exists in the library; otherwise it keeps its default.
            if (Kernel.LibraryGemTemplates.FindByName(ResourceStrings.StringTable2.ReadString(50606), out GemTemplate gemTemplateNameA))
                parameters.GemTemplateName = gemTemplateNameA.Name;

            return parameters;
        }

        ProngsInLineNodeBetweenParameters BuildProngsParameters()
        {
            // A null result tells the caller no prongs are to be built.
            if (!prongsSwitch.Value) return null;

            // Radius is half the diameter input, so a diameter of 1.0 gives 0.5. The slider is
            // cast to double before dividing, so 25 becomes 0.25 rather than an integer result.
            // Gems and 2D positions are reused from prongsNode, and ReferenceSurface comes from
            // shankCutter's flat floor; each is null when its source field is null.
            return new ProngsInLineNodeBetweenParameters
            {
                Height      = (double)(double)columnNumeric.Value,
                Depth       = (double)(double)depthInput.Value,
                Radius      = (double)(double)prongDiameter.Value / 2,
                CapHeight   = (double)(double)capHeightInput.Value,
                Shape       = baseCurveSelector.BaseCurve,
                IntersectionTolerance = (double)angleSlider.Value / 100,
                Gems        = prongsNode?.Parameters?.Gems,
                ProngPositions2D    = prongsNode?.Parameters?.ProngPositions2D,
                ReferenceSurface    = shankCutter?.FlatFloorSurface
            };
        }

        /// <summary>
        /// Sets the shank controls from p, mirroring BuildShankShankParameters. A null p is
        /// accepted: each p?.X yields null, Convert turns that into 0, and the curve and profile
        /// selectors are set to null. Convert.ToInt32 rounds to the nearest integer with ties to
        /// even, so an AngleOpen of 12.5 loads as 12. Values go through EnsureInterval instead of
        /// direct assignment to Value.
        /// </summary>
        void LoadShankParameters(ShankShankParameters2 p)
        {
            angleSlider2.EnsureInterval(Convert.ToInt32(p?.AngleOpen));
            adaptationSlider.EnsureInterval(Convert.ToInt32(p?.AngleLocal));
            // Runs after EnsureInterval on angleSlider2, so any minimum that call set is replaced
            // by 0.
            angleSlider2.Minimum           = 0;
            selectExternalCurve.ShankCurve = p?.CurveExtern;
            profileSelector.Profile  = p?.ProfileBottom;
            pathSelector.Profile    = p?.ProfileSide;
            cutterSelector.Profile      = p?.ProfileTop;
            // Decimal conversion keeps the full stored value; how many places appear depends on
            // each numeric control's own settings.
            thicknessNumeric.EnsureInterval(Convert.ToDecimal(p?.WidthTop));
            heightTopInput.EnsureInterval(Convert.ToDecimal(p?.HeightTop));
            widthNumeric.EnsureInterval(Convert.ToDecimal(p?.WidthSide));
            angleNumeric.EnsureInterval(Convert.ToDecimal(p?.HeightSide));
            heightNumeric.EnsureInterval(Convert.ToDecimal(p?.WidthBottom));
            depthNumeric.EnsureInterval(Convert.ToDecimal(p?.HeightBottom));
        }
    }
}
