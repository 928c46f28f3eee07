/*
 * Keeps the cutters-in-line panel, its cutter preview manager and the Rhino document in step. Size
 * changes reported by the manager are written back into the gem or between-gem controls, and a
 * lock option mirrors a start value to its end or an end value to its start. Edits made in the
 * controls go the other way: they are synced, pushed onto a restore stack and used to rebuild the
 * cutters. Undo and redo swap in a manager rebuilt from a stored set. On confirm, the cutter
 * geometry is written into the document as grouped CutterInLineObject items inside one undo
 * record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.UI.Controls;
using RhinoGold.UI;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

using EvroTra;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.Geometry;

using EvroTra.Geometry.CuttersInLine;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Handler for the manager's OnUpdateValues event. It writes the reported size into
        /// whichever control set matches the selected tab: the gem controls when gemTab is
        /// selected, otherwise the between controls. A sender that is not a CuttersInLine skips all
        /// of this, but RefreshUI still runs at the end.
        /// </summary>
        void UpdateControlsFromSizeArgs(object sender, SizeArgs e)
        {
            CuttersInLine cutter = sender as CuttersInLine;
            if (cutter != null)
            {
                CuttersInLine cuttersInLineManager = cutter;
                if (tabControl.SelectedTab == gemTab)
                {
                     // Each case raises isUpdating around its writes, so RefreshForSelectedTab,
                     // which returns at once while the flag is set, does not treat these echoed
                     // values as a new user edit.
                     switch (e.Raiser)
                        {
                            case SizeArgs.ParamModified.Ystart:
                                isUpdating = true;
                                gemHeightStart.Value = Convert.ToDecimal(e.YStart);

                                // With the close lock on, a new start height is copied to the end
                                // height of every cutter and to its control. For example, YStart
                                // 2.5 makes gemHeightEnd 2.5 as well.
                                if (buttonXClose.Checked)
                                {
                                    cuttersInLineManager.SetYEndtAllCutters(e.YStart);
                                    gemHeightEnd.Value = Convert.ToDecimal(e.YStart);
                                   
                                }
                                isUpdating = false;
                                break;
                            case SizeArgs.ParamModified.Xstart:
                                isUpdating = true;
                                gemWidthStart.Value = Convert.ToDecimal(e.XStart);
                                if (buttonXClose.Checked)
                                {
                                    cuttersInLineManager.SetXEndAllCutters(e.XStart);
                                    gemWidthEnd.Value = Convert.ToDecimal(e.XStart);
                                }
                                isUpdating = false;
                                break;
                            case SizeArgs.ParamModified.Yend:
                                isUpdating = true;
                                gemHeightEnd.Value = Convert.ToDecimal(e.YEnd);
                                // This is the mirror of the Ystart case: a new end height
                                // overwrites the start height on all cutters and in
                                // gemHeightStart.
                                if (buttonXClose.Checked)
                                {
                                    cuttersInLineManager.SetYStartAllCutters(e.YEnd);
                                    gemHeightStart.Value = Convert.ToDecimal(e.YEnd);
                                }
                                isUpdating = false;
                                break;
                            case SizeArgs.ParamModified.Xend:
                                isUpdating = true;
                                gemWidthEnd.Value = Convert.ToDecimal(e.XEnd);
                                if (buttonXClose.Checked)
                                {
                                    cuttersInLineManager.SetXStartAllCutters(e.XEnd);
                                    gemWidthStart.Value = Convert.ToDecimal(e.XEnd);
                                }
                                isUpdating = false;
                                break;
                            // Length, rotation and Z have no start and end pair, so only their own
                            // control is updated and the lock is not consulted.
                            case SizeArgs.ParamModified.Length:
                                isUpdating = true;
                                gemLength.Value = Convert.ToDecimal(e.Length);
                                isUpdating = false;
                                break;
                            case SizeArgs.ParamModified.Rotation:
                                isUpdating = true;
                                gemRotation.Value = Convert.ToDecimal(e.Rotation);
                                isUpdating = false;
                                break;
                            case SizeArgs.ParamModified.Z:
                                isUpdating = true;
                                gemMoveZ.Value = Convert.ToDecimal(e.Z);
                                isUpdating = false;
                                break;
                        }    
                }
                else
                {   
                    // Same mapping as the gem tab, but it writes to the between controls and is
                    // gated by betweenLockButton instead of buttonXClose.
                    switch (e.Raiser)
                    {
                        case SizeArgs.ParamModified.Ystart:
                            isUpdating = true;
                            betweenHeightStart.Value = Convert.ToDecimal(e.YStart);
                            if (betweenLockButton.Checked)
                            {
                                cuttersInLineManager.SetYEndtAllCutters(e.YStart);
                                betweenHeightEnd.Value = Convert.ToDecimal(e.YStart);
                              
                            }
                            isUpdating = false;
                            break;
                        case SizeArgs.ParamModified.Xstart:
                            isUpdating = true;
                            betweenWidthStart.Value = Convert.ToDecimal(e.XStart);
                            if (betweenLockButton.Checked)
                            {
                                cuttersInLineManager.SetXEndAllCutters(e.XStart);
                                betweenWidthEnd.Value = Convert.ToDecimal(e.XStart);
                            }
                            isUpdating = false;
                            break;
                        case SizeArgs.ParamModified.Yend:
                            isUpdating = true;
                            betweenHeightEnd.Value = Convert.ToDecimal(e.YEnd);
                            if (betweenLockButton.Checked)
                            {
                                cuttersInLineManager.SetYStartAllCutters(e.YEnd);
                                betweenHeightStart.Value = Convert.ToDecimal(e.YEnd);
                            }
                            isUpdating = false;
                            break;
                        case SizeArgs.ParamModified.Xend:
                            isUpdating = true;
                            betweenWidthEnd.Value = Convert.ToDecimal(e.XEnd);
                            if (betweenLockButton.Checked)
                            {
                                cuttersInLineManager.SetXStartAllCutters(e.XEnd);
                                betweenWidthStart.Value = Convert.ToDecimal(e.XEnd);
                            }
                            isUpdating = false;
                            break;
                        case SizeArgs.ParamModified.Length:
                            isUpdating = true;
                            betweenLength.Value = Convert.ToDecimal(e.Length);
                            isUpdating = false;
                            break;
                        case SizeArgs.ParamModified.Rotation:
                            isUpdating = true;
                            betweenGemRotation.Value = Convert.ToDecimal(e.Rotation);
                            isUpdating = false;
                            break;
                        case SizeArgs.ParamModified.Z:
                            isUpdating = true;
                            betweenGemMoveZ.Value = Convert.ToDecimal(e.Z);
                            isUpdating = false;
                            break;
                    }
                }
            }

            // Runs even when the sender was not a CuttersInLine, so the manager's UI is refreshed
            // after every notification.
            cuttersManager?.RefreshUI();
        }

        /// <summary>
        /// Writes the final cutter geometry into the active document. Every change made here,
        /// including the brep replacement, group creation, additions and deletions, falls between
        /// BeginUndoRecord and EndUndoRecord, so a single Rhino undo reverts all of it.
        /// </summary>
        void CreateCuttersInLineObjects()
        {
            // The bend data is read from the manager before any parameter set is built, because
            // both parameter objects below copy gemBends and betweenGemBends.
            if(cuttersManager!=null)
            {
                gemBends = cuttersManager.GetGemBend();
                betweenGemBends = cuttersManager.GetBetweenGemBend();
            }
            
            var idUndo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comCuttersInLine);

            // When switch A is on and a target brep id is set, the stored brep is replaced by the
            // manager's cut result. A null result leaves the object unchanged.
            if (cutterBrepId != Guid.Empty && switchEnableA.Value)
            {
                var brepCut = cuttersManager?.GetBrepCut();
                if (brepCut != null)
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(cutterBrepId), brepCut);
            }

            var atsAtributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            // Groups.Add returns -1 when the name cannot be used, so a numeric suffix is added
            // until a name works. For example, if the base name and the name ending in 1 are both
            // taken, the name ending in 2 is used.
            var idGroup = RhinoDoc.ActiveDoc.Groups.Add(Localize.comCuttersInLine);
            if (idGroup == -1)
            {
                int i = 1;
                while (idGroup == -1)
                {
                    idGroup = RhinoDoc.ActiveDoc.Groups.Add(Localize.comCuttersInLine + i.ToString());
                    i++;
                }
            }
            atsAtributes.AddToGroup(idGroup);
            atsAtributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

            CutterInLineTransversalParameters transversalParameters = null;
            // Transversal parameters exist only when auto space is on. Otherwise every
            // CutterInLineObject below receives null for them.
            if (switchAutoSpace.Value)
                transversalParameters = new CutterInLineTransversalParameters(selectSide.BaseCurve.Curve,
                    (double)numericWidth.Value, (double)numericHeight.Value, (double)numericWidthA.Value,
                    (double)numericWidthB.Value, (double)numericHeight.Value) {
                    RGProfileCurve = selectSide.BaseCurve,
                    Closed = switchMirror.Value
                };

            

            // The between-gem parameters are built from the straight planes. positionCutters and
            // distances are then reassigned from the curve planes for the gem parameters, so the
            // order of these two blocks matters.
            var positionCutters=BuildStraightPlanes(out var distances);

            CuttersInLineParameters tertiaryCutterStart = null;
            // Built only when the between switch is on and a profile curve is selected. Otherwise
            // it stays null and is passed on as null.
            if (betweenSwitch.Value&&betweenSelector.BaseCurve!=null)
                tertiaryCutterStart = new CuttersInLineParameters(positionCutters,distances,
                    betweenSelector.BaseCurve.Curve)
                {
                    CuttersGemBends = gemBends,
                    CuttersBetweenGemBends = betweenGemBends,
                    RgProfileCurve = betweenSelector.BaseCurve,
                    Length = (double)betweenLength.Value,
                    GemMoveZ = (double)betweenGemMoveZ.Value,
                    HeightEnd = (double)betweenHeightEnd.Value,
                    HeightStart = (double)betweenHeightStart.Value,
                    WidthEnd = (double)betweenWidthEnd.Value,
                    WidthStart = (double)betweenWidthStart.Value,
                    GemRotation = (double)betweenGemRotation.Value
                };

            positionCutters=BuildCurvePlanes(out distances);

            CuttersInLineParameters tertiaryCutterEnd = null;
            if (gemSwitch.Value&&gemSelector.BaseCurve!=null)
                tertiaryCutterEnd = new CuttersInLineParameters(positionCutters, distances,
                    gemSelector.BaseCurve.Curve)
                {
                    CuttersGemBends = gemBends,
                    CuttersBetweenGemBends = betweenGemBends,
                    RgProfileCurve = gemSelector.BaseCurve,
                    Length = (double)gemLength.Value,
                    GemMoveZ = (double)gemMoveZ.Value,
                    HeightEnd = (double)gemHeightEnd.Value,
                    HeightStart = (double)gemHeightStart.Value,
                    WidthEnd = (double)gemWidthEnd.Value,
                    WidthStart = (double)gemWidthStart.Value,
                    GemRotation =  (double)gemRotation.Value,
                    DistanceBetweenCutters = distanceSwitch.Value ? (double)distanceBetween.Value : -1
                };

                

            var list = new List<Guid>();

            // The previously created objects in objectIds are made visible first and then deleted,
            // so the new set replaces the preview set.
            objectIds.ForEach(x=>RhinoDoc.ActiveDoc.Objects.Show(x, true));

            RhinoDoc.ActiveDoc.Objects.Delete(objectIds, false);
            if (gemSwitch.Value && cuttersManager != null)
            {
                // Gem cutters are walked from last to first. Null entries are skipped, and each
                // remaining brep is wrapped with both parameter sets, the transversal parameters
                // and the main selector's gem ids.
                var cutters = cuttersManager.GetGemBrep().ToArray();

                for (int i = cutters.Length - 1; i >= 0; i--)
                {
                    if (cutters[i] != null)
                    {
                        var gemsetPlato = new CutterInLineObject(cutters[i], tertiaryCutterEnd, tertiaryCutterStart,
                            transversalParameters, mainSelector.IGemsID);

                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemsetPlato);
                        // The attributes prepared above put each new object into the new group and
                        // onto the current layer, and its id is collected in list for the switch
                        // logic below.
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemsetPlato, atsAtributes, true);
                        list.Add(gemsetPlato.Id);
                    }
                }

                
                
            }

            if (betweenSwitch.Value && cuttersManager != null)
            {
                // Unlike GetGemBrep, the result of GetBetweenBrep is null-checked, so a missing
                // between set adds nothing.
                var cutters = cuttersManager.GetBetweenBrep()?.ToArray();
                if (cutters != null)
                {
                    for (int i = cutters.Length - 1; i >= 0; i--)
                    {
                        if (cutters[i] != null)
                        {
                            var gemsetPlato = new CutterInLineObject(cutters[i], tertiaryCutterEnd,
                                tertiaryCutterStart, transversalParameters, mainSelector.IGemsID);

                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemsetPlato);
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemsetPlato, atsAtributes, true);
                            list.Add(gemsetPlato.Id);
                        }
                    }
                }
            }
            if (switchAutoSpace.Value && cuttersManager != null)
            {
                // At most one transversal object is added, and only when auto space is on and the
                // manager has a transversal brep.
                if (cuttersManager.GetTranBrep() != null)
                {
                    var gemsetPlato = new CutterInLineObject(cuttersManager.GetTranBrep(), tertiaryCutterEnd,
                        tertiaryCutterStart, transversalParameters, mainSelector.IGemsID);

                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemsetPlato);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemsetPlato, atsAtributes, true);
                    list.Add(gemsetPlato.Id);
                }
            }



            // This condition reduces to switch A on and switch B off. In that case every object
            // just added is deleted again, so only the brep replacement made earlier remains.
            if (switchEnableA.Value && (!switchEnableA.Value || !switchEnableB.Value))
            {
                RhinoDoc.ActiveDoc.Objects.Delete(list, true);
            }

            // With A off and B on, each object in the first group is duplicated into a second
            // group created with the same suffix search. Both copies stay in the document.
            if (!switchEnableA.Value && switchEnableB.Value)
            {
                var identifier = RhinoDoc.ActiveDoc.CreateDefaultAttributes();


                var idGroupb = RhinoDoc.ActiveDoc.Groups.Add(Localize.comCuttersInLine);
                if (idGroupb == -1)
                {
                    int i = 1;
                    while (idGroupb == -1)
                    {
                        idGroupb = RhinoDoc.ActiveDoc.Groups.Add(Localize.comCuttersInLine + i.ToString());
                        i++;
                    }
                }
                identifier.AddToGroup(idGroupb);
                identifier.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;


                var cloneObjects = RhinoDoc.ActiveDoc.Objects.FindByGroup(idGroup);
                foreach (var cloneObject in cloneObjects)
                {
                    var duplicate = (RhinoDoc.ActiveDoc.Objects.Duplicate(cloneObject));
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(duplicate, identifier, true);
                }
            }

           

            RhinoDoc.ActiveDoc.EndUndoRecord(idUndo);
        }

        /// <summary>
        /// The set is skipped when it is == to the current entry, which prevents consecutive
        /// duplicates. Adding a new set makes undo possible, and redo is turned off.
        /// </summary>
        private void PushRestoreSet(CuttersInLineFullRestoreSet fullRestore)
        {
            if (restoreStack.Current == fullRestore)
                return;

            restoreStack.Add(fullRestore);
            buttonXUndo.Enabled = true;
            buttonXRedo.Enabled = false;
        }

        /// <summary>
        /// The old manager is unsubscribed before Dispose so it can no longer call into this
        /// control. A new manager is then built from the stored set and pointed at cutterBrepId
        /// before the four handlers are attached again, so anything raised during SetBrepToCut does
        /// not reach them. A null set does nothing.
        /// </summary>
        void ApplyRestoreSet(CuttersInLineFullRestoreSet restore)
        {
            if (restore == null) return;

            if (cuttersManager != null)
            {
                cuttersManager.OnChangedValue -= OnCutterOnlineChanged;
                cuttersManager.OnUpdateValues -= UpdateControlsFromSizeArgs;
                cuttersManager.OnTransversalChanged -= OnParametersChanged;
                cuttersManager.AfterChange -= OnAfterChange;

                cuttersManager.Dispose();
            }

            cuttersManager = new CuttersInLineMaganer(restore);

            cuttersManager.SetBrepToCut(cutterBrepId);


            cuttersManager.OnChangedValue += OnCutterOnlineChanged;
            cuttersManager.OnUpdateValues += UpdateControlsFromSizeArgs;
            cuttersManager.OnTransversalChanged += OnParametersChanged;
            cuttersManager.AfterChange += OnAfterChange;
        }

        private void OnDismissClicked(object sender, EventArgs e)
        {            
            // Dismiss calls KillControl with false and confirm calls it with true. That flag is
            // the only difference between the two paths.
            KillControl(false);
        }

        private void OnConfirmClicked(object sender, EventArgs e)
        {
                KillControl(true);
        }
        private void OnHelpClicked(object sender, EventArgs e)
        {
            // Opens the help page for this command through the EvroTra help tool, using a fixed
            // topic key.
            EvroTra.Tools.Help.RunHelp("606__Cutters_in_Line");
        }
        private void OnRedoClicked(object sender, EventArgs e)
        {
            // Redo stops at the last entry. For example, with Count 3 and Index 1 it moves to 2,
            // and redo is then disabled because 2 is not below 2.
            if (restoreStack.Index >= restoreStack.Count - 1) return;

            restoreStack.MoveNext();

            buttonXRedo.Enabled = (restoreStack.Index < restoreStack.Count - 1);
            buttonXUndo.Enabled = true;

            ApplyRestoreSet(restoreStack.Current);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnUndoClicked(object sender, EventArgs e)
        {
            // Undo returns only at a negative index. Moving from index 1 to 0 disables undo while
            // leaving redo on, and the entry at the new position is then applied.
            if (restoreStack.Index < 0) return;

            restoreStack.MovePrevious();

            buttonXUndo.Enabled = (restoreStack.Index > 0);
            buttonXRedo.Enabled = true;

            ApplyRestoreSet(restoreStack.Current);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnGeometrySelectionChanged(object sender, GeometryArgs e)
        {
            // A change of selected geometry triggers a rebuild right away, and the argument is
            // true only when the distance switch is off.
            RebuildCutters(!distanceSwitch.Value);
        }

        private void OnKeyDownEnter(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a refresh, and the event args are passed on as null.
            if (e.KeyCode == Keys.Return)
                RefreshForSelectedTab(sender, null);
        }

        //El levantamiento de los eventos en los controles viene por aquí.
        private void RefreshForSelectedTab(object sender, EventArgs e)
        {
            // The isUpdating flag also blocks re-entry, because writing values into linked
            // controls below can raise this handler again.
            if (isUpdating)
                return;

            isUpdating = true;

            // Each tab uses its own link logic. The between tab goes through SyncLinkedValues and
            // the gem tab through LinkLockedValues, while tabItemB rebuilds at once before the
            // common rebuild further down.
            if (tabControl.SelectedTab == betweenTab)
            {
                SyncLinkedValues(sender);
            }
            else if (tabControl.SelectedTab == gemTab)
            {
                LinkLockedValues(sender);
            }
            else if(tabControl.SelectedTab == tabItemB)
            {
                RebuildCutters(!distanceSwitch.Value);
            }

            // The manager's current parameters are stored on the restore stack before the final
            // rebuild, so undo can return to this state.
            PushRestoreSet(cuttersManager.GetRestoreParam());

            RebuildCutters(true);

            isUpdating = false;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With the close lock on, editing either gem end control copies both end values to the
        /// start controls, and editing a start control copies both start values to the end
        /// controls. The between lock copies only the edited dimension, so a betweenWidthStart of
        /// 1.2 sets betweenWidthEnd to 1.2 and leaves the heights unchanged.
        /// </summary>
        private void SyncLinkedValues(object sender)
        {
            if(buttonXClose.Checked)
            {
                if (sender == gemHeightEnd || sender == gemWidthEnd)
                {
                    gemWidthStart.Value = gemWidthEnd.Value;
                    gemHeightStart.Value = gemHeightEnd.Value;
                }
                else if (sender == gemHeightStart|| sender == gemWidthStart)
                {
                    gemHeightEnd.Value = gemHeightStart.Value;
                    gemWidthEnd.Value = gemWidthStart.Value;
                }
            }

            if (betweenLockButton.Checked)
            {
                if (sender == betweenWidthStart)
                    betweenWidthEnd.Value = betweenWidthStart.Value;
                else if (sender == betweenHeightStart)
                    betweenHeightEnd.Value = betweenHeightStart.Value;
                else if (sender == betweenWidthEnd)
                    betweenWidthStart.Value = betweenWidthEnd.Value;
                else if (sender == betweenHeightEnd)
                    betweenHeightStart.Value = betweenHeightEnd.Value;
            }
        }
    }
}
