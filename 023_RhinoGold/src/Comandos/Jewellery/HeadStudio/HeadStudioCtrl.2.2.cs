#region Using directives
// Rhino's libraries
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

// Windows/.Net libraries
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// RhinoGold libraries
using EvroTra;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.UI;
using EvroTra.UI.Geometry.Head;
using EvroTra.Geometry.Head;
using EvroTra.Constant;
using EvroTra.Tools;
using EvroTra.GemstoneLibrary;

using DevComponents.DotNetBar;
using EvroTra.Geometry;


#endregion

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public partial class HeadStudioCtrl : UserControl
    {
        #region Private

        #region Methods

        #region All kind of stuff

        /// <summary>
        /// Builds one ToolTip component and assigns it to the prong and ring input controls, using
        /// localized strings so the hints follow the current language. The two edit buttons get
        /// their text through their own Tooltip property instead of this component, and the help
        /// control is registered last.
        /// </summary>
        private void InitializeToolTips()
        {
            // Set up the delays for the ToolTip.
            ToolTip toolTip = new ToolTip();
            // The delays are in milliseconds: a hint appears after half a second, stays for five
            // seconds and reappears half a second after the pointer moves to another control.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip.ShowAlways = true;

            // Set up the ToolTip text for the Button and Checkbox.
            toolTip.SetToolTip(btnInformationGem, RGLocalization.Localize.sGemInside);
            toolTip.SetToolTip(txtNumberProngs, RGLocalization.Localize.sProngs_number);
            toolTip.SetToolTip(txtHeightProngs, RGLocalization.Localize.sHeight);
            toolTip.SetToolTip(txtDepthBellow, RGLocalization.Localize.sDepthBellowGem);
            toolTip.SetToolTip(txtDiameterTop, RGLocalization.Localize.sTop_diameter);
            toolTip.SetToolTip(txtDiameterMiddle, RGLocalization.Localize.sMidDiameter);
            toolTip.SetToolTip(txtDiameterBottom, RGLocalization.Localize.sBottomDiameter);
            toolTip.SetToolTip(txtCapHeight, RGLocalization.Localize.sCap_Height);
            toolTip.SetToolTip(btnAngle, RGLocalization.Localize.sAngle);
            // The increment checkbox hint joins two localized strings, with the second wrapped in
            // parentheses directly after the first.
            string s = string.Format("{0}({1})", RGLocalization.Localize.sGumballs, RGLocalization.Localize.sIncrement);
            toolTip.SetToolTip(chkIncremental, s);
            toolTip.SetToolTip(curve_profile_button, RGLocalization.Localize.sStraight);
            toolTip.SetToolTip(txtNumberRings, RGLocalization.Localize.sRings_Number);

            toolTip.SetToolTip(txtDepthBelowRing, RGLocalization.Localize.sDistance_to_Girdle);
            toolTip.SetToolTip(txtDiameter_Ring, RGLocalization.Localize.sDiameter);
            toolTip.SetToolTip(txtThick_Ring, RGLocalization.Localize.sThick);
            toolTip.SetToolTip(txtHeight_Ring, RGLocalization.Localize.sHeight);
            toolTip.SetToolTip(txtAngle_Ring, RGLocalization.Localize.sOrientation);
            toolTip.SetToolTip(txtOutRing, RGLocalization.Localize.sRing_Diameter);

            btnEditProngs.Tooltip = RGLocalization.Localize.sProngs;
            btnEditRing.Tooltip = RGLocalization.Localize.sRails;

            chkShowRings.Text = "Rings" + RGLocalization.Localize.sRings_Visible;
            HelpManager.SetHelp(helpControl);
        }

        /// <summary>
        /// Rebuilds the edited heads from the current gem list. A null or empty list leaves
        /// everything unchanged. Otherwise the grips are seeded from the first gem only, and
        /// GetHeadsFromGemsAndSelectObjBaseOnComboBoxSelectedItem then builds one head per gem.
        /// </summary>
        private void HaveSelectedHeads()
        {
            if (headsWithGems == null)
                return;
            if (headsWithGems.Count == 0) return;

            if (headsWithGems.Count > 0)
            {
                // While head_re_do is null, UpdateValues, PreviewDisplay and SettingValueChanged
                // all return early. loadHeadsFromGems assigns a new object at the end of this call
                // chain.
                head_re_do = null;
                SetCurrentGem(headsWithGems[0]);
            }
            GetHeadsFromGemsAndSelectObjBaseOnComboBoxSelectedItem();
        }

        /// <summary>
        /// A null gem is ignored. selectionByCode stays true while the three grips are written, so
        /// handlers that check it, such as SettingValueChanged, treat these writes as code-driven
        /// and do not apply them to the heads.
        /// </summary>
        private void SetCurrentGem(IGem g)
        {
            if (g == null) return;
            selectionByCode = true;
            // The scale factors turn the gem dimensions into starting grip values. For example, a
            // gem with X = 6 gives a girdle diameter of 0.6, and a pavilion depth of 5 gives a
            // pavilion diameter of 4.8.
            DiameterProngGirdle_GripExt.Value = gem_width = (double)g.GetX()*0.1;
            DiameterProngPavillion_GripExt.Value = p_diameter = (double)g.GetPavillionZ()*0.96;
            DiameterProngTable_GripExt.Value = t_diameter = (double)g.GetCrownZ()*0.1;
            selectionByCode = false;
        }

        /// <summary>
        /// Creates one HeadRingsProngs per gem, in the same order as headsWithGems.
        /// loadHeadsFromGems depends on that order to pair each head with its gem and its limits.
        /// </summary>
        private void GetHeadsFromGemsAndSelectObjBaseOnComboBoxSelectedItem()
        {
            List<HeadRingsProngs> result = new List<HeadRingsProngs>();

            foreach (IGem elem in headsWithGems)
            {
                // Each gem starts from the parameters of the current Head, or from the defaults
                // when there is no Head or it has no parameters.
                HeadObjectParamsRG5 current_param = Head != null && Head.Parameters != null ? Head.Parameters : HeadObjectParamsRG5.Default();
                // If the gem already had a head among the previously selected ones, that head's
                // parameters are used instead. previousHeads is read at the same index as
                // headsPreviouslySelected, and if several entries match, the last one wins.
                if(headsPreviouslySelected != null)
                    for (int i = 0; i < headsPreviouslySelected.Count;i++ )
                        if (headsPreviouslySelected[i].GetGemId() == elem.GetId())
                            current_param = previousHeads[i].Parameters;
                HeadRingsProngs temp = new HeadRingsProngs(current_param, elem);
                result.Add(temp);
                // Incremental is set after Add, but the list holds the same object, so the stored
                // head still gets the switch value.
                temp.Incremental = swIncremental.Value;
            }
            loadHeadsFromGems(result);
        }

        /// <summary>
        /// Sets up a new undo/redo controller for the given heads and subscribes this control to
        /// its four change events. It then rebuilds allLimits with one LimitsParameter per head, in
        /// the same order as heads and headsWithGems. Finally it picks the edit mode from the
        /// active tab, copies the stacked curves into the heads and refreshes the octree.
        /// </summary>
        private void loadHeadsFromGems(List<HeadRingsProngs> heads)
        {
            // Creating the HeadUndoRedo object
            head_re_do = new HeadUndoRedo(heads);
            head_re_do.Enabled = true;
            head_re_do.ChangePosition += head_change_pos;
            head_re_do.RingModified += head_RingModified;
            head_re_do.ChangeRings += head_re_do_ChangeRings;
            head_re_do.ProngModified += head_re_do_ProngModified;
            allLimits = new List<LimitsParameter>();

            if (heads.Count > 0)
            {
                int last_index;
                HeadProngInfoArgs arg = head_re_do.GetLastSelected(out last_index).GetGemInfoArg(last_index);
                // The handler gets a null sender on purpose. It then only updates the prong
                // controls and calls UpdateValues, skipping the allLimits lookup that would fail
                // here because allLimits is still empty at this point.
                head_re_do_ProngModified(null, arg);
            }

            for (int i = 0; i < heads.Count; i++)
            {
                List<HeadRingParameters> r; List<HeadProngs.HeadProngParameters> a;
                heads[i].GetCurrentParameters(out a, out r);
                // Index i has to match across heads, headsWithGems and allLimits, because every
                // later lookup uses the head's position in the list. The slider's current
                // gem-inside ratio is taken once, when the limits are built.
                allLimits.Add(new LimitsParameter(a, r, headsWithGems[i],sDRatio.Value));
            }
            // The rings mode is chosen only when the selected tab is named "Ring". Any other tab
            // selects prong editing.
            head_re_do.SetEditionMode( tabControl1.SelectedTab.Name == "Ring" ? HeadEditionMode.RingsEdition : HeadEditionMode.ProngsEdition);
            UpdateValues();
            // The octree is rebuilt after UpdateValues, so it is built from the heads once the
            // stacked curves have been copied into them.
            head_re_do.UpdateOctree();
        }

        /// <summary>
        /// Finds the sender's position among all heads and stores its current ring parameters in
        /// the matching limits entry, at the ring given by the sender's LastIndex. The sender must
        /// be a head in the list; if it is not, IndexOf returns -1 and the indexer throws.
        /// </summary>
        void head_re_do_ChangeRings(object sender, RingGumballChangeArgs e)
        {
            int index = head_re_do.GetHeads().IndexOf((HeadRingsProngs)sender);
            List<HeadRingParameters> r; List<HeadProngs.HeadProngParameters> a;
            ((HeadRingsProngs)sender).GetCurrentParameters(out a, out r);
            allLimits[index].WriteRingParametersStackedValues(r, ((HeadRingsProngs)sender).LastIndex);
            UpdateValues();
        }

        void head_change_pos(object sender, ProngPlaneChangeArg e)
        {
            // ModifierKeys must equal Shift exactly. For example, Shift+Ctrl takes the else branch
            // and updates only the sender's prong at LastIndex, while Shift alone restacks the
            // prong parameters of every head.
            if (ModifierKeys == Keys.Shift)
            {
                List<HeadRingsProngs> hrp = head_re_do.GetHeads();
                for (int i = 0; i < hrp.Count; i++)
                {
                    List<HeadRingParameters> r;
                    List<HeadProngs.HeadProngParameters> a;
                    hrp[i].GetCurrentParameters(out a, out r);
                    allLimits[i].LaterStackedParameters(a);
                }
            }
            else
            {
                int index = head_re_do.GetHeads().IndexOf((HeadRingsProngs)sender);
                List<HeadRingParameters> r; List<HeadProngs.HeadProngParameters> a;
                ((HeadRingsProngs)sender).GetCurrentParameters(out a, out r);
                allLimits[index].WriteProngParametersStackedValues(a, ((HeadRingsProngs)sender).LastIndex);
            }
            UpdateValues();
        }

        /// <summary>
        /// Copies a prong info snapshot into the grips, sliders and switch, and into the gem_width,
        /// t_diameter and p_diameter fields, with selectionByCode set. A null argument does
        /// nothing, and a null Shape keeps the curve already in the editor.
        /// </summary>
        private void UpdateProngsLimits(HeadProngInfoArgs arg)
        {
            if (arg == null) return;
            selectionByCode = true;
            DiameterProngGirdle_GripExt.Value = gem_width = arg.DiameterProngGirdle;
            DiameterProngTable_GripExt.Value = t_diameter = arg.DiameterProngTable;
            DiameterProngPavillion_GripExt.Value = p_diameter = arg.DiameterProngPavillion;
            HeigthProngs_GripExt.Value = arg.TotalHeigth;

            DepthBellow_GripExt.Value = arg.BelloGem;
            sldCapHeight.Value = arg.CapHeight;
            sldNumberProngs.Value = arg.ProngsNum;
            sDRatio.Value = arg.GemInside;

            if (arg.Shape != null)
                ProngsCurveProfile_CurveEditor.BaseCurve = arg.Shape;

            btnStraight.Value = arg.Straight;

            selectionByCode = false;
        }

        /// <summary>
        /// Fills the ring controls from a ring info snapshot. Orient is converted from radians to
        /// degrees for the slider, so for example π/2 shows as 90. This method and
        /// UpdateProngsLimits share one curve editor, so the editor keeps the shape from whichever
        /// ran last.
        /// </summary>
        private void UpdateRingsLimits(HeadRingInfoArgs arg)
        {
            if (arg == null) return;
            selectionByCode = true;
            numericUpDown1.Value = arg.RingsNum;
            sldDepthBelowRing.Value = arg.Position;
            sldThickRing.Value = arg.XFactor;
            sldHeightRing.Value = arg.YFactor;
            sldAngleRing.Value = RhinoMath.ToDegrees(arg.Orient);
            sldDiameterRing.Value = arg.Diameter;
            if (arg.Shape != null)
                ProngsCurveProfile_CurveEditor.BaseCurve = arg.Shape;
            selectionByCode = false;
        }

        private void OnSelChangedEvent(object sender, EventArgs e)
        {
            bool designMode = GUITools.IsInDesignMode((Control)this);
        }

        #endregion

        /// <summary>
        /// Turns a set of document ids into heads to edit. Only HeadObject instances are used, and
        /// each gem can have only one head. The head and its extra objects are hidden while the
        /// copy is edited. The material of the first id is shown in the material control, and the
        /// controls are filled from the first selected head.
        /// </summary>
        private void act_When_Objects_Selected(IEnumerable<Guid> obj_ids)
        {
            objs_selected = new List<Rhino.DocObjects.ObjRef>();
            headsGuid = new List<Guid>();
            headsWithGems = new List<IGem>();
            List<HeadRingsProngs> listResult = new List<HeadRingsProngs>();
            RhinoGoldMaterial m = null;
            List<Guid> guids = new List<Guid>();
            foreach (Guid obj_id in obj_ids)
            {
                RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(obj_id);
                if (obj == null) continue;
                if (!(obj is HeadObject)) continue;
                HeadObject head = obj as HeadObject;
                // Only the first id in the sequence is checked for a material. If that id is not a
                // head, no material is read.
                if (obj_id == obj_ids.ElementAt(0))
                {
                    string ref_id_mat;
                    if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(head.Attributes.MaterialIndex, out ref_id_mat))
                    {
                        Guid id_mat;
                        // Any failure to parse the stored material id turns into Guid.Empty, and
                        // then no library lookup is done.
                        try
                        {
                            id_mat = new Guid(ref_id_mat);
                        }
                        catch (System.FormatException)
                        {
                            id_mat = Guid.Empty;
                        }
                        catch (System.ArgumentNullException)
                        {
                            id_mat = Guid.Empty;
                        }
                        catch (System.OverflowException)
                        {
                            id_mat = Guid.Empty;
                        }
                        catch (System.Exception)
                        {
                            id_mat = Guid.Empty;
                        }

                        if (id_mat != Guid.Empty)
                        {
                            bool suc = LibraryMaterial.GetMaterialFromId(id_mat, out m);
                            Prongs_material.Material = m;
                        }
                    }
                }
                    
                Guid g = head.GetMotherID();
                // When several selected heads share a gem, only the first is kept. The others are
                // skipped before Hide, so they stay visible.
                if (guids.Contains(g)) continue;
                guids.Add(g);
                RhinoObject motherobj = RhinoDoc.ActiveDoc.Objects.Find(g);
                // A head whose gem is missing or is not an IGem is skipped and stays visible. Its
                // gem id is already recorded in guids, so later heads on the same id are skipped
                // as well.
                if (motherobj == null || !(motherobj is IGem)) continue;
                IGem gemobj = motherobj as IGem;
                // headsGuid, headsWithGems, objs_selected and listResult are all appended here, so
                // they keep the same index order.
                headsGuid.Add(g);
                headsWithGems.Add(gemobj);
                objs_selected.Add(new Rhino.DocObjects.ObjRef(obj_id));
                RhinoDoc.ActiveDoc.Objects.Hide(head.Id, true);

                if (head.OtherObjects != null)
                    foreach (Guid other in head.OtherObjects)
                    {
                        bool su = RhinoDoc.ActiveDoc.Objects.Hide(other, true);
                    }

                HeadRingsProngs t = new HeadRingsProngs(head.Parameters, gemobj);
                listResult.Add(t);
            }
            loadHeadsFromGems(listResult);

            if (head_re_do != null && head_re_do.Count > 0)
            {
                // Rings are filled before prongs, so a non-null prong shape is what ends up in the
                // shared curve editor.
                HeadProngInfoArgs prong_head = head_re_do.GetSelectedHeads()[0].GetGemInfoArg(0);
                HeadRingInfoArgs ring_head = head_re_do.GetSelectedHeads()[0].GetRingInfoArg(0);
                UpdateRingsLimits(ring_head);
                UpdateProngsLimits(prong_head);
            }
        }

        /// <summary>
        /// Reacts to a ring change from the undo/redo controller. It refreshes the ring controls,
        /// stores the sender's ring parameters in its limits entry, copies the curves back into the
        /// heads and redraws. A null sender skips only the limits update.
        /// </summary>
        void head_RingModified(object sender, HeadRingInfoArgs e)
        {
            UpdateRingsLimits(e);
            HeadRingsProngs head = (HeadRingsProngs)sender;
            if (head != null)
            {
                List<HeadRingParameters> r; List<HeadProngs.HeadProngParameters> a;
                head.GetCurrentParameters(out a, out r);
                allLimits[head_re_do.GetHeads().IndexOf(head)].LaterStackedParameters(r);
            }
            UpdateValues();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Does the same for prong changes. loadHeadsFromGems calls this with a null sender to fill
        /// the controls before allLimits exists.
        /// </summary>
        void head_re_do_ProngModified(object sender, HeadProngInfoArgs e)
        {
            UpdateProngsLimits(e);
            HeadRingsProngs head = (HeadRingsProngs)sender;
            if (head != null)
            {
                List<HeadRingParameters> r; List<HeadProngs.HeadProngParameters> a;
                head.GetCurrentParameters(out a, out r);
                allLimits[head_re_do.GetHeads().IndexOf(head)].LaterStackedParameters(a);
            }
            UpdateValues();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies the stacked G, T and P prong curves and the ring rails from each limits entry
        /// into the head at the same index. With no heads nothing is copied, even if allLimits has
        /// entries. Each head needs at least as many prongs and rings as its limits entry has
        /// stacked parameters.
        /// </summary>
        private void UpdateValues()
        {
            if (head_re_do == null) return;
            List<HeadRingsProngs> ref_heads = head_re_do.GetHeads();
             if (ref_heads.Count > 0)
            {
                for (int i = 0; i < allLimits.Count; i++)
                {
                    for (int j = 0; j < allLimits[i].stacked_prongs_parameters.Count; j++)
                    {
                        ref_heads[i].Prongs[j].SetCurveG(allLimits[i].stacked_prongs_parameters[j].ProngGCurve);
                        ref_heads[i].Prongs[j].SetCurveT(allLimits[i].stacked_prongs_parameters[j].ProngTCurve);
                        ref_heads[i].Prongs[j].SetCurveP(allLimits[i].stacked_prongs_parameters[j].ProngPCurve);
                    }

                    for (int j = 0; j < allLimits[i].stacked_rings_parameters.Count; j++)
                        ref_heads[i].Rings[j].SetRail(allLimits[i].stacked_rings_parameters[j].Rail);
                }
            }
        }

        /// <summary>
        /// Draws the stacked curves in the viewport while the control is enabled. The first head's
        /// mode decides whether prongs or rings are drawn for every head. Each curve is three
        /// pixels wide: yellow when hovered, otherwise red when selected, otherwise blue.
        /// </summary>
        private void PreviewDisplay(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (!Enabled) return;
            if (head_re_do == null) return;
            List<HeadRingsProngs> ref_heads = head_re_do.GetHeads();
            if (ref_heads.Count > 0)
            {
                if (ref_heads[0].ProngEditing)
                {
                    for (int i = 0; i < allLimits.Count; i++)
                        for (int j = 0; j < allLimits[i].stacked_prongs_parameters.Count; j++)
                        {
                            e.Display.DrawCurve(allLimits[i].stacked_prongs_parameters[j].ProngGCurve, 
                                ref_heads[i].Prongs[j].GirdleOver ? Color.Yellow :
                                ref_heads[i].Prongs[j].GirdleSelected ? Color.Red :
                                Color.Blue, 3);

                            e.Display.DrawCurve(allLimits[i].stacked_prongs_parameters[j].ProngTCurve,
                               ref_heads[i].Prongs[j].TableOver ? Color.Yellow :
                               ref_heads[i].Prongs[j].TableSelected ? Color.Red :
                               Color.Blue, 3);

                            e.Display.DrawCurve(allLimits[i].stacked_prongs_parameters[j].ProngPCurve,
                               ref_heads[i].Prongs[j].PavillionOver ? Color.Yellow :
                               ref_heads[i].Prongs[j].PavillionSelected ? Color.Red :
                               Color.Blue, 3);
                        }
                }
                else if (ref_heads[0].RingsEditing)
                {
                    // Rails are drawn only while the show-rings checkbox is ticked.
                    if (chkShowRings.Checked)
                        for (int i = 0; i < allLimits.Count; i++)
                            for (int j = 0; j < allLimits[i].stacked_rings_parameters.Count; j++)
                                e.Display.DrawCurve(allLimits[i].stacked_rings_parameters[j].Rail,
                               ref_heads[i].Rings[j].Over ? Color.Yellow :
                               ref_heads[i].Rings[j].Selected ? Color.Red :
                               Color.Blue, 3);
                }
            }
        }

        /// <summary>
        /// Applies the cap height slider to every selected head. Changes made from code are
        /// ignored.
        /// </summary>
        private void SettingValueChanged(object sender, EventArgs e)
        {
            if (selectionByCode) return;
            if (head_re_do == null) return;

            bool stop = false;
            List<HeadRingsProngs> selHeads = head_re_do.GetHeads();
            foreach (HeadRingsProngs h in head_re_do.GetSelectedHeads())
            {
                try
                {
                    h.CapHeight(sldCapHeight.Value);
                    List<HeadProngs.HeadProngParameters> p; List<HeadRingParameters> r;
                    h.GetCurrentParameters(out p, out r);
                    // The limits index comes from the list of all heads, not the selected ones,
                    // because allLimits follows the order of all heads.
                    allLimits[selHeads.IndexOf(h)].LaterStackedParameters(p);
                }
                catch (DynamicCapException)
                {
                    stop = true;
                }
            }

            UpdateValues();

            if (stop)
            {
                DialogResult dr = MessageBox.Show(DynamicCapException.ProngsMessage);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #endregion
    }
}
