/*
 * Builds and drives the editing panel for a cathedral ring or split-shank ring. It holds the
 * designer controls, the constructor, caption and tooltip localization, and the handlers that load
 * an existing ring from the Rhino selection. The constructor stores the split-shank flag, and that
 * flag later picks the caption text and whether branch panels are added. When groupPanel8 receives
 * a child control, the first selected CathedralObject is copied into a fresh Cathedral, the object
 * is hidden, the controls are refreshed, and Rhino display events are hooked. _ignoreConfigUpdate
 * gates the control-added and ring-size handlers, which otherwise rebuild the gem panels.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.CathedralRing;
using EvroTra.Objects;
using RhinoGold.IXVANOR.Bridge;
using Cathedral = EvroTra.Geometry.CathedralRing.Cathedral;
using RhinoGold.IXVANOR.Bridge.Utils;
using EvroTra.Utilities;
using RhinoGold.Utils;
using RhinoGold.UI.WindowForms;
using EvroTra;
using RhinoGold.Stock.Dialogs;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.AccountManager;
using RhinoGold.UI.WindowForms.Dialogs;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.WindowForms.IXVANORCostEstimator;
using EvroTra.Generators.GemCutters;
using RhinoGold.IXVANOR.Controls.Profile;
using RhinoGold.IXVANOR.Objects.Enums;
using RGLocalization;
using RhinoGold.DialcadV4.Execution;
using EvroTra.Managers;
using RhinoGold.Execution;
using RhinoGold.Dialcad.Common.Jewel;

#endregion

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    public partial class CathedralRingUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Set once in the constructor. It chooses the topic and caption text, the visibility of
        /// the branches tab, and whether AddBranchPanelspSplitShakn runs when groupPanel8 receives
        /// a control.
        /// </summary>
        private bool _splitshank;
        private List<Guid> _gemIds;
        /// <summary>
        /// Ring model being edited. It stays null until groupPanel8_ControlAdded creates it, and
        /// AdvancedTabClick does nothing while it is null.
        /// </summary>
        private Cathedral _cath;
        /// <summary>
        /// While true, CathedralRingUserControl_ControlAdded and ringSelector1_RingSizeChanged
        /// return before calling SetGemPanels. Nothing in this part sets it.
        /// </summary>
        private bool _ignoreConfigUpdate;
        /// <summary>
        /// Id of the CathedralObject loaded from the selection, which is hidden during editing. It
        /// keeps its default Guid.Empty when no cathedral object was selected.
        /// </summary>
        private Guid _id;
        /// <summary>
        /// Id of the gem hidden in AdvancedTabClick, taken from the first entry of selGeo.IGemsID
        /// after the selection is handed over.
        /// </summary>
        private Guid _igemid;
        /// <summary>
        /// Set to "Split Shank" in split-shank mode and to "Cathedral Ring" otherwise.
        /// </summary>
        private string _cathedralObjectTypeName;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private SuperTabControl tabControl;
        private SuperTabControlPanel tabBand;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel1;
        private SuperTabItem tabShank;
        private SuperTabControlPanel tabSettings;
        private SuperTabItem tabGems;
        private SuperTabControlPanel tab;
        private PanelEx panelEx1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private TableLayoutPanel tableLayoutPanel5;
        private PictureBox pbBridgeOn;
        private SelectGeometry selectGeometry1;
        private SwitchButton switchButton1;
        private SuperTabItem tabBridge;
        private SuperTabControlPanel tabBranchesPanel;
        private SuperTabItem tabBranches;
        private GroupPanel groupPanel1;
        private UserControlRingSelector ringSelector1;
        private TableLayoutPanel tableLayoutPanel6;
        private GroupPanel groupPanel2;
        private TableLayoutPanel tableLayoutPanel7;
        private SelectGeometry selectGeometry2;
        private TableLayoutPanel tableLayoutPanel8;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown4;
        private PictureBox pbHeightWidthBranch3;
        private PictureBox pbHeightBranch3;
        private GroupPanel groupPanel7;
        private TableLayoutPanel tableLayoutPanel9;
        private SelectGeometry selectGeometry3;
        private TableLayoutPanel tableLayoutPanel10;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown6;
        private PictureBox pbHeightWidthBranch1;
        private PictureBox pbHeightBranch1;
        private GroupPanel groupPanel3;
        private TableLayoutPanel tableLayoutPanel11;
        private SelectGeometry selectGeometry4;
        private TableLayoutPanel tableLayoutPanel12;
        private NumericUpDown numericUpDown7;
        private NumericUpDown numericUpDown8;
        private PictureBox pbHeightWidthBranch2;
        private PictureBox pbHeightBranch2;
        private GroupPanel groupPanel6;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private GroupPanel groupPanel8;
        private TableLayoutPanel tableLayoutPanel15;
        private ButtonX bttEmerald;
        private ButtonX bttCushion10;
        private ButtonX bttHeart;
        private ButtonX bttOval;
        private ButtonX bttPear;
        private ButtonX bttCushion;
        private ButtonX bttMarquise;
        private ButtonX bttPrincess;
        private TableLayoutPanel tableLayoutPanel16;
        internal Panel panel2;
        private TableLayoutPanel tableLayoutPanel17;
        internal NumericUpDown numericUpDown9;
        internal Label label1;
        private PictureBox pictureBox1;
        internal Panel panel3;
        private TableLayoutPanel tableLayoutPanel18;
        private PictureBox pictureBox2;
        internal NumericUpDown numericUpDown10;
        internal Label label2;
        internal Panel panel4;
        private TableLayoutPanel tableLayoutPanel19;
        private PictureBox pictureBox3;
        internal NumericUpDown numericUpDown11;
        internal Label label3;
        internal Panel panel5;
        private TableLayoutPanel tableLayoutPanel20;
        internal NumericUpDown numericUpDown12;
        internal Label label4;
        private PictureBox pictureBox4;
        internal Panel panel6;
        private TableLayoutPanel tableLayoutPanel21;
        internal NumericUpDown numericUpDown13;
        internal Label label5;
        private PictureBox pictureBox5;
        private PictureBox pbAngle;
        private NumericUpDown numericUpDown14;
        private LabelX lblTableToGirdle;
        private LabelX lblDistance2;
        private NumericUpDown numericUpDown15;
        private PictureBox pbDistanceLS;
        private NumericUpDown numericUpDown16;
        private NumericUpDown numericUpDown17;
        private PictureBox pbEndAngle;
        private PictureBox pbComfort;
        private NumericUpDown numericUpDown18;
        private SelectGeometry selGeo;
        private NumericUpDown numericUpDown19;
        private PictureBox pbCapHeight;
        private PictureBox pbOffsetWidth;
        private PictureBox pbOffsetHeight;
        private NumericUpDown numericUpDown20;
        private NumericUpDown numericUpDown21;
        private LabelX labelX1;
        private NumericUpDown numericUpDown22;
        private NumericUpDown numericUpDown23;
        private NumericUpDown numericUpDown24;
        private NumericUpDown numericUpDown25;
        private NumericUpDown numericUpDown26;
        private SwitchButton switchButton2;
        private NumericUpDown numericUpDown27;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel23;
        private TableLayoutPanel tableLayoutPanel24;
        private GroupPanel groupPanel5;
        private PictureBox pbSplitBridge;
        private PictureBox pbThickMidBridge;
        private PictureBox pbWidthMidBridge;
        private PictureBox pbSideBradThick;
        private PictureBox pbHeightTrim;
        private PictureBox pbSplitBridgeOn;
        private TableLayoutPanel tableLayoutPanel25;
        private GroupPanel groupPanel4;
        private TableLayoutPanel tableLayoutPanel26;
        private PictureBox pbTopAng;
        private PictureBox pbMidSplit;
        private PictureBox pbTopSplit;
        private TableLayoutPanel tableLayoutPanel27;

        /// <summary>
        /// The default argument false gives a plain cathedral ring. InitializeComponent must run
        /// before InitializeEvents and LocalizeControls, because both of those read
        /// designer-created fields that are null until it has run.
        /// </summary>
        public CathedralRingUserControl(bool splitShank = false)
        {
            _splitshank = splitShank;
            InitializeComponent();
            InitializeEvents();
            LocalizeControls();
            // The branches tab is shown only for a split shank. A plain cathedral ring never
            // exposes it.
            tabBranches.Visible = splitShank;
            _cathedralObjectTypeName = splitShank ? "Split Shank" : "Cathedral Ring";

            // Both branches pass a localized name, so the topic follows the current UI language
            // rather than the fixed strings stored in _cathedralObjectTypeName.
            if (splitShank)
            {
                SetTopic(RGLocalization.Localize.sSplit_Shank);
            }
            else
            {
                SetTopic(RGLocalization.Localize.sCathedralRing);
            }
        }

        /// <summary>
        /// Sets the group panel captions and tab tooltips from RGLocalization. It then creates one
        /// ToolTip instance and attaches hover text to the picture-box icons, the two gem distance
        /// labels and the eight gem-shape buttons.
        /// </summary>
        private void LocalizeControls()
        {
            tabBridge.Tooltip = RGLocalization.Localize.sBridge;
            tabBridge.Tooltip = RGLocalization.Localize.sBranches;
            tabShank.Tooltip = RGLocalization.Localize.sShank;
            groupPanel4.Text = RGLocalization.Localize.sBranches;
            groupPanel5.Text = RGLocalization.Localize.sBridge;
            groupPanel6.Text = RGLocalization.Localize.sSettings;
            groupPanel7.Text = RGLocalization.Localize.sBottom_Profile;
            groupPanel3.Text = RGLocalization.Localize.sTop_Profile;
            groupPanel2.Text = RGLocalization.Localize.sMid_Profile;
            groupPanel1.Text = RGLocalization.Localize.sRegion;
            groupPanel8.Text = RGLocalization.Localize.sCenter_Stone;
            tabGems.Tooltip = RGLocalization.Localize.sGems;

            // Delays are in milliseconds: a tip appears after half a second and stays for five
            // seconds. ShowAlways lets tips appear even when the containing form is not the active
            // window.
            var tooltip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // Each icon next to a numeric field gets a tooltip, since the icons carry no text of
            // their own.
            tooltip.SetToolTip(pbSideBradThick, RGLocalization.Localize.sSide_bridge_thickness);
            tooltip.SetToolTip(pbTopAng,
                RGLocalization.Localize.sTop_Angle);
            tooltip.SetToolTip(pbSplitBridge, RGLocalization.Localize.sSplit_Bridge);
            tooltip.SetToolTip(pbSplitBridgeOn, RGLocalization.Localize.sEnable_Split_Bridge);
            tooltip.SetToolTip(pbMidSplit, RGLocalization.Localize.sMid_Split_Distance);
            tooltip.SetToolTip(pbTopSplit, RGLocalization.Localize.sTop_Split_Distance);
            tooltip.SetToolTip(pbWidthMidBridge, RGLocalization.Localize.sMid_Bridge_Width);
            tooltip.SetToolTip(pbThickMidBridge, RGLocalization.Localize.sMid_Bridge_Thickness);
            tooltip.SetToolTip(pbBridgeOn, RGLocalization.Localize.sBridge_Enable);
            tooltip.SetToolTip(pbHeightTrim, RGLocalization.Localize.sBridge_Trim_Height);
            // The three branch profile groups reuse the same Width and Height strings, so the
            // group caption is what tells the user which branch a tip belongs to.
            tooltip.SetToolTip(pbHeightWidthBranch1, RGLocalization.Localize.sWidth);
            tooltip.SetToolTip(pbHeightBranch1, RGLocalization.Localize.sHeight);
            tooltip.SetToolTip(pbHeightWidthBranch2, RGLocalization.Localize.sWidth);
            tooltip.SetToolTip(pbHeightBranch2, RGLocalization.Localize.sHeight);
            tooltip.SetToolTip(pbHeightWidthBranch3, RGLocalization.Localize.sWidth);
            tooltip.SetToolTip(pbHeightBranch3, RGLocalization.Localize.sHeight);
            //Shank
            tooltip.SetToolTip(pbDistanceLS, RGLocalization.Localize.sDistance_to_las_point);
            tooltip.SetToolTip(pbAngle, RGLocalization.Localize.sAngle);
            tooltip.SetToolTip(pbEndAngle, RGLocalization.Localize.sAngle_end);
            tooltip.SetToolTip(pbComfort, RGLocalization.Localize.sConfort);
            tooltip.SetToolTip(pbCapHeight, RGLocalization.Localize.sCap_Height);
            tooltip.SetToolTip(pbOffsetWidth, RGLocalization.Localize.sOffset_Width);
            tooltip.SetToolTip(pbOffsetHeight, RGLocalization.Localize.sOffset_Height);
            //Gems
            tooltip.SetToolTip(lblDistance2, RGLocalization.Localize.sDistance_Table_to_Finger);
            tooltip.SetToolTip(lblTableToGirdle, RGLocalization.Localize.sGem_Distance);
            // The tooltip text is what the user sees, and it does not always match the field name:
            // bttCushion is labelled as brilliant and bttCushion10 as cushion.
            tooltip.SetToolTip(bttCushion, RGLocalization.Localize.sBrilliant);
            tooltip.SetToolTip(bttCushion10, RGLocalization.Localize.sCushion);
            tooltip.SetToolTip(bttEmerald, RGLocalization.Localize.sEmmerald);
            tooltip.SetToolTip(bttHeart, RGLocalization.Localize.sHeart);
            tooltip.SetToolTip(bttMarquise, RGLocalization.Localize.sMarquise);
            tooltip.SetToolTip(bttOval, RGLocalization.Localize.sOval);
            tooltip.SetToolTip(bttPear, RGLocalization.Localize.sPear);
            tooltip.SetToolTip(bttPrincess, RGLocalization.Localize.sPrincess);
        }

        /// <summary>
        /// Calls GroupPanelHelper.Apply once for each of the eight group panels. No event handlers
        /// are attached here.
        /// </summary>
        private void InitializeEvents()
        {
            GroupPanelHelper.Apply(groupPanel7);
            GroupPanelHelper.Apply(groupPanel3);
            GroupPanelHelper.Apply(groupPanel2);
            GroupPanelHelper.Apply(groupPanel5);
            GroupPanelHelper.Apply(groupPanel4);
            GroupPanelHelper.Apply(groupPanel6);
            GroupPanelHelper.Apply(groupPanel1);
            GroupPanelHelper.Apply(groupPanel8);
        }

        /// <summary>
        /// Runs only after a Cathedral exists. It collects the ids of selected objects that
        /// implement IGem; the two false arguments to GetSelectedObjects leave out lights and
        /// grips.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (_cath != null)
            {
                List<Guid> gems = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).OfType<IGem>()
                    .Select(_ => _.Id).ToList();


                // With at least one gem selected, the ids go to selGeo, and the first id in
                // selGeo.IGemsID is hidden and kept in _igemid. With none selected, selGeo keeps
                // its previous gems, and SetGemPanels still runs.
                if (gems.Count > 0)
                {
                    selGeo.SetGemIDs(gems);
                    // The second argument to Hide is ignoreLayerMode, so the gem is hidden even
                    // when its layer settings would otherwise apply.
                    bool b = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(selGeo.IGemsID[0], true);
                    _igemid = selGeo.IGemsID[0];
                }

                SetGemPanels();
            }
        }

        /// <summary>
        /// Acts as the panel's loading step. Selecting tab, then tabBand, then tabSettings leaves
        /// tabSettings as the visible panel.
        /// </summary>
        private void groupPanel8_ControlAdded(object sender, EventArgs e)
        {
            tabControl.SelectedPanel = tab;
            tabControl.SelectedPanel = tabBand;
            tabControl.SelectedPanel = tabSettings;

            // Localize and RGLocalization.Localize name the same class through the using
            // directive, so both branches read from one resource set.
            SetText(_splitshank ? Localize.sSplit_Shank : RGLocalization.Localize.sCathedralRing);
            if (_splitshank)
            {
                AddBranchPanelspSplitShakn();
            }

            // Reads the current Rhino selection, again leaving out lights and grips.
            List<RhinoObject> objs = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

            // A new Cathedral is created on each run. If no CathedralObject is selected, it keeps
            // its default parameters and the controls keep whatever values they already hold.
            _cath = new Cathedral();
            // The loop stops at the first CathedralObject it finds, so only one ring is loaded
            // even when several are selected.
            foreach (var rhinoObject in objs)
            {
                if (rhinoObject is CathedralObject)
                {
                    _id = rhinoObject.Id;
                    var cOb = rhinoObject as CathedralObject;
                    // Hides both the object returned by GetMotherID and the cathedral object
                    // itself, ignoring layer mode, so the originals are out of view while the
                    // panel edits their parameters.
                    var m = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(cOb.GetMotherID(), true);
                    bool b = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_id, true);
                    // Parameters are assigned before the next two calls: GemSize is read from
                    // _cath.Parameters for SetGemUI, and UpdateControlsFromParameters follows.
                    _cath.Parameters = cOb.Parameters;
                    SetGemUI(_cath.Parameters.GemSize);
                    UpdateControlsFromParameters();
                    break;
                }
            }

            // These are static Rhino display events. Once added, the handlers run on bounding-box
            // calculation, zoom-extents and after objects are drawn in every viewport, until they
            // are removed.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                DisplayPipeline_CalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
        }


        /// <summary>
        /// Rebuilds the gem panels whenever a control is added, unless updates are suppressed by
        /// _ignoreConfigUpdate.
        /// </summary>
        void CathedralRingUserControl_ControlAdded(object sender, EventArgs e)
        {
            if (_ignoreConfigUpdate) return;
            SetGemPanels();
        }

        /// <summary>
        /// A ring size change rebuilds the gem panels, unless _ignoreConfigUpdate is set. The new
        /// size carried in e is not read here.
        /// </summary>
        private void ringSelector1_RingSizeChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (_ignoreConfigUpdate) return;
            SetGemPanels();
        }
    }
}
