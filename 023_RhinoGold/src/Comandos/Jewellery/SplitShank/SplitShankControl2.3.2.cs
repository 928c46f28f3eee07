/*
 * Supplies the split-shank control's localized tooltips and its live viewport preview, saves
 * edited front curves as preset files, and tears the control down. The draw and bounding-box
 * handlers run on Rhino display pipeline events. The draw handlers read the shared _gauge object
 * and several check-box states on every redraw, and do nothing while _gauge is null. KillControl
 * detaches the four pipeline handlers, shows certain document objects, optionally moves gems into
 * the document and then defers to the base teardown. Preset loading is skipped while
 * _isLoadingPreset is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.RGCurves;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.UI;
using EvroTra.UI.Dialogs;
using Localize = RGLocalization.Localize;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Sets the panel topic, then attaches tooltips in two ways: root panel items get their own
        /// Tooltip property, while text boxes and check boxes share one WinForms ToolTip that pops
        /// up after 0.5 s and auto-hides after 5 s. Most main-tab fields have a split-tab
        /// counterpart with the same string; the exceptions are the gem size fields and the
        /// opposite-symmetry check box.
        /// </summary>
        private void Initialize()
        {
            // Localize the control.
            SetTopic(Localize.comSplitShankAdvanced);
            // Tooltips for root panel items
            CoShank1.Tooltip = Localize.sShank;
            scCuveEditor.Tooltip = Localize.sCurve_Editor;
            scFrontCurve.Tooltip = Localize.sFront_Curve;
            scSideCurve.Tooltip = Localize.sSide_Curve;
            scCathedral.Tooltip = Localize.sCathedral;
            scCurvePresets.Tooltip = Localize.sCurve_Presets;
            scFrontCuvesPresets.Tooltip = Localize.sFront_Curve_Presets;
            scSideProfilesPresets.Tooltip = Localize.sSide_Curve_Presets;
            scFishTail.Tooltip = Localize.sFish_Tail;
            scGemCutter.Tooltip = Localize.sGem_Cutter;
            scGems.Tooltip = Localize.sGems;
            scAdvancedProfiles.Tooltip = Localize.sAdvanced_Profiles;
            // set tooltips to control items
            ToolTip tooltip = new ToolTip
                                  {
                                      AutoPopDelay = 5000,
                                      InitialDelay = 500,
                                      ReshowDelay = 500,
                                      ShowAlways = true
                                  };
            // SetToolTip takes a Control, hence the casts. The one ToolTip instance holds every
            // mapping below, and setting a control a second time replaces its earlier text.
            tooltip.SetToolTip((Control) txtCurveEditorAngle, Localize.sInitial_Adaptation_Angle);
            tooltip.SetToolTip((Control) txtCurveEditorFront, Localize.sInitial_Adaptation_Distance);
            tooltip.SetToolTip((Control) txtCathedralBranchH, Localize.sBranch_Height);
            tooltip.SetToolTip((Control) txtCathedralBranchW, Localize.sBranch_Width);
            tooltip.SetToolTip((Control) txtCathedralH, Localize.sCathedral_Height);
            tooltip.SetToolTip((Control) txtCathedralW, Localize.sCathedral_Width);
            tooltip.SetToolTip((Control) txtCuDistFromShankEnds, Localize.sCutter_Ends_Distance);
            tooltip.SetToolTip((Control) txtCuHollowHeight, Localize.sCutter_Hollow_Height);
            tooltip.SetToolTip((Control) txtCuSupportDistance, Localize.sCutter_Initial_Distance);
            tooltip.SetToolTip((Control) txtCuSupportThick, Localize.sCutter_Wall_Top_Width);
            tooltip.SetToolTip((Control) txtFrontProfileWSegmentDistance, Localize.sDitance_Between_Segments);
            tooltip.SetToolTip((Control) txtFrontProfileWShankThickness, Localize.sFair);
            tooltip.SetToolTip((Control) txtFTH, Localize.sFish_Tail_Height);
            tooltip.SetToolTip((Control) txtFTW, Localize.sFish_Tail_Width);
            tooltip.SetToolTip((Control) txtGemDistance, Localize.sGems_Distance_Between);
            tooltip.SetToolTip((Control) txtGemH, Localize.sGems_Height_Under_Line);
            tooltip.SetToolTip((Control) txtGemInitDist, Localize.sGems_Initial_Distance);
            tooltip.SetToolTip((Control) txtGemIntersectionDist, Localize.sGems_Intersection_Distance);
            tooltip.SetToolTip((Control) txtGemMaxD, Localize.sGems_Max_Radius);
            tooltip.SetToolTip((Control) txtGemMinD, Localize.sGems_Min_Radius);
            tooltip.SetToolTip((Control) txtGemWallMargin, Localize.sGems_Wall_Margin);
            tooltip.SetToolTip((Control) txtIntersectionHeight, Localize.sIntersection_Height);
            tooltip.SetToolTip((Control) txtMinD, Localize.sMinimum_Distance_Between_Segments);
            tooltip.SetToolTip((Control) txtMinDistanceCurveEditorFront, Localize.sMinimum_Distance_Initial_Profile);
            tooltip.SetToolTip((Control) txtMinDistFronttoSides, Localize.sMinimum_Distance_Betwwen_profile_to_rails);
            tooltip.SetToolTip((Control) txtRoundCapHeight, Localize.sRounded_Cap_Height);
            tooltip.SetToolTip((Control) txtSegmentsCount, Localize.Segments_Count);
            tooltip.SetToolTip((Control) txtShankAngleDegress, Localize.sShank_Angle);
            tooltip.SetToolTip((Control) txtSideProfileHeight, Localize.sShank_Side_Profiles_Height);
            tooltip.SetToolTip((Control) txtSideProfilesAndTopHeight, Localize.sShank_Bottom_Profile_Height);
            tooltip.SetToolTip((Control) txtSideProfileWidth, Localize.sShank_Side_Profiles_Width);
            tooltip.SetToolTip((Control) txtSideProfilesAndTopWidth, Localize.sShank_Witdth_Bottom);
            tooltip.SetToolTip((Control) txtSplitInitialAngle, Localize.sInitial_Adaptation_Angle);
            tooltip.SetToolTip((Control) txtSplitDistance, Localize.sInitial_Adaptation_Distance);
            tooltip.SetToolTip((Control) txtSplitBranchH, Localize.sBranch_Height);
            tooltip.SetToolTip((Control) txtSplitBranchW, Localize.sBranch_Width);
            tooltip.SetToolTip((Control) txtSplitCathedralH, Localize.sCathedral_Height);
            tooltip.SetToolTip((Control) txtSplitCathedralW, Localize.sCathedral_Width);
            tooltip.SetToolTip((Control) txtSplitFrontProfileWSegmentDistance, Localize.sDitance_Between_Segments);
            tooltip.SetToolTip((Control) txtSplitFrontProfileWShankThickness, Localize.sFair);
            tooltip.SetToolTip((Control) txtSplitFTH, Localize.sFish_Tail_Height);
            tooltip.SetToolTip((Control) txtSplitFTW, Localize.sFish_Tail_Width);
            tooltip.SetToolTip((Control) txtSplitGemDistance, Localize.sGems_Distance_Between);
            tooltip.SetToolTip((Control) txtSplitGemH, Localize.sGems_Height_Under_Line);
            tooltip.SetToolTip((Control) txtSplitGemInitialDistance, Localize.sGems_Initial_Distance);
            tooltip.SetToolTip((Control) txtSplitGemIntersectionDistance, Localize.sGems_Intersection_Distance);
            // The split tab's gem size spinners use the diameter strings, while the main tab's
            // txtGemMaxD and txtGemMinD use the radius strings.
            tooltip.SetToolTip((Control) nGemMaxD, Localize.sGemMaxDiameter);
            tooltip.SetToolTip((Control) nGemMinD, Localize.sGemMinDiameter);
            tooltip.SetToolTip((Control) txtSplitGemWallMargin, Localize.sGems_Wall_Margin);
            tooltip.SetToolTip((Control) txtSplitIntersection, Localize.sIntersection_Height);
            tooltip.SetToolTip((Control) txtSplitMinD, Localize.sMinimum_Distance_Between_Segments);
            tooltip.SetToolTip((Control) txtSplitMinDistanceCurveEditorFront, Localize.sMinimum_Distance_Initial_Profile);
            tooltip.SetToolTip((Control) txtSplitMinDistFronttoSides, Localize.sMinimum_Distance_Betwwen_profile_to_rails);
            tooltip.SetToolTip((Control) txtSplitRoundCapHeight, Localize.sRounded_Cap_Height);
            tooltip.SetToolTip((Control) txtSplitSegmentsCount, Localize.Segments_Count);
            tooltip.SetToolTip((Control) txtSplitShankAngleDegress, Localize.sShank_Angle);
            tooltip.SetToolTip((Control) txtSplitSideProfileHeight, Localize.sShank_Side_Profiles_Height);
            tooltip.SetToolTip((Control) txtSplitSideProfilesAndTopHeight, Localize.sShank_Bottom_Profile_Height);
            tooltip.SetToolTip((Control) txtSplitSideProfileWidth, Localize.sShank_Side_Profiles_Width);
            tooltip.SetToolTip((Control) txtSplitSideProfilesAndTopWidth, Localize.sShank_Witdth_Bottom);
            // main tab tooltips
            tooltip.SetToolTip(chkCathedral, Localize.sEnable_Cathedral);
            tooltip.SetToolTip(chkFishTail, Localize.sEnable_Fish_Tail);
            tooltip.SetToolTip(chkIntersections, Localize.sRounded_Cap);
            tooltip.SetToolTip(chkShankSupport, Localize.sEnable_Cutter);
            tooltip.SetToolTip(chkEnableGems, Localize.sEnableGems);
            tooltip.SetToolTip(chkOppositeSimmetry, Localize.sOposite_Symmetry);
            tooltip.SetToolTip(chkShowCenter, Localize.sShow_Main_Ring_Curve);
            tooltip.SetToolTip(chkShowSides, Localize.sShow_Branch_Curves);
            // split tab tooltips
            tooltip.SetToolTip(chkSplitCathedral, Localize.sEnable_Cathedral);
            tooltip.SetToolTip(chkSplitFishaTail, Localize.sEnable_Fish_Tail);
            tooltip.SetToolTip(chkSplitPipeSupport, Localize.sRounded_Cap);
            tooltip.SetToolTip(chkSplitShankSupport, Localize.sEnable_Cutter);
            tooltip.SetToolTip(chkSplitEnableGems, Localize.sEnableGems);
            // Unlike chkOppositeSimmetry on the main tab, the split-tab check box is labelled with
            // the invert-mirror string.
            tooltip.SetToolTip(chkSplitOppositeSimmetry, Localize.sInvert_Mirror);
            tooltip.SetToolTip(chkSplitShowCenter, Localize.sShow_Main_Ring_Curve);
            tooltip.SetToolTip(chkSplitShowSides, Localize.sShow_Branch_Curves);
        }

        #region DisplayPipeline

        /// <summary>
        /// Draws solid preview geometry: one gem per entry in _gauge.GemPositions, followed by the
        /// gauge breps, and the fish-tail curves when _chkFishTail is on.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_gauge == null)
                return;

            if (_gauge.GemPositions != null)
            {
                foreach (
                    KeyValuePair<Plane, double> pt in _gauge.GemPositions)
                {
                    // The entry's value is doubled before scaling, so a value of 0.75 scales the
                    // template breps by 1.5 about the world origin.
                    Transform s = Transform.Scale(Point3d.Origin, pt.Value * 2);
                    // Transforms compose right to left, so the template is scaled at the origin
                    // first and then moved from WorldXY onto the gem plane. Reversing the order
                    // would scale the gem's position as well as its size.
                    Transform t = Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, pt.Key) * s;
                    Entlib.Preview(_gaugeBreps, _gemDisplayMaterial, t, e);
                }

                // This call sits inside the GemPositions null check, so the gauge breps are not
                // drawn while GemPositions is null.
                Entlib.Preview(_gauge.Breps, e, _mDocMatColors);
            }

            // Uses the _chkFishTail field rather than chkFishTail. The cutter curves in
            // DrawOverlay are gated by the same field.
            if (_chkFishTail.Value)
            {
                Entlib.Preview(_gauge.FishTailCurves, e, Color.DarkOrange, 2);
                Entlib.Preview(_gauge.FishTailSideCurves, e, Color.DarkGreen, 2);
            }
        }

        /// <summary>
        /// Overlay drawing lands on top of shaded objects, so the guide curves stay visible through
        /// the preview breps. The curves are shown according to the main-tab check boxes
        /// chkShowCenter and chkShowSides.
        /// </summary>
        private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {
            if (_gauge == null)
                return;
            if (chkShowCenter.Value)
                Entlib.Preview(_gauge.GaugeCurve, e, Color.Yellow, 2);

            if (chkShowSides.Value)
            {
                Entlib.Preview(_gauge.FrontCurveTodraw, e, Color.DodgerBlue, 2);

                Entlib.Preview(_gauge.SideCurvesTodraw, e, Color.DarkCyan, 2);
                // When CustomMirrorX is set, the side curves are also drawn reflected across the
                // WorldZX plane, which flips Y: a point (1, 2, 3) is drawn at (1, -2, 3). The
                // copies are rebuilt on every redraw, so the gauge's own curves are never
                // transformed.
                if (kryptonCheckBox1.CustomMirrorX)
                {
                    List<Curve> crvs = new List<Curve>();
                    foreach (Curve c in _gauge.SideCurvesTodraw)
                    {
                        Curve cc = c.DuplicateCurve();
                        cc.Transform(Transform.Mirror(Plane.WorldZX));
                        crvs.Add(cc);
                    }
                    Entlib.Preview(crvs, e, Color.DarkBlue, 2);
                }
            }
            if (_chkFishTail.Value)
                Entlib.Preview(_gauge.CutterCurves, e, Color.DarkRed, 2);
        }

        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Both bounding-box handlers add the same fixed cube spanning -100 to 100 on each
            // axis, whatever the gauge's actual size. Preview geometry beyond ±100 is not covered
            // by it.
            e.IncludeBoundingBox(new BoundingBox(new Point3d(-100, -100, -100), new Point3d(100, 100, 100)));
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            e.IncludeBoundingBox(new BoundingBox(new Point3d(-100, -100, -100), new Point3d(100, 100, 100)));
        }

        #endregion

        #region KillControl

        /// <summary>
        /// The pipeline handlers are detached first so that no draw callback runs against the
        /// control after teardown starts.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
            // The document objects are shown only when _mWristPlbGuid is set. A null stone list is
            // skipped rather than iterated.
            if (_mWristPlbGuid != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_mWristPlbGuid, true);
                if (_stoneboreGuids != null)
                    foreach (Guid gd in _stoneboreGuids)
                        RhinoDoc.ActiveDoc.Objects.Show(gd, true);
                if (_stonesGuids != null)
                    foreach (Guid gd in _stonesGuids)
                        RhinoDoc.ActiveDoc.Objects.Show(gd, true);
            }

            // Gems are moved into the document only when addToDoc is true, before the base
            // KillControl receives the same flag.
            if (addToDoc)
                MoveGemsListtoDocument();
            base.KillControl(addToDoc);
        }

        #endregion

        #region PresetClick

        /// <summary>
        /// Ignored while _isLoadingPreset is set, so a click raised during a preset load does not
        /// start a second load.
        /// </summary>
        protected override void PresetClick()
        {
            if (_isLoadingPreset)
            {
                return;
            }

            // A preset is built from the currently selected _presetPath and handed to LoadPreset,
            // which applies it to the control.
            SplitShankAdvancedPreset preset = new SplitShankAdvancedPreset(_presetPath);

            LoadPreset(preset);
        }

        #endregion

        #region AdvancedTabClick

        protected override void AdvancedTabClick()
        {
            if (_isLoadingPreset)
            {
                return;
            }
        }

        #endregion

        private void btnSaveFrontProfile_Click(object sender, EventArgs e)
        {
            // Maps WorldZX plane coordinates onto WorldXY. WorldZX has X axis = world Z, Y axis =
            // world X and normal = world Y, so a world point (2, 0, 5) becomes (5, 2, 0).
            Transform transform = Transform.PlaneToPlane(Plane.WorldZX, Plane.WorldXY);
            // The loop below replaces each entry with a transformed copy, so the editor's own
            // curves are left as they are, whether the name dialog is cancelled or not.
            List<Curve> curves = new List<Curve>(ucCurvesEditor1.RhinoCurves);

            for (int i = 0; i < curves.Count; i++)
            {
                curves[i] = ucCurvesEditor1.RhinoCurves[i].DuplicateCurve();
                curves[i].Transform(transform);
            }

            // The name is passed by reference and filled in by the dialog. Any result other than
            // OK returns before a file is touched.
            string name = string.Empty;
            if (InputBox.InputBoxTool(Localize.sSave_Curve,
                                      Localize.sCurve_Name_, ref name) != DialogResult.OK)
                return;

            // The typed name is used unchanged as the file name in the split-shank front-curve
            // folder, with a .rgc extension.
            string result = Path.Combine(Settings.FolderSplitShankFrontCurves,
                                   name + ".rgc");
            // An existing file is overwritten only if the user answers Yes. No returns without
            // saving.
            if (File.Exists(result))
            {
                if (
                    MessageBox.Show(Localize.sThe_File_already_exist_do_you_want_to_overide, Localize.sSplit_Shank,
                                    MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            // The transformed copies are saved together as one multi-curve file, under the typed
            // name.
            new RgMultipleCurve(curves, name).Save(result);


            // Switches to the front-curve presets tab and reloads that folder, so the newly saved
            // file appears in the list.
            tabSpecialOptions.SelectedPanel = tabItemFrontCurvePresets;
            tabFunction.SelectedPanel = tabFrontCurve;

            _frontCurvesControl.LoadCurves(Settings.FolderSplitShankFrontCurves);
        }

        private void _frontCurvesControl_Change(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the _components container only on an explicit dispose, then always lets the
        /// base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
