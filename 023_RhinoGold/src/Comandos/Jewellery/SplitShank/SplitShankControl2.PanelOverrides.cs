/*
 * Supplies the split shank panel's tooltips, viewport preview drawing, shutdown, preset loading
 * and disposal. The preview handlers read shared state: the current piece for curves and gem
 * placements, the list of generated breps, and the panel switches that decide which layers appear.
 * Foreground drawing shows guide curves. Overlay drawing places a gem mesh at each gem position
 * and then the metal breps. Closing either hands off to the document-adding routine or, on cancel,
 * clears the preview and shows the source objects again.
 */
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Presets;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
    {
        #region Tooltips

        #region Advanced Tab

        /// <summary>
        /// Sets the panel's help topic, gives each tab a localized tooltip, then attaches hints to
        /// the inputs, switches and icon boxes through one WinForms ToolTip. Each numeric input and
        /// its icon box mostly get the same localized text, so hovering either one shows the same
        /// hint. The settings run in the order written; none depends on an earlier one.
        /// </summary>
        private void SetToollTips()
        {
            SetTopic (RGLocalization.Localize.comSplitShankAdvanced);

            // Advanced
            this.presetsTabItem.Tooltip = RGLocalization.Localize.sShank;
            this.helpTabItem.Tooltip = RGLocalization.Localize.sBranches;
            this.frontTabItem.Tooltip = RGLocalization.Localize.sCurve_Editor;
            this.rearCurveTabItem.Tooltip = RGLocalization.Localize.sFront_Curve;
            this.rearPreviewTabItem.Tooltip = RGLocalization.Localize.sSide_Curve;
            this.settingsTabItem.Tooltip = RGLocalization.Localize.sCathedral;
            this.sideTabItem.Tooltip = RGLocalization.Localize.sCurve_Presets;
            this.shapeTabItem.Tooltip = RGLocalization.Localize.sFront_Curve_Presets;
            this.curveTabItem.Tooltip = RGLocalization.Localize.sSide_Curve_Presets;
            this.ringTabItem.Tooltip = RGLocalization.Localize.sFish_Tail;
            this.bandTabItem.Tooltip = RGLocalization.Localize.sGem_Cutter;
            this.gemTabItem.Tooltip = RGLocalization.Localize.sGems;
            this.tabItemAdvanced.Tooltip = RGLocalization.Localize.sAdvanced_Profiles;
            // Delays are in milliseconds: a hint appears after half a second, re-shows after half
            // a second when moving between controls, and hides after five seconds. ShowAlways lets
            // hints appear even when the containing form is not the active window.
            var toolTip1 = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // MAIN RING
            toolTip1.SetToolTip(gemCountInput, RGLocalization.Localize.sInitial_Adaptation_Angle);
            // Each numeric input gets a localized text that the branch section below repeats for a
            // matching icon box, in nearly the same order.
            toolTip1.SetToolTip(gemTiltInput, RGLocalization.Localize.sInitial_Adaptation_Distance);
            toolTip1.SetToolTip(bandWidthInput, RGLocalization.Localize.sBranch_Height);
            toolTip1.SetToolTip(bandRadiusInput, RGLocalization.Localize.sBranch_Width);
            toolTip1.SetToolTip(shankWidthInput, RGLocalization.Localize.sCathedral_Height);
            toolTip1.SetToolTip(shankHeightInput, RGLocalization.Localize.sCathedral_Width);
            toolTip1.SetToolTip(frontScaleInput, RGLocalization.Localize.sCutter_Ends_Distance);
            toolTip1.SetToolTip(sideAngleInput, RGLocalization.Localize.sCutter_Hollow_Height);
            toolTip1.SetToolTip(sideDepthInput, RGLocalization.Localize.sCutter_Initial_Distance);
            toolTip1.SetToolTip(sideOffsetInput, RGLocalization.Localize.sCutter_Wall_Top_Width);
            toolTip1.SetToolTip(gemSizeInput, RGLocalization.Localize.sDitance_Between_Segments);
            toolTip1.SetToolTip(gemOffsetInput, RGLocalization.Localize.sFair);
            toolTip1.SetToolTip(bandTwistInput, RGLocalization.Localize.sFish_Tail_Height);
            toolTip1.SetToolTip(bandSegmentsInput, RGLocalization.Localize.sFish_Tail_Width);
            toolTip1.SetToolTip(sideHeightInput, RGLocalization.Localize.sGems_Distance_Between);
            toolTip1.SetToolTip(sideSpacingInput, RGLocalization.Localize.sGems_Height_Under_Line);
            toolTip1.SetToolTip(sideSegmentsInput, RGLocalization.Localize.sGems_Initial_Distance);
            toolTip1.SetToolTip(sideTaperInput, RGLocalization.Localize.sGems_Intersection_Distance);
            toolTip1.SetToolTip(sideTwistInput, RGLocalization.Localize.sGems_Max_Radius);
            toolTip1.SetToolTip(sideFilletInput, RGLocalization.Localize.sGems_Min_Radius);
            toolTip1.SetToolTip(sideWidthInput, RGLocalization.Localize.sGems_Wall_Margin);
            toolTip1.SetToolTip(bandThicknessInput, RGLocalization.Localize.sIntersection_Height);
            toolTip1.SetToolTip(gemDepthInput, RGLocalization.Localize.sMinimum_Distance_Between_Segments);
            toolTip1.SetToolTip(gemSpacingInput, RGLocalization.Localize.sMinimum_Distance_Initial_Profile);
            toolTip1.SetToolTip(shankDepthInput, RGLocalization.Localize.sMinimum_Distance_Betwwen_profile_to_rails);
            toolTip1.SetToolTip(prongCountInput, RGLocalization.Localize.sRounded_Cap_Height);
            toolTip1.SetToolTip(spacingInput, RGLocalization.Localize.Segments_Count);
            toolTip1.SetToolTip(bandFilletInput, RGLocalization.Localize.sShank_Angle);
            toolTip1.SetToolTip(bandOffsetInput, RGLocalization.Localize.sShank_Side_Profiles_Height);
            toolTip1.SetToolTip(shankAngleInput, RGLocalization.Localize.sShank_Bottom_Profile_Height);
            toolTip1.SetToolTip(bandTaperInput, RGLocalization.Localize.sShank_Side_Profiles_Width);
            toolTip1.SetToolTip(shankOffsetInput, RGLocalization.Localize.sShank_Witdth_Bottom);

            // BRANCH CONTROLS
            toolTip1.SetToolTip(sideIconBox10, RGLocalization.Localize.sInitial_Adaptation_Angle);
            toolTip1.SetToolTip(sideIconBox7, RGLocalization.Localize.sInitial_Adaptation_Distance);
            toolTip1.SetToolTip(guideIcon3, RGLocalization.Localize.sBranch_Height);
            toolTip1.SetToolTip(guideIcon2, RGLocalization.Localize.sBranch_Width);
            toolTip1.SetToolTip(guideIcon4, RGLocalization.Localize.sCathedral_Height);
            toolTip1.SetToolTip(guideIcon5, RGLocalization.Localize.sCathedral_Width);
            toolTip1.SetToolTip(sideIconBox22, RGLocalization.Localize.sBy_Count);
            toolTip1.SetToolTip(sideIconBox21, RGLocalization.Localize.sBy_Length);
            toolTip1.SetToolTip(sideIconBox8, RGLocalization.Localize.sDitance_Between_Segments);
            toolTip1.SetToolTip(sideIconBox11, RGLocalization.Localize.sFair);
            toolTip1.SetToolTip(sideIconBox2, RGLocalization.Localize.sFish_Tail_Height);
            toolTip1.SetToolTip(sideIconBox3, RGLocalization.Localize.sFish_Tail_Width);
            toolTip1.SetToolTip(sideIconBox13, RGLocalization.Localize.sGems_Distance_Between);
            toolTip1.SetToolTip(sideIconBox18, RGLocalization.Localize.sGems_Height_Under_Line);
            toolTip1.SetToolTip(sideIconBox19, RGLocalization.Localize.sGems_Initial_Distance);
            toolTip1.SetToolTip(sideIconBox17, RGLocalization.Localize.sGems_Intersection_Distance);
            toolTip1.SetToolTip(sideIconBox14, RGLocalization.Localize.sGemMaxDiameter);
            toolTip1.SetToolTip(sideIconBox15, RGLocalization.Localize.sGemMinDiameter);
            toolTip1.SetToolTip(sideIconBox16, RGLocalization.Localize.sGems_Wall_Margin);
            toolTip1.SetToolTip(sideIconBox12, RGLocalization.Localize.sIntersection_Height);
            toolTip1.SetToolTip(sideIconBox5, RGLocalization.Localize.sMinimum_Distance_Between_Segments);
            toolTip1.SetToolTip(sideIconBox4, RGLocalization.Localize.sMinimum_Distance_Initial_Profile);
            toolTip1.SetToolTip(sideIconBox6, RGLocalization.Localize.sMinimum_Distance_Betwwen_profile_to_rails);
            toolTip1.SetToolTip(sideIconBox29, RGLocalization.Localize.sRounded_Cap_Height);
            toolTip1.SetToolTip(segmentsCountIconBox, RGLocalization.Localize.Segments_Count);
            toolTip1.SetToolTip(curvePreviewBox, RGLocalization.Localize.sShank_Angle);
            toolTip1.SetToolTip(bottomPreviewBox, RGLocalization.Localize.sShank_Side_Profiles_Height);
            toolTip1.SetToolTip(sideIconBox1, RGLocalization.Localize.sShank_Bottom_Profile_Height);
            toolTip1.SetToolTip(topPreviewBox, RGLocalization.Localize.sShank_Side_Profiles_Width);
            toolTip1.SetToolTip(guideIcon1, RGLocalization.Localize.sShank_Witdth_Bottom);
            toolTip1.SetToolTip(gemRowSwitch, RGLocalization.Localize.sEnable_Cathedral);
            toolTip1.SetToolTip(frontSwitch, RGLocalization.Localize.sEnable_Fish_Tail);
            toolTip1.SetToolTip(useDefaultSwitch, RGLocalization.Localize.sRounded_Cap);
            toolTip1.SetToolTip(sideSwitch, RGLocalization.Localize.sEnable_Cutter);
            toolTip1.SetToolTip(sideCurveSwitch, RGLocalization.Localize.sEnableGems);
            toolTip1.SetToolTip(mirrorSwitch, RGLocalization.Localize.sOposite_Symmetry);
            toolTip1.SetToolTip(gemColumnSwitch, RGLocalization.Localize.sShow_Main_Ring_Curve);
            toolTip1.SetToolTip(gemPatternSwitch, RGLocalization.Localize.sShow_Branch_Curves);

            // END RINGS
            toolTip1.SetToolTip(sideIconBox27, RGLocalization.Localize.sEnable_Cathedral);
            // These icon boxes mostly repeat the texts given to the switches above, so a switch
            // and the icon beside it share one hint. The mirror icon uses its own text.
            toolTip1.SetToolTip(sideIconBox32, RGLocalization.Localize.sEnable_Fish_Tail);
            toolTip1.SetToolTip(sideIconBox9, RGLocalization.Localize.sRounded_Cap);
            toolTip1.SetToolTip(sideIconBox25, RGLocalization.Localize.sEnable_Cutter);
            toolTip1.SetToolTip(sideIconBox26, RGLocalization.Localize.sEnableGems);
            toolTip1.SetToolTip(sideIconBox28, RGLocalization.Localize.sInvert_Mirror);
            toolTip1.SetToolTip(sideIconBox30, RGLocalization.Localize.sShow_Main_Ring_Curve);
            toolTip1.SetToolTip(sideIconBox31, RGLocalization.Localize.sShow_Branch_Curves);

            // PROFILES
            toolTip1.SetToolTip(sideIconBox33, RGLocalization.Localize.sShow_Profiles);
        }
        #endregion
        #endregion

        #region Draw routines

        /// <summary>
        /// Only the generated breps feed the viewport bounding box. The curves and gem meshes drawn
        /// by the two handlers below are not added to it.
        /// </summary>
        private void EndRingsPreview_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            GeometryDrawer.CalculateBoundingBox((IEnumerable<GeometryBase>)breps, e);
        }

        /// <summary>
        /// Draws guide curves over the scene, each group behind its own switch: the gauge curve in
        /// yellow, the front and side curves, and the rounded cap curves. Returns early with
        /// nothing drawn until a piece has been built.
        /// </summary>
        private void EndRingsPreview_DrawForeground(object sender, DrawEventArgs e)
        {
            if (currentPiece == null) return;

            if (gemColumnSwitch.Value)
            {
                GeometryDrawer.DrawObjects(currentPiece.GaugeCurve, e, Color.Yellow, 2);
            }
            if (gemPatternSwitch.Value)
            {
                GeometryDrawer.DrawObjects(currentPiece.FrontCurveTodraw, e, Color.FromArgb(30, 144, 255), 2);
                GeometryDrawer.DrawObjects((IEnumerable<Curve>)currentPiece.SideCurvesTodraw, e, Color.DarkCyan, 2);

                // When the front curve editor mirrors on X, the side curves are also drawn
                // reflected across the world ZX plane. That reflection flips the Y sign, so a
                // point at (3, 2, 1) lands at (3, -2, 1). Each curve is duplicated before the
                // transform so the piece's own curves stay unchanged. The copies are rebuilt on
                // every redraw.
                if (frontCurveEditor.CustomMirrorX)
                {
                    List<Curve> mirroredCurces = new List<Curve>();
                    foreach (var curve in currentPiece.SideCurvesTodraw)
                    {
                        var c = curve;
                        var m = c.DuplicateCurve();
                        m.Transform(Rhino.Geometry.Transform.Mirror(Plane.WorldZX));
                        mirroredCurces.Add(m);
                    }
                    GeometryDrawer.DrawObjects((IEnumerable<Curve>)mirroredCurces, e, Color.DarkBlue, 2);
                }
            }
            // The same switch also gates the fishtail and hollow cutter curves drawn in the
            // overlay handler.
            if (gemAlignSwitch.Value)
            {
                GeometryDrawer.DrawObjects((IEnumerable<Curve>)currentPiece.RoundedCapCurves, e, Color.DarkRed, 2);
            }
        }

        /// <summary>
        /// Draws shaded gems and metal, then cutter curves. The metal breps are drawn inside the
        /// gem branch, so neither appears while the piece has no gem positions.
        /// </summary>
        private void EndRingsPreview_DrawOverlay(object sender, DrawEventArgs e)
        {
            if (currentPiece == null) return;

            if (currentPiece.GemPositions != null)
            {
                // One display material is fetched per redraw and shared by every gem instance.
                DisplayMaterial mat = defaultGemMaterial.GetDisplayMaterial();
                foreach (var item in currentPiece.GemPositions)
                {
                    // Each entry pairs a gem's placement plane with its radius.
                    Plane plane = item.Key;
                    double radius = item.Value;
                    // The preview mesh is scaled about the world origin by twice the radius. A
                    // radius of 0.8 gives a factor of 1.6.
                    Rhino.Geometry.Transform scale = Rhino.Geometry.Transform.Scale(Point3d.Origin, radius * 2);
                    Rhino.Geometry.Transform trans = Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, plane);

                    // In a RhinoCommon product the right-hand transform applies first. So the mesh
                    // is scaled at the origin and then mapped from world XY onto the gem plane.
                    // With a factor of 1.6, a mesh point at (0.5, 0, 0) becomes (0.8, 0, 0) and
                    // then lies 0.8 along the gem plane's X axis from its origin.
                    Rhino.Geometry.Transform final = trans * scale;
                    GeometryDrawer.DrawObjects(previewMesh, mat, final, e);
                }

                GeometryDrawer.DrawObjects((IEnumerable<Brep>)breps, e, defaultMetalMaterial.GetDisplayMaterial());
            }

            if (gemAlignSwitch.Value)
            {
                GeometryDrawer.DrawObjects((IEnumerable<Curve>)currentPiece.FishtailCutterCurves, e, Color.DarkOrange, 2);
                GeometryDrawer.DrawObjects((IEnumerable<Curve>)currentPiece.HollowCutterCurves, e, Color.DarkGreen, 2);
            }
        }
        #endregion

        #region General

        /// <summary>
        /// With addToDoc false the panel is being cancelled. It tears down the curve editor, drops
        /// the preview breps, re-shows the hidden source objects and runs the base teardown. With
        /// addToDoc true only KillControl_v6 runs here, and the base method is not called from this
        /// path.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (!addToDoc)
            {
                KillEditor();
                breps.Clear();
                // The curve and secondary objects are re-shown only inside this check. When
                // objectGuid is empty, those lists are left as they are too. The second argument
                // to Show ignores layer visibility, so objects on hidden layers are shown as well.
                if (objectGuid != Guid.Empty)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(objectGuid, true);
                    foreach (var item in curveGuids)
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(item, true);
                    }
                    foreach (var item in secondaryGuids)
                    {
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(item, true);
                    }
                }
                base.KillControl(addToDoc);
            }
            if (addToDoc) KillControl_v6();
        }

        protected override void AdvancedTabClick()
        {
            if (isInitializing) return;
        }

        /// <summary>
        /// Clicks raised while the control is still initializing are ignored, so setup cannot
        /// replace the current parameters. Otherwise a preset is read from the currently selected
        /// preset path and its values are loaded into the panel.
        /// </summary>
        protected override void PresetClick()
        {
            if (isInitializing) return;

            var newPreset = new SplitShankAdvancedPreset(this.PresetPath);
            LoadParams(newPreset);
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not during
        /// finalization. The base disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
