/*
 * Event handlers for a Rhino panel that builds cutters along a line: between gems, on the gems, or
 * transversal. The Get button loads existing cutter objects from the selection. It hides them,
 * copies the first one's parameters into the controls and reselects that cutter's gems.
 * Value-change and Enter handlers keep paired start/end fields in step when the lock toggles are
 * on, then call SetParams and redraw. The shared flag bSettingGems is raised while code writes to
 * controls, so the handlers it guards return early. Enable switches and tab changes update or
 * dispose parts of miTool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Tools;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine:MainRhinoGoldUserControl
    {
        #region Events
        private void btnAdvGet_Click(object sender, EventArgs e)
        {
            // Cleared first so that the handlers that check this flag respond normally unless a
            // block below raises it on purpose.
            bSettingGems = false;
            // Only the first selected CutterInLineObject supplies parameters and gem ids; every
            // further cutter object is just recorded and hidden.
            IEnumerable<RhinoObject> gemRhinos = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            bool fisrt = true;
            // Rebuilt on each click, so it ends up holding the ids of all cutter objects found in
            // this selection and no earlier ones.
            cutterObjInit = new List<Guid>();
            List<Guid> gGems = new List<Guid>();
            foreach (var robj in gemRhinos)
            {
                if (robj is CutterInLineObject)
                {
                    if (fisrt)
                    {
                        fisrt = false;
                        CutterInLineObject cobj = robj as CutterInLineObject;
                        cutterObjInit.Add(robj.Id);
                        // The object is hidden, not deleted, so it stays in the document under the
                        // id kept in cutterObjInit.
                        bool hide = RhinoDoc.ActiveDoc.Objects.Hide(cobj.Id, true);

                        // Raised around the control writes so the value-changed handlers guarded
                        // by bSettingGems return early instead of applying each field as it is
                        // written.
                        bSettingGems = true;
                        SetControllsCutters(cobj.ParamBetween, cobj.ParamGem, cobj.ParamTrans);
                        bSettingGems = false;
                        // If no cutter object was selected, gGems stays the empty list created
                        // above and the reselection step is skipped.
                        gGems = cobj.Gems;
                    }
                    else
                    {
                        cutterObjInit.Add(robj.Id);
                        bool hide = RhinoDoc.ActiveDoc.Objects.Hide(robj.Id, true);
                    }
                }
            }

	        // A default base curve is applied only when none is set, so a curve the user already
	        // chose is kept.
	        if (this.selectGeometry.BaseCurve == null)
	        {
                RGCurve bCurve = EvroTra.Kernel.LibraryBaseCurves.GetDefault();
                if (bCurve != null)
                {
                    this.selectGeometry.BaseCurve = bCurve;
                }
	        }
            // The current selection is replaced by the stored gem ids before the pre-selected
            // geometry is loaded below.
            if (gGems.Any())
            {
                int deso = RhinoDoc.ActiveDoc.Objects.UnselectAll();
                foreach (var gguid in gGems)
                {
                    bool ssel = RhinoDoc.ActiveDoc.Objects.Select(gguid, true);
                }
            }          

            gbxCutterBetween.Enabled = true;
            this._preSelctGeometry.LoadRhinoPreSelectedGeometry(null,true);
            // Passing true takes the Lock branch for every id in _preSelctGeometry.ObjectsID.
            ContralCutterSetVisible(true);
        }
        #region Auxiliares
        /// <summary>
        /// Copies the three parameter sets into their controls, casting each double to decimal; a
        /// null set leaves its group of controls as it was.
        /// </summary>
        private void SetControllsCutters(EvroTra.Geometry.CuttersInLineParameters pParamBetween, EvroTra.Geometry.CuttersInLineParameters pParamGem, EvroTra.Geometry.CutterInLineTransversalParameters pParamTrans)
        {
            if (pParamBetween != null)
            {
                tbxGemLength.Value = (decimal)pParamBetween.GemLenght;
                tbxGemMoveZ.Value = (decimal)pParamBetween.GemMoveZ;
                tbxHeigthEnd.Value = (decimal)pParamBetween.HeightEnd;
                tbxHeigthStart.Value = (decimal)pParamBetween.HeightStart;
                tbxWidthEnd.Value = (decimal)pParamBetween.WidthEnd;
                tbxWidthStart.Value = (decimal)pParamBetween.WidthStart;
                tbxRota3.Value = (decimal)pParamBetween.GemRotation;
                sbOrient3.Value = pParamBetween.GemOrient;
            }
            if (pParamGem != null)
            {
                tbxGemLength2.Value = (decimal)pParamGem.GemLenght;
                tbxGemMoveZ2.Value = (decimal)pParamGem.GemMoveZ;
                tbxHeigthEnd2.Value = (decimal)pParamGem.HeightEnd;
                tbxHeigthStart2.Value = (decimal)pParamGem.HeightStart;
                tbxWidthEnd2.Value = (decimal)pParamGem.WidthEnd;
                tbxWidthStart2.Value = (decimal)pParamGem.WidthStart;
                tbxRota2.Value = (decimal)pParamGem.GemRotation;
                sbOrient2.Value = pParamGem.GemOrient;
            }
            if (pParamTrans != null)
            {
                tbxDimW.Value = (decimal)pParamTrans.Width;
                tbxDimH.Value = (decimal)pParamTrans.Height;
                tbxRota.Value = (decimal)pParamTrans.Rotation;
                tbxMoveZ.Value = (decimal)pParamTrans.MoveZ;
                tbxDimH.Value = (decimal)pParamTrans.YSize;
                sbClosed.Value = pParamTrans.Closed;
            }
        }
        /// <summary>
        /// True locks and false unlocks each object listed in _preSelctGeometry.ObjectsID; the bool
        /// results are not used.
        /// </summary>
        private void ContralCutterSetVisible(bool visible)
        {
            foreach (var rid in _preSelctGeometry.ObjectsID)
            {
                if (visible)
                {
                    bool sellocked = RhinoDoc.ActiveDoc.Objects.Lock(rid, true);
                }
                else
                {
                    bool sunlocked = RhinoDoc.ActiveDoc.Objects.Unlock(rid, true);
                }
            }
        }
        #endregion
        private void outSelection(object sender, EventArgs e)
        {
            // While _lockEvents is set the handler does nothing at all, not even SetParams.
            if (_lockEvents) { return; }
            // With gems present, move and rotation are reset to zero and sbClosed is taken from
            // ContralCutterFunction under bSettingGems, so those writes do not trigger parameter
            // updates; any existing miTool is then disposed.
            if (_preSelctGeometry.IGems.Any())
            {
                bSettingGems = true;
                tbxMoveZ.Value = (decimal)0.0;
                tbxRota.Value = (decimal)0.0;
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
                sbClosed.Value = ContralCutterFunction();
                bSettingGems = false;
                if (miTool != null)
                {
                    miTool.Dispose();
	            }
            }
            // Runs whether or not gems were found, so the parameters always reflect the current
            // selection.
            SetParams();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void KeyDownTA(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                // Enter applies the field as if its value had changed; the EventArgs argument is
                // null because the handler does not read it.
                AcceptParameters_ValueChanged(sender, null);
            }
        }
        private void AcceptParameters_ValueChanged(object sender, EventArgs e)
        {
            // Re-entry guard: the mirrored writes below raise value-changed again, and the raised
            // flag makes those nested calls return at once.
            if (bSettingGems) { return; }
            bSettingGems = true;
            // On the between tab, cbxSameSegment copies both width and height between start and
            // end of the suffix-2 fields. cbxSameRot mirrors the unsuffixed fields one by one;
            // with it checked, setting tbxWidthStart to 1.2 sets tbxWidthEnd to 1.2.
            if (superTabControlMAIN.SelectedTab == stiCutterBetween)
            {
                if (cbxSameSegment.Checked)
                {

                    if (sender == tbxHeigthEnd2 || sender == tbxWidthEnd2)
                    {
                        tbxWidthStart2.Value = tbxWidthEnd2.Value;
                        tbxHeigthStart2.Value = tbxHeigthEnd2.Value;
                    }
                    else if (sender == tbxHeigthStart2 || sender == tbxWidthStart2)
                    {
                        tbxHeigthEnd2.Value = tbxHeigthStart2.Value;
                        tbxWidthEnd2.Value = tbxWidthStart2.Value;
                    }

                }
                if (cbxSameRot.Checked)
                {
                    if (sender == tbxWidthStart)
                    {
                        tbxWidthEnd.Value = tbxWidthStart.Value;
                    }
                    else if (sender == tbxHeigthStart)
                    {
                        tbxHeigthEnd.Value = tbxHeigthStart.Value;
                    }
                    else if (sender == tbxWidthEnd)
                    {
                        tbxWidthStart.Value = tbxWidthEnd.Value;
                    }
                    else if (sender == tbxHeigthEnd)
                    {
                        tbxHeigthStart.Value = tbxHeigthEnd.Value;
                    }
                }
            }
            else if (superTabControlMAIN.SelectedTab == stiCuttersGems)
            {
                if (cbxSameRot.Checked)
                {
                    if (sender == tbxHeigthEnd || sender == tbxWidthEnd)
                    {
                        tbxWidthStart.Value = tbxWidthEnd2.Value;
                        tbxHeigthStart.Value = tbxHeigthEnd2.Value;
                    }
                    else if (sender == tbxWidthStart || sender == tbxWidthStart)
                    {
                        tbxHeigthEnd.Value = tbxHeigthStart2.Value;
                        tbxWidthEnd.Value = tbxWidthStart2.Value;
                    }

                }
                if (cbxSameSegment.Checked)
                {
                    if (sender == tbxWidthStart2)
                    {
                        tbxWidthEnd2.Value = tbxWidthStart2.Value;
                    }
                    else if (sender == tbxHeigthStart2)
                    {
                        tbxHeigthEnd2.Value = tbxHeigthStart2.Value;
                    }
                    else if (sender == tbxWidthEnd2)
                    {
                        tbxWidthStart2.Value = tbxWidthEnd2.Value;
                    }
                    else if (sender == tbxHeigthEnd2)
                    {
                        tbxHeigthStart2.Value = tbxHeigthEnd2.Value;
                    }

                }
            }

            // Cleared before SetParams so later user edits are handled again.
            bSettingGems = false;
            SetParams();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void Sp_Changed(object sender, GeometryArgs e)
        {
            // Any change reported by the geometry selector rebuilds the parameters.
            SetParams();
        }
        private void SetEnable_chkGem(object sender, EventArgs e)
        {
            Change_chkGem(sbGemEnabled.Value);
        }
        private void Change_chkGem(bool value)
        {
            // When called off the UI thread, the call is re-sent through Invoke with the same
            // value and this pass returns.
            if (gbxTransversal.InvokeRequired)
            {
                Invoke(new delVoid(Change_chkGem), value);
                return;
            }
            

            // SetParams runs after the group's enabled state changes; switching off also disposes
            // the gem part of miTool.
            gboxCuttersInLine.Enabled = value;
            SetParams();

            if (!value)
            {
                if (miTool != null)
                {
                    miTool.DisposeGem(true);
	            }
                
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void SetEnable_chkBetween(object sender, EventArgs e)
        {
            Change_chkBetween(sbBetweenEnabled.Value);
        }
        private void Change_chkBetween(bool value)
        {
            // Same marshalling as for the gem switch; switching off disposes the between part of
            // miTool.
            if (gbxCutterBetween.InvokeRequired)
            {
                Invoke(new delVoid(Change_chkBetween), value);
                return;
            }
            
            gbxCutterBetween.Enabled = value;
            SetParams();
            if (!value)
            {
                if (miTool != null)
                {
                    miTool.DisposeBetween(true);
	            }
                
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        
        private void btSameWidth_Click(object sender, EventArgs e)
        {
            // Toggles the lock and swaps its icon to match. The AcceptParameters handler reads the
            // checked state on the next edit.
            cbxSameSegment.Checked = !cbxSameSegment.Checked;
            cbxSameSegment.Image = cbxSameSegment.Checked ? Properties.Resources.lock24x24 : Properties.Resources.unlock24x24;
        }

        private void btSameRot_Click(object sender, EventArgs e)
        {
            cbxSameRot.Checked = !cbxSameRot.Checked;
            cbxSameRot.Image = cbxSameRot.Checked ? Properties.Resources.lock24x24 : Properties.Resources.unlock24x24;
        }

        
        private void SetEnable_chkTransversal(object sender, EventArgs e)
        {
            Change_chkTransversal(sbTransversalEnabled.Value);
        }
        private void Change_chkTransversal(bool value)
        {
            if (gbxTransversal.InvokeRequired)
            {
                Invoke(new delVoid(Change_chkTransversal),value);
                return;
            }
            // When bSettingGems is raised, this returns before SetParams and before the group's
            // enabled state changes.
            if (bSettingGems) { return; }
            SetParams();

            
            // Switching on recomputes the transversal cutter. Switching off disposes it and
            // regenerates the solid from the parts that remain.
            if (value)
            {
                if (miTool != null)
                {
                    miTool.ComputeTrans();
                }
            }
            else
            {
                if (miTool != null)
                {
                    miTool.DisposeTrans(true);
                    miTool.GenerateSolid();
                }
            }
            gbxTransversal.Enabled = value;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void select_tab(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Carries the rotation from the tab being left into the tab being opened. For example,
            // leaving the gems tab with tbxRota2 at 45 and opening the between tab sets tbxRota3
            // to 45. If the old tab is none of the three, 0 is carried.
            decimal auxVal = 0;
            if (e.OldValue == stiCuttersGems)
            {
                auxVal = tbxRota2.Value;
            }
            else if (e.OldValue == stiCutterBetween)
            {
                auxVal = tbxRota3.Value;
            }
            else if (e.OldValue == stiTransversal)
            {
                auxVal = tbxRota.Value;
            }
               
            if (e.NewValue == stiTransversal)
            {
                tbxRota.Value = auxVal;
            }
            else if (e.NewValue == stiCutterBetween)
            {
                tbxRota3.Value = auxVal;
            }
            else if (e.NewValue == stiCuttersGems)
            {
                tbxRota2.Value = auxVal;
            }

            
            if (miTool != null)
            {
                // Tab-to-type mapping: gems tab gives Grains, between tab gives Both, and any
                // other tab gives Transversal.
                miTool.ChangeType((e.NewValue == stiCuttersGems ? TypeCutters.Grains : (e.NewValue == stiCutterBetween ? TypeCutters.Both : TypeCutters.Transversal)));
            }  
            
            SetParams();
            
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        private void cancelListner(object sender , EventArgs e)
        {
            // Cancel closes the control with true, while the accept handler below passes false.
            this.KillControl(true);
        }
        
        private void cleckListner(object sender , EventArgs e)
        {
            this.KillControl(false);
        }
        
        private void helpClick(object sender , EventArgs e)
        {
            // Opens help with a text looked up by its numeric resource key.
            EvroTra.Tools.Help.RunHelp(RhinoGoldUI.Language.LanguageApp.GetStringFromEvroTraOrGlobal(355063));
        }
        #endregion



    }
}
