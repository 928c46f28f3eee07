/*
 * Builds the halo editor's nested tabs, pickers and spinners, and wires each spinner group to one
 * shared ValueChanged handler.
 */
using DevComponents.DotNetBar;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Each decimal array keeps its scale in the fourth int's high word, so {5,0,0,131072} is
        /// 0.05 and {17,0,0,65536} is 1.7.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HaloUserControl));
            this.panelExElements = new DevComponents.DotNetBar.PanelEx();
            this.layoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlElements = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelGeneral2 = new DevComponents.DotNetBar.TabControlPanel();
            this.layoutPrincipal2 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutGeometria = new System.Windows.Forms.TableLayoutPanel();
            this.layoutInternalWidth = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownInternalWidth = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnInternalWidth = new System.Windows.Forms.PictureBox();
            this.layoutWidth = new System.Windows.Forms.TableLayoutPanel();
            this.btnWidth = new System.Windows.Forms.PictureBox();
            this.NumericUpDownWidth = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.layoutInclination = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownInclination = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnInclination = new System.Windows.Forms.PictureBox();
            this.layoutHeight = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnHeight = new System.Windows.Forms.PictureBox();
            this.layoutDistanceToCurve = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownDistanceToCurve = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnDistanceToCurve = new System.Windows.Forms.PictureBox();
            this.layoutOuterWidth = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpdownOuterWidth = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnOuterWidth = new System.Windows.Forms.PictureBox();
            this.layoutInternalHeight = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownInternalWidth2 = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnInternalWidth2 = new System.Windows.Forms.PictureBox();
            this.layoutHeightOverCurve = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownHeightOverCurve = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnHeightOverCurve = new System.Windows.Forms.PictureBox();
            this.selectGeometryChannelProfileHalo = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.layoutPrincipal3 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlFirstBodyPanelGroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutSuperficiesGemasHalo = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDownGemHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.NumericUpDownGemDistance = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnGemHeight = new System.Windows.Forms.PictureBox();
            this.btnGemDistance = new System.Windows.Forms.PictureBox();
            this.NumericUpDownGemSize = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnGemSize = new System.Windows.Forms.PictureBox();
            this.tabControlSecondBodyPanelGroupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutPrincipalHaloDesigner = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryBaseCurveHaloDesigner = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.layoutCurvasRail = new System.Windows.Forms.Panel();
            this.layoutMasterBase = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAsymmetric = new DevComponents.DotNetBar.ButtonX();
            this.layoutInformacionRail = new System.Windows.Forms.TableLayoutPanel();
            this.rail3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layout2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRingBearingSize = new System.Windows.Forms.PictureBox();
            this.NumericUpDownNotReviewFirst = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.NumericUpDownCapHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnNotReviewFirst = new System.Windows.Forms.PictureBox();
            this.NumericUpDownRingBearingSize = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.NumericUpDownBaseHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnHeight2 = new System.Windows.Forms.PictureBox();
            this.btnBaseHeight = new System.Windows.Forms.PictureBox();
            this.surround3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layout4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnIsSymetric = new System.Windows.Forms.PictureBox();
            this.NumericUpDownSimetricOffsetCap = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.NumericUpDownSimetric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.NumericUpDownHeightCap = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.NumericUpDownCapHeightLowest = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.btnBaseHeight2 = new System.Windows.Forms.PictureBox();
            this.btnUseCurveOffset = new System.Windows.Forms.PictureBox();
            this.btnHeightCap = new System.Windows.Forms.PictureBox();
            this.layoutCerrarSuperfcieBase = new System.Windows.Forms.TableLayoutPanel();
            this.switchButtonHaloOpenCurve = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnOpenCurve = new System.Windows.Forms.PictureBox();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.layoutValoresGenerales = new System.Windows.Forms.Panel();
            this.layout5 = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryMaterialGemHaloDesigner = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometryGem = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometryProfile = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.panelExElements.SuspendLayout();
            this.layoutPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlElements)).BeginInit();
            this.tabControlElements.SuspendLayout();
            this.tabControlPanelGeneral2.SuspendLayout();
            this.layoutPrincipal2.SuspendLayout();
            this.layoutGeometria.SuspendLayout();
            this.layoutInternalWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownInternalWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInternalWidth)).BeginInit();
            this.layoutWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownWidth)).BeginInit();
            this.layoutInclination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownInclination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInclination)).BeginInit();
            this.layoutHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeight)).BeginInit();
            this.layoutDistanceToCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDistanceToCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDistanceToCurve)).BeginInit();
            this.layoutOuterWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpdownOuterWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOuterWidth)).BeginInit();
            this.layoutInternalHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownInternalWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInternalWidth2)).BeginInit();
            this.layoutHeightOverCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightOverCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeightOverCurve)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.layoutPrincipal3.SuspendLayout();
            this.tabControlFirstBodyPanelGroupPanel1.SuspendLayout();
            this.layoutSuperficiesGemasHalo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGemDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGemDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGemSize)).BeginInit();
            this.tabControlSecondBodyPanelGroupPanel2.SuspendLayout();
            this.layoutPrincipalHaloDesigner.SuspendLayout();
            this.layoutCurvasRail.SuspendLayout();
            this.layoutMasterBase.SuspendLayout();
            this.layoutInformacionRail.SuspendLayout();
            this.rail3.SuspendLayout();
            this.layout2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRingBearingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNotReviewFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNotReviewFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownRingBearingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownBaseHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaseHeight)).BeginInit();
            this.surround3.SuspendLayout();
            this.layout4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnIsSymetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSimetricOffsetCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSimetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCapHeightLowest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaseHeight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUseCurveOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeightCap)).BeginInit();
            this.layoutCerrarSuperfcieBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenCurve)).BeginInit();
            this.layoutValoresGenerales.SuspendLayout();
            this.layout5.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            ((System.Windows.Forms.Control)(this.buttonUndo)).Size = new System.Drawing.Size(30, 45);
            // 
            // buttonXSave
            // 
            ((System.Windows.Forms.Control)(this.buttonXSave)).Size = new System.Drawing.Size(36, 45);
            ((System.Windows.Forms.Control)(this.buttonXSave)).Click += new System.EventHandler(this.buttonXSave_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 702);
            this.panel2.Size = new System.Drawing.Size(1382, 45);
            // 
            // buttonXOK
            // 
            ((System.Windows.Forms.Control)(this.buttonXOK)).Size = new System.Drawing.Size(30, 45);
            // 
            // buttonXCancel
            // 
            ((System.Windows.Forms.Control)(this.buttonXCancel)).Size = new System.Drawing.Size(30, 45);
            // 
            // buttonXHelp
            // 
            ((System.Windows.Forms.Control)(this.buttonXHelp)).Size = new System.Drawing.Size(30, 45);
            ((System.Windows.Forms.Control)(this.buttonXHelp)).Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1380, 640);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            ((System.Windows.Forms.Control)(this.tabControlMain)).Size = new System.Drawing.Size(1382, 683);
            ((System.Windows.Forms.Control)(this.tabControlMain)).Controls.SetChildIndex((System.Windows.Forms.Control)this.tabControlPanelPresets, 0);
            ((System.Windows.Forms.Control)(this.tabControlMain)).Controls.SetChildIndex((System.Windows.Forms.Control)this.tabControlPanelElements, 0);
            ((System.Windows.Forms.Control)(this.tabControlMain)).Controls.SetChildIndex((System.Windows.Forms.Control)this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            ((System.Windows.Forms.Control)(this.tabControlPanelElements)).Size = new System.Drawing.Size(1382, 642);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelElements)).Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelElements)).Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelElements)).Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelElements)).Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelElements)).Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelElements)).Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            ((System.Windows.Forms.Control)(this.tabControlPanelAdvanced)).Controls.Add((System.Windows.Forms.Control)this.panelExElements);
            ((System.Windows.Forms.Control)(this.tabControlPanelAdvanced)).Size = new System.Drawing.Size(1382, 642);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelAdvanced)).Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelAdvanced)).Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelAdvanced)).Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelAdvanced)).Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelAdvanced)).Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelAdvanced)).Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            ((System.Windows.Forms.Control)(this.tabControlPanelPresets)).Size = new System.Drawing.Size(1382, 642);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelPresets)).Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelPresets)).Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelPresets)).Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelPresets)).Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelPresets)).Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            ((DevComponents.DotNetBar.PanelEx)(this.tabControlPanelPresets)).Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            ((System.Windows.Forms.Control)(this.buttonXRedo)).Size = new System.Drawing.Size(34, 45);
            ((System.Windows.Forms.Control)(this.buttonXRedo)).Visible = false;
            // 
            // ButtonPreview
            // 
            ((System.Windows.Forms.Control)(this.ButtonPreview)).Size = new System.Drawing.Size(29, 45);
            // 
            // panelExElements
            // 
            this.panelExElements.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExElements.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.panelExElements)).Controls.Add((System.Windows.Forms.Control)this.layoutPrincipal);
            this.panelExElements.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.panelExElements)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.panelExElements)).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)(this.panelExElements)).Name = "panelExElements";
            ((System.Windows.Forms.Control)(this.panelExElements)).Size = new System.Drawing.Size(1380, 640);
            this.panelExElements.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExElements.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExElements.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExElements.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExElements.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExElements.Style.GradientAngle = 90;
            ((System.Windows.Forms.Control)(this.panelExElements)).TabIndex = 0;
            // 
            // layoutPrincipal
            // 
            this.layoutPrincipal.ColumnCount = 1;
            this.layoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPrincipal.Controls.Add((System.Windows.Forms.Control)this.tabControlElements, 0, 1);
            this.layoutPrincipal.Controls.Add((System.Windows.Forms.Control)this.layoutValoresGenerales, 0, 0);
            this.layoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.layoutPrincipal.Name = "layoutPrincipal";
            this.layoutPrincipal.RowCount = 2;
            this.layoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.layoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 308F));
            this.layoutPrincipal.Size = new System.Drawing.Size(1380, 640);
            this.layoutPrincipal.TabIndex = 161;
            // 
            // tabControlElements
            // 
            this.tabControlElements.BackColor = System.Drawing.Color.Transparent;
            this.tabControlElements.CanReorderTabs = true;
            ((System.Windows.Forms.Control)(this.tabControlElements)).Controls.Add((System.Windows.Forms.Control)this.tabControlPanelGeneral2);
            ((System.Windows.Forms.Control)(this.tabControlElements)).Controls.Add((System.Windows.Forms.Control)this.tabControlPanel2);
            ((System.Windows.Forms.Control)(this.tabControlElements)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.tabControlElements)).Location = new System.Drawing.Point(3, 92);
            ((System.Windows.Forms.Control)(this.tabControlElements)).Name = "tabControlElements";
            this.tabControlElements.SelectedTabFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlElements.SelectedTabIndex = 0;
            ((System.Windows.Forms.Control)(this.tabControlElements)).Size = new System.Drawing.Size(1374, 545);
            this.tabControlElements.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            ((System.Windows.Forms.Control)(this.tabControlElements)).TabIndex = 154;
            this.tabControlElements.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlElements.Tabs.Add(this.tabItem1);
            this.tabControlElements.Tabs.Add(this.tabItem2);
            ((System.Windows.Forms.Control)(this.tabControlElements)).Text = "TabControl1";
            // 
            // tabControlPanelGeneral2
            // 
            this.tabControlPanelGeneral2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).Controls.Add((System.Windows.Forms.Control)this.layoutPrincipal2);
            this.tabControlPanelGeneral2.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).Location = new System.Drawing.Point(0, 41);
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).Name = "tabControlPanelGeneral2";
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).Padding = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).Size = new System.Drawing.Size(1374, 504);
            this.tabControlPanelGeneral2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelGeneral2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelGeneral2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelGeneral2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelGeneral2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelGeneral2.Style.GradientAngle = 90;
            ((System.Windows.Forms.Control)(this.tabControlPanelGeneral2)).TabIndex = 1;
            this.tabControlPanelGeneral2.TabItem = this.tabItem1;
            // 
            // layoutPrincipal2
            // 
            this.layoutPrincipal2.BackColor = System.Drawing.Color.Transparent;
            this.layoutPrincipal2.ColumnCount = 1;
            this.layoutPrincipal2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPrincipal2.Controls.Add((System.Windows.Forms.Control)this.layoutGeometria, 0, 1);
            this.layoutPrincipal2.Controls.Add((System.Windows.Forms.Control)this.selectGeometryChannelProfileHalo, 0, 0);
            this.layoutPrincipal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPrincipal2.Location = new System.Drawing.Point(1, 1);
            this.layoutPrincipal2.Name = "layoutPrincipal2";
            this.layoutPrincipal2.RowCount = 2;
            this.layoutPrincipal2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.layoutPrincipal2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPrincipal2.Size = new System.Drawing.Size(1372, 502);
            this.layoutPrincipal2.TabIndex = 174;
            // 
            // layoutGeometria
            // 
            this.layoutGeometria.BackColor = System.Drawing.Color.Transparent;
            this.layoutGeometria.ColumnCount = 2;
            this.layoutGeometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutGeometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutInternalWidth, 1, 3);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutWidth, 0, 0);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutInclination, 0, 1);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutHeight, 1, 0);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutDistanceToCurve, 1, 1);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutOuterWidth, 0, 2);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutInternalHeight, 1, 2);
            this.layoutGeometria.Controls.Add((System.Windows.Forms.Control)this.layoutHeightOverCurve, 0, 3);
            this.layoutGeometria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutGeometria.Location = new System.Drawing.Point(3, 86);
            this.layoutGeometria.Name = "layoutGeometria";
            this.layoutGeometria.RowCount = 5;
            this.layoutGeometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutGeometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutGeometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutGeometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutGeometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutGeometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutGeometria.Size = new System.Drawing.Size(1366, 413);
            this.layoutGeometria.TabIndex = 175;
            // 
            // layoutInternalWidth
            // 
            this.layoutInternalWidth.BackColor = System.Drawing.Color.Transparent;
            this.layoutInternalWidth.ColumnCount = 2;
            this.layoutInternalWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutInternalWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutInternalWidth.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownInternalWidth, 1, 0);
            this.layoutInternalWidth.Controls.Add((System.Windows.Forms.Control)this.btnInternalWidth, 0, 0);
            this.layoutInternalWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutInternalWidth.Location = new System.Drawing.Point(686, 138);
            this.layoutInternalWidth.Name = "layoutInternalWidth";
            this.layoutInternalWidth.RowCount = 1;
            this.layoutInternalWidth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutInternalWidth.Size = new System.Drawing.Size(677, 39);
            this.layoutInternalWidth.TabIndex = 175;
            // 
            // NumericUpDownInternalWidth
            // 
            this.NumericUpDownInternalWidth.DecimalPlaces = 2;
            this.NumericUpDownInternalWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownInternalWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownInternalWidth.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownInternalWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownInternalWidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownInternalWidth.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.NumericUpDownInternalWidth.Name = "NumericUpDownInternalWidth";
            this.NumericUpDownInternalWidth.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownInternalWidth.TabIndex = 160;
            this.NumericUpDownInternalWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownInternalWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NumericUpDownInternalWidth.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnInternalWidth
            // 
            this.btnInternalWidth.BackColor = System.Drawing.Color.Transparent;
            this.btnInternalWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInternalWidth.Image = global::RhinoGold.Comandos.Properties.Resources.halo_floor_height;
            this.btnInternalWidth.Location = new System.Drawing.Point(3, 3);
            this.btnInternalWidth.Name = "btnInternalWidth";
            this.btnInternalWidth.Size = new System.Drawing.Size(34, 33);
            this.btnInternalWidth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnInternalWidth.TabIndex = 170;
            this.btnInternalWidth.TabStop = false;
            // 
            // layoutWidth
            // 
            this.layoutWidth.BackColor = System.Drawing.Color.Transparent;
            this.layoutWidth.ColumnCount = 2;
            this.layoutWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutWidth.Controls.Add((System.Windows.Forms.Control)this.btnWidth, 0, 0);
            this.layoutWidth.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownWidth, 1, 0);
            this.layoutWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutWidth.Location = new System.Drawing.Point(3, 3);
            this.layoutWidth.Name = "layoutWidth";
            this.layoutWidth.RowCount = 1;
            this.layoutWidth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutWidth.Size = new System.Drawing.Size(677, 39);
            this.layoutWidth.TabIndex = 176;
            // 
            // btnWidth
            // 
            this.btnWidth.BackColor = System.Drawing.Color.Transparent;
            this.btnWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWidth.Image = global::RhinoGold.Comandos.Properties.Resources.halo_width2;
            this.btnWidth.Location = new System.Drawing.Point(3, 3);
            this.btnWidth.Name = "btnWidth";
            this.btnWidth.Size = new System.Drawing.Size(34, 33);
            this.btnWidth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnWidth.TabIndex = 173;
            this.btnWidth.TabStop = false;
            // 
            // NumericUpDownWidth
            // 
            this.NumericUpDownWidth.DecimalPlaces = 2;
            this.NumericUpDownWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownWidth.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownWidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownWidth.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.NumericUpDownWidth.Name = "NumericUpDownWidth";
            this.NumericUpDownWidth.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownWidth.TabIndex = 172;
            this.NumericUpDownWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownWidth.Value = new decimal(new int[] {
            17,
            0,
            0,
            65536});
            this.NumericUpDownWidth.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // layoutInclination
            // 
            this.layoutInclination.BackColor = System.Drawing.Color.Transparent;
            this.layoutInclination.ColumnCount = 2;
            this.layoutInclination.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutInclination.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutInclination.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownInclination, 1, 0);
            this.layoutInclination.Controls.Add((System.Windows.Forms.Control)this.btnInclination, 0, 0);
            this.layoutInclination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutInclination.Location = new System.Drawing.Point(3, 48);
            this.layoutInclination.Name = "layoutInclination";
            this.layoutInclination.RowCount = 1;
            this.layoutInclination.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutInclination.Size = new System.Drawing.Size(677, 39);
            this.layoutInclination.TabIndex = 179;
            // 
            // NumericUpDownInclination
            // 
            this.NumericUpDownInclination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownInclination.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownInclination.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownInclination.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NumericUpDownInclination.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.NumericUpDownInclination.Name = "NumericUpDownInclination";
            this.NumericUpDownInclination.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownInclination.TabIndex = 148;
            this.NumericUpDownInclination.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownInclination.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NumericUpDownInclination.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnInclination
            // 
            this.btnInclination.BackColor = System.Drawing.Color.Transparent;
            this.btnInclination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInclination.Image = global::RhinoGold.Comandos.Properties.Resources.halo_inclination;
            this.btnInclination.Location = new System.Drawing.Point(3, 3);
            this.btnInclination.Name = "btnInclination";
            this.btnInclination.Size = new System.Drawing.Size(34, 33);
            this.btnInclination.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnInclination.TabIndex = 163;
            this.btnInclination.TabStop = false;
            // 
            // layoutHeight
            // 
            this.layoutHeight.BackColor = System.Drawing.Color.Transparent;
            this.layoutHeight.ColumnCount = 2;
            this.layoutHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutHeight.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownHeight, 1, 0);
            this.layoutHeight.Controls.Add((System.Windows.Forms.Control)this.btnHeight, 0, 0);
            this.layoutHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutHeight.Location = new System.Drawing.Point(686, 3);
            this.layoutHeight.Name = "layoutHeight";
            this.layoutHeight.RowCount = 1;
            this.layoutHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutHeight.Size = new System.Drawing.Size(677, 39);
            this.layoutHeight.TabIndex = 177;
            // 
            // NumericUpDownHeight
            // 
            this.NumericUpDownHeight.DecimalPlaces = 2;
            this.NumericUpDownHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownHeight.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownHeight.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownHeight.Name = "NumericUpDownHeight";
            this.NumericUpDownHeight.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownHeight.TabIndex = 152;
            this.NumericUpDownHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownHeight.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NumericUpDownHeight.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnHeight
            // 
            this.btnHeight.BackColor = System.Drawing.Color.Transparent;
            this.btnHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHeight.Image = global::RhinoGold.Comandos.Properties.Resources.halo_height;
            this.btnHeight.Location = new System.Drawing.Point(3, 3);
            this.btnHeight.Name = "btnHeight";
            this.btnHeight.Size = new System.Drawing.Size(34, 33);
            this.btnHeight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnHeight.TabIndex = 162;
            this.btnHeight.TabStop = false;
            // 
            // layoutDistanceToCurve
            // 
            this.layoutDistanceToCurve.BackColor = System.Drawing.Color.Transparent;
            this.layoutDistanceToCurve.ColumnCount = 2;
            this.layoutDistanceToCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutDistanceToCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutDistanceToCurve.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownDistanceToCurve, 1, 0);
            this.layoutDistanceToCurve.Controls.Add((System.Windows.Forms.Control)this.btnDistanceToCurve, 0, 0);
            this.layoutDistanceToCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutDistanceToCurve.Location = new System.Drawing.Point(686, 48);
            this.layoutDistanceToCurve.Name = "layoutDistanceToCurve";
            this.layoutDistanceToCurve.RowCount = 1;
            this.layoutDistanceToCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutDistanceToCurve.Size = new System.Drawing.Size(677, 39);
            this.layoutDistanceToCurve.TabIndex = 178;
            // 
            // NumericUpDownDistanceToCurve
            // 
            this.NumericUpDownDistanceToCurve.DecimalPlaces = 2;
            this.NumericUpDownDistanceToCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownDistanceToCurve.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownDistanceToCurve.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownDistanceToCurve.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownDistanceToCurve.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownDistanceToCurve.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.NumericUpDownDistanceToCurve.Name = "NumericUpDownDistanceToCurve";
            this.NumericUpDownDistanceToCurve.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownDistanceToCurve.TabIndex = 150;
            this.NumericUpDownDistanceToCurve.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownDistanceToCurve.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnDistanceToCurve
            // 
            this.btnDistanceToCurve.BackColor = System.Drawing.Color.Transparent;
            this.btnDistanceToCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDistanceToCurve.Image = global::RhinoGold.Comandos.Properties.Resources.halo_distance_to_curve;
            this.btnDistanceToCurve.Location = new System.Drawing.Point(3, 3);
            this.btnDistanceToCurve.Name = "btnDistanceToCurve";
            this.btnDistanceToCurve.Size = new System.Drawing.Size(34, 33);
            this.btnDistanceToCurve.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDistanceToCurve.TabIndex = 167;
            this.btnDistanceToCurve.TabStop = false;
            // 
            // layoutOuterWidth
            // 
            this.layoutOuterWidth.BackColor = System.Drawing.Color.Transparent;
            this.layoutOuterWidth.ColumnCount = 2;
            this.layoutOuterWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutOuterWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutOuterWidth.Controls.Add((System.Windows.Forms.Control)this.NumericUpdownOuterWidth, 1, 0);
            this.layoutOuterWidth.Controls.Add((System.Windows.Forms.Control)this.btnOuterWidth, 0, 0);
            this.layoutOuterWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutOuterWidth.Location = new System.Drawing.Point(3, 93);
            this.layoutOuterWidth.Name = "layoutOuterWidth";
            this.layoutOuterWidth.RowCount = 1;
            this.layoutOuterWidth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutOuterWidth.Size = new System.Drawing.Size(677, 39);
            this.layoutOuterWidth.TabIndex = 180;
            // 
            // NumericUpdownOuterWidth
            // 
            this.NumericUpdownOuterWidth.DecimalPlaces = 2;
            this.NumericUpdownOuterWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpdownOuterWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpdownOuterWidth.Location = new System.Drawing.Point(43, 10);
            this.NumericUpdownOuterWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpdownOuterWidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpdownOuterWidth.Name = "NumericUpdownOuterWidth";
            this.NumericUpdownOuterWidth.Size = new System.Drawing.Size(631, 20);
            this.NumericUpdownOuterWidth.TabIndex = 158;
            this.NumericUpdownOuterWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpdownOuterWidth.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.NumericUpdownOuterWidth.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnOuterWidth
            // 
            this.btnOuterWidth.BackColor = System.Drawing.Color.Transparent;
            this.btnOuterWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOuterWidth.Image = global::RhinoGold.Comandos.Properties.Resources.halo_outer_width;
            this.btnOuterWidth.Location = new System.Drawing.Point(3, 3);
            this.btnOuterWidth.Name = "btnOuterWidth";
            this.btnOuterWidth.Size = new System.Drawing.Size(34, 33);
            this.btnOuterWidth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOuterWidth.TabIndex = 171;
            this.btnOuterWidth.TabStop = false;
            // 
            // layoutInternalHeight
            // 
            this.layoutInternalHeight.BackColor = System.Drawing.Color.Transparent;
            this.layoutInternalHeight.ColumnCount = 2;
            this.layoutInternalHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutInternalHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutInternalHeight.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownInternalWidth2, 1, 0);
            this.layoutInternalHeight.Controls.Add((System.Windows.Forms.Control)this.btnInternalWidth2, 0, 0);
            this.layoutInternalHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutInternalHeight.Location = new System.Drawing.Point(686, 93);
            this.layoutInternalHeight.Name = "layoutInternalHeight";
            this.layoutInternalHeight.RowCount = 1;
            this.layoutInternalHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutInternalHeight.Size = new System.Drawing.Size(677, 39);
            this.layoutInternalHeight.TabIndex = 181;
            // 
            // NumericUpDownInternalWidth2
            // 
            this.NumericUpDownInternalWidth2.DecimalPlaces = 2;
            this.NumericUpDownInternalWidth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownInternalWidth2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownInternalWidth2.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownInternalWidth2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownInternalWidth2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownInternalWidth2.Name = "NumericUpDownInternalWidth2";
            this.NumericUpDownInternalWidth2.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownInternalWidth2.TabIndex = 156;
            this.NumericUpDownInternalWidth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownInternalWidth2.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NumericUpDownInternalWidth2.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnInternalWidth2
            // 
            this.btnInternalWidth2.BackColor = System.Drawing.Color.Transparent;
            this.btnInternalWidth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInternalWidth2.Image = global::RhinoGold.Comandos.Properties.Resources.halo_internal_width;
            this.btnInternalWidth2.Location = new System.Drawing.Point(3, 3);
            this.btnInternalWidth2.Name = "btnInternalWidth2";
            this.btnInternalWidth2.Size = new System.Drawing.Size(34, 33);
            this.btnInternalWidth2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnInternalWidth2.TabIndex = 168;
            this.btnInternalWidth2.TabStop = false;
            // 
            // layoutHeightOverCurve
            // 
            this.layoutHeightOverCurve.BackColor = System.Drawing.Color.Transparent;
            this.layoutHeightOverCurve.ColumnCount = 2;
            this.layoutHeightOverCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutHeightOverCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutHeightOverCurve.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownHeightOverCurve, 1, 0);
            this.layoutHeightOverCurve.Controls.Add((System.Windows.Forms.Control)this.btnHeightOverCurve, 0, 0);
            this.layoutHeightOverCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutHeightOverCurve.Location = new System.Drawing.Point(3, 138);
            this.layoutHeightOverCurve.Name = "layoutHeightOverCurve";
            this.layoutHeightOverCurve.RowCount = 1;
            this.layoutHeightOverCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutHeightOverCurve.Size = new System.Drawing.Size(677, 39);
            this.layoutHeightOverCurve.TabIndex = 182;
            // 
            // NumericUpDownHeightOverCurve
            // 
            this.NumericUpDownHeightOverCurve.DecimalPlaces = 2;
            this.NumericUpDownHeightOverCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownHeightOverCurve.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownHeightOverCurve.Location = new System.Drawing.Point(43, 10);
            this.NumericUpDownHeightOverCurve.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownHeightOverCurve.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownHeightOverCurve.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.NumericUpDownHeightOverCurve.Name = "NumericUpDownHeightOverCurve";
            this.NumericUpDownHeightOverCurve.Size = new System.Drawing.Size(631, 20);
            this.NumericUpDownHeightOverCurve.TabIndex = 154;
            this.NumericUpDownHeightOverCurve.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownHeightOverCurve.ValueChanged += new System.EventHandler(this.NumericUpDownGeometry_ValueChanged);
            // 
            // btnHeightOverCurve
            // 
            this.btnHeightOverCurve.BackColor = System.Drawing.Color.Transparent;
            this.btnHeightOverCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHeightOverCurve.Image = global::RhinoGold.Comandos.Properties.Resources.halo_height_over_curve;
            this.btnHeightOverCurve.Location = new System.Drawing.Point(3, 3);
            this.btnHeightOverCurve.Name = "btnHeightOverCurve";
            this.btnHeightOverCurve.Size = new System.Drawing.Size(34, 33);
            this.btnHeightOverCurve.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnHeightOverCurve.TabIndex = 169;
            this.btnHeightOverCurve.TabStop = false;
            // 
            // selectGeometryChannelProfileHalo
            // 
            this.selectGeometryChannelProfileHalo.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryChannelProfileHalo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbff2f7e6666d9a28e3abd0d6272f6450.BackgroundImage")));
            this.selectGeometryChannelProfileHalo.BailCurve = null;
            this.selectGeometryChannelProfileHalo.BaseCurve = null;
            this.selectGeometryChannelProfileHalo.ChannelProfile = null;
            this.selectGeometryChannelProfileHalo.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Closed;
            this.selectGeometryChannelProfileHalo.CustomDisplayText = null;
            this.selectGeometryChannelProfileHalo.CustomToolTipBottomLeftText = null;
            this.selectGeometryChannelProfileHalo.CustomToolTipBottomRightText = null;
            this.selectGeometryChannelProfileHalo.CustomToolTipMainText = null;
            this.selectGeometryChannelProfileHalo.CustomToolTipTopLeftText = null;
            this.selectGeometryChannelProfileHalo.CustomToolTipTopRightText = null;
            this.selectGeometryChannelProfileHalo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryChannelProfileHalo.Flash = true;
            this.selectGeometryChannelProfileHalo.Flip = false;
            this.selectGeometryChannelProfileHalo.GemTemplate = null;
            this.selectGeometryChannelProfileHalo.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.ChannelProfile;
            this.selectGeometryChannelProfileHalo.HideElements = false;
            this.selectGeometryChannelProfileHalo.HideMainButton = false;
            this.selectGeometryChannelProfileHalo.ImagePath = null;
            this.selectGeometryChannelProfileHalo.IsSelecting = false;
            this.selectGeometryChannelProfileHalo.LoadDefaultElement = true;
            this.selectGeometryChannelProfileHalo.Location = new System.Drawing.Point(4, 4);
            this.selectGeometryChannelProfileHalo.LockElements = false;
            this.selectGeometryChannelProfileHalo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectGeometryChannelProfileHalo.Material = null;
            this.selectGeometryChannelProfileHalo.Name = "selectGeometryChannelProfileHalo";
            this.selectGeometryChannelProfileHalo.Profile = null;
            this.selectGeometryChannelProfileHalo.QuantityInterval = false;
            this.selectGeometryChannelProfileHalo.QuantityToSelect = ((uint)(0u));
            this.selectGeometryChannelProfileHalo.Required = true;
            this.selectGeometryChannelProfileHalo.RhinoMold = false;
            this.selectGeometryChannelProfileHalo.SecondRing = null;
            this.selectGeometryChannelProfileHalo.ShankCurve = null;
            this.selectGeometryChannelProfileHalo.ShowFlipButton = false;
            this.selectGeometryChannelProfileHalo.ShowTextInViewport = true;
            this.selectGeometryChannelProfileHalo.SideCurve = null;
            this.selectGeometryChannelProfileHalo.SignetTopCurve = null;
            this.selectGeometryChannelProfileHalo.Size = new System.Drawing.Size(1364, 75);
            this.selectGeometryChannelProfileHalo.SubObjectSelection = false;
            this.selectGeometryChannelProfileHalo.TabIndex = 147;
            this.selectGeometryChannelProfileHalo.Texture = null;
            this.selectGeometryChannelProfileHalo.WorkAsButton = false;
            this.selectGeometryChannelProfileHalo.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryChannelProfileHalo_SelectedGeometry);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanelGeneral2;
            this.tabItem1.Image = ((System.Drawing.Image)(resources.GetObject("cf563ce864ec89a8bdf84f14b0d27a6ff.Image")));
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).Controls.Add((System.Windows.Forms.Control)this.layoutPrincipal3);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).Location = new System.Drawing.Point(0, 41);
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).Name = "tabControlPanel2";
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).Padding = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).Size = new System.Drawing.Size(1374, 504);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // layoutPrincipal3
            // 
            this.layoutPrincipal3.BackColor = System.Drawing.Color.Transparent;
            this.layoutPrincipal3.ColumnCount = 1;
            this.layoutPrincipal3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPrincipal3.Controls.Add((System.Windows.Forms.Control)this.tabControlFirstBodyPanelGroupPanel1, 0, 0);
            this.layoutPrincipal3.Controls.Add((System.Windows.Forms.Control)this.tabControlSecondBodyPanelGroupPanel2, 0, 1);
            this.layoutPrincipal3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPrincipal3.Location = new System.Drawing.Point(1, 1);
            this.layoutPrincipal3.Name = "layoutPrincipal3";
            this.layoutPrincipal3.RowCount = 2;
            this.layoutPrincipal3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.layoutPrincipal3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.layoutPrincipal3.Size = new System.Drawing.Size(1372, 502);
            this.layoutPrincipal3.TabIndex = 171;
            // 
            // tabControlFirstBodyPanelGroupPanel1
            // 
            this.tabControlFirstBodyPanelGroupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlFirstBodyPanelGroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabControlFirstBodyPanelGroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).Controls.Add((System.Windows.Forms.Control)this.layoutSuperficiesGemasHalo);
            this.tabControlFirstBodyPanelGroupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).Name = "tabControlFirstBodyPanelGroupPanel1";
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).Size = new System.Drawing.Size(1366, 131);
            this.tabControlFirstBodyPanelGroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BackColorGradientAngle = 90;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderBottomWidth = 1;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderLeftWidth = 1;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderRightWidth = 1;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlFirstBodyPanelGroupPanel1.Style.BorderTopWidth = 1;
            this.tabControlFirstBodyPanelGroupPanel1.Style.CornerDiameter = 4;
            this.tabControlFirstBodyPanelGroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabControlFirstBodyPanelGroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tabControlFirstBodyPanelGroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tabControlFirstBodyPanelGroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.tabControlFirstBodyPanelGroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabControlFirstBodyPanelGroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).TabIndex = 170;
            ((System.Windows.Forms.Control)(this.tabControlFirstBodyPanelGroupPanel1)).Text = "Main";
            // 
            // layoutSuperficiesGemasHalo
            // 
            this.layoutSuperficiesGemasHalo.ColumnCount = 2;
            this.layoutSuperficiesGemasHalo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutSuperficiesGemasHalo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutSuperficiesGemasHalo.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownGemHeight, 1, 1);
            this.layoutSuperficiesGemasHalo.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownGemDistance, 1, 2);
            this.layoutSuperficiesGemasHalo.Controls.Add((System.Windows.Forms.Control)this.btnGemHeight, 0, 1);
            this.layoutSuperficiesGemasHalo.Controls.Add((System.Windows.Forms.Control)this.btnGemDistance, 0, 2);
            this.layoutSuperficiesGemasHalo.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownGemSize, 1, 0);
            this.layoutSuperficiesGemasHalo.Controls.Add((System.Windows.Forms.Control)this.btnGemSize, 0, 0);
            this.layoutSuperficiesGemasHalo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutSuperficiesGemasHalo.Location = new System.Drawing.Point(0, 0);
            this.layoutSuperficiesGemasHalo.Name = "layoutSuperficiesGemasHalo";
            this.layoutSuperficiesGemasHalo.RowCount = 3;
            this.layoutSuperficiesGemasHalo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutSuperficiesGemasHalo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutSuperficiesGemasHalo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutSuperficiesGemasHalo.Size = new System.Drawing.Size(1364, 114);
            this.layoutSuperficiesGemasHalo.TabIndex = 194;
            // 
            // NumericUpDownGemHeight
            // 
            this.NumericUpDownGemHeight.DecimalPlaces = 2;
            this.NumericUpDownGemHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownGemHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownGemHeight.Location = new System.Drawing.Point(41, 48);
            this.NumericUpDownGemHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownGemHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NumericUpDownGemHeight.Name = "NumericUpDownGemHeight";
            this.NumericUpDownGemHeight.Size = new System.Drawing.Size(1320, 20);
            this.NumericUpDownGemHeight.TabIndex = 160;
            this.NumericUpDownGemHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            -2147418112});
            this.NumericUpDownGemHeight.ValueChanged += new System.EventHandler(this.NumericUpDownGem_ValueChanged);
            // 
            // NumericUpDownGemDistance
            // 
            this.NumericUpDownGemDistance.DecimalPlaces = 2;
            this.NumericUpDownGemDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownGemDistance.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownGemDistance.Location = new System.Drawing.Point(41, 86);
            this.NumericUpDownGemDistance.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownGemDistance.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NumericUpDownGemDistance.Name = "NumericUpDownGemDistance";
            this.NumericUpDownGemDistance.Size = new System.Drawing.Size(1320, 20);
            this.NumericUpDownGemDistance.TabIndex = 164;
            this.NumericUpDownGemDistance.ValueChanged += new System.EventHandler(this.NumericUpDownGem_ValueChanged);
            // 
            // btnGemHeight
            // 
            this.btnGemHeight.BackColor = System.Drawing.Color.Transparent;
            this.btnGemHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGemHeight.Image = global::RhinoGold.Comandos.Properties.Resources.halo_gem_height;
            this.btnGemHeight.Location = new System.Drawing.Point(3, 41);
            this.btnGemHeight.Name = "btnGemHeight";
            this.btnGemHeight.Size = new System.Drawing.Size(32, 32);
            this.btnGemHeight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnGemHeight.TabIndex = 168;
            this.btnGemHeight.TabStop = false;
            // 
            // btnGemDistance
            // 
            this.btnGemDistance.BackColor = System.Drawing.Color.Transparent;
            this.btnGemDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGemDistance.Image = global::RhinoGold.Comandos.Properties.Resources.halo_distance_between_gems;
            this.btnGemDistance.Location = new System.Drawing.Point(3, 79);
            this.btnGemDistance.Name = "btnGemDistance";
            this.btnGemDistance.Size = new System.Drawing.Size(32, 32);
            this.btnGemDistance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnGemDistance.TabIndex = 167;
            this.btnGemDistance.TabStop = false;
            // 
            // NumericUpDownGemSize
            // 
            this.NumericUpDownGemSize.DecimalPlaces = 2;
            this.NumericUpDownGemSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownGemSize.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownGemSize.Location = new System.Drawing.Point(41, 10);
            this.NumericUpDownGemSize.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownGemSize.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NumericUpDownGemSize.Name = "NumericUpDownGemSize";
            this.NumericUpDownGemSize.Size = new System.Drawing.Size(1320, 20);
            this.NumericUpDownGemSize.TabIndex = 162;
            this.NumericUpDownGemSize.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.NumericUpDownGemSize.ValueChanged += new System.EventHandler(this.NumericUpDownGem_ValueChanged);
            // 
            // btnGemSize
            // 
            this.btnGemSize.BackColor = System.Drawing.Color.Transparent;
            this.btnGemSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGemSize.Image = global::RhinoGold.Comandos.Properties.Resources.halo_gem_size;
            this.btnGemSize.Location = new System.Drawing.Point(3, 3);
            this.btnGemSize.Name = "btnGemSize";
            this.btnGemSize.Size = new System.Drawing.Size(32, 32);
            this.btnGemSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnGemSize.TabIndex = 171;
            this.btnGemSize.TabStop = false;
            // 
            // tabControlSecondBodyPanelGroupPanel2
            // 
            this.tabControlSecondBodyPanelGroupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tabControlSecondBodyPanelGroupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabControlSecondBodyPanelGroupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).Controls.Add((System.Windows.Forms.Control)this.layoutPrincipalHaloDesigner);
            this.tabControlSecondBodyPanelGroupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).Location = new System.Drawing.Point(3, 140);
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).Name = "tabControlSecondBodyPanelGroupPanel2";
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).Size = new System.Drawing.Size(1366, 359);
            this.tabControlSecondBodyPanelGroupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BackColorGradientAngle = 90;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderBottomWidth = 1;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderLeftWidth = 1;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderRightWidth = 1;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlSecondBodyPanelGroupPanel2.Style.BorderTopWidth = 1;
            this.tabControlSecondBodyPanelGroupPanel2.Style.CornerDiameter = 4;
            this.tabControlSecondBodyPanelGroupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabControlSecondBodyPanelGroupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tabControlSecondBodyPanelGroupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tabControlSecondBodyPanelGroupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.tabControlSecondBodyPanelGroupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabControlSecondBodyPanelGroupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).TabIndex = 169;
            ((System.Windows.Forms.Control)(this.tabControlSecondBodyPanelGroupPanel2)).Text = "Curve";
            // 
            // layoutPrincipalHaloDesigner
            // 
            this.layoutPrincipalHaloDesigner.ColumnCount = 1;
            this.layoutPrincipalHaloDesigner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPrincipalHaloDesigner.Controls.Add((System.Windows.Forms.Control)this.selectGeometryBaseCurveHaloDesigner, 0, 1);
            this.layoutPrincipalHaloDesigner.Controls.Add((System.Windows.Forms.Control)this.layoutCurvasRail, 0, 2);
            this.layoutPrincipalHaloDesigner.Controls.Add((System.Windows.Forms.Control)this.layoutCerrarSuperfcieBase, 0, 0);
            this.layoutPrincipalHaloDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPrincipalHaloDesigner.Location = new System.Drawing.Point(0, 0);
            this.layoutPrincipalHaloDesigner.Name = "layoutPrincipalHaloDesigner";
            this.layoutPrincipalHaloDesigner.RowCount = 3;
            this.layoutPrincipalHaloDesigner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutPrincipalHaloDesigner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.layoutPrincipalHaloDesigner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutPrincipalHaloDesigner.Size = new System.Drawing.Size(1364, 342);
            this.layoutPrincipalHaloDesigner.TabIndex = 194;
            // 
            // selectGeometryBaseCurveHaloDesigner
            // 
            this.selectGeometryBaseCurveHaloDesigner.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryBaseCurveHaloDesigner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c91f0f939a43bee9d805541f5cdcad65d.BackgroundImage")));
            this.selectGeometryBaseCurveHaloDesigner.BailCurve = null;
            this.selectGeometryBaseCurveHaloDesigner.BaseCurve = null;
            this.selectGeometryBaseCurveHaloDesigner.ChannelProfile = null;
            this.selectGeometryBaseCurveHaloDesigner.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryBaseCurveHaloDesigner.CustomDisplayText = null;
            this.selectGeometryBaseCurveHaloDesigner.CustomToolTipBottomLeftText = null;
            this.selectGeometryBaseCurveHaloDesigner.CustomToolTipBottomRightText = null;
            this.selectGeometryBaseCurveHaloDesigner.CustomToolTipMainText = null;
            this.selectGeometryBaseCurveHaloDesigner.CustomToolTipTopLeftText = null;
            this.selectGeometryBaseCurveHaloDesigner.CustomToolTipTopRightText = null;
            this.selectGeometryBaseCurveHaloDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryBaseCurveHaloDesigner.Flash = true;
            this.selectGeometryBaseCurveHaloDesigner.Flip = false;
            this.selectGeometryBaseCurveHaloDesigner.GemTemplate = null;
            this.selectGeometryBaseCurveHaloDesigner.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGeometryBaseCurveHaloDesigner.HideElements = false;
            this.selectGeometryBaseCurveHaloDesigner.HideMainButton = false;
            this.selectGeometryBaseCurveHaloDesigner.ImagePath = null;
            this.selectGeometryBaseCurveHaloDesigner.IsSelecting = false;
            this.selectGeometryBaseCurveHaloDesigner.LoadDefaultElement = true;
            this.selectGeometryBaseCurveHaloDesigner.Location = new System.Drawing.Point(4, 42);
            this.selectGeometryBaseCurveHaloDesigner.LockElements = false;
            this.selectGeometryBaseCurveHaloDesigner.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectGeometryBaseCurveHaloDesigner.Material = null;
            this.selectGeometryBaseCurveHaloDesigner.Name = "selectGeometryBaseCurveHaloDesigner";
            this.selectGeometryBaseCurveHaloDesigner.Profile = null;
            this.selectGeometryBaseCurveHaloDesigner.QuantityInterval = false;
            this.selectGeometryBaseCurveHaloDesigner.QuantityToSelect = ((uint)(0u));
            this.selectGeometryBaseCurveHaloDesigner.Required = true;
            this.selectGeometryBaseCurveHaloDesigner.RhinoMold = false;
            this.selectGeometryBaseCurveHaloDesigner.SecondRing = null;
            this.selectGeometryBaseCurveHaloDesigner.ShankCurve = null;
            this.selectGeometryBaseCurveHaloDesigner.ShowFlipButton = false;
            this.selectGeometryBaseCurveHaloDesigner.ShowTextInViewport = true;
            this.selectGeometryBaseCurveHaloDesigner.SideCurve = null;
            this.selectGeometryBaseCurveHaloDesigner.SignetTopCurve = null;
            this.selectGeometryBaseCurveHaloDesigner.Size = new System.Drawing.Size(1356, 75);
            this.selectGeometryBaseCurveHaloDesigner.SubObjectSelection = false;
            this.selectGeometryBaseCurveHaloDesigner.TabIndex = 169;
            this.selectGeometryBaseCurveHaloDesigner.Texture = null;
            this.selectGeometryBaseCurveHaloDesigner.WorkAsButton = false;
            this.selectGeometryBaseCurveHaloDesigner.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryBaseCurveHaloDesigner_SelectedGeometry);
            // 
            // layoutCurvasRail
            // 
            this.layoutCurvasRail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.layoutCurvasRail.Controls.Add((System.Windows.Forms.Control)this.layoutMasterBase);
            this.layoutCurvasRail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutCurvasRail.Location = new System.Drawing.Point(3, 124);
            this.layoutCurvasRail.Name = "layoutCurvasRail";
            this.layoutCurvasRail.Size = new System.Drawing.Size(1358, 215);
            this.layoutCurvasRail.TabIndex = 194;
            // 
            // layoutMasterBase
            // 
            this.layoutMasterBase.ColumnCount = 1;
            this.layoutMasterBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutMasterBase.Controls.Add((System.Windows.Forms.Control)this.checkBoxAsymmetric, 0, 0);
            this.layoutMasterBase.Controls.Add((System.Windows.Forms.Control)this.layoutInformacionRail, 0, 1);
            this.layoutMasterBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutMasterBase.Location = new System.Drawing.Point(0, 0);
            this.layoutMasterBase.Name = "layoutMasterBase";
            this.layoutMasterBase.RowCount = 2;
            this.layoutMasterBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutMasterBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutMasterBase.Size = new System.Drawing.Size(1354, 211);
            this.layoutMasterBase.TabIndex = 196;
            // 
            // checkBoxAsymmetric
            // 
            this.checkBoxAsymmetric.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).Anchor = System.Windows.Forms.AnchorStyles.Top;
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAsymmetric.Checked = true;
            this.checkBoxAsymmetric.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.checkBoxAsymmetric.FocusCuesEnabled = false;
            this.checkBoxAsymmetric.Image = global::RhinoGold.Comandos.Properties.Resources.lock24x24;
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).Location = new System.Drawing.Point(665, 3);
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).Name = "checkBoxAsymmetric";
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).Size = new System.Drawing.Size(24, 24);
            ((DevComponents.DotNetBar.PopupItemControl)(this.checkBoxAsymmetric)).Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).TabIndex = 192;
            ((System.Windows.Forms.Control)(this.checkBoxAsymmetric)).Click += new System.EventHandler(this.checkBoxAsymmetric_Click);
            // 
            // layoutInformacionRail
            // 
            this.layoutInformacionRail.ColumnCount = 2;
            this.layoutInformacionRail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutInformacionRail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutInformacionRail.Controls.Add((System.Windows.Forms.Control)this.rail3, 0, 0);
            this.layoutInformacionRail.Controls.Add((System.Windows.Forms.Control)this.surround3, 1, 0);
            this.layoutInformacionRail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutInformacionRail.Location = new System.Drawing.Point(3, 33);
            this.layoutInformacionRail.Name = "layoutInformacionRail";
            this.layoutInformacionRail.RowCount = 1;
            this.layoutInformacionRail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutInformacionRail.Size = new System.Drawing.Size(1348, 175);
            this.layoutInformacionRail.TabIndex = 195;
            // 
            // rail3
            // 
            this.rail3.CanvasColor = System.Drawing.SystemColors.Control;
            this.rail3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.rail3)).Controls.Add((System.Windows.Forms.Control)this.layout2);
            this.rail3.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.rail3)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.rail3)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)(this.rail3)).Name = "rail3";
            ((System.Windows.Forms.Control)(this.rail3)).Size = new System.Drawing.Size(668, 169);
            this.rail3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rail3.Style.BackColorGradientAngle = 90;
            this.rail3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rail3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rail3.Style.BorderBottomWidth = 1;
            this.rail3.Style.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.rail3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rail3.Style.BorderLeftWidth = 1;
            this.rail3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rail3.Style.BorderRightWidth = 1;
            this.rail3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rail3.Style.BorderTopWidth = 1;
            this.rail3.Style.CornerDiameter = 4;
            this.rail3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rail3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rail3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rail3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.rail3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rail3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((System.Windows.Forms.Control)(this.rail3)).TabIndex = 154;
            ((System.Windows.Forms.Control)(this.rail3)).Text = "Rail";
            // 
            // layout2
            // 
            this.layout2.ColumnCount = 2;
            this.layout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.btnRingBearingSize, 0, 0);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownNotReviewFirst, 1, 3);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownCapHeight, 1, 2);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.btnNotReviewFirst, 0, 3);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownRingBearingSize, 1, 0);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownBaseHeight, 1, 1);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.btnHeight2, 0, 2);
            this.layout2.Controls.Add((System.Windows.Forms.Control)this.btnBaseHeight, 0, 1);
            this.layout2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout2.Location = new System.Drawing.Point(0, 0);
            this.layout2.Name = "layout2";
            this.layout2.RowCount = 5;
            this.layout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layout2.Size = new System.Drawing.Size(666, 152);
            this.layout2.TabIndex = 197;
            // 
            // btnRingBearingSize
            // 
            this.btnRingBearingSize.BackColor = System.Drawing.Color.Transparent;
            this.btnRingBearingSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRingBearingSize.Image = global::RhinoGold.Comandos.Properties.Resources.halo_gem_inside;
            this.btnRingBearingSize.Location = new System.Drawing.Point(3, 3);
            this.btnRingBearingSize.Name = "btnRingBearingSize";
            this.btnRingBearingSize.Size = new System.Drawing.Size(32, 32);
            this.btnRingBearingSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRingBearingSize.TabIndex = 196;
            this.btnRingBearingSize.TabStop = false;
            // 
            // NumericUpDownNotReviewFirst
            // 
            this.NumericUpDownNotReviewFirst.DecimalPlaces = 2;
            this.NumericUpDownNotReviewFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownNotReviewFirst.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownNotReviewFirst.Location = new System.Drawing.Point(41, 124);
            this.NumericUpDownNotReviewFirst.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownNotReviewFirst.Name = "NumericUpDownNotReviewFirst";
            this.NumericUpDownNotReviewFirst.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownNotReviewFirst.TabIndex = 175;
            this.NumericUpDownNotReviewFirst.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownNotReviewFirst.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.NumericUpDownNotReviewFirst.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // NumericUpDownCapHeight
            // 
            this.NumericUpDownCapHeight.DecimalPlaces = 2;
            this.NumericUpDownCapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownCapHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericUpDownCapHeight.Location = new System.Drawing.Point(41, 86);
            this.NumericUpDownCapHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownCapHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumericUpDownCapHeight.Name = "NumericUpDownCapHeight";
            this.NumericUpDownCapHeight.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownCapHeight.TabIndex = 173;
            this.NumericUpDownCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownCapHeight.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.NumericUpDownCapHeight.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // btnNotReviewFirst
            // 
            this.btnNotReviewFirst.BackColor = System.Drawing.Color.Transparent;
            this.btnNotReviewFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNotReviewFirst.Image = global::RhinoGold.Comandos.Properties.Resources.prongsCapHeightIn;
            this.btnNotReviewFirst.Location = new System.Drawing.Point(3, 117);
            this.btnNotReviewFirst.Name = "btnNotReviewFirst";
            this.btnNotReviewFirst.Size = new System.Drawing.Size(32, 32);
            this.btnNotReviewFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnNotReviewFirst.TabIndex = 182;
            this.btnNotReviewFirst.TabStop = false;
            // 
            // NumericUpDownRingBearingSize
            // 
            this.NumericUpDownRingBearingSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownRingBearingSize.Location = new System.Drawing.Point(41, 10);
            this.NumericUpDownRingBearingSize.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownRingBearingSize.Name = "NumericUpDownRingBearingSize";
            this.NumericUpDownRingBearingSize.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownRingBearingSize.TabIndex = 195;
            this.NumericUpDownRingBearingSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownRingBearingSize.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.NumericUpDownRingBearingSize.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // NumericUpDownBaseHeight
            // 
            this.NumericUpDownBaseHeight.DecimalPlaces = 2;
            this.NumericUpDownBaseHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownBaseHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericUpDownBaseHeight.Location = new System.Drawing.Point(41, 48);
            this.NumericUpDownBaseHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownBaseHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumericUpDownBaseHeight.Name = "NumericUpDownBaseHeight";
            this.NumericUpDownBaseHeight.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownBaseHeight.TabIndex = 172;
            this.NumericUpDownBaseHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownBaseHeight.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.NumericUpDownBaseHeight.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // btnHeight2
            // 
            this.btnHeight2.BackColor = System.Drawing.Color.Transparent;
            this.btnHeight2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHeight2.Image = global::RhinoGold.Comandos.Properties.Resources.halo_width;
            this.btnHeight2.Location = new System.Drawing.Point(3, 79);
            this.btnHeight2.Name = "btnHeight2";
            this.btnHeight2.Size = new System.Drawing.Size(32, 32);
            this.btnHeight2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnHeight2.TabIndex = 181;
            this.btnHeight2.TabStop = false;
            // 
            // btnBaseHeight
            // 
            this.btnBaseHeight.BackColor = System.Drawing.Color.Transparent;
            this.btnBaseHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBaseHeight.Image = global::RhinoGold.Comandos.Properties.Resources.halo_height;
            this.btnBaseHeight.Location = new System.Drawing.Point(3, 41);
            this.btnBaseHeight.Name = "btnBaseHeight";
            this.btnBaseHeight.Size = new System.Drawing.Size(32, 32);
            this.btnBaseHeight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnBaseHeight.TabIndex = 180;
            this.btnBaseHeight.TabStop = false;
            // 
            // surround3
            // 
            this.surround3.CanvasColor = System.Drawing.SystemColors.Control;
            this.surround3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.surround3)).Controls.Add((System.Windows.Forms.Control)this.layout4);
            this.surround3.DisabledBackColor = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)(this.surround3)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.surround3)).Location = new System.Drawing.Point(677, 3);
            ((System.Windows.Forms.Control)(this.surround3)).Name = "surround3";
            ((System.Windows.Forms.Control)(this.surround3)).Size = new System.Drawing.Size(668, 169);
            this.surround3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.surround3.Style.BackColorGradientAngle = 90;
            this.surround3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.surround3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.surround3.Style.BorderBottomWidth = 1;
            this.surround3.Style.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.surround3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.surround3.Style.BorderLeftWidth = 1;
            this.surround3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.surround3.Style.BorderRightWidth = 1;
            this.surround3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.surround3.Style.BorderTopWidth = 1;
            this.surround3.Style.CornerDiameter = 4;
            this.surround3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.surround3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.surround3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.surround3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.surround3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.surround3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((System.Windows.Forms.Control)(this.surround3)).TabIndex = 153;
            ((System.Windows.Forms.Control)(this.surround3)).Text = "Rail 6";
            // 
            // layout4
            // 
            this.layout4.ColumnCount = 2;
            this.layout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.btnIsSymetric, 0, 0);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownSimetricOffsetCap, 1, 3);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownSimetric, 1, 0);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownHeightCap, 1, 2);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.NumericUpDownCapHeightLowest, 1, 1);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.btnBaseHeight2, 0, 1);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.btnUseCurveOffset, 0, 3);
            this.layout4.Controls.Add((System.Windows.Forms.Control)this.btnHeightCap, 0, 2);
            this.layout4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout4.Location = new System.Drawing.Point(0, 0);
            this.layout4.Name = "layout4";
            this.layout4.RowCount = 5;
            this.layout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layout4.Size = new System.Drawing.Size(666, 152);
            this.layout4.TabIndex = 164;
            // 
            // btnIsSymetric
            // 
            this.btnIsSymetric.BackColor = System.Drawing.Color.Transparent;
            this.btnIsSymetric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIsSymetric.Image = global::RhinoGold.Comandos.Properties.Resources.halo_gem_inside;
            this.btnIsSymetric.Location = new System.Drawing.Point(3, 3);
            this.btnIsSymetric.Name = "btnIsSymetric";
            this.btnIsSymetric.Size = new System.Drawing.Size(32, 32);
            this.btnIsSymetric.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnIsSymetric.TabIndex = 202;
            this.btnIsSymetric.TabStop = false;
            // 
            // NumericUpDownSimetricOffsetCap
            // 
            this.NumericUpDownSimetricOffsetCap.DecimalPlaces = 2;
            this.NumericUpDownSimetricOffsetCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownSimetricOffsetCap.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.NumericUpDownSimetricOffsetCap.Location = new System.Drawing.Point(41, 124);
            this.NumericUpDownSimetricOffsetCap.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownSimetricOffsetCap.Name = "NumericUpDownSimetricOffsetCap";
            this.NumericUpDownSimetricOffsetCap.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownSimetricOffsetCap.TabIndex = 197;
            this.NumericUpDownSimetricOffsetCap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownSimetricOffsetCap.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.NumericUpDownSimetricOffsetCap.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // NumericUpDownSimetric
            // 
            this.NumericUpDownSimetric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownSimetric.Location = new System.Drawing.Point(41, 10);
            this.NumericUpDownSimetric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownSimetric.Name = "NumericUpDownSimetric";
            this.NumericUpDownSimetric.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownSimetric.TabIndex = 201;
            this.NumericUpDownSimetric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownSimetric.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.NumericUpDownSimetric.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // NumericUpDownHeightCap
            // 
            this.NumericUpDownHeightCap.DecimalPlaces = 2;
            this.NumericUpDownHeightCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownHeightCap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericUpDownHeightCap.Location = new System.Drawing.Point(41, 86);
            this.NumericUpDownHeightCap.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownHeightCap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumericUpDownHeightCap.Name = "NumericUpDownHeightCap";
            this.NumericUpDownHeightCap.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownHeightCap.TabIndex = 196;
            this.NumericUpDownHeightCap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownHeightCap.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.NumericUpDownHeightCap.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // NumericUpDownCapHeightLowest
            // 
            this.NumericUpDownCapHeightLowest.DecimalPlaces = 2;
            this.NumericUpDownCapHeightLowest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownCapHeightLowest.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericUpDownCapHeightLowest.Location = new System.Drawing.Point(41, 48);
            this.NumericUpDownCapHeightLowest.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.NumericUpDownCapHeightLowest.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumericUpDownCapHeightLowest.Name = "NumericUpDownCapHeightLowest";
            this.NumericUpDownCapHeightLowest.Size = new System.Drawing.Size(622, 20);
            this.NumericUpDownCapHeightLowest.TabIndex = 195;
            this.NumericUpDownCapHeightLowest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownCapHeightLowest.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.NumericUpDownCapHeightLowest.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // btnBaseHeight2
            // 
            this.btnBaseHeight2.BackColor = System.Drawing.Color.Transparent;
            this.btnBaseHeight2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBaseHeight2.Image = global::RhinoGold.Comandos.Properties.Resources.halo_height;
            this.btnBaseHeight2.Location = new System.Drawing.Point(3, 41);
            this.btnBaseHeight2.Name = "btnBaseHeight2";
            this.btnBaseHeight2.Size = new System.Drawing.Size(32, 32);
            this.btnBaseHeight2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnBaseHeight2.TabIndex = 198;
            this.btnBaseHeight2.TabStop = false;
            // 
            // btnUseCurveOffset
            // 
            this.btnUseCurveOffset.BackColor = System.Drawing.Color.Transparent;
            this.btnUseCurveOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUseCurveOffset.Image = ((System.Drawing.Image)(resources.GetObject("cd26b97739cf7e8dad82e7cc2e63cf72f.Image")));
            this.btnUseCurveOffset.Location = new System.Drawing.Point(3, 117);
            this.btnUseCurveOffset.Name = "btnUseCurveOffset";
            this.btnUseCurveOffset.Size = new System.Drawing.Size(32, 32);
            this.btnUseCurveOffset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnUseCurveOffset.TabIndex = 200;
            this.btnUseCurveOffset.TabStop = false;
            // 
            // btnHeightCap
            // 
            this.btnHeightCap.BackColor = System.Drawing.Color.Transparent;
            this.btnHeightCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHeightCap.Image = global::RhinoGold.Comandos.Properties.Resources.halo_width;
            this.btnHeightCap.Location = new System.Drawing.Point(3, 79);
            this.btnHeightCap.Name = "btnHeightCap";
            this.btnHeightCap.Size = new System.Drawing.Size(32, 32);
            this.btnHeightCap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnHeightCap.TabIndex = 199;
            this.btnHeightCap.TabStop = false;
            // 
            // layoutCerrarSuperfcieBase
            // 
            this.layoutCerrarSuperfcieBase.ColumnCount = 2;
            this.layoutCerrarSuperfcieBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutCerrarSuperfcieBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutCerrarSuperfcieBase.Controls.Add((System.Windows.Forms.Control)this.switchButtonHaloOpenCurve, 1, 0);
            this.layoutCerrarSuperfcieBase.Controls.Add((System.Windows.Forms.Control)this.btnOpenCurve, 0, 0);
            this.layoutCerrarSuperfcieBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutCerrarSuperfcieBase.Location = new System.Drawing.Point(0, 0);
            this.layoutCerrarSuperfcieBase.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.layoutCerrarSuperfcieBase.Name = "layoutCerrarSuperfcieBase";
            this.layoutCerrarSuperfcieBase.RowCount = 1;
            this.layoutCerrarSuperfcieBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutCerrarSuperfcieBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.layoutCerrarSuperfcieBase.Size = new System.Drawing.Size(1364, 38);
            this.layoutCerrarSuperfcieBase.TabIndex = 195;
            // 
            // switchButtonHaloOpenCurve
            // 
            ((System.Windows.Forms.Control)(this.switchButtonHaloOpenCurve)).Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonHaloOpenCurve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((System.Windows.Forms.Control)(this.switchButtonHaloOpenCurve)).Location = new System.Drawing.Point(41, 9);
            ((System.Windows.Forms.Control)(this.switchButtonHaloOpenCurve)).Name = "switchButtonHaloOpenCurve";
            ((System.Windows.Forms.Control)(this.switchButtonHaloOpenCurve)).Size = new System.Drawing.Size(65, 20);
            ((DevComponents.DotNetBar.BaseItemControl)(this.switchButtonHaloOpenCurve)).Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)(this.switchButtonHaloOpenCurve)).TabIndex = 193;
            this.switchButtonHaloOpenCurve.Value = true;
            this.switchButtonHaloOpenCurve.ValueObject = "Y";
            this.switchButtonHaloOpenCurve.ValueChanged += new System.EventHandler(this.NumericUpDownCurve_ValueChanged);
            // 
            // btnOpenCurve
            // 
            this.btnOpenCurve.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpenCurve.Image = ((System.Drawing.Image)(resources.GetObject("c27a80aab98671dcb2f41aba5dd58acba.Image")));
            this.btnOpenCurve.Location = new System.Drawing.Point(3, 3);
            this.btnOpenCurve.Name = "btnOpenCurve";
            this.btnOpenCurve.Size = new System.Drawing.Size(32, 32);
            this.btnOpenCurve.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOpenCurve.TabIndex = 197;
            this.btnOpenCurve.TabStop = false;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Image = ((System.Drawing.Image)(resources.GetObject("ce8ce67034cd43866af72b5e820b4c6e6.Image")));
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "";
            // 
            // layoutValoresGenerales
            // 
            ((System.Windows.Forms.Control)(this.layoutValoresGenerales)).Controls.Add((System.Windows.Forms.Control)this.layout5);
            this.layoutValoresGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutValoresGenerales.Location = new System.Drawing.Point(3, 3);
            this.layoutValoresGenerales.Name = "layoutValoresGenerales";
            this.layoutValoresGenerales.Size = new System.Drawing.Size(1374, 83);
            this.layoutValoresGenerales.TabIndex = 162;
            // 
            // layout5
            // 
            this.layout5.BackColor = System.Drawing.Color.Transparent;
            this.layout5.ColumnCount = 3;
            this.layout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layout5.Controls.Add((System.Windows.Forms.Control)this.selectGeometryMaterialGemHaloDesigner, 2, 0);
            this.layout5.Controls.Add((System.Windows.Forms.Control)this.selectGeometryGem, 1, 0);
            this.layout5.Controls.Add((System.Windows.Forms.Control)this.selectGeometryProfile, 0, 0);
            this.layout5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout5.Location = new System.Drawing.Point(0, 0);
            this.layout5.Name = "layout5";
            this.layout5.RowCount = 1;
            this.layout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layout5.Size = new System.Drawing.Size(1374, 83);
            this.layout5.TabIndex = 175;
            // 
            // selectGeometryMaterialGemHaloDesigner
            // 
            this.selectGeometryMaterialGemHaloDesigner.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryMaterialGemHaloDesigner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cfda00e9c5a6959b6c30c0a65727eb0bc.BackgroundImage")));
            this.selectGeometryMaterialGemHaloDesigner.BailCurve = null;
            this.selectGeometryMaterialGemHaloDesigner.BaseCurve = null;
            this.selectGeometryMaterialGemHaloDesigner.ChannelProfile = null;
            this.selectGeometryMaterialGemHaloDesigner.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryMaterialGemHaloDesigner.CustomDisplayText = null;
            this.selectGeometryMaterialGemHaloDesigner.CustomToolTipBottomLeftText = null;
            this.selectGeometryMaterialGemHaloDesigner.CustomToolTipBottomRightText = null;
            this.selectGeometryMaterialGemHaloDesigner.CustomToolTipMainText = null;
            this.selectGeometryMaterialGemHaloDesigner.CustomToolTipTopLeftText = null;
            this.selectGeometryMaterialGemHaloDesigner.CustomToolTipTopRightText = null;
            this.selectGeometryMaterialGemHaloDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryMaterialGemHaloDesigner.Flash = true;
            this.selectGeometryMaterialGemHaloDesigner.Flip = false;
            this.selectGeometryMaterialGemHaloDesigner.GemTemplate = null;
            this.selectGeometryMaterialGemHaloDesigner.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            this.selectGeometryMaterialGemHaloDesigner.HideElements = false;
            this.selectGeometryMaterialGemHaloDesigner.HideMainButton = false;
            this.selectGeometryMaterialGemHaloDesigner.ImagePath = null;
            this.selectGeometryMaterialGemHaloDesigner.IsSelecting = false;
            this.selectGeometryMaterialGemHaloDesigner.LoadDefaultElement = true;
            this.selectGeometryMaterialGemHaloDesigner.Location = new System.Drawing.Point(920, 4);
            this.selectGeometryMaterialGemHaloDesigner.LockElements = false;
            this.selectGeometryMaterialGemHaloDesigner.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectGeometryMaterialGemHaloDesigner.Material = null;
            this.selectGeometryMaterialGemHaloDesigner.Name = "selectGeometryMaterialGemHaloDesigner";
            this.selectGeometryMaterialGemHaloDesigner.Profile = null;
            this.selectGeometryMaterialGemHaloDesigner.QuantityInterval = false;
            this.selectGeometryMaterialGemHaloDesigner.QuantityToSelect = ((uint)(0u));
            this.selectGeometryMaterialGemHaloDesigner.Required = true;
            this.selectGeometryMaterialGemHaloDesigner.RhinoMold = false;
            this.selectGeometryMaterialGemHaloDesigner.SecondRing = null;
            this.selectGeometryMaterialGemHaloDesigner.ShankCurve = null;
            this.selectGeometryMaterialGemHaloDesigner.ShowFlipButton = false;
            this.selectGeometryMaterialGemHaloDesigner.ShowTextInViewport = true;
            this.selectGeometryMaterialGemHaloDesigner.SideCurve = null;
            this.selectGeometryMaterialGemHaloDesigner.SignetTopCurve = null;
            this.selectGeometryMaterialGemHaloDesigner.Size = new System.Drawing.Size(450, 75);
            this.selectGeometryMaterialGemHaloDesigner.SubObjectSelection = false;
            this.selectGeometryMaterialGemHaloDesigner.TabIndex = 159;
            this.selectGeometryMaterialGemHaloDesigner.Texture = null;
            this.selectGeometryMaterialGemHaloDesigner.WorkAsButton = false;
            this.selectGeometryMaterialGemHaloDesigner.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryMaterialGemHaloDesigner_SelectedGeometry);
            // 
            // selectGeometryGem
            // 
            this.selectGeometryGem.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryGem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cca1200522ba19cb68febb88e8c1f23f2.BackgroundImage")));
            this.selectGeometryGem.BailCurve = null;
            this.selectGeometryGem.BaseCurve = null;
            this.selectGeometryGem.ChannelProfile = null;
            this.selectGeometryGem.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryGem.CustomDisplayText = null;
            this.selectGeometryGem.CustomToolTipBottomLeftText = null;
            this.selectGeometryGem.CustomToolTipBottomRightText = null;
            this.selectGeometryGem.CustomToolTipMainText = null;
            this.selectGeometryGem.CustomToolTipTopLeftText = null;
            this.selectGeometryGem.CustomToolTipTopRightText = null;
            this.selectGeometryGem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryGem.Flash = true;
            this.selectGeometryGem.Flip = false;
            this.selectGeometryGem.GemTemplate = null;
            this.selectGeometryGem.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemTemplate;
            this.selectGeometryGem.HideElements = false;
            this.selectGeometryGem.HideMainButton = false;
            this.selectGeometryGem.ImagePath = null;
            this.selectGeometryGem.IsSelecting = false;
            this.selectGeometryGem.LoadDefaultElement = true;
            this.selectGeometryGem.Location = new System.Drawing.Point(462, 4);
            this.selectGeometryGem.LockElements = false;
            this.selectGeometryGem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectGeometryGem.Material = null;
            this.selectGeometryGem.Name = "selectGeometryGem";
            this.selectGeometryGem.Profile = null;
            this.selectGeometryGem.QuantityInterval = false;
            this.selectGeometryGem.QuantityToSelect = ((uint)(0u));
            this.selectGeometryGem.Required = true;
            this.selectGeometryGem.RhinoMold = false;
            this.selectGeometryGem.SecondRing = null;
            this.selectGeometryGem.ShankCurve = null;
            this.selectGeometryGem.ShowFlipButton = false;
            this.selectGeometryGem.ShowTextInViewport = false;
            this.selectGeometryGem.SideCurve = null;
            this.selectGeometryGem.SignetTopCurve = null;
            this.selectGeometryGem.Size = new System.Drawing.Size(450, 75);
            this.selectGeometryGem.SubObjectSelection = false;
            this.selectGeometryGem.TabIndex = 160;
            this.selectGeometryGem.Texture = null;
            this.selectGeometryGem.WorkAsButton = false;
            this.selectGeometryGem.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryGem_SelectedGeometry);
            // 
            // selectGeometryProfile
            // 
            this.selectGeometryProfile.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c80162dc4af527bb6f6f28c1861f1627c.BackgroundImage")));
            this.selectGeometryProfile.BailCurve = null;
            this.selectGeometryProfile.BaseCurve = null;
            this.selectGeometryProfile.ChannelProfile = null;
            this.selectGeometryProfile.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryProfile.CustomDisplayText = null;
            this.selectGeometryProfile.CustomToolTipBottomLeftText = null;
            this.selectGeometryProfile.CustomToolTipBottomRightText = null;
            this.selectGeometryProfile.CustomToolTipMainText = null;
            this.selectGeometryProfile.CustomToolTipTopLeftText = null;
            this.selectGeometryProfile.CustomToolTipTopRightText = null;
            this.selectGeometryProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryProfile.Flash = true;
            this.selectGeometryProfile.Flip = false;
            this.selectGeometryProfile.GemTemplate = null;
            this.selectGeometryProfile.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometryProfile.HideElements = false;
            this.selectGeometryProfile.HideMainButton = false;
            this.selectGeometryProfile.ImagePath = null;
            this.selectGeometryProfile.IsSelecting = false;
            this.selectGeometryProfile.LoadDefaultElement = true;
            this.selectGeometryProfile.Location = new System.Drawing.Point(4, 4);
            this.selectGeometryProfile.LockElements = false;
            this.selectGeometryProfile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectGeometryProfile.Material = null;
            this.selectGeometryProfile.Name = "selectGeometryProfile";
            this.selectGeometryProfile.Profile = null;
            this.selectGeometryProfile.QuantityInterval = false;
            this.selectGeometryProfile.QuantityToSelect = ((uint)(0u));
            this.selectGeometryProfile.Required = true;
            this.selectGeometryProfile.RhinoMold = false;
            this.selectGeometryProfile.SecondRing = null;
            this.selectGeometryProfile.ShankCurve = null;
            this.selectGeometryProfile.ShowFlipButton = true;
            this.selectGeometryProfile.ShowTextInViewport = true;
            this.selectGeometryProfile.SideCurve = null;
            this.selectGeometryProfile.SignetTopCurve = null;
            this.selectGeometryProfile.Size = new System.Drawing.Size(450, 75);
            this.selectGeometryProfile.SubObjectSelection = false;
            this.selectGeometryProfile.TabIndex = 158;
            this.selectGeometryProfile.Texture = null;
            this.selectGeometryProfile.WorkAsButton = false;
            this.selectGeometryProfile.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryProfile_SelectedGeometry);
            this.selectGeometryProfile.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryProfile_OnFlipChanged);
            this.selectGeometryProfile.StartSelecting += new System.EventHandler(this.selectGeometryProfile_StartSelecting);
            // 
            // HaloUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "HaloUserControl";
            this.Size = new System.Drawing.Size(1382, 634);
            this.Load += new System.EventHandler(this.HaloUserControl_Load);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.tabControlMain, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.panelExElements.ResumeLayout(false);
            this.layoutPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlElements)).EndInit();
            this.tabControlElements.ResumeLayout(false);
            this.tabControlPanelGeneral2.ResumeLayout(false);
            this.layoutPrincipal2.ResumeLayout(false);
            this.layoutGeometria.ResumeLayout(false);
            this.layoutInternalWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownInternalWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInternalWidth)).EndInit();
            this.layoutWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownWidth)).EndInit();
            this.layoutInclination.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownInclination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInclination)).EndInit();
            this.layoutHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeight)).EndInit();
            this.layoutDistanceToCurve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDistanceToCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDistanceToCurve)).EndInit();
            this.layoutOuterWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpdownOuterWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOuterWidth)).EndInit();
            this.layoutInternalHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownInternalWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInternalWidth2)).EndInit();
            this.layoutHeightOverCurve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightOverCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeightOverCurve)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.layoutPrincipal3.ResumeLayout(false);
            this.tabControlFirstBodyPanelGroupPanel1.ResumeLayout(false);
            this.layoutSuperficiesGemasHalo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGemDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGemDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGemSize)).EndInit();
            this.tabControlSecondBodyPanelGroupPanel2.ResumeLayout(false);
            this.layoutPrincipalHaloDesigner.ResumeLayout(false);
            this.layoutCurvasRail.ResumeLayout(false);
            this.layoutMasterBase.ResumeLayout(false);
            this.layoutInformacionRail.ResumeLayout(false);
            this.rail3.ResumeLayout(false);
            this.layout2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRingBearingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNotReviewFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNotReviewFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownRingBearingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownBaseHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaseHeight)).EndInit();
            this.surround3.ResumeLayout(false);
            this.layout4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnIsSymetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSimetricOffsetCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSimetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCapHeightLowest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaseHeight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUseCurveOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeightCap)).EndInit();
            this.layoutCerrarSuperfcieBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenCurve)).EndInit();
            this.layoutValoresGenerales.ResumeLayout(false);
            this.layout5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
