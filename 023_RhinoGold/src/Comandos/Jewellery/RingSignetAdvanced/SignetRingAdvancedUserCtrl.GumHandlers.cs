/*
 * Event handlers for the signet ring panel keep paired controls in step, rebuild the ring and
 * update the viewport. Value handlers copy the edited value to its partner controls, depending on
 * which of resetButton, applyButton and symmetryButton is checked, then call RecomputeRing,
 * Generator.DeleteCage and AddParametersToHistory. The shared isApplyingParameters flag stays true
 * while a handler writes into other controls, so guarded handlers that those writes may trigger
 * return at once instead of rebuilding again. Highlight handlers set HighLight on one of the
 * Generator's gum objects and redraw the active document's views. Preview handlers put one of the
 * Model's presets, or null, into Generator.Preview and redraw.
 */
using Rhino;
using System;
using System.Linq;
using System.Windows.Forms;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Forms;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    public partial class SignetRingAdvancedUserCtrl : RhinoGoldPresetsUserControl
    {
        #region Event Handling

        #region Ctrl Gum
        /// <summary>
        /// Handles a change in gridVerticalRear. With symmetry on, gridVerticalFront takes the same
        /// enabled state and distances before the ring is rebuilt.
        /// </summary>
        private void ApplyFirstSideDistances(object sender, EventArgs e)
        {
            // The copy runs before the rebuild so the ring is built from the mirrored front
            // values; with symmetry off, the front grid keeps its own settings.
            if (symmetryButton.Checked)
            {
                gridVerticalFront.Enable = gridVerticalRear.Enable;
                gridVerticalFront.SetDistances(gridVerticalRear.Distances);
            }

            // Rebuild first, then drop the cage, then record Model.Parameters in the history, so
            // the history entry reflects the state after the mirror step.
            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Mirror of ApplyFirstSideDistances, in the other direction: gridVerticalRight feeds
        /// gridVerticalLeft.
        /// </summary>
        private void ApplySecondSideDistances(object sender, EventArgs e)
        {
            // Same rule as above: the left grid follows the right grid only while symmetry is on.
            if (symmetryButton.Checked)
            {
                gridVerticalLeft.Enable = gridVerticalRight.Enable;
                gridVerticalLeft.SetDistances(gridVerticalRight.Distances);
            }

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Highlights the right-side vertical gum at the grid row's position. A position at or past
        /// the list's end is ignored: with 4 gums, position 4 returns before any highlight or
        /// redraw.
        /// </summary>
        private void HighlightVerticalGum(object sender, DistancePointEventArgs e)
        {
            if (e.ItemPosition >= Generator.GumsVerticalRight.Count) return;
            Generator.GumsVerticalRight[e.ItemPosition].HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Like the other Highlight handlers, this only sets the flag on one gum and redraws so the
        /// viewport shows it; no parameters change.
        /// </summary>
        private void HighlightBottomYGum(object sender, EventArgs e)
        {
            Generator.GumBottomY.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With resetButton checked, the bottom profile height is copied into both side bottom
        /// heights. Setting 2.5 gives left 2.5 and right 2.5. The ring is then rebuilt whether or
        /// not anything was copied.
        /// </summary>
        private void CopyValueToPairedControls(object sender, EventArgs e)
        {
            // Returns when another handler is already writing values, so a change caused by that
            // write does not start a second copy and rebuild.
            if (isApplyingParameters)
                return;

            if (resetButton.Checked)
            {
                // The flag is set before the two writes and cleared after them, so any guarded
                // handler that those writes trigger returns without acting.
                isApplyingParameters = true;

                numericSideBottomHeightLeft.Value = numericBottomProfileHeight.Value;
                numericSideBottomHeightRight.Value = numericBottomProfileHeight.Value;
                isApplyingParameters = false;
            }
            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightBottomXGum(object sender, EventArgs e)
        {
            Generator.GumBottomX.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Width version of the bottom-height handler: with resetButton checked, the bottom profile
        /// width goes to both side bottom widths.
        /// </summary>
        private void SyncBottomLeftPairValues(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;
            if (resetButton.Checked)
            {
                isApplyingParameters = true;

                numericSideBottomWidthLeft.Value = numericBottomProfileWidth.Value;
                numericSideBottomWidthRight.Value = numericBottomProfileWidth.Value;
                isApplyingParameters = false;
            }
            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideBottomLeftAngleGum(object sender, EventArgs e)
        {
            Generator.GumSideBottomLeftAngle.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With applyButton checked, the left side bottom angle is copied to the right one. Only
        /// this one direction is handled here; the right-side handler copies the other way.
        /// </summary>
        private void SyncSideBottomLeftAngle(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;
            if (applyButton.Checked)
            {
                isApplyingParameters = true;
                numericSideBottomAngleRight.Value = numericSideBottomAngleLeft.Value;
                isApplyingParameters = false;
            }
            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideBottomLeftYGum(object sender, EventArgs e)
        {
            Generator.GumSideBottomLeftY.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Left side bottom height is the source. resetButton controls the copy to the bottom
        /// profile height and applyButton the copy to the right side height, each on its own. With
        /// both checked, entering 3 on the left sets all three controls to 3.
        /// </summary>
        private void PropagateTopValueToTargets(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;

            // The flag covers both writes even when neither toggle is checked, and it is cleared
            // before the rebuild so that later user edits are handled again.
            isApplyingParameters = true;
            if (resetButton.Checked)
                numericBottomProfileHeight.Value = numericSideBottomHeightLeft.Value;
            if (applyButton.Checked)
                numericSideBottomHeightRight.Value = numericSideBottomHeightLeft.Value;
            isApplyingParameters = false;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideBottomLeftXGum(object sender, EventArgs e)
        {
            Generator.GumSideBottomLeftX.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Width version of the handler above: the left side bottom width feeds the bottom profile
        /// width through resetButton and the right side width through applyButton.
        /// </summary>
        private void PropagateBottomLeftValueToTargets(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;

            isApplyingParameters = true;
            if (resetButton.Checked)
                numericBottomProfileWidth.Value = numericSideBottomWidthLeft.Value;
            if (applyButton.Checked)
                numericSideBottomWidthRight.Value = numericSideBottomWidthLeft.Value;
            isApplyingParameters = false;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideBottomRightAngleGum(object sender, EventArgs e)
        {
            Generator.GumSideBottomRightAngle.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With applyButton checked, the right side bottom angle is copied to the left one.
        /// </summary>
        private void SyncSideBottomRightAngle(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;
            if (applyButton.Checked)
            {
                isApplyingParameters = true;
                numericSideBottomAngleLeft.Value = numericSideBottomAngleRight.Value;
                isApplyingParameters = false;
            }
            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideBottomRightYGum(object sender, EventArgs e)
        {
            Generator.GumSideBottomRightY.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Right side bottom height is the source. resetButton copies it to the bottom profile
        /// height and applyButton to the left side height.
        /// </summary>
        private void PropagateTopRightValue(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;

            isApplyingParameters = true;
            if (resetButton.Checked)
                numericBottomProfileHeight.Value = numericSideBottomHeightRight.Value;
            if (applyButton.Checked)
                numericSideBottomHeightLeft.Value = numericSideBottomHeightRight.Value;
            isApplyingParameters = false;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideBottomRightXGum(object sender, EventArgs e)
        {
            Generator.GumSideBottomRightX.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Right side bottom width is the source. resetButton copies it to the bottom profile width
        /// and applyButton to the left side width; with neither checked, only the rebuild runs.
        /// </summary>
        private void SyncBottomRightPairValues(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;

            isApplyingParameters = true;

            if (resetButton.Checked)
                numericBottomProfileWidth.Value = numericSideBottomWidthRight.Value;
            if (applyButton.Checked)
                numericSideBottomWidthLeft.Value = numericSideBottomWidthRight.Value;

            isApplyingParameters = false;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightSideMidLeftAngleGum(object sender, EventArgs e)
        {
            Generator.GumSideMidLeftAngle.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void IgnoreSideMidLeftChange(object sender, EventArgs e)
        {
        }

        private void HighlightSideMidLeftYGum(object sender, EventArgs e)
        {
            Generator.GumSideMidLeftY.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HighlightSideMidLeftXGum(object sender, EventArgs e)
        {
            Generator.GumSideMidLeftX.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HighlightSideMidRightAngleGum(object sender, EventArgs e)
        {
            Generator.GumSideMidRightAngle.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void IgnoreSideMidRightChange(object sender, EventArgs e)
        {
        }

        private void HighlightSideMidRightYGum(object sender, EventArgs e)
        {
            Generator.GumSideMidRightY.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HighlightSideMidRightXGum(object sender, EventArgs e)
        {
            Generator.GumSideMidRightX.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the left side middle controls. The sender's identity decides which right
        /// counterpart is written, and each sender matches at most one of the four checks. A sender
        /// that is not a NumericUpDown makes the cast yield null, and the method returns with no
        /// rebuild.
        /// </summary>
        private void ForwardNumericToRingFields(object sender, EventArgs e)
        {
            NumericUpDown _num = sender as NumericUpDown;

            if (isApplyingParameters || (_num == null)) return;

            // Only with symmetry on are width, height, angle or local angle mirrored to the right;
            // otherwise only the left value takes part in the rebuild.
            if (symmetryButton.Checked)
            {
                isApplyingParameters = true;
                if (_num == numericSideMidWidthLeft) numericSideMidWidthRight.Value = numericSideMidWidthLeft.Value;
                if (_num == numericSideMidHeightLeft) numericSideMidHeightRight.Value = numericSideMidHeightLeft.Value;
                if (_num == numericSideMidAngleLeft) numericSideMidAngleRight.Value = numericSideMidAngleLeft.Value;
                if (_num == numericSideMidAngleLocalLeft) numericSideMidAngleLocalRight.Value = numericSideMidAngleLocalLeft.Value;
                isApplyingParameters = false;
            }
            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        /// <summary>
        /// Right-to-left mirror of the left side middle handler, with the same sender checks and
        /// the same early return on a null cast or an active write. After mirroring it rebuilds and
        /// records history.
        /// </summary>
        private void ReverseSyncNumericToPresets(object sender, EventArgs e)
        {
            NumericUpDown _num = sender as NumericUpDown;

            if (isApplyingParameters || (_num == null)) return;

            if (symmetryButton.Checked)
            {
                isApplyingParameters = true;
                if (_num == numericSideMidWidthRight) numericSideMidWidthLeft.Value = numericSideMidWidthRight.Value;
                if (_num == numericSideMidHeightRight) numericSideMidHeightLeft.Value = numericSideMidHeightRight.Value;
                if (_num == numericSideMidAngleRight) numericSideMidAngleLeft.Value = numericSideMidAngleRight.Value;
                if (_num == numericSideMidAngleLocalRight) numericSideMidAngleLocalLeft.Value = numericSideMidAngleLocalRight.Value;
                isApplyingParameters = false;
            }
            RecomputeRing();
            AddParametersToHistory(Model.Parameters);
        }

        private void HighlightTopCapHeightGum(object sender, EventArgs e)
        {
            Generator.GumTopCapHeight.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HighlightZTopGum(object sender, EventArgs e)
        {
            Generator.GumZTop.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HighlightTopYGum(object sender, EventArgs e)
        {
            Generator.GumTopY.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void IgnoreTopYChange(object sender, EventArgs e)
        {
        }

        private void IgnoreZTopChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears any preset preview, recalculates the top gum size through the Generator, then
        /// redraws so the preview disappears from the viewport.
        /// </summary>
        private void ClearGeometryPreview(object sender, EventArgs e)
        {
            Generator.Preview = null;
            Generator.Calculate_GumTopSize();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void IgnoreClearEvent(object sender, EventArgs e)
        {
        }

        private void HighlightTopXGum(object sender, EventArgs e)
        {
            Generator.GumTopX.HighLight = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Only the pull/push top switch has an extra effect: its Value enables or disables
        /// engraving before the rebuild. Other senders just rebuild. Here the history is recorded
        /// before the cage is dropped.
        /// </summary>
        private void ApplySenderValueToMatch(object sender, EventArgs e)
        {
            if (isApplyingParameters)
                return;
            if (sender == switchPullPushTop)
            {
                SetEngravingEnabled(switchPullPushTop.Value);
            }
            RecomputeRing();
            AddParametersToHistory(Model.Parameters);
            Generator.DeleteCage();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With resetButton checked, the profile chosen for the bottom is given to both side bottom
        /// selectors before the rebuild. Without it, only the bottom profile changes.
        /// </summary>
        private void SyncProfileFromSelection(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (resetButton.Checked)
            {
                selectGeometrySideBottomRight.Profile = selectGeometryBottomProfile.Profile;
                selectGeometrySideBottomLeft.Profile = selectGeometryBottomProfile.Profile;
            }

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        /// <summary>
        /// Shows the first preset as a preview without changing any parameters or the history;
        /// ClearGeometryPreview sets the preview back to null.
        /// </summary>
        private void SetPreviewFromFirstPreset(object sender, EventArgs e)
        {
            Generator.Preview = Model.FirstPreset;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SetPreviewFromSecondPreset(object sender, EventArgs e)
        {
            Generator.Preview = Model.SecondPreset;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The left side bottom profile is the source. applyButton copies it to the right side
        /// selector and resetButton to the bottom selector, each on its own.
        /// </summary>
        private void SyncProfileBackToSelection(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (applyButton.Checked)
                selectGeometrySideBottomRight.Profile = selectGeometrySideBottomLeft.Profile;

            if (resetButton.Checked)
                selectGeometryBottomProfile.Profile = selectGeometrySideBottomLeft.Profile;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        /// <summary>
        /// Same preview pattern for the third preset.
        /// </summary>
        private void SetPreviewFromThirdPreset(object sender, EventArgs e)
        {
            Generator.Preview = Model.ThirdPreset;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With applyButton checked, the left side middle profile is copied to the right side
        /// middle selector.
        /// </summary>
        private void CopyProfileToRightSide(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (applyButton.Checked)
                selectGeometrySideMidRight.Profile = selectGeometrySideMidLeft.Profile;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        /// <summary>
        /// Right-to-left copy of the side middle profile, done only while symmetryButton is
        /// checked.
        /// </summary>
        private void CopyProfileToLeftSide(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (symmetryButton.Checked)
                selectGeometrySideMidLeft.Profile = selectGeometrySideMidRight.Profile;

            RecomputeRing();
            Generator.DeleteCage();
            AddParametersToHistory(Model.Parameters);
        }

        /// <summary>
        /// Same preview pattern for the fourth preset; the fifth preset handler below follows it.
        /// </summary>
        private void SetPreviewFromFourthPreset(object sender, EventArgs e)
        {
            Generator.Preview = Model.FourthPreset;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SetPreviewFromFifthPreset(object sender, EventArgs e)
        {
            Generator.Preview = Model.FifthPreset;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
        #endregion
    }
}
