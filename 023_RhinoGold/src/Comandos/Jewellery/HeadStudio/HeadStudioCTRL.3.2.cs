/*
 * Handles part of the head-design control's user interaction. It rebuilds the set of heads from a
 * preset, passes Return or Tab key presses on to the matching combo and value change handlers, and
 * reacts to curve selection, gem clearing, halo rotation, ring visibility and the modify-all
 * switch. ApplyPreset creates a new HeadUndoRedo holding one HeadRingsProngs per gem in gemlist.
 * It also builds a parallel history list of DesignStep entries. Later handlers find a head's step
 * by its index in GetHeads(), so history and the head list must stay in the same order and length.
 * Handlers that change geometry save the new parameters into history, reapply colours and redraw
 * the active Rhino document.
 */
namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Schedule;
    using DevComponents.Editors;
    using RhinoGold;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using EvroTra.Geometry;
    using EvroTra.Geometry.Head;
    using EvroTra.Geometry.Head.HeadProngs;
    using EvroTra.Geometry.Jewels;
    using EvroTra.Objects;
    using EvroTra.Presets;
    using EvroTra.UI.Geometry.Head;
    using Rhino;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public partial class HeadStudioCtrl : UserControl
    {
        /// <summary>
        /// A null preset, or a preset with null Parameters, only clears the heads; headUndoRedo and
        /// history are left as they were.
        /// </summary>
        private void ApplyPreset(HeadPreset preset)
        {
            var headParameters = (preset != null) ? preset.Parameters : null;
            if (headParameters == null)
            {
                this.ClearHeads();
            }
            else
            {
                this.ClearHeads();
                // Builds one head per gem, in gemlist order; that order is what lets history[i]
                // pair with gemlist[i] in the loop below.
                List<HeadRingsProngs> headRingsProngs = Enumerable.ToList<HeadRingsProngs>(Enumerable.Select<IGem, HeadRingsProngs>(this.gemlist, gem => new HeadRingsProngs(gem, headParameters)));
                // The previous undo/redo object is disposed before it is replaced, so the old
                // heads and their event subscriptions are not kept alongside the new ones.
                if (this.headUndoRedo != null)
                {
                    this.headUndoRedo.Dispose();
                }
                // ModifyAll copies the switch state at creation; switch_ValueChangeCommitted keeps
                // it in step afterwards.
                this.headUndoRedo = new HeadUndoRedo(headRingsProngs) {
                    ModifyAll = this.tx_SwitchAll.Value
                };
                this.headUndoRedo.Enabled = true;
                this.headUndoRedo.ChangePosition += new EventHandler<ProngPlaneChangeArg>(this.headUndoRedo_ChangePosition);
                this.headUndoRedo.RingModified += new EventHandler<HeadRingInfoArgs>(this.headUndoRedo_RingModified);
                this.headUndoRedo.ChangeRings += new EventHandler<RingGumballChangeArgs>(this.headUndoRedo_ChangeRings);
                this.headUndoRedo.ProngModified += new EventHandler<HeadProngInfoArgs>(this.HeadUndoRedo_ProngModified);
                // history is rebuilt from empty, so indexes used by later handlers refer to this
                // new head list.
                this.history = new List<HeadOperations.DesignStep>();
                List<HeadRingsProngs> selectedHeads = this.headUndoRedo.GetSelectedHeads();
                // When any head is selected, the manual prong fields are filled from prong 0 of
                // the first selected head.
                if ((selectedHeads != null) && selectedHeads.Any<HeadRingsProngs>())
                {
                    HeadProngInfoArgs pr = selectedHeads.First<HeadRingsProngs>().CurrentProngInfo(0);
                    this.addProngManualInfo(pr);
                }
                List<HeadRingsProngs> heads = this.headUndoRedo.GetHeads();
                // Relies on GetHeads returning the heads in gemlist order. For example, three gems
                // give history[0..2], each holding gem i's prong and ring parameters and the
                // current segment count.
                for (int i = 0; i < heads.Count; i++)
                {
                    List<HeadRingParameters> list2;
                    List<HeadProngParameters> list3;
                    heads[i].GetCurrentParameters(out list3, out list2);
                    this.history.Add(new HeadOperations.DesignStep(list3, list2, this.gemlist[i], (int) this.isb_numOfSegments.Value));
                }
                this.headUndoRedo.Enabled = true;
                // The advanced edition mode is used only when the tp_ExpAdvOptions tab is showing;
                // any other tab gives basic mode.
                this.headUndoRedo.SetEditionMode((this.tc_Options.SelectedTab.Name == "tp_ExpAdvOptions") ? HeadEditionMode.advExp : HeadEditionMode.basicExp);
                this.ApplyColor();
                // The octree is updated last, after every head has been built and coloured.
                this.headUndoRedo.UpdateOctree();
            }
        }

        private void cb_AutoSett_Anchor_KeyDown(object sender, KeyEventArgs e)
        {
            // The anchor combo commits on Return or Tab, while the other combos below commit only
            // on Return.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.cb_AutoSett_Anchor_SelectedIndexChanged(sender, null);
            }
        }

        private void cb_AutoSett_Scheme_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_AutoSett_Scheme_SelectedIndexChanged(sender, null);
            }
        }

        private void cb_AutoSett_Shape_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_AutoSett_Shape_SelectedIndexChanged(sender, null);
            }
        }

        private void cb_manualSett_AnchorPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_ManualSett_AnchorPosition_SelectedIndexChanged(sender, null);
            }
        }

        private void cb_manualSett_Prong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_ManualSett_Prong_SelectedIndexChanged(sender, null);
            }
        }

        private void cb_manualSett_Shape_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Calls the handler with null sender and arguments, so that handler must not
                // depend on either.
                this.cb_ManualSett_Shape_SelectedIndexChanged(null, null);
            }
        }

        private void cb_manualSett_Style_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_ManualSett_Style_SelectedIndexChanged(null, null);
            }
        }

        private void tx_ManualSett_Value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tx_ManualSett_Value_ValueChanged(null, null);
            }
        }

        private void tx_AutoSett_Value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tx_AutoSett_Value_ValueChanged(null, null);
            }
        }

        private void cbo_ApplyPreset_Leave(object sender, EventArgs e)
        {
            // Leaving the preset combo records an undo step, but only if a head set exists.
            if (this.headUndoRedo != null)
            {
                this.headUndoRedo.SaveStep();
            }
        }

        /// <summary>
        /// Reapplies the base curve chosen in sg_AutoSett to every selected head and stores the
        /// resulting parameters in that head's history step.
        /// </summary>
        private void curveSelect_ChangedCurveSelections(object sender, GeometryArgs e)
        {
            if (this.headUndoRedo != null)
            {
                bool flag = false;
                List<HeadRingsProngs> heads = this.headUndoRedo.GetHeads();
                foreach (HeadRingsProngs prongs in this.headUndoRedo.GetSelectedHeads())
                {
                    try
                    {
                        RGCurve curve = this.sg_AutoSett.BaseCurve;
                        prongs.UpdateSettings(curve);
                        List<HeadRingParameters> list2;
                        List<HeadProngParameters> list4;
                        prongs.GetCurrentParameters(out list4, out list2);
                        // The history entry is found by the head's position in GetHeads(), not in
                        // the selected list.
                        this.history[heads.IndexOf(prongs)].SaveParametersFromBase(list4, list2);
                    }
                    catch (DynamicCapException)
                    {
                        // The exception is caught for each head separately, so the remaining heads
                        // still update; a single message is shown at the end, however many heads
                        // failed.
                        flag = true;
                    }
                }
                this.ApplyColor();
                if (flag)
                {
                    MessageBox.Show(DynamicCapException.ProngsMessage);
                }
            }
            // The views are redrawn even when no head set exists.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void curveSelect_ConnectionClosed(object sender, GeometryArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void gml_ClearDesignGems_ButtonClick(object sender, EventArgs e)
        {
            // Acts only when the gems came from elements; it deletes those gem objects from the
            // document, and each delete result is ignored.
            if (this.FromElements)
            {
                foreach (GemObject obj2 in this.curveSelect.Gems)
                {
                    bool flag = RhinoDoc.ActiveDoc.Objects.Delete(obj2.Id, true);
                }
                this.FromElements = false;
                if (this.headUndoRedo != null)
                {
                    foreach (HeadRingsProngs prongs in this.headUndoRedo.GetHeads())
                    {
                        // Turns off prong and ring editing on every head, since the gems they
                        // relied on are gone.
                        prongs.ProngEditing = false;
                        prongs.RingsEditing = false;
                    }
                }
                // Empties the curve selection and currentGems, then updateNumOfGems refreshes the
                // displayed gem count.
                this.curveSelect.SetObjectsIDs(new List<Guid>());
                this.currentGems = new List<Guid>();
                this.updateNumOfGems();
            }
        }

        private void GumballMoveText_ButtonClick(object sender, EventArgs e)
        {
            if ((this.headUndoRedo != null) && (this.headUndoRedo.Count != 0))
            {
                // A zero angle does nothing, so no history step is rewritten.
                if (this.tx_RotateHalo.Value != 0)
                {
                    // Converts degrees into a fraction of a full turn; for example, 90 gives 0.25.
                    double rotateAngle = ((double) this.tx_RotateHalo.Value) / 360.0;
                    List<HeadRingsProngs> heads = this.headUndoRedo.GetHeads();
                    // tx_SwitchAll decides whether every head rotates or only the selected ones.
                    foreach (HeadRingsProngs prongs2 in this.tx_SwitchAll.Value ? this.headUndoRedo.GetHeads() : this.headUndoRedo.GetSelectedHeads())
                    {
                        prongs2.RotateProngs(rotateAngle);
                        List<HeadRingParameters> list2;
                        List<HeadProngParameters> list4;
                        prongs2.GetCurrentParameters(out list4, out list2);
                        this.history[heads.IndexOf(prongs2)].SaveParametersFromBase(list4, list2);
                    }
                    this.ApplyColor();
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        private void headUndoRedo_CheckedRings(object sender, EventArgs e)
        {
            if ((this.headUndoRedo != null) && (this.headUndoRedo.Count != 0))
            {
                // Ring visibility follows the sb_ViewRings check state on every head, regardless
                // of which heads are selected.
                foreach (HeadRingsProngs prongs in this.headUndoRedo.GetHeads())
                {
                    prongs.RingVisibility = this.sb_ViewRings.Checked;
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void switch_ValueChangeCommitted(object sender, EventArgs e)
        {
            if (this.headUndoRedo != null)
            {
                this.headUndoRedo.ModifyAll = this.tx_SwitchAll.Value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
