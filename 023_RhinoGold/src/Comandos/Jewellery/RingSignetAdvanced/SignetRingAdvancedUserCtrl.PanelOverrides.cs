/*
 * Drives the panel for the advanced signet ring editor: localized tooltips, tab and preset
 * handling, option toggles, undo and redo over a parameter history, and committing the finished
 * ring to the Rhino document. Edits usually flow from a control, a preset or a history entry into
 * ApplyParameters, then RecomputeRing, Generator.UpdateGeometry and a view redraw. Most edit paths
 * also push Model.Parameters into parameterHistory so undo and redo can step through them. The
 * isApplyingParameters flag is raised only around ApplyParameters calls made from presets, undo
 * and redo. KillControl ends the session by detaching display handlers, disposing the Generator,
 * showing the source object again and, when asked, writing the ring into the document.
 */
using Icons;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using RhinoGold.Comandos;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.UI.Controls;
using RGLocalization;
using AccountManager;
using Rhino.UI;
using EvroTra.UI;
using IXVANOR;
using IXVANORRhino;
using Color = System.Drawing.Color;
using Curve = Rhino.Geometry.Curve;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using EvroTra.Tools;
using Size = System.Drawing.Size;
using Help = EvroTra.Tools.Help;
using ToolTip = System.Windows.Forms.ToolTip;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
     public partial class SignetRingAdvancedUserCtrl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Sets the help topic and fills every hint on the panel with localized text. Most icon
        /// boxes and their numeric inputs get the same string, so hovering either one shows the
        /// same hint. Caption labels receive upper-cased text instead of a tooltip.
        /// </summary>
        private void InitializeTooltips()
        {
            SetTopic(Localize.sSignet_Ring);
            // One ToolTip instance serves all standard controls: a hint stays up for 5000 ms,
            // appears after 500 ms, and ShowAlways lets hints show even when the form is not the
            // active window.
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // Tab items take their hint through their own Tooltip property rather than the shared
            // ToolTip component.
            superTabItemTop.Tooltip = Localize.sTop;
            superTabItemMid.Tooltip = Localize.sMid;
            superTabItemBottom.Tooltip = Localize.sBottom;
            extraTabItem.Tooltip = Localize.sSide;
            toolTip.SetToolTip(selectGeometryTopProfile, Localize.sTop_Profile);
            toolTip.SetToolTip(iconBox5, Localize.sTop_Width);
            toolTip.SetToolTip(numericTopWidth, Localize.sTop_Width);
            toolTip.SetToolTip(iconBox6, Localize.sTop_Height);
            toolTip.SetToolTip(numericTopHeight, Localize.sTop_Height);
            toolTip.SetToolTip(iconBox8, Localize.sTop_Rotation);
            toolTip.SetToolTip(numericTopRotation, Localize.sTop_Rotation);
            toolTip.SetToolTip(iconBox7, Localize.sDistance_From_Top_To_Finger);
            toolTip.SetToolTip(numericTopDistanceToFinger, Localize.sDistance_From_Top_To_Finger);
            toolTip.SetToolTip(iconBox9, Localize.sOffset_X);
            toolTip.SetToolTip(numericTopOffsetX, Localize.sOffset_X);
            toolTip.SetToolTip(iconBox10, Localize.sOffset_Y);
            toolTip.SetToolTip(numericTopOffsetY, Localize.sOffset_Y);
            toolTip.SetToolTip(iconBox4, Localize.sTop_Curvature);
            toolTip.SetToolTip(numericTopCurvatureHeight, Localize.sTop_Curvature);
            captionLabel1.Text = Localize.sTOP_PULL___PUSH.ToUpper();
            toolTip.SetToolTip(iconBox1, Localize.sEnable_Top_Pull___Push);
            toolTip.SetToolTip(switchPullPushTop, Localize.sEnable_Top_Pull___Push);
            toolTip.SetToolTip(iconBox2, Localize.sDistance_To_Edge);
            toolTip.SetToolTip(numericPullPushTopOffset, Localize.sDistance_To_Edge);
            toolTip.SetToolTip(iconBox3, Localize.sDepth_Distance);
            toolTip.SetToolTip(numericPullPushTopDepth, Localize.sDepth_Distance);
            toolTip.SetToolTip(selectGeometrySideMidLeft, Localize.sLeft_Mid_Profile_Curve);
            toolTip.SetToolTip(symmetryButton, Localize.sLock_Left_and_Right_Mid_Profile_Values);
            toolTip.SetToolTip(selectGeometrySideMidRight, Localize.sRight_Mid_Profile_Curve);
            toolTip.SetToolTip(iconBox14, Localize.sProfile_Width);
            toolTip.SetToolTip(iconBox13, Localize.sProfile_Height);
            toolTip.SetToolTip(iconBox12, Localize.sProfile_Global_Angle);
            toolTip.SetToolTip(iconBox11, Localize.sProfile_Local_Angle);
            toolTip.SetToolTip(captionLabel2, Localize.sSide_Curves);
            // The distance grids also use their own Tooltip property, as the tab items do.
            gridVerticalLeft.Tooltip = Localize.sLeft_Side_Curve_Point_Distances;
            gridVerticalRight.Tooltip = Localize.sRight_Side_Curve_Point_Distances;
            toolTip.SetToolTip(resetButton, Localize.sLock_Left_Right_and_Central_Bottom_Profile_Values);
            captionLabel6.Text = Localize.sCentral.ToUpper();
            toolTip.SetToolTip(selectGeometryBottomProfile, Localize.sCentral_Bottom_Profile_Curve);
            toolTip.SetToolTip(sideIconBox1, Localize.sCentral_Bottom_Profile_Width);
            toolTip.SetToolTip(numericBottomProfileWidth, Localize.sCentral_Bottom_Profile_Width);
            toolTip.SetToolTip(sideIconBox2, Localize.sCentral_Bottom_Profile_Height);
            toolTip.SetToolTip(numericBottomProfileHeight, Localize.sCentral_Bottom_Profile_Height);
            captionLabel5.Text = Localize.sLeft.ToUpper();
            toolTip.SetToolTip(selectGeometrySideBottomLeft, Localize.sLeft_Bottom_Profile_Curve);
            toolTip.SetToolTip(footerIconBox1, Localize.sLeft_Bottom_Profile_Width);
            toolTip.SetToolTip(numericSideBottomWidthLeft, Localize.sLeft_Bottom_Profile_Width);
            toolTip.SetToolTip(footerIconBox2, Localize.sLeft_Bottom_Profile_Height);
            toolTip.SetToolTip(numericSideBottomHeightLeft, Localize.sLeft_Bottom_Profile_Height);
            toolTip.SetToolTip(footerIconBox3, Localize.sLeft_Bottom_Profile_Angle);
            toolTip.SetToolTip(numericSideBottomAngleLeft, Localize.sLeft_Bottom_Profile_Angle);
            captionLabel4.Text = Localize.sRight.ToUpper();
            toolTip.SetToolTip(selectGeometrySideBottomRight, Localize.sRight_Bottom_Profile_Curve);
            toolTip.SetToolTip(lowerIconBox1, Localize.sRight_Bottom_Profile_Width);
            toolTip.SetToolTip(numericSideBottomWidthRight, Localize.sRight_Bottom_Profile_Width);
            toolTip.SetToolTip(lowerIconBox2, Localize.sRight_Bottom_Profile_Height);
            toolTip.SetToolTip(numericSideBottomHeightRight, Localize.sRight_Bottom_Profile_Height);
            toolTip.SetToolTip(lowerIconBox3, Localize.sRight_Bottom_Profile_Angle);
            toolTip.SetToolTip(numericSideBottomAngleRight, Localize.sRight_Bottom_Profile_Angle);
            gridVerticalFront.Tooltip = Localize.sFront_Curve_Point_Distances;
            gridVerticalRear.Tooltip = Localize.sRear_Curve_Point_Distances;
            captionLabel3.Text = Localize.sSIDE_PULL___PUSH.ToUpper();
            toolTip.SetToolTip(selectPullPushSide, Localize.sSide_Pull___Push_Curve);
            toolTip.SetToolTip(middleIconBox6, Localize.sEnable_Side_Pull___Push);
            toolTip.SetToolTip(switchPullPushSide, Localize.sEnable_Side_Pull___Push);
            toolTip.SetToolTip(middleIconBox5, Localize.sSide_Pull_Push_Width);
            toolTip.SetToolTip(numericPullPushSideWidth, Localize.sSide_Pull_Push_Width);
            toolTip.SetToolTip(middleIconBox4, Localize.sSide_Pull_Push_Vertical_Position);
            toolTip.SetToolTip(numericPullPushCustomZPosition, Localize.sSide_Pull_Push_Vertical_Position);
            toolTip.SetToolTip(middleIconBox3, Localize.sSide_Pull_Push_Offset);
            toolTip.SetToolTip(numericPullPushCustomOffset, Localize.sSide_Pull_Push_Offset);
            toolTip.SetToolTip(middleIconBox2, Localize.sSide_Pull_Push_Height);
            toolTip.SetToolTip(numericPullPushCustomHeight, Localize.sSide_Pull_Push_Height);
            toolTip.SetToolTip(middleIconBox1, Localize.sSide_Pull_Push_Depth);
            toolTip.SetToolTip(numericPullPushCustomDepth, Localize.sSide_Pull_Push_Depth);
            // The invalid-geometry warning label gets its text here, upper-cased like the
            // captions.
            infoLabel7.Text = Localize.sInvalid_geometry.ToUpper();
        }


        /// <summary>
        /// Builds the option flags from the two toggle buttons. Example: Reset and Apply both
        /// checked gives Reset | Apply; neither checked gives None.
        /// </summary>
        private PresetControlBase.SignetRingOptions GetSelectedOptions()
        {
            var display = PresetControlBase.SignetRingOptions.None;
            if (resetButton.Checked) display |= PresetControlBase.SignetRingOptions.Reset;
            if (applyButton.Checked) display |= PresetControlBase.SignetRingOptions.Apply;
            return display;
        }

        /// <summary>
        /// Handlers are detached before the Generator is disposed, so the viewport stops drawing
        /// and measuring its preview first. The source object is then shown again whether or not
        /// the ring is committed.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= OnDraw;
            Generator?.Dispose();
            RhinoDoc.ActiveDoc?.Objects?.Show(sourceObjectId, true);

            if (addToDoc && RhinoDoc.ActiveDoc != null)
            {
                // World XY is moved by originTransform so the stored ring keeps the plane where it
                // was placed.
                Plane plane = Plane.WorldXY;
                plane.Transform(originTransform);
                // The document object stores the model geometry and parameters together with the
                // ring selector's region name and size.
                var serializableRing = new SignetRingAdvancedObject(Model.Geometry, Model.Parameters, ringSelector.GetRegion().Name, ringSelector.GetSize(), plane);
                // Everything up to EndUndoRecord, including the add or replace and the attribute
                // change, undoes as one step.
                var noHistoryRecordSn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSignet_Ring);
                // An empty sourceObjectId means a new ring: it is added with a duplicate of the
                // model Brep. Otherwise the existing object is replaced.
                if (sourceObjectId != Guid.Empty)
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(sourceObjectId), serializableRing);
                else RhinoDoc.ActiveDoc.Objects.AddRhinoObject(serializableRing,Model.Geometry.DuplicateBrep());
                // Attributes of the source object are reused when it can be found. For a new ring,
                // Find gets Guid.Empty, so the default metal material attributes are applied
                // instead.
                var objectAttributes = RhinoDoc.ActiveDoc.Objects.Find(sourceObjectId)?.Attributes ??
                                 Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(serializableRing.Id, objectAttributes, true);
                RhinoDoc.ActiveDoc.EndUndoRecord(noHistoryRecordSn);
            }


            // The base teardown runs last and always, whether or not the ring was added to the
            // document.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Each tab click switches the generator to the mode of the current tab so the preview
        /// matches the visible controls. It then redraws before running the base handling.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            Generator?.SetMode(GetCurrentTab());
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.AdvancedTabClick();
        }

        /// <summary>
        /// Same mode switch and redraw as the advanced tab, for the elements tab.
        /// </summary>
        protected override void ElementsTabClick()
        {
            Generator?.SetMode(GetCurrentTab());
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.ElementsTabClick();
        }

        /// <summary>
        /// Loads the preset file at PresetPath. It first takes the first SignetRingAdvancedPreset
        /// in a multi-preset file. If there is none, or it has no parameters, it falls back to
        /// LoadPresetV2. Any exception there, including a failed cast to SignetRingAdvancedPreset,
        /// quietly ends the click.
        /// </summary>
        protected override void PresetClick()
        {
            if (!System.IO.File.Exists(PresetPath)) return;
            SignetRingAdvancedPreset tmpPreset = null;
            var temp = new PresetMultiple(PresetPath);
            if (temp.Presets.Any())
                foreach (var preset in temp.Presets)
                {
                    if (!(preset is SignetRingAdvancedPreset)) continue;
                    tmpPreset = (SignetRingAdvancedPreset)preset;
                    break;
                }
            try
            {
                if (tmpPreset?.Parameters == null)
                    tmpPreset = (SignetRingAdvancedPreset)BasePreset.LoadPresetV2(PresetPath);
            }
            catch (Exception)
            {
                return;
            }

            // A missing file, no matching preset or a null load all leave the current ring
            // untouched.
            if (tmpPreset == null) return;

            // The stored top profile is passed through RecoverProfileCurve with the signet top
            // curve library before the parameters reach the controls.
            tmpPreset.Parameters.TopProfile = LibraryCurves.RecoverProfileCurve(Kernel.LibrarySignetTopCurves, tmpPreset.Parameters.TopProfile);

            // The flag is set only while the controls are filled from the preset and is cleared
            // right after.
            isApplyingParameters = true;
            ApplyParameters(tmpPreset?.Parameters);
            isApplyingParameters = false;

            // The history is cleared so undo cannot step back into states from before the preset.
            // The recomputed preset state is then recorded as its first entry.
            parameterHistory.Reset();
            RecomputeRing();
            Generator.UpdateGeometry();
            AddParametersToHistory(Model.Parameters);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same mode switch and redraw for the preset tab.
        /// </summary>
        protected override void PresetTabClick()
        {
            Generator?.SetMode(GetCurrentTab());
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.PresetTabClick();
        }

        /// <summary>
        /// Copies the model's parameters back into the controls and records them as a new history
        /// entry.
        /// </summary>
        private void OnParametersChanged(object sender, EventArgs e)
        {
            ApplyParameters(Model.Parameters);
            AddParametersToHistory(Model.Parameters);
        }

        /// <summary>
        /// An index below zero means nothing is recorded. Example: with three entries at index 2,
        /// undo moves to 1 and stays enabled; one more undo reaches 0 and disables it. Redo is
        /// enabled after any step back.
        /// </summary>
        protected override void OnUndoClick()
        {
            if(parameterHistory.Index < 0) return;

            parameterHistory.MovePrevious();
            if (parameterHistory.Current == null) return;
            undoButton.Enabled = parameterHistory.Index > 0;
            redoButton.Enabled = true;
            isApplyingParameters = true;
            // The duplicate from Duplicate() is applied, not the history entry itself, and the
            // ring is rebuilt without adding a new history entry.
            ApplyParameters(parameterHistory.Current.Duplicate());
            isApplyingParameters = false;
            RecomputeRing();
            Generator.UpdateGeometry();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void OnHelpClick()
        {
            Help.RunHelp(RGLocalization.Common.comSignetRing2);
        }

        /// <summary>
        /// The button's checked state is flipped by hand here. Checking Reset forces Apply on, and
        /// unchecking Apply forces Reset off, so this handler never leaves Reset on without Apply.
        /// The resulting flags are then sent to the generator.
        /// </summary>
        private void OnOptionCheckedChanged(object sender, EventArgs e)
        {
            var buttonX = sender as ButtonX;
            if (buttonX == null) return;

            buttonX.Checked = !buttonX.Checked;

            if(buttonX == resetButton && resetButton.Checked) applyButton.Checked = true;
            if(buttonX == applyButton && !applyButton.Checked) resetButton.Checked = false;

            Generator.Options = GetSelectedOptions();
        }
        /// <summary>
        /// Flips the profile lock button and passes its new state to the generator.
        /// </summary>
        private void OnLockProfileClick(object sender, EventArgs e)
        {
            symmetryButton.Checked = !symmetryButton.Checked;
            Generator.LockProfile = symmetryButton.Checked;
        }
        /// <summary>
        /// Flips the side mirror button and passes its new state to the generator.
        /// </summary>
        private void OnLockSideClick(object sender, EventArgs e)
        {
            mirrorButton.Checked = !mirrorButton.Checked;
            Generator.LockSide = mirrorButton.Checked;
        }

        /// <summary>
        /// Returns when already at the last entry. Example: with Count 3 and Index 1, redo moves to
        /// 2 and then disables itself because 2 &lt; 2 is false. Undo is enabled again.
        /// </summary>
        protected override void OnRedoClick()
        {
            if (parameterHistory.Index >= parameterHistory.Count - 1) return;

            parameterHistory.MoveNext();
            redoButton.Enabled = parameterHistory.Index < parameterHistory.Count - 1;
            undoButton.Enabled = true;
            isApplyingParameters = true;
            ApplyParameters(parameterHistory.Current.Duplicate());
            isApplyingParameters = false;
            RecomputeRing();
            Generator.UpdateGeometry();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Saves the current ring as a named preset. An empty name, including a cancelled prompt,
        /// ends the click.
        /// </summary>
        internal override void RefreshClick()
        {
            string presetName = string.Empty;
            InputBox.InputBoxTool(Localize.sAdd_Preset, Localize.sSelect_a_Name, ref presetName);
            if (string.IsNullOrEmpty(presetName)) return;

            // The generator is switched to None and its widgets are hidden only while the preview
            // bitmap is captured, so the image shows just the ring. A null model geometry falls
            // back to an empty bounding box.
            Generator.SetMode(PresetControlBase.SignetRingOptions.None);

            Generator.ShowWidgets(false);
            Image image = Graphical.GetConduitObjectsPreview(Model.Geometry?.GetBoundingBox(true) ?? BoundingBox.Empty, true) as Bitmap;
            Generator.ShowWidgets(true);

            Generator.SetMode(GetCurrentTab());
            // The preset goes to the signet-ring-advanced preset folder with the captured image
            // and the current parameters.
            var preset = new SignetRingAdvancedPreset(presetName, RhinoGoldSettings.Settings.FolderPresetsSignetRingAdvanced, image, Model.Parameters);
            RhinoDoc.ActiveDoc.Views.Redraw();

            // A file already at the preset's path needs a Yes to be overwritten; No abandons the
            // save.
            if (System.IO.File.Exists(preset.FilePath))
            {
                DialogResult result = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);
                if (result == DialogResult.No) return;
            }

            preset.SaveV2();
            // The preset list is reloaded so the new entry appears.
            LoadPresets();
        }

        /// <summary>
        /// While the symmetry button is checked, the rear grid copies the front grid's enabled
        /// state and distances. The ring is rebuilt and recorded in history either way.
        /// </summary>
        private void CopyFrontToRearDistances(object sender, EventArgs e)
        {
            if (symmetryButton.Checked)
            {
                gridVerticalRear.Enable = gridVerticalFront.Enable;
                gridVerticalRear.SetDistances(gridVerticalFront.Distances);
            }

            RecomputeRing();
            Generator.UpdateGeometry();
            AddParametersToHistory(Model.Parameters);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Unlike the front-to-rear copy, distances reach the right grid only when it ends up
        /// enabled. Its enabled state is still copied from the left grid whenever symmetry is on.
        /// </summary>
        private void CopyLeftToRightDistances(object sender, EventArgs e)
        {
            if (symmetryButton.Checked)
            {
                gridVerticalRight.Enable = gridVerticalLeft.Enable;
                if (gridVerticalRight.Enable) gridVerticalRight.SetDistances(gridVerticalLeft.Distances);
            }

            RecomputeRing();
            Generator.UpdateGeometry();
            AddParametersToHistory(Model.Parameters);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Marks the left vertical gum point at the event's position for highlighting. Positions at
        /// or beyond the list's Count are ignored.
        /// </summary>
        private void HighlightGumPoint(object sender, DistancePointEventArgs e)
        {
            if(e.ItemPosition >= Generator.GumsVerticalLeft.Count) return;
            
            Generator.GumsVerticalLeft[e.ItemPosition].HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
