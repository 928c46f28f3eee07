/*
 * Runs a session that builds jewellery heads and shanks around selected gems. SetControlInfo loads
 * the gems and a base preset and subscribes to selection changes. RefreshHead then rebuilds from
 * stored object ids in redefine mode, or reruns the selection handler otherwise, and hooks
 * foreground drawing. KillControl ends the session: it commits the result or re-shows redefined
 * objects, then releases the selectors and the undo history. The heads list and undoRedo hold the
 * live result, and the preview, bounding-box and save code read from both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Display;

using RhinoGold.IXVANOR.Controls.SelectGeometry;

using EvroTra.Geometry.Head;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.Tools.Extensions;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Linq;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public partial class HeadStudioCtrl : UserControl
    {
        #region Variables

        public bool FromElements;

        /// <summary>
        /// Object ids supplied by GetGemsAndIds for redefine mode; KillControl makes them visible
        /// again when the session ends without adding to the document.
        /// </summary>
        private List<Guid> guids;
        /// <summary>
        /// Set true only by GetGemsAndIds; it chooses the commit path in KillControl and the
        /// rebuild path in RefreshHead.
        /// </summary>
        private bool redefine;
        /// <summary>
        /// Ids of the IGem objects taken from the last selection; the first entry supplies the
        /// main-gem information when a preset is saved.
        /// </summary>
        private List<Guid> ids;
        private List<ObjRef> rObjs;
        private List<IGem> gems;
        /// <summary>
        /// Holds the editable ring and prong heads and their history; null until a session builds
        /// one, so every use is guarded.
        /// </summary>
        private HeadUndoRedo undoRedo;
        /// <summary>
        /// Shank and head elements, indexed in step with undoRedo.GetHeads() by btUndo_Click.
        /// </summary>
        private List<Elements.HeadElement> heads;
        private bool shankCheck;
        private double nGemRows;
        private double nGemColumns;
        private double nShankHoles;
        private double nGemHoles;
        private bool shankPreview;
        /// <summary>
        /// Preset passed to SetControlInfo, used as the base when presets are rebuilt from the undo
        /// heads.
        /// </summary>
        private HeadPreset previousSetting;
        private List<HeadRingsProngs> lstHeads;
        private List<HeadPreset> presets;

        private System.ComponentModel.IContainer components;
        private SelectGeometry selectGeometry1;
        private IntegerInput integerInput1;
        private IntegerInput integerInput2;
        private DoubleInput doubleInput1;
        private DoubleInput doubleInput2;
        private DoubleInput doubleInput3;
        private CheckBoxX checkBoxX1;
        private SelectGeometry signleIGem1;
        private IntegerInput integerInput3;
        private DoubleInput doubleInput4;
        private DevComponents.DotNetBar.TabControl tabControl;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private SwitchButton switchButton1;
        private DoubleInput doubleInput5;
        private DoubleInput doubleInput6;
        private DoubleInput doubleInput7;
        private DoubleInput doubleInput8;
        private DoubleInput doubleInput9;
        private DoubleInput doubleInput10;
        private DoubleInput doubleInput11;
        private SelectGeometry shankGeo;
        private System.Windows.Forms.Panel panel1;
        private CheckBoxX checkBoxX2;
        private SwitchButton switchButton2;
        private ButtonX buttonX1;
        private IntegerInput integerInput4;
        private PanelEx panelEx1;
        private SwitchButton switchButton3;
        private System.Windows.Forms.Label label1;
        private DoubleInput doubleInput12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;

        #endregion

        #region Constructor

        public HeadStudioCtrl()
        {
            InitializeComponent();
            ChangeLanguage();
        }

        #endregion

        #region Properties

        public SelectGeometry MainIGem
        {
            get { return selectGeometry1; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// When addToDoc is true, a failed commit shows an error, disposes the undo history and
        /// returns early. In that case the selectors stay alive and the DrawForeground handler
        /// stays hooked.
        /// </summary>
        public void KillControl(List<IGem> gems, bool addToDoc = true)
        {
            if (addToDoc)
            {
                // In redefine mode the stored ids drive the commit and the gems argument is not
                // used.
                if (!redefine ? !AddShankGemsHead(gems) : !AddShankGemsRedefineHead())
                {
                    DialogResult result = MessageBox.Show(RGLocalization.Localize.sInvalid_geometry);
                    if (undoRedo != null)
                    {
                        undoRedo.Dispose();
                    }
                    return;
                }
            }
            else
            {
                if (redefine)
                {
                    // Show(guid, true) makes each redefined object visible again so that
                    // cancelling leaves the originals in place.
                    foreach (Guid guid in guids)
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                }
            }

            selectGeometry1.Dispose();
            signleIGem1.Dispose();
            shankGeo.Dispose();
            // This removes the handler that RefreshHead added; a new delegate over the same
            // instance method compares equal, so the removal matches.
            Rhino.Display.DisplayPipeline.DrawForeground -= new EventHandler<DrawEventArgs>(foo_DrawForeground);

            if (undoRedo != null)
            {
                undoRedo.Dispose();
            };
        }

        /// <summary>
        /// Detaches the selection handler first so that later selection changes no longer rebuild
        /// the heads. Returns null when no head exists; otherwise it wraps the parameters of the
        /// first head object of the first element.
        /// </summary>
        public HeadPreset GetCurrentPreset()
        {
            selectGeometry1.SelectedGeometry -= SelectGeometry1SelectedGeometry;

            if (heads == null || heads.Count < 1)
                return null;

            HeadPreset aux = null;
            if (heads[0].GetHeadObjects(Guid.Empty) != null)
                aux = new HeadPreset(heads[0].GetHeadObjects(Guid.Empty)[0].Parameters);

            undoRedo.Enabled = false;

            return aux;
        }

        public void SetControlInfo(List<IGem> gems, HeadPreset currentPreset)
        {
            tabControl.SelectedTabIndex = 0;

            previousSetting = currentPreset;

            // Removing before adding keeps exactly one subscription, however often SetControlInfo
            // is called.
            selectGeometry1.SelectedGeometry -= SelectGeometry1SelectedGeometry;
            selectGeometry1.SelectedGeometry += SelectGeometry1SelectedGeometry;

            // With null or no gems the method returns after subscribing, keeping the earlier gems
            // and leaving undoRedo untouched.
            if (gems == null || gems.Count == 0) return;

            this.gems = new List<IGem>();
            this.ids = new List<Guid>();
            this.gems.AddRange(gems);
            // Dropping the old history makes DrawPreview and foo_CalculateBoundingBox draw nothing
            // until a new history exists.
            undoRedo = null;

            selectGeometry1.SetGemAndCabochonIDs(gems.Select(g => g.Id).ToList());

            this.SetInfo(currentPreset);
        }

        public List<IGem> GetGems()
        {
            return this.gems;
        }

        /// <summary>
        /// Rebuilds from the current selection. Before the old history goes, it turns each edited
        /// head into a preset, one per head, keeping its prongs, rings, gem-inside flag and counts.
        /// The preset starts from previousSetting, or from defaults when that has no parameters.
        /// Neither argument is read, so callers pass null, null.
        /// </summary>
        public void SelectGeometry1SelectedGeometry(object sender, GeometryArgs e)
        {
            if (undoRedo != null)
            {
                lstHeads = new List<HeadRingsProngs>(undoRedo.GetHeads());
                if (lstHeads != null)
                {
                    presets = new List<HeadPreset>();
                    for (int i = 0; i < lstHeads.Count; i++)
                    {
                        HeadPreset auxPr;
                        if (previousSetting == null || previousSetting.Parameters == null)
                            auxPr = new HeadPreset(HeadObjectParamsRG5.Default());
                        else
                            auxPr = new HeadPreset(previousSetting.Parameters);

                        auxPr.Parameters.Prongs = lstHeads[i].GetObjectParamsRG5(false).Prongs;
                        auxPr.Parameters.Rings = lstHeads[i].GetObjectParamsRG5(false).Rings;
                        auxPr.Parameters.GemInside = lstHeads[i].GetGemInside();
                        auxPr.Parameters.NumProngs = lstHeads[i].Prongs.Count;
                        auxPr.Parameters.NumRings = lstHeads[i].Rings.Count;

                        // Each ring radius in the preset is doubled; for example, 0.75 is stored
                        // as 1.5.
                        foreach (RingObjParamsRG5 r in auxPr.Parameters.Rings)
                            r.Radius *= 2;

                        presets.Add(auxPr);
                    }
                }
            }
            // The history is disposed only when it holds entries, and the reference itself is not
            // cleared here.
            if (undoRedo != null)
            {
                if (undoRedo.Count != 0)
                    undoRedo.Dispose();
            }

            List<RhinoObject> objs = selectGeometry1.RhinoObjects;
            // An empty selection keeps the previous gems and ids; selected objects that are not
            // IGem are skipped.
            if (objs.Count > 0)
            {
                gems = new List<IGem>();
                ids = new List<Guid>();
                foreach (RhinoObject ro in objs)
                {
                    if (ro is IGem)
                    {
                        gems.Add(ro as IGem);
                        ids.Add(ro.Id);
                    }
                }
            }

            SetShanksAndHeadsInfo();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Calls must be paired: two calls with true subscribe twice, and Rhino_SelectObjects then
        /// runs twice per selection.
        /// </summary>
        public void EnableEvent(bool enable)
        {
            if (enable)
            {
                Rhino.RhinoDoc.SelectObjects += Rhino_SelectObjects;
            }
            else
            {
                Rhino.RhinoDoc.SelectObjects -= Rhino_SelectObjects;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Shank breps are always drawn, but head breps only when checkBoxX1 is checked. All breps
        /// use the shank selector's material, while the editable heads draw themselves first.
        /// </summary>
        internal void DrawPreview(DrawEventArgs e)
        {
            if (heads == null || undoRedo == null)
            {
                return;
            }

            List<Brep> breps = new List<Brep>();
            foreach (Elements.HeadElement ss in heads)
            {
                breps.AddRange(ss.ShankBreps);
                if (checkBoxX1.Checked)
                {
                    breps.AddRange(ss.Breps);
                }
            }

            foreach (HeadRingsProngs head in undoRedo.GetHeads())
            {
                head.DrawForeground(e);
            }

            HeadUtils.DrawBreps(breps, e, shankGeo.Material.GetDisplayMaterial());
        }

        /// <summary>
        /// Adds the heads and every shank and shank-gem box so the viewport's clipping range
        /// includes the whole preview.
        /// </summary>
        internal void foo_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (undoRedo == null)
            {
                return;
            }

            e.IncludeBoundingBox(undoRedo.GetHeadsBB());

            if (heads != null)
            {
                foreach (Elements.HeadElement ss in heads)
                {
                    e.IncludeBoundingBox(ss.ShankBB);
                    e.IncludeBoundingBox(ss.ShankGemsBB);
                }
            }
        }

        /// <summary>
        /// Saves the first element's head as a preset with a viewport thumbnail. It returns null
        /// when there is no head, no head object, no undo history, no bitmap, a cancelled dialog or
        /// null duplicated parameters.
        /// </summary>
        internal HeadPreset bt_SaveHead_Click()
        {
            if (heads == null || heads.Any() == false || heads[0] == null)
            {
                return null;
            }

            List<HeadObject> objs = heads[0].GetHeadObjects(Guid.Empty);

            if (objs == null || objs.Any() == false)
            {
                System.Windows.Forms.MessageBox.Show(RGLocalization.Localize.sInvalid_geometry);
                return null;
            }

            if (undoRedo != null)
            {
                List<HeadRingsProngs> lstS = undoRedo.GetHeads();
                if (lstS != null)
                {
                    foreach (HeadRingsProngs prong in lstS)
                    {
                        if (prong != null)
                        {
                            // Editing display is switched off only for the capture; the loop below
                            // turns it back on for the tab in use.
                            prong.ProngEditing = false;
                            prong.RingsEditing = false;
                        }
                    }
                }

                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                Bitmap bm = EvroTra.Tools.Graphical.GetPreview(undoRedo.GetHeadsBB()) as Bitmap;
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

                foreach (HeadRingsProngs head in undoRedo.GetHeads())
                {
                    if (tabControl.SelectedTabIndex == 0)
                    {
                        head.ProngEditing = true;
                    }
                    else
                    {
                        head.RingsEditing = true;
                    }
                }

                // The mode follows the selected tab's caption, so Prong applies only when that
                // caption equals the localized prongs text.
                undoRedo.SetEditionMode(tabControl.SelectedTab.Text == RGLocalization.Localize.sProngs ? HeadEditionMode.Prong : HeadEditionMode.Rings);

                // A failed capture aborts only after the editing state is restored, so the view
                // keeps working.
                if (bm == null)
                {
                    return null;
                }

                string defName = RGLocalization.Localize.sHead;
                // Cancelling the dialog saves no preset; a blank name falls back to a default name.
                DialogResult res = EvroTra.UI.Dialogs.InputBox.InputBoxTool(RGLocalization.Localize.sSave_head_Preset, RGLocalization.Localize.sSelect_a_Name, ref defName);
                if (res == DialogResult.Cancel)
                {
                    return null;
                }

                HeadObjectParamsRG5 parameters = objs[0].Parameters.Duplicate();
                if (parameters == null)
                {
                    return null;
                }

                if (String.IsNullOrEmpty(defName))
                    defName = RGLocalization.Localize.NO_NAME;

                MainGemInformation main = null;
                // Main-gem information is attached only when the first id still resolves to a
                // GemObject; otherwise the preset carries null.
                if (ids.Count > 0)
                {
                    IGem gem = Rhino.RhinoDoc.ActiveDoc.Objects.Find(ids[0]) as IGem;
                    if (gem != null && gem is GemObject)
                    {
                        main = new MainGemInformation(gem as GemObject);
                    }
                }

                return new HeadPreset(defName, "", bm, parameters, main);
            }
            return null;
        }


        /// <summary>
        /// Switches the control to redefine mode for the rest of its life, since nothing shown
        /// resets the flag. It keeps the caller's list itself rather than a copy.
        /// </summary>
        internal void GetGemsAndIds(List<System.Guid> guidlist)
        {
            redefine = true;
            guids = guidlist;
        }


        internal void RefreshHead()
        {
            // Redefine mode locks the gem selector, so the head stays tied to the stored objects.
            if (redefine)
            {
                selectGeometry1.Enabled = false;
                GetRedefineGemsPoint(guids);
            }
            else
            {
                SelectGeometry1SelectedGeometry(null, null);
            }


            // KillControl removes this subscription when the session ends.
            Rhino.Display.DisplayPipeline.DrawForeground += new EventHandler<DrawEventArgs>(foo_DrawForeground);


        }


        #endregion

        internal void txTabHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(EvroTra.Tools.LocID.RGLOCID_HEADSSTUDIO_INDEX);
        }

        /// <summary>
        /// After stepping back, it copies each undo head's prong and ring parameters into the
        /// element at the same index, so heads must have at least as many entries as GetHeads
        /// returns. The shanks and heads are then refreshed and the views redrawn.
        /// </summary>
        internal void btUndo_Click(object sender, EventArgs e)
        {
            if (undoRedo != null)
            {
                undoRedo.Undo();
                undoRedo.SetEditionMode(tabControl.SelectedTab.Text == RGLocalization.Localize.sProngs ? HeadEditionMode.Prong : HeadEditionMode.Rings);
                List<HeadRingsProngs> l = undoRedo.GetHeads();
                for (int i = 0; i < l.Count; i++)
                {
                    List<HeadRingParameters> curr_rings;
                    List<EvroTra.Geometry.Head.HeadProngs.HeadProngParameters> curr_prongs;
                    l[i].GetCurrentParameters(out curr_prongs, out curr_rings);
                    heads[i].SetCurrentParameters(curr_prongs, curr_rings);
                }
                RefreshShanksAndHeads();
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Only a selection that includes an ISupportObject triggers a rebuild; deselection events
        /// are ignored.
        /// </summary>
        private void Rhino_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            if (e.Selected && e.RhinoObjects.Any(o => o is ISupportObject))
                SelectGeometry1SelectedGeometry(null, null);
        }
    }
}
