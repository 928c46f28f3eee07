/*
 * Edits the cutters-in-line panel and keeps its controls, the cutter manager and the Rhino
 * document in step. Loading from a selection takes the gem ids and parameter sets from the first
 * selected cutter object, writes them into the controls while isUpdating is raised, rebuilds the
 * cutters and pushes each parameter set into cuttersManager. Each switch handler goes through a
 * Set*Enabled method that moves to the UI thread if needed, rebuilds, computes or disposes one
 * cutter group, then redraws. The two lock buttons decide whether start and end sizes are mirrored
 * as they are edited.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Objects;
using RhinoDocObjects = Rhino.DocObjects;
using EvroTra;
using Rhino;
using Icons;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Keeps start and end sizes equal while a lock is on. The between lock copies both width
        /// and height in one direction, so editing betweenHeightEnd with betweenWidthEnd at 1.2
        /// also sets betweenWidthStart to 1.2. The gem lock (buttonXClose) mirrors only the edited
        /// dimension to its counterpart. Senders that are none of these controls change nothing.
        /// </summary>
        private void LinkLockedValues(object sender)
        {
            if (betweenLockButton.Checked)
            {
                if (sender == betweenHeightEnd || sender == betweenWidthEnd)
                {
                    betweenWidthStart.Value = betweenWidthEnd.Value;
                    betweenHeightStart.Value = betweenHeightEnd.Value;
                }
                else if (sender == betweenWidthStart || sender == betweenHeightStart)
                {
                    betweenHeightEnd.Value = betweenHeightStart.Value;
                    betweenWidthEnd.Value = betweenWidthStart.Value;
                }
            }
            if (buttonXClose.Checked)
            {
                if (sender == gemWidthStart) gemWidthEnd.Value = gemWidthStart.Value;
                else if (sender == gemHeightStart) gemHeightEnd.Value = gemHeightStart.Value;
                else if (sender == gemWidthEnd) gemWidthStart.Value = gemWidthEnd.Value;
                else if (sender == gemHeightEnd) gemHeightStart.Value = gemHeightEnd.Value;
            }
        }

        /// <summary>
        /// Pairs the manager's current cutter type with the given object, so a tag also records
        /// which cutter kind it was made for.
        /// </summary>
        private Tuple<CuttersInLineParameters.TypeCutters, object> CreateTypedTag(object o1)
        {
            return new Tuple<CuttersInLineParameters.TypeCutters,object>(cuttersManager.CuttersType, o1);
        }

        /// <summary>
        /// Locks or unlocks, in the active document, each object id the main selector holds;
        /// LoadFromSelection calls it with true once the selected geometry is loaded.
        /// </summary>
        private void SetObjectsLocked(bool value)
        {
            foreach (Guid id in mainSelector.ObjectsID)
            {
                if (value)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Lock(id, true);
                }
                else
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Unlock(id, true);
                }
                
            }
        }

        /// <summary>
        /// Rebuilds the preview from the current gem selection; it does nothing while isInitialized
        /// is set or after the control is disposed.
        /// </summary>
        private void RefreshCutters(object sender, EventArgs e)
        {
            if (isInitialized) return;
            if (IsDisposed) return;
            var selGems = mainSelector;
            // The null-conditional count yields null when there is no selector or gem list, and
            // null > 0 is false, so the gem reload is skipped in that case as well as for an empty
            // list.
            if ((selGems != null ? selGems.IGems?.Count : default(int?)) > 0)
            {
                gems = GemListCopier.Clone(mainSelector.IGems);
                // isUpdating stays raised while the rotation, offset and mirror controls are
                // reset, so handlers that check it, such as SetTransEnabled, ignore these changes.
                isUpdating = true;
                numericWidthB.Value = 0;
                numericWidthA.Value = 0;
                Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
                switchMirror.Value = AreGemsInLine();
                isUpdating = false;
                // The old manager is disposed only after the gems are recloned; RebuildCutters
                // then runs with the new gem copy.
                cuttersManager?.Dispose();
            }
            RebuildCutters(!distanceSwitch.Value);
            // The restore stack is cleared and seeded with the freshly built parameters, so that
            // state becomes its first entry.
            restoreStack?.Reset();
            restoreStack?.Add(cuttersManager?.GetRestoreParam());
            SetSizesFromGems();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies up to three stored parameter sets into the controls; a null set leaves its
        /// controls unchanged, and stored doubles are cast to decimal.
        /// </summary>
        private void LoadParameters(CuttersInLineParameters cc4Between, CuttersInLineParameters cc4gem, CutterInLineTransversalParameters cc4Trans)
        {
            if (cc4Between != null)
            {
                betweenGemBends = cc4Between.CuttersBetweenGemBends;
                betweenSelector.BaseCurve = cc4Between.RgProfileCurve;
                betweenLength.Value = (decimal)cc4Between.Length;
                betweenGemMoveZ.Value = (decimal)cc4Between.GemMoveZ;
                betweenHeightEnd.Value = (decimal)cc4Between.HeightEnd;
                betweenHeightStart.Value = (decimal)cc4Between.HeightStart;
                betweenWidthEnd.Value = (decimal)cc4Between.WidthEnd;
                betweenWidthStart.Value = (decimal)cc4Between.WidthStart;
                betweenGemRotation.Value = (decimal)cc4Between.GemRotation;
            }
            if (cc4gem != null)
            {
                gemBends = cc4gem.CuttersGemBends;
                gemSelector.BaseCurve = cc4gem.RgProfileCurve;
                gemLength.Value = (decimal)cc4gem.Length;
                gemMoveZ.Value = (decimal)cc4gem.GemMoveZ;
                gemHeightEnd.Value = (decimal)cc4gem.HeightEnd;
                gemHeightStart.Value = (decimal)cc4gem.HeightStart;
                gemWidthEnd.Value = (decimal)cc4gem.WidthEnd;
                gemWidthStart.Value = (decimal)cc4gem.WidthStart;
                gemRotation.Value = (decimal)cc4gem.GemRotation;
                // A negative DistanceBetweenCutters means a fixed spacing is off. For -1 the
                // switch goes off, the spacing box shows 0.6 and the gem width fields stay
                // editable; for 0.8 the switch goes on, shows 0.8 and locks the widths.
                distanceSwitch.Value = cc4gem.DistanceBetweenCutters >= 0;
                distanceBetween.Enabled = distanceSwitch.Value;
                distanceBetween.Value = (distanceSwitch.Value) ? (decimal)cc4gem.DistanceBetweenCutters : 0.6m;
                gemWidthStart.Enabled = !distanceSwitch.Value;
                gemWidthEnd.Enabled = !distanceSwitch.Value;
            }
            if (cc4Trans != null)
            {
                selectSide.BaseCurve = cc4Trans.RGProfileCurve;
                numericWidth.Value = (decimal)cc4Trans.Width;
                numericHeight.Value = (decimal)cc4Trans.Height;
                numericWidthA.Value = (decimal)cc4Trans.Rotation;
                numericWidthB.Value = (decimal)cc4Trans.MoveZ;
                numericHeight.Value = (decimal)cc4Trans.YSize;
                switchMirror.Value = cc4Trans.Closed;
                // isUpdating is cleared only while switchAutoSpace is set, so the transversal
                // switch change is acted on even during a load, and the previous flag is restored
                // afterwards.
                bool temp = isUpdating;
                isUpdating = false;
                switchAutoSpace.Value = true;
                isUpdating = temp;
            }
        }

        /// <summary>
        /// Saves the manager's bends before switching cutter type. Between-gem bends are
        /// overwritten only when the manager returns some, so an empty result keeps the stored
        /// ones.
        /// </summary>
        private void OnTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (cuttersManager != null)
            {
                gemBends = cuttersManager.GetGemBend();
                if (cuttersManager.GetBetweenGemBend().Any()) betweenGemBends = cuttersManager.GetBetweenGemBend();
            }
            decimal actualDiference = 0m;
            if (e.OldTab == gemTab)
            {
                actualDiference = gemRotation.Value;
            }
            else if (e.OldTab == betweenTab)
            {
                actualDiference = betweenGemRotation.Value;
            }
            else if (e.OldTab == tabItemB)
            {
                actualDiference = numericWidthA.Value;
            }

            if (e.OldTab == gemTab)
            {
                gemRotation.Value = actualDiference;
            }
            else if (e.OldTab == betweenTab)
            {
                betweenGemRotation.Value = actualDiference;
            }
            else if (e.OldTab == tabItemB)
            {
                numericWidthA.Value = actualDiference;
            }

            // The new tab selects the cutter type: gem tab gives GemObject, between tab gives
            // BetweenObjects, and any other tab gives Transversal.
            cuttersManager?.ChangeType((e.NewTab == gemTab) ? CuttersInLineParameters.TypeCutters.GemObject : ((e.NewTab == betweenTab) ? CuttersInLineParameters.TypeCutters.BetweenObjects : CuttersInLineParameters.TypeCutters.Transversal), true);
            RebuildCutters(!distanceSwitch.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Loads an existing cutter for editing from the current Rhino selection.
        /// </summary>
        private void LoadFromSelection(object sender, EventArgs e)
        {
            isUpdating = false;
            var selectedObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false)?.ToList();
            
            // f1 marks the first CutterInLineObject found; only that one supplies gems and
            // parameters, while the later ones are just recorded in objectIds and hidden.
            var f1 = true;
            objectIds = new List<Guid>();
            List<Guid> gemIds=new List<Guid>();
            foreach (RhinoDocObjects.RhinoObject rg in selectedObjects)
            {
                if (rg is CutterInLineObject)
                {
                    if (f1)
                    {
                        f1 = false;
                        CutterInLineObject rgcutter = (rg as CutterInLineObject);
                        objectIds.Add(rg.Id);
                        Rhino.RhinoDoc.ActiveDoc.Objects.Hide(rgcutter.Id, true);
                        gemIds = rgcutter.Gems;
                        // The stored gem ids replace the selector's gems only when present,
                        // otherwise the selector's current gems are cloned.
                        if (gemIds != null && gemIds.Any())
                        {
                            mainSelector.SetGemIDs(gemIds);
                        }
                        gems = GemListCopier.Clone(mainSelector.IGems);
                        // isUpdating is raised around LoadParameters so control events during the
                        // load are treated as programmatic.
                        isUpdating = true;
                        LoadParameters(rgcutter.ParamBetween, rgcutter.ParamGem, rgcutter.ParamTrans);
                        isUpdating = false;
                        RebuildCutters(true);
                        // Parameter sets are applied in the order between, transversal, gem, each
                        // followed by ChangeType, so the last set present decides the active type:
                        // a cutter with gem parameters always ends on GemObject.
                        if (rgcutter.ParamBetween != null)
                        {
                            cuttersManager.ChangeParameters(rgcutter.ParamBetween, true);
                            cuttersManager.ChangeType(CuttersInLineParameters.TypeCutters.BetweenObjects, true);
                        }
                        if (rgcutter.ParamTrans != null)
                        {
                            cuttersManager.ChangeParameters(rgcutter.ParamTrans);
                            cuttersManager.ChangeType(CuttersInLineParameters.TypeCutters.Transversal, true);
                        }
                        if (rgcutter.ParamGem != null)
                        {
                            cuttersManager.ChangeParameters(rgcutter.ParamGem, true);
                            cuttersManager.ChangeType(CuttersInLineParameters.TypeCutters.GemObject, true);
                        }
                        // A profile loaded from the cutter turns off the selector's default
                        // element.
                        if (gemSelector.BaseCurve != null) gemSelector.LoadDefaultElement = false;
                        if (betweenSelector.BaseCurve != null) betweenSelector.LoadDefaultElement = false;
                        if (selectSide.BaseCurve != null) selectSide.LoadDefaultElement = false;
                    }
                    else
                    {
                        objectIds.Add(rg.Id);
                        Rhino.RhinoDoc.ActiveDoc.Objects.Hide(rg.Id, true);
                    }
                }
            }
            // A gem profile is still needed, so the library default is used when the cutter
            // supplied none; a null default leaves it unset.
            if (gemSelector.BaseCurve == null)
            {
                RGCurve auxc = Kernel.LibraryBaseCurves.GetDefault();
                if (auxc != null) gemSelector.BaseCurve = auxc;
            }
            
            betweenGroupPanel.Enabled = true;
            betweenGroupPanel.Enabled = false;

            // After the pre-selected geometry is loaded into the main selector, its objects are
            // locked in the document.
            mainSelector.LoadRhinoPreSelectedGeometry(null,true);
            SetObjectsLocked(true);

            // A cutter that already has between-gem bends turns the between switch on.
            if (betweenGemBends != null && betweenGemBends.Any()) betweenSwitch.Value = true;
            
        }

        /// <summary>
        /// Flips the gem lock read by LinkLockedValues and shows the matching lock icon.
        /// </summary>
        private void ToggleGemLock(object sender, EventArgs e)
        {
            buttonXClose.Checked = !buttonXClose.Checked;
            buttonXClose.Image = (buttonXClose.Checked) ? Properties.Resources.lock24x24 : Properties.Resources.unlock24x24;
        }

        /// <summary>
        /// Enables or disables gem cutters. Off the UI thread it re-invokes itself through Invoke;
        /// on it, it rebuilds first, then disposes the gem cutters or computes them and updates the
        /// between-gem cutters.
        /// </summary>
        private void SetGemEnabled(bool value)
        {
            if (groupPanelStraight.InvokeRequired)
            {
                Invoke(new BoolInvokeDelegate(SetGemEnabled), value);
            }
            else
            {
                gemGroupPanel.Enabled = value;

                RebuildCutters(!distanceSwitch.Value);
                if (!value)
                {
                    if (cuttersManager != null) cuttersManager.DisposeGem(true);
                }
                else
                {
                    if (cuttersManager != null)
                    {
                        cuttersManager.ComputeGems(true);
                        cuttersManager.UpdateBetweenGems();
                    }
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Flips the between lock read by LinkLockedValues and shows the matching lock icon.
        /// </summary>
        private void ToggleBetweenLock(object sender, EventArgs e)
        {
            betweenLockButton.Checked = !betweenLockButton.Checked;
            betweenLockButton.Image = (betweenLockButton.Checked) ? Properties.Resources.lock24x24 : Properties.Resources.unlock24x24;
        }

        /// <summary>
        /// Same pattern as SetGemEnabled for the between-gem group: rebuild, then DisposeBetween on
        /// disable, or ComputeBetween and UpdateBetweenGems on enable.
        /// </summary>
        private void SetBetweenEnabled(bool value)
        {
            if (betweenGroupPanel.InvokeRequired)
            {
                Invoke(new BoolInvokeDelegate(SetBetweenEnabled), value);
            }
            else
            {
                betweenGroupPanel.Enabled = value;
                RebuildCutters(!distanceSwitch.Value);
                if (!value)
                {
                    if (cuttersManager != null) cuttersManager.DisposeBetween(true);
                }
                else
                {
                    if (cuttersManager != null)
                    {
                        cuttersManager.ComputeBetween();
                        cuttersManager.UpdateBetweenGems();
                    }
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Gem switch handler; passes the switch state to SetGemEnabled.
        /// </summary>
        private void OnGemSwitchChanged (object sender, EventArgs e)
        {
            SetGemEnabled(gemSwitch.Value);
        }

        /// <summary>
        /// Between switch handler; passes the switch state to SetBetweenEnabled.
        /// </summary>
        private void OnBetweenSwitchChanged(object sender, EventArgs e)
        {
            SetBetweenEnabled(betweenSwitch.Value);
        }

        /// <summary>
        /// Same pattern for transversal cutters, with one difference: after any thread marshalling
        /// it returns without change while isUpdating is set, which is why LoadParameters clears
        /// the flag around switchAutoSpace.
        /// </summary>
        private void SetTransEnabled(bool value)
        {
            if (groupPanelStraight.InvokeRequired)
            {
                Invoke(new BoolInvokeDelegate(SetTransEnabled), value);
            }
            else
            {
                if (isUpdating) return;
                RebuildCutters(!distanceSwitch.Value);
                if (value)
                { 
                    cuttersManager?.ComputeTrans();
                }
                else
                {
                    if (cuttersManager != null)
                    {
                        cuttersManager.DisposeTrans(true);
                        cuttersManager.UpdateBetweenGems();
                    }
                }
                // The panel's enabled state is set after the cutters are computed or disposed,
                // just before the redraw.
                groupPanelStraight.Enabled = value;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Transversal switch handler; passes switchAutoSpace's state to SetTransEnabled.
        /// </summary>
        private void OnTransSwitchChanged(object sender, EventArgs e)
        {
            SetTransEnabled(switchAutoSpace.Value);
        }

        /// <summary>
        /// Disposes the component container when disposing, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
