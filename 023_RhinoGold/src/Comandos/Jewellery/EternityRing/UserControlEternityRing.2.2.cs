/*
 * Draws and sizes an eternity ring in the Rhino viewports and responds to the panel's controls.
 * The display pipeline handlers read the ring in cdf447a0568519e33652194f9019c3fb9: its metal
 * breps, rail breps and transforms, prong transforms and gem transforms. These handlers run only
 * between SetButtonCreateState(true) and SetButtonCreateState(false). Most control handlers change
 * layout or which options are enabled, then set c4db5a9d754a5c2cc26649ad5ae0a0fac and/or
 * c55a51cacb60edc4689eea3c144ce223d and flash the preview button instead of rebuilding.
 * GetCurrentEternityRingParameters combines GetOriginalParameters with the edited parameters from
 * c6f5597c601fbf6255a259cef0106167e. While c0aa980a87dc43a18360073aff8d21d09 is true, several
 * handlers do nothing.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.EternityRing;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    /// <summary>
    /// UserControl Eternity Ring
    /// </summary>
    public partial class UserControlEternityRing : RhinoGoldPresetsUserControl
    {
        #region Events

        /// <summary>
        /// Runs on every viewport redraw after objects are drawn. Its null checks return in
        /// sequence, so the gems are drawn only when railTransforms, ProngTransforms and
        /// GemTransforms are all non-null.
        /// </summary>
        private void EventsDisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;

            // Nothing is drawn while IsComputing is true, so the viewport never shows geometry in
            // the middle of a computation.
            if (cdf447a0568519e33652194f9019c3fb9.IsComputing)
                return;

            // The metal breps are drawn without a transform, using the display material of
            // c54d46f51c4199014d20c2d623e20e07e. The rail, prong and gem passes below draw shared
            // geometry under transforms.
            VisualizationTools.DisplayMetal(cdf447a0568519e33652194f9019c3fb9.GetMetalsToDisplay(), e, c54d46f51c4199014d20c2d623e20e07e.Material.GetDisplayMaterial());

            if (cdf447a0568519e33652194f9019c3fb9.railTransforms == null)
                return;

            // Each rail brep is drawn once per rail transform. For example, 2 breps and 8
            // transforms give 16 draw calls.
            foreach (Transform oTransform in cdf447a0568519e33652194f9019c3fb9.railTransforms)
                foreach (Brep oBrep in cdf447a0568519e33652194f9019c3fb9.railBreps)
                    VisualizationTools.DisplayMetal(oBrep, e, c54d46f51c4199014d20c2d623e20e07e.Material.GetDisplayMaterial(), oTransform);

            if (cdf447a0568519e33652194f9019c3fb9.ProngTransforms == null)
                return;

            // ProngTransforms is a list of groups. The single Prong brep is drawn once for each
            // transform in each group, so 5 groups of 2 transforms give 10 prongs.
            foreach (List<Transform> templeTransforms in cdf447a0568519e33652194f9019c3fb9.ProngTransforms)
                foreach (Transform oTransform in templeTransforms)
                    VisualizationTools.DisplayMetal(cdf447a0568519e33652194f9019c3fb9.Prong, e, c54d46f51c4199014d20c2d623e20e07e.Material.GetDisplayMaterial(), oTransform);

            if (cdf447a0568519e33652194f9019c3fb9.GemTransforms == null)
                return;

            foreach (Transform oTransform in cdf447a0568519e33652194f9019c3fb9.GemTransforms)
            {
                // Every gem reuses the one GemMesh, placed by its own transform and drawn with the
                // material of c96d45ad2e38622e0f71137be68cf95ce instead of the metal material.
                VisualizationTools.DisplayMetal(cdf447a0568519e33652194f9019c3fb9.Gems.GemMesh, e, c96d45ad2e38622e0f71137be68cf95ce.Material.GetDisplayMaterial(), oTransform, false);
            }
        }

        /// <summary>
        /// Extends the scene bounds so the ring is not clipped during redraws. Null lists and null
        /// items are skipped, and the prong part is left out when ProngTransforms is null.
        /// </summary>
        private void EventsDisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;
            // gems bounding box
            List<Mesh> aMeshGems = cdf447a0568519e33652194f9019c3fb9.GetGems();
            if (aMeshGems != null)
                foreach (Mesh msh in aMeshGems)
                    if (msh != null)
                        e.IncludeBoundingBox(msh.GetBoundingBox(false));

            // metal bounding box
            List<Brep> aBrep = cdf447a0568519e33652194f9019c3fb9.GetMetalsToDisplay();
            if (aBrep != null)
                foreach (Brep oBrep in aBrep)
                    if (oBrep != null)
                        e.IncludeBoundingBox(oBrep.GetBoundingBox(false));

            // temples
            if (cdf447a0568519e33652194f9019c3fb9.ProngTransforms == null)
                return;
            // The prong boxes from all groups are merged into one box, which is added once at the
            // end instead of once per prong.
            BoundingBox bboxTot = new BoundingBox();
            foreach (List<Transform> oTemplesTransform in cdf447a0568519e33652194f9019c3fb9.ProngTransforms)
            {
                foreach (Transform oTransformation in oTemplesTransform)
                {
                    // Prong is untransformed, so its box is taken fresh for each transform and
                    // then moved. The moved box still encloses that placed prong.
                    BoundingBox bbox = cdf447a0568519e33652194f9019c3fb9.Prong.GetBoundingBox(false);
                    bbox.Transform(oTransformation);
                    bboxTot.Union(bbox);
                }
            }

            e.IncludeBoundingBox(bboxTot);
        }

        /// <summary>
        /// Uses the same gem, metal and prong bounds as the normal bounding box handler, so zoom
        /// extents frames exactly what the other handler reports. A change to one of these handlers
        /// should be made in both.
        /// </summary>
        private void EventsDisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;
            // gems bounding box
            List<Mesh> aMeshGems = cdf447a0568519e33652194f9019c3fb9.GetGems();
            if (aMeshGems != null)
                foreach (Mesh msh in aMeshGems)
                    if (msh != null)
                        e.IncludeBoundingBox(msh.GetBoundingBox(false));

            // metal bounding box
            List<Brep> aBrep = cdf447a0568519e33652194f9019c3fb9.GetMetalsToDisplay();
            if (aBrep != null)
                foreach (Brep oBrep in aBrep)
                    if (oBrep != null)
                        e.IncludeBoundingBox(oBrep.GetBoundingBox(false));

            // temples
            if (cdf447a0568519e33652194f9019c3fb9.ProngTransforms == null)
                return;
            BoundingBox bboxTot = new BoundingBox();
            foreach (List<Transform> oTemplesTransform in cdf447a0568519e33652194f9019c3fb9.ProngTransforms)
                foreach (Transform oTransformation in oTemplesTransform)
                {
                    BoundingBox bbox = cdf447a0568519e33652194f9019c3fb9.Prong.GetBoundingBox(false);
                    bbox.Transform(oTransformation);

                    bboxTot.Union(bbox);
                }

            e.IncludeBoundingBox(bboxTot);
        }

        #endregion

        #region Gui Events

        /// <summary>
        /// Passes every change it receives straight to KillControl with the argument false.
        /// </summary>
        private void SelectionChanged(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Adjusts layout whenever a gem selector raises this handler. Only when a ring already
        /// exists does it mark it stale and flash the preview button.
        /// </summary>
        private void UserControlRingSelector_OnChanged(object sender, EventArgs e)
        {
            if (c0aa980a87dc43a18360073aff8d21d09)
                return;
            // The layout follows the gem template of c5dcdb9d574dec55061c8ec59bad568a6, whichever
            // SelectGeometry raised the event.
            if (sender is SelectGeometry)
            {
                // Round gems hide three controls and show c2960a4621862a809e366f6a2627b378c. The
                // five controls below move up about one row. For example,
                // cf6d8f63549bca313cf9f4c2d7b25b522 goes from y 55 to y 31, and
                // ca22dcd83a8175f46d6c3ed0b01a13d57 from 130 to 105.
                if (c5dcdb9d574dec55061c8ec59bad568a6.GemTemplate.CurveType == GemCurveType.Round)
                {
                    c06feb544de51b6d0de11f090c47a76a3.Visible = false;
                    c201d6a4d0606ba571d06abb438206f00.Visible = false;
                    c2960a4621862a809e366f6a2627b378c.Visible = true;
                    c9b8aaf320b9620e3d9815a6132f9f808.Visible = false;
                    cf6d8f63549bca313cf9f4c2d7b25b522.Location = new System.Drawing.Point(186, 31);
                    c675641920e8de1294997b45aa567d7a9.Location = new System.Drawing.Point(14, 56);
                    c2f148d1d6ad635c48ac457c51f2eae4a.Location = new System.Drawing.Point(186, 55);
                    cea73b15c4588e0babf39bb0074e2793f.Location = new System.Drawing.Point(186, 83);
                    ca22dcd83a8175f46d6c3ed0b01a13d57.Location = new System.Drawing.Point(186, 105);
                }
                else
                {
                    c06feb544de51b6d0de11f090c47a76a3.Visible = true;
                    c201d6a4d0606ba571d06abb438206f00.Visible = true;
                    c2960a4621862a809e366f6a2627b378c.Visible = false;
                    c9b8aaf320b9620e3d9815a6132f9f808.Visible = true;
                    cf6d8f63549bca313cf9f4c2d7b25b522.Location = new System.Drawing.Point(186, 55);
                    c675641920e8de1294997b45aa567d7a9.Location = new System.Drawing.Point(14, 80);
                    c2f148d1d6ad635c48ac457c51f2eae4a.Location = new System.Drawing.Point(186, 80);
                    cea73b15c4588e0babf39bb0074e2793f.Location = new System.Drawing.Point(186, 105);
                    ca22dcd83a8175f46d6c3ed0b01a13d57.Location = new System.Drawing.Point(186, 130);

                }
            }

            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;
            // A selector change sets both flags. A position count change sets only
            // c4db5a9d754a5c2cc26649ad5ae0a0fac, and a multiplier change sets only
            // c55a51cacb60edc4689eea3c144ce223d.
            c4db5a9d754a5c2cc26649ad5ae0a0fac = true;
            c55a51cacb60edc4689eea3c144ce223d = true;
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// Makes the prong mode options valid for the count in c903289509b184ddb7461033efc49e03f
        /// before the ring is marked stale. The enabling runs even when no ring exists.
        /// </summary>
        private void NumericUpDownPositions_ValueChanged(object sender, EventArgs e)
        {
            if (c0aa980a87dc43a18360073aff8d21d09)
                return;
            // The option c26e0094cb06154417ead96091cc1cb24, read as Degree90 elsewhere here, is
            // allowed only for exactly 4. If it was checked, the selection falls back to
            // cdfd9c7374df52bdd979552ef790a521d, which is read as Left.
            if (c903289509b184ddb7461033efc49e03f.Value == 4)
                c26e0094cb06154417ead96091cc1cb24.Enabled = true;
            else
            {
                c26e0094cb06154417ead96091cc1cb24.Enabled = false;
                if (c26e0094cb06154417ead96091cc1cb24.Checked)
                    cdfd9c7374df52bdd979552ef790a521d.Checked = true;
                c26e0094cb06154417ead96091cc1cb24.Checked = false;
            }
            // The option c6015cf2aa3fe67f4d2afc39257f77b4b, read as Mixed, needs an even count.
            // With 6, Mixed is enabled but Degree90 is not. With 3, both are disabled, and any
            // checked one falls back to Left.
            if (c903289509b184ddb7461033efc49e03f.Value % 2 == 0)
                c6015cf2aa3fe67f4d2afc39257f77b4b.Enabled = true;
            else
            {
                c6015cf2aa3fe67f4d2afc39257f77b4b.Enabled = false;
                if (c6015cf2aa3fe67f4d2afc39257f77b4b.Checked)
                    cdfd9c7374df52bdd979552ef790a521d.Checked = true;
                c6015cf2aa3fe67f4d2afc39257f77b4b.Checked = false;
            }
            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;

            c4db5a9d754a5c2cc26649ad5ae0a0fac = true;
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// A multiplier change only marks the ring stale with c55a51cacb60edc4689eea3c144ce223d and
        /// flashes the preview button. It does nothing when muted or when no ring exists.
        /// </summary>
        private void NumericUpDownMultipliers_ValueChanged(object sender, EventArgs e)
        {
            if (c0aa980a87dc43a18360073aff8d21d09)
                return;
            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;

            c55a51cacb60edc4689eea3c144ce223d = true;
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 获取当前 eternity ring的参数
        /// </summary>
        /// <returns></returns>
        private EternityRingParameters GetCurrentEternityRingParameters()
        {
            // Without a ring the original parameters are returned unchanged. Otherwise the fields
            // below are overwritten with values from the controls and from ParametersView2d.
            EternityRingParameters newParams = GetOriginalParameters();

            if (cdf447a0568519e33652194f9019c3fb9 != null)
            {
                // The previous values come from the parameters currently held by
                // c6f5597c601fbf6255a259cef0106167e.
                EternityRingParameters oldEternityRingParameters = new EternityRingParameters(c6f5597c601fbf6255a259cef0106167e.ParametersView2d);

                //temple modes
                if (cdfd9c7374df52bdd979552ef790a521d.Checked)
                    newParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Left;
                else if (c7cfb82b58db06a2a5a029bf078535250.Checked)
                    newParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Right;
                else if (c6015cf2aa3fe67f4d2afc39257f77b4b.Checked)
                    newParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Mixed;
                else if (c26e0094cb06154417ead96091cc1cb24.Checked)
                    newParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Degree90;

                //get temple pos
                newParams.ProngParameters.Positions = new List<Point2d>();
                // Existing positions are reused by index, and defaults fill any extra slots. With
                // Number 6 and 4 stored positions, indices 0 to 3 are taken from the view and 4
                // and 5 come from DefaultPosition.
                for (int i = 0; i < newParams.ProngParameters.Number; i++)
                {
                    if (oldEternityRingParameters.ProngParameters.Positions.Count > i)
                        newParams.ProngParameters.Positions.Add(new Point2d(oldEternityRingParameters.ProngParameters.Positions[i]));
                    else
                    {
                        Point2d oPoint = EternityRingProngParameters.DefaultPosition(i);

                        newParams.ProngParameters.Positions.Add(oPoint);
                    }
                }

                //shank params
                newParams.ShankParameters.ShankPlane = oldEternityRingParameters.ShankParameters.ShankPlane;
                // The bottom and side profiles keep their edited values from a duplicate of the
                // previous profile, but take their template curve from the new parameters.
                ProfileParametersNew oProfileParamsTemp = oldEternityRingParameters.ShankParameters.ProfileParametersBottom.Duplicate();
                oProfileParamsTemp.ProfileTemplateCurve = newParams.ShankParameters.ProfileParametersBottom.ProfileTemplateCurve;
                newParams.ShankParameters.ProfileParametersBottom = oProfileParamsTemp;
                oProfileParamsTemp = oldEternityRingParameters.ShankParameters.ProfileParametersSides.Duplicate();
                oProfileParamsTemp.ProfileTemplateCurve = newParams.ShankParameters.ProfileParametersSides.ProfileTemplateCurve;
                newParams.ShankParameters.ProfileParametersSides = oProfileParamsTemp;

                // The gem-to-prong distance always comes from the numeric control
                // c51a5e68b17abe6926982c95a3a46f801.
                newParams.ProngParameters.DistGemProng = (double)c51a5e68b17abe6926982c95a3a46f801.Value;
            }

            return newParams;
        }

        /// <summary>
        /// 设置页面选项卡
        /// </summary>
        private void tabControl1_TabStripTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Only tab 1 enables the controller of c039027ca0d4c3a31d70166831278454e. Only tab 2
            // sets IsFakeEnabled on c6f5597c601fbf6255a259cef0106167e, and tabs 0, 1 and 3 clear
            // it. Either object may be null and is then skipped.
            if (cce78f1405e6f828d4dbb11e37df86222.SelectedTabIndex == 0)
            {
                if (c039027ca0d4c3a31d70166831278454e != null)
                    c039027ca0d4c3a31d70166831278454e.SetControllerEnable(false);

                if (c6f5597c601fbf6255a259cef0106167e != null)
                {
                    if (c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled)
                        c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled = false;
                }
            }
            else if (cce78f1405e6f828d4dbb11e37df86222.SelectedTabIndex == 1)
            {
                if (c039027ca0d4c3a31d70166831278454e != null)
                    c039027ca0d4c3a31d70166831278454e.SetControllerEnable(true);

                if (c6f5597c601fbf6255a259cef0106167e != null)
                {
                    if (c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled)
                        c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled = false;
                }
            }
            else if (cce78f1405e6f828d4dbb11e37df86222.SelectedTabIndex == 2)
            {
                if (c039027ca0d4c3a31d70166831278454e != null)
                    c039027ca0d4c3a31d70166831278454e.SetControllerEnable(false);

                if (c6f5597c601fbf6255a259cef0106167e != null)
                    c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled = true;
            }
            else if (cce78f1405e6f828d4dbb11e37df86222.SelectedTabIndex == 3)
            {
                if (c039027ca0d4c3a31d70166831278454e != null)
                    c039027ca0d4c3a31d70166831278454e.SetControllerEnable(false);

                if (c6f5597c601fbf6255a259cef0106167e != null)
                {
                    if (c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled)
                        c6f5597c601fbf6255a259cef0106167e.IsFakeEnabled = false;
                }
            }
            // Redraws after any tab change, including indexes above 3 that match no branch.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// 启用GetHelp事件
        /// </summary>
        private void GetHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Commands.Commands.Command_Eternity_Ring);
        }

        /// <summary>
        /// Temple 模式改变 
        /// </summary>
        private void Event_TempleModeChanded(object sender, EventArgs e)
        {
            if (c0aa980a87dc43a18360073aff8d21d09)
                return;

            // Writes the chosen mode into the view's own parameters object and passes it back
            // through SetParametersView. If no option is checked, the previous mode stays.
            EternityRingParameters oParams = c6f5597c601fbf6255a259cef0106167e.ParametersView2d;
            if (cdfd9c7374df52bdd979552ef790a521d.Checked)
                oParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Left;
            else if (c7cfb82b58db06a2a5a029bf078535250.Checked)
                oParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Right;
            else if (c6015cf2aa3fe67f4d2afc39257f77b4b.Checked)
                oParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Mixed;
            else if (c26e0094cb06154417ead96091cc1cb24.Checked)
                oParams.ProngParameters.ModeProng = EternityRingProngParameters.ProngMode.Degree90;

            c6f5597c601fbf6255a259cef0106167e.SetParametersView(oParams);
            // Prongs are only rebuilt here for Mixed and Degree90; Left and Right wait for
            // preview. Nothing is rebuilt while no ring exists.
            if (cdf447a0568519e33652194f9019c3fb9 != null && (oParams.ProngParameters.ModeProng == EternityRingProngParameters.ProngMode.Mixed || oParams.ProngParameters.ModeProng == EternityRingProngParameters.ProngMode.Degree90))
                cdf447a0568519e33652194f9019c3fb9.GenerateEternityRingProngs(c6f5597c601fbf6255a259cef0106167e.CreateCrvTemple(), c6f5597c601fbf6255a259cef0106167e.CreateReferenceCurveTemple(), oParams);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// 位置改变
        /// </summary>
        private void numericUpDownDistGemTemple_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the handlers above, this one does not check
            // c0aa980a87dc43a18360073aff8d21d09. Without a ring it does nothing. Otherwise it
            // marks only c4db5a9d754a5c2cc26649ad5ae0a0fac.
            if (cdf447a0568519e33652194f9019c3fb9 == null)
                return;

            c4db5a9d754a5c2cc26649ad5ae0a0fac = true;
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// 保存组戒座现在的的参数
        /// </summary>
        private void buttonSavePreset_Click(object sender, EventArgs e)
        {
            string sValue = Localize.sEternity_Ring;
            // sValue starts as the localized ring name and is replaced by what the user enters. An
            // empty or null result cancels the save.
            InputBox.InputBoxTool(Localize.sSaveProngPreset, Localize.sSelect_a_Name, ref sValue);
            if (string.IsNullOrEmpty(sValue))
                return;
            // The preset is built from GetOriginalParameters, not
            // GetCurrentEternityRingParameters, so the prong positions and profile merge done
            // there are not part of it.
            EternityRingParameters oParams = GetOriginalParameters();

            if (oParams == null)
                return;

            string sFileName = sValue + ".eternityringpreset";
            // The name plus the extension .eternityringpreset is checked in the eternity presets
            // folder. Answering No to the overwrite prompt stops before any image is created.
            if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsEternity, sFileName)))
                if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                    return;

            System.Drawing.Image oImage = CreateImage();

            bool bValue = new EternityRingPreset(sValue, RhinoGoldSettings.Settings.FolderPresetsEternity, oImage, oParams).Save();

            // Reloads the preset list so a newly saved preset appears.
            LoadPresets();
        }

        /// <summary>
        /// 设置预览按钮的状态
        /// </summary>
        private void SetButtonCreateState(bool bValue)
        {
            // Each true call adds one subscription per event, and C# events call a handler once
            // per subscription. Calls should therefore be paired with false, or the drawing and
            // the flag setting would run repeatedly.
            if (bValue)
            {
                DisplayPipeline.PostDrawObjects += EventsDisplayPipeline_PostDrawObjects;
                DisplayPipeline.CalculateBoundingBox += EventsDisplayPipeline_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += EventsDisplayPipeline_CalculateBoundingBoxZoomExtents;

                c2bd993c5a76fc8b211460ea0698836a7.OnChanged += UserControlRingSelector_OnChanged;
                c5dcdb9d574dec55061c8ec59bad568a6.SelectedGeometry += UserControlRingSelector_OnChanged;
                ce49e7bac5820c70fda576615e1b02ec8.SelectedGeometry += UserControlRingSelector_OnChanged;
                c7fd75317c8a155555241a572709d8e13.SelectedGeometry += UserControlRingSelector_OnChanged;
                c91f0f939a43bee9d805541f5cdcad65d.SelectedGeometry += UserControlRingSelector_OnChanged;
            }
            else
            {
                // Unsubscribes before disposing, so the disposed selectors keep no reference back
                // to this control. After false, the five selector controls are disposed.
                DisplayPipeline.PostDrawObjects -= EventsDisplayPipeline_PostDrawObjects;
                DisplayPipeline.CalculateBoundingBox -= EventsDisplayPipeline_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= EventsDisplayPipeline_CalculateBoundingBoxZoomExtents;

                c2bd993c5a76fc8b211460ea0698836a7.OnChanged -= UserControlRingSelector_OnChanged;
                c5dcdb9d574dec55061c8ec59bad568a6.SelectedGeometry -= UserControlRingSelector_OnChanged;
                ce49e7bac5820c70fda576615e1b02ec8.SelectedGeometry -= UserControlRingSelector_OnChanged;
                c7fd75317c8a155555241a572709d8e13.SelectedGeometry -= UserControlRingSelector_OnChanged;
                c91f0f939a43bee9d805541f5cdcad65d.SelectedGeometry -= UserControlRingSelector_OnChanged;

                c2bd993c5a76fc8b211460ea0698836a7.Dispose();
                c5dcdb9d574dec55061c8ec59bad568a6.Dispose();
                ce49e7bac5820c70fda576615e1b02ec8.Dispose();
                c7fd75317c8a155555241a572709d8e13.Dispose();
                c91f0f939a43bee9d805541f5cdcad65d.Dispose();
            }
        }
        #endregion
    }
}
