using System;
using System.Windows.Forms;
using System.Drawing;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;

using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.UI;

using DevComponents.DotNetBar;
using System.ComponentModel;
using RhinoGold.UI.Controls;
using System.ComponentModel.Design;
using RhinoGold;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    /// <summary>
    /// The design of the user control.
    /// </summary>
    public partial class HaloUserControl : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HaloUserControl));
            this.mainPanel = new DevComponents.DotNetBar.PanelEx();
            this.gemLayout = new System.Windows.Forms.TableLayoutPanel();
            this.advancedTabControl = new DevComponents.DotNetBar.TabControl();
            this.tabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.sizeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.spacingLayout = new System.Windows.Forms.TableLayoutPanel();
            this.railLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelWallThickness = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.floorHeightPicture = new System.Windows.Forms.PictureBox();
            this.offsetLayout = new System.Windows.Forms.TableLayoutPanel();
            this.detailsIcon = new System.Windows.Forms.PictureBox();
            this.TipOverlap = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.angleLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelOpening = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.inclinationPicture = new System.Windows.Forms.PictureBox();
            this.tiltLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelWidth = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.depthIcon = new System.Windows.Forms.PictureBox();
            this.heightLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelOffset = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.heightIcon = new System.Windows.Forms.PictureBox();
            this.widthLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelDepth = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.externalWidthPicture = new System.Windows.Forms.PictureBox();
            this.depthLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelAngle = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.angleIcon = new System.Windows.Forms.PictureBox();
            this.countLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelSpacing = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.offsetHeightPicture = new System.Windows.Forms.PictureBox();
            this.nameLayout = new System.Windows.Forms.TableLayoutPanel();
            this.brandIcon = new System.Windows.Forms.PictureBox();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.logoIcon = new System.Windows.Forms.PictureBox();
            this.ChannelProfileSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.advancedTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.advancedTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.prongLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.twistLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ChannelBase = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.ChannelThickness = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.gemZMovePicture = new System.Windows.Forms.PictureBox();
            this.gemDistancePicture = new System.Windows.Forms.PictureBox();
            this.GemSize = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.gemSizePicture = new System.Windows.Forms.PictureBox();
            this.ProngPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lengthLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ProngShapeSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.innerPanel = new System.Windows.Forms.Panel();
            this.uniformLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lockObjectsButton = new DevComponents.DotNetBar.ButtonX();
            this.thicknessLayout = new System.Windows.Forms.TableLayoutPanel();
            this.GemPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.optionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemInsidePicture = new System.Windows.Forms.PictureBox();
            this.InnerProngCapHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.InnerProngDiameter = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.prongsCapHeightInPicture = new System.Windows.Forms.PictureBox();
            this.InnerProngGemInset = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.InnerProngTableHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.offsetIcon = new System.Windows.Forms.PictureBox();
            this.prongsHeightInPicture = new System.Windows.Forms.PictureBox();
            this.OuterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.detailsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemInsideSecondPicture = new System.Windows.Forms.PictureBox();
            this.OuterProngCapHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.OuterGemInset = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.OuterProngDiameter = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.OuterProngTableHeight = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.prongsHeightOutPicture = new System.Windows.Forms.PictureBox();
            this.prongsCapHeightOutPicture = new System.Windows.Forms.PictureBox();
            this.prongsWidthOutPicture = new System.Windows.Forms.PictureBox();
            this.infoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ProngsEnabledSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.enableProngsPicture = new System.Windows.Forms.PictureBox();
            this.elementsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.gemPanel = new System.Windows.Forms.Panel();
            this.segmentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.materialSelect = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.GemTemplateSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.geometrySelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.gemLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedTabControl)).BeginInit();
            this.advancedTabControl.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.sizeLayout.SuspendLayout();
            this.spacingLayout.SuspendLayout();
            this.railLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelWallThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorHeightPicture)).BeginInit();
            this.offsetLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipOverlap)).BeginInit();
            this.angleLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclinationPicture)).BeginInit();
            this.tiltLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthIcon)).BeginInit();
            this.heightLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightIcon)).BeginInit();
            this.widthLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalWidthPicture)).BeginInit();
            this.depthLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleIcon)).BeginInit();
            this.countLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetHeightPicture)).BeginInit();
            this.nameLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brandIcon)).BeginInit();
            this.buttonLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoIcon)).BeginInit();
            this.advancedTabPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.prongLayout.SuspendLayout();
            this.ChannelPanel.SuspendLayout();
            this.twistLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemZMovePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemDistancePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizePicture)).BeginInit();
            this.ProngPanel.SuspendLayout();
            this.lengthLayout.SuspendLayout();
            this.innerPanel.SuspendLayout();
            this.uniformLayout.SuspendLayout();
            this.thicknessLayout.SuspendLayout();
            this.GemPanel.SuspendLayout();
            this.optionsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemInsidePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsCapHeightInPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngGemInset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngTableHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsHeightInPicture)).BeginInit();
            this.OuterPanel.SuspendLayout();
            this.detailsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemInsideSecondPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterProngCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterGemInset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterProngDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterProngTableHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsHeightOutPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsCapHeightOutPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsWidthOutPicture)).BeginInit();
            this.infoLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enableProngsPicture)).BeginInit();
            this.gemPanel.SuspendLayout();
            this.segmentLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 783);
            this.panel2.Size = new System.Drawing.Size(896, 45);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelElements.Size = new System.Drawing.Size(896, 723);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.AutoScroll = false;
            this.tabControlPanelAdvanced.Controls.Add(this.mainPanel);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(896, 723);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(896, 723);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.gemLayout);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "panelBackgroundLiner";
            this.mainPanel.Size = new System.Drawing.Size(896, 723);
            // 
            // 
            // 
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mainPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 0;
            // 
            // gemLayout
            // 
            this.gemLayout.ColumnCount = 1;
            this.gemLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gemLayout.Controls.Add(this.advancedTabControl, 0, 1);
            this.gemLayout.Controls.Add(this.gemPanel, 0, 0);
            this.gemLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.gemLayout.Location = new System.Drawing.Point(0, 0);
            this.gemLayout.Name = "tableLayoutHorizontalMain";
            this.gemLayout.RowCount = 2;
            this.gemLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.gemLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 308F));
            this.gemLayout.Size = new System.Drawing.Size(896, 650);
            this.gemLayout.TabIndex = 161;
            // 
            // advancedTabControl
            // 
            this.advancedTabControl.BackColor = System.Drawing.Color.Transparent;
            this.advancedTabControl.CanReorderTabs = true;
            this.advancedTabControl.Controls.Add(this.tabPanel);
            this.advancedTabControl.Controls.Add(this.advancedTabPanel);
            this.advancedTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTabControl.Location = new System.Drawing.Point(3, 92);
            this.advancedTabControl.Name = "tabControl2";
            this.advancedTabControl.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.advancedTabControl.SelectedTabIndex = 0;
            this.advancedTabControl.Size = new System.Drawing.Size(890, 555);
            this.advancedTabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.advancedTabControl.TabIndex = 154;
            this.advancedTabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.advancedTabControl.Tabs.Add(this.advancedTab);
            this.advancedTabControl.Tabs.Add(this.elementsTab);
            this.advancedTabControl.Text = "tabControl2";
            // 
            // tabPanel
            // 
            this.tabPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanel.Controls.Add(this.footerPanel);
            this.tabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Location = new System.Drawing.Point(0, 41);
            this.tabPanel.Name = "tabControlPanel1";
            this.tabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.tabPanel.Size = new System.Drawing.Size(890, 514);
            this.tabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabPanel.Style.GradientAngle = 90;
            this.tabPanel.TabIndex = 1;
            this.tabPanel.TabItem = this.advancedTab;
            // 
            // footerPanel
            // 
            this.footerPanel.AutoScroll = true;
            this.footerPanel.BackColor = System.Drawing.Color.Transparent;
            this.footerPanel.Controls.Add(this.sizeLayout);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerPanel.Location = new System.Drawing.Point(1, 1);
            this.footerPanel.Name = "pnlExclusivo";
            this.footerPanel.Size = new System.Drawing.Size(888, 317);
            this.footerPanel.TabIndex = 175;
            // 
            // sizeLayout
            // 
            this.sizeLayout.BackColor = System.Drawing.Color.Transparent;
            this.sizeLayout.ColumnCount = 1;
            this.sizeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sizeLayout.Controls.Add(this.spacingLayout, 0, 1);
            this.sizeLayout.Controls.Add(this.ChannelProfileSelector, 0, 0);
            this.sizeLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.sizeLayout.Location = new System.Drawing.Point(0, 0);
            this.sizeLayout.Name = "panelMain1";
            this.sizeLayout.RowCount = 2;
            this.sizeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.sizeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sizeLayout.Size = new System.Drawing.Size(888, 314);
            this.sizeLayout.TabIndex = 174;
            // 
            // spacingLayout
            // 
            this.spacingLayout.BackColor = System.Drawing.Color.Transparent;
            this.spacingLayout.ColumnCount = 2;
            this.spacingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.spacingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.spacingLayout.Controls.Add(this.railLayout, 1, 3);
            this.spacingLayout.Controls.Add(this.offsetLayout, 0, 0);
            this.spacingLayout.Controls.Add(this.angleLayout, 0, 1);
            this.spacingLayout.Controls.Add(this.tiltLayout, 1, 0);
            this.spacingLayout.Controls.Add(this.heightLayout, 1, 1);
            this.spacingLayout.Controls.Add(this.widthLayout, 0, 2);
            this.spacingLayout.Controls.Add(this.depthLayout, 1, 2);
            this.spacingLayout.Controls.Add(this.countLayout, 0, 3);
            this.spacingLayout.Controls.Add(this.nameLayout, 0, 4);
            this.spacingLayout.Controls.Add(this.buttonLayout, 1, 4);
            this.spacingLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spacingLayout.Location = new System.Drawing.Point(3, 86);
            this.spacingLayout.Name = "tablePanel2";
            this.spacingLayout.RowCount = 6;
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.spacingLayout.Size = new System.Drawing.Size(882, 225);
            this.spacingLayout.TabIndex = 175;
            // 
            // railLayout
            // 
            this.railLayout.BackColor = System.Drawing.Color.Transparent;
            this.railLayout.ColumnCount = 2;
            this.railLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.railLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.railLayout.Controls.Add(this.ChannelWallThickness, 1, 0);
            this.railLayout.Controls.Add(this.floorHeightPicture, 0, 0);
            this.railLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railLayout.Location = new System.Drawing.Point(444, 138);
            this.railLayout.Name = "tablePanel3";
            this.railLayout.RowCount = 1;
            this.railLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.railLayout.Size = new System.Drawing.Size(435, 39);
            this.railLayout.TabIndex = 175;
            // 
            // ChannelWallThickness
            // 
            this.ChannelWallThickness.DecimalPlaces = 2;
            this.ChannelWallThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelWallThickness.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelWallThickness.Location = new System.Drawing.Point(43, 10);
            this.ChannelWallThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelWallThickness.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.ChannelWallThickness.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
            this.ChannelWallThickness.Name = "numericUpDown1";
            this.ChannelWallThickness.Size = new System.Drawing.Size(389, 20);
            this.ChannelWallThickness.TabIndex = 160;
            this.ChannelWallThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelWallThickness.Value = new decimal(new int[] {5, 0, 0, 65536});
            this.ChannelWallThickness.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // floorHeightPicture
            // 
            this.floorHeightPicture.BackColor = System.Drawing.Color.Transparent;
            this.floorHeightPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.floorHeightPicture.Image = global::RhinoGold.Properties.Resources.halo_floor_height;
            this.floorHeightPicture.Location = new System.Drawing.Point(3, 3);
            this.floorHeightPicture.Name = "pictureBox2";
            this.floorHeightPicture.Size = new System.Drawing.Size(34, 33);
            this.floorHeightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.floorHeightPicture.TabIndex = 170;
            this.floorHeightPicture.TabStop = false;
            // 
            // offsetLayout
            // 
            this.offsetLayout.BackColor = System.Drawing.Color.Transparent;
            this.offsetLayout.ColumnCount = 2;
            this.offsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.offsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.offsetLayout.Controls.Add(this.detailsIcon, 0, 0);
            this.offsetLayout.Controls.Add(this.TipOverlap, 1, 0);
            this.offsetLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.offsetLayout.Location = new System.Drawing.Point(3, 3);
            this.offsetLayout.Name = "tablePanelLStyleHaloCreator";
            this.offsetLayout.RowCount = 1;
            this.offsetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.offsetLayout.Size = new System.Drawing.Size(435, 39);
            this.offsetLayout.TabIndex = 176;
            // 
            // detailsIcon
            // 
            this.detailsIcon.BackColor = System.Drawing.Color.Transparent;
            this.detailsIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsIcon.Image = global::RhinoGold.Properties.Resources.halo_width2;
            this.detailsIcon.Location = new System.Drawing.Point(3, 3);
            this.detailsIcon.Name = "pictureBox1";
            this.detailsIcon.Size = new System.Drawing.Size(34, 33);
            this.detailsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.detailsIcon.TabIndex = 173;
            this.detailsIcon.TabStop = false;
            // 
            // TipOverlap
            // 
            this.TipOverlap.DecimalPlaces = 2;
            this.TipOverlap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TipOverlap.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.TipOverlap.Location = new System.Drawing.Point(43, 10);
            this.TipOverlap.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.TipOverlap.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.TipOverlap.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
            this.TipOverlap.Name = "numericUpDown5";
            this.TipOverlap.Size = new System.Drawing.Size(389, 20);
            this.TipOverlap.TabIndex = 172;
            this.TipOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TipOverlap.Value = new decimal(new int[] {17, 0, 0, 65536});
            this.TipOverlap.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // angleLayout
            // 
            this.angleLayout.BackColor = System.Drawing.Color.Transparent;
            this.angleLayout.ColumnCount = 2;
            this.angleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.angleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.angleLayout.Controls.Add(this.ChannelOpening, 1, 0);
            this.angleLayout.Controls.Add(this.inclinationPicture, 0, 0);
            this.angleLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleLayout.Location = new System.Drawing.Point(3, 48);
            this.angleLayout.Name = ResourceStrings.StringTable2.ReadString(109758);
            this.angleLayout.RowCount = 1;
            this.angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.angleLayout.Size = new System.Drawing.Size(435, 39);
            this.angleLayout.TabIndex = 179;
            // 
            // ChannelOpening
            // 
            this.ChannelOpening.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelOpening.Location = new System.Drawing.Point(43, 10);
            this.ChannelOpening.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelOpening.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.ChannelOpening.Minimum = new decimal(new int[] {360, 0, 0, -2147483648});
            this.ChannelOpening.Name = ResourceStrings.StringTable2.ReadString(190648);
            this.ChannelOpening.Size = new System.Drawing.Size(389, 20);
            this.ChannelOpening.TabIndex = 148;
            this.ChannelOpening.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelOpening.Value = new decimal(new int[] {20, 0, 0, 0});
            this.ChannelOpening.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // inclinationPicture
            // 
            this.inclinationPicture.BackColor = System.Drawing.Color.Transparent;
            this.inclinationPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inclinationPicture.Image = global::RhinoGold.Properties.Resources.halo_inclination;
            this.inclinationPicture.Location = new System.Drawing.Point(3, 3);
            this.inclinationPicture.Name = ResourceStrings.StringTable2.ReadString(190697);
            this.inclinationPicture.Size = new System.Drawing.Size(34, 33);
            this.inclinationPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.inclinationPicture.TabIndex = 163;
            this.inclinationPicture.TabStop = false;
            // 
            // tiltLayout
            // 
            this.tiltLayout.BackColor = System.Drawing.Color.Transparent;
            this.tiltLayout.ColumnCount = 2;
            this.tiltLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tiltLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tiltLayout.Controls.Add(this.ChannelWidth, 1, 0);
            this.tiltLayout.Controls.Add(this.depthIcon, 0, 0);
            this.tiltLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tiltLayout.Location = new System.Drawing.Point(444, 3);
            this.tiltLayout.Name = "panelHaloStyle1";
            this.tiltLayout.RowCount = 1;
            this.tiltLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tiltLayout.Size = new System.Drawing.Size(435, 39);
            this.tiltLayout.TabIndex = 177;
            // 
            // ChannelWidth
            // 
            this.ChannelWidth.DecimalPlaces = 2;
            this.ChannelWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelWidth.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelWidth.Location = new System.Drawing.Point(43, 10);
            this.ChannelWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelWidth.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.ChannelWidth.Name = "numericUpDown8";
            this.ChannelWidth.Size = new System.Drawing.Size(389, 20);
            this.ChannelWidth.TabIndex = 152;
            this.ChannelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelWidth.Value = new decimal(new int[] {3, 0, 0, 0});
            this.ChannelWidth.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // depthIcon
            // 
            this.depthIcon.BackColor = System.Drawing.Color.Transparent;
            this.depthIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthIcon.Image = global::RhinoGold.Properties.Resources.halo_height;
            this.depthIcon.Location = new System.Drawing.Point(3, 3);
            this.depthIcon.Name = "pictureBox3";
            this.depthIcon.Size = new System.Drawing.Size(34, 33);
            this.depthIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.depthIcon.TabIndex = 162;
            this.depthIcon.TabStop = false;
            // 
            // heightLayout
            // 
            this.heightLayout.BackColor = System.Drawing.Color.Transparent;
            this.heightLayout.ColumnCount = 2;
            this.heightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.heightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.heightLayout.Controls.Add(this.ChannelOffset, 1, 0);
            this.heightLayout.Controls.Add(this.heightIcon, 0, 0);
            this.heightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightLayout.Location = new System.Drawing.Point(444, 48);
            this.heightLayout.Name = "TablePanelPrimaryRingSettings";
            this.heightLayout.RowCount = 1;
            this.heightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.heightLayout.Size = new System.Drawing.Size(435, 39);
            this.heightLayout.TabIndex = 178;
            // 
            // ChannelOffset
            // 
            this.ChannelOffset.DecimalPlaces = 2;
            this.ChannelOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelOffset.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelOffset.Location = new System.Drawing.Point(43, 10);
            this.ChannelOffset.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelOffset.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.ChannelOffset.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
            this.ChannelOffset.Name = "numericUpDown10";
            this.ChannelOffset.Size = new System.Drawing.Size(389, 20);
            this.ChannelOffset.TabIndex = 150;
            this.ChannelOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelOffset.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // heightIcon
            // 
            this.heightIcon.BackColor = System.Drawing.Color.Transparent;
            this.heightIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightIcon.Image = global::RhinoGold.Properties.Resources.halo_distance_to_curve;
            this.heightIcon.Location = new System.Drawing.Point(3, 3);
            this.heightIcon.Name = "pictureBox4";
            this.heightIcon.Size = new System.Drawing.Size(34, 33);
            this.heightIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.heightIcon.TabIndex = 167;
            this.heightIcon.TabStop = false;
            // 
            // widthLayout
            // 
            this.widthLayout.BackColor = System.Drawing.Color.Transparent;
            this.widthLayout.ColumnCount = 2;
            this.widthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.widthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.widthLayout.Controls.Add(this.ChannelDepth, 1, 0);
            this.widthLayout.Controls.Add(this.externalWidthPicture, 0, 0);
            this.widthLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthLayout.Location = new System.Drawing.Point(3, 93);
            this.widthLayout.Name = "TblPanelFixedBallMosaicStyle";
            this.widthLayout.RowCount = 1;
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.widthLayout.Size = new System.Drawing.Size(435, 39);
            this.widthLayout.TabIndex = 180;
            // 
            // ChannelDepth
            // 
            this.ChannelDepth.DecimalPlaces = 2;
            this.ChannelDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelDepth.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelDepth.Location = new System.Drawing.Point(43, 10);
            this.ChannelDepth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelDepth.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.ChannelDepth.Name = "numericUpDown6";
            this.ChannelDepth.Size = new System.Drawing.Size(389, 20);
            this.ChannelDepth.TabIndex = 158;
            this.ChannelDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelDepth.Value = new decimal(new int[] {6, 0, 0, 65536});
            this.ChannelDepth.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // externalWidthPicture
            // 
            this.externalWidthPicture.BackColor = System.Drawing.Color.Transparent;
            this.externalWidthPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.externalWidthPicture.Image = global::RhinoGold.Properties.Resources.halo_outer_width;
            this.externalWidthPicture.Location = new System.Drawing.Point(3, 3);
            this.externalWidthPicture.Name = "pictureBox6";
            this.externalWidthPicture.Size = new System.Drawing.Size(34, 33);
            this.externalWidthPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.externalWidthPicture.TabIndex = 171;
            this.externalWidthPicture.TabStop = false;
            // 
            // depthLayout
            // 
            this.depthLayout.BackColor = System.Drawing.Color.Transparent;
            this.depthLayout.ColumnCount = 2;
            this.depthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.depthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.depthLayout.Controls.Add(this.ChannelAngle, 1, 0);
            this.depthLayout.Controls.Add(this.angleIcon, 0, 0);
            this.depthLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthLayout.Location = new System.Drawing.Point(444, 93);
            this.depthLayout.Name = "TablePnlTprongedSettingsCreate";
            this.depthLayout.RowCount = 1;
            this.depthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.depthLayout.Size = new System.Drawing.Size(435, 39);
            this.depthLayout.TabIndex = 181;
            // 
            // ChannelAngle
            // 
            this.ChannelAngle.DecimalPlaces = 2;
            this.ChannelAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelAngle.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelAngle.Location = new System.Drawing.Point(43, 10);
            this.ChannelAngle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelAngle.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.ChannelAngle.Name = "numericUpDown9";
            this.ChannelAngle.Size = new System.Drawing.Size(389, 20);
            this.ChannelAngle.TabIndex = 156;
            this.ChannelAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelAngle.Value = new decimal(new int[] {5, 0, 0, 65536});
            this.ChannelAngle.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // angleIcon
            // 
            this.angleIcon.BackColor = System.Drawing.Color.Transparent;
            this.angleIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleIcon.Image = global::RhinoGold.Properties.Resources.halo_internal_width;
            this.angleIcon.Location = new System.Drawing.Point(3, 3);
            this.angleIcon.Name = "pictureBox4";
            this.angleIcon.Size = new System.Drawing.Size(34, 33);
            this.angleIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.angleIcon.TabIndex = 168;
            this.angleIcon.TabStop = false;
            // 
            // countLayout
            // 
            this.countLayout.BackColor = System.Drawing.Color.Transparent;
            this.countLayout.ColumnCount = 2;
            this.countLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.countLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.countLayout.Controls.Add(this.ChannelSpacing, 1, 0);
            this.countLayout.Controls.Add(this.offsetHeightPicture, 0, 0);
            this.countLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countLayout.Location = new System.Drawing.Point(3, 138);
            this.countLayout.Name = ResourceStrings.StringTable2.ReadString(155607);
            this.countLayout.RowCount = 1;
            this.countLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.countLayout.Size = new System.Drawing.Size(435, 39);
            this.countLayout.TabIndex = 182;
            // 
            // ChannelSpacing
            // 
            this.ChannelSpacing.DecimalPlaces = 2;
            this.ChannelSpacing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelSpacing.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelSpacing.Location = new System.Drawing.Point(43, 10);
            this.ChannelSpacing.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelSpacing.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.ChannelSpacing.Minimum = new decimal(new int[] {1000000, 0, 0, -2147483648});
            this.ChannelSpacing.Name = ResourceStrings.StringTable2.ReadString(191056);
            this.ChannelSpacing.Size = new System.Drawing.Size(389, 20);
            this.ChannelSpacing.TabIndex = 154;
            this.ChannelSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChannelSpacing.ValueChanged += new System.EventHandler(this.RefreshFromControls);
            // 
            // offsetHeightPicture
            // 
            this.offsetHeightPicture.BackColor = System.Drawing.Color.Transparent;
            this.offsetHeightPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.offsetHeightPicture.Image = global::RhinoGold.Properties.Resources.halo_height_over_curve;
            this.offsetHeightPicture.Location = new System.Drawing.Point(3, 3);
            this.offsetHeightPicture.Name = ResourceStrings.StringTable2.ReadString(191115);
            this.offsetHeightPicture.Size = new System.Drawing.Size(34, 33);
            this.offsetHeightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.offsetHeightPicture.TabIndex = 169;
            this.offsetHeightPicture.TabStop = false;
            // 
            // nameLayout
            // 
            this.nameLayout.BackColor = System.Drawing.Color.Transparent;
            this.nameLayout.ColumnCount = 2;
            this.nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.nameLayout.Controls.Add(this.brandIcon, 0, 0);
            this.nameLayout.Controls.Add(this.TitleLabel, 1, 0);
            this.nameLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameLayout.Location = new System.Drawing.Point(3, 183);
            this.nameLayout.Name = "tablePanelFixedBallBulbMosaicStyle";
            this.nameLayout.RowCount = 1;
            this.nameLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.nameLayout.Size = new System.Drawing.Size(435, 39);
            this.nameLayout.TabIndex = 183;
            // 
            // brandIcon
            // 
            this.brandIcon.BackColor = System.Drawing.Color.Transparent;
            this.brandIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox28.Image")));
            this.brandIcon.Location = new System.Drawing.Point(3, 3);
            this.brandIcon.Name = "pictureBox8";
            this.brandIcon.Size = new System.Drawing.Size(32, 30);
            this.brandIcon.TabIndex = 162;
            this.brandIcon.TabStop = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Location = new System.Drawing.Point(230, 11);
            this.TitleLabel.Name = "labelSignInnerHaloAssociative";
            this.TitleLabel.Size = new System.Drawing.Size(15, 16);
            this.TitleLabel.TabIndex = 163;
            this.TitleLabel.Text = "?";
            // 
            // buttonLayout
            // 
            this.buttonLayout.BackColor = System.Drawing.Color.Transparent;
            this.buttonLayout.ColumnCount = 2;
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.Controls.Add(this.NoteLabel, 0, 0);
            this.buttonLayout.Controls.Add(this.logoIcon, 0, 0);
            this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLayout.Location = new System.Drawing.Point(444, 183);
            this.buttonLayout.Name = "tableLayoutPanel2";
            this.buttonLayout.RowCount = 1;
            this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.Size = new System.Drawing.Size(435, 39);
            this.buttonLayout.TabIndex = 183;
            // 
            // NoteLabel
            // 
            this.NoteLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteLabel.Location = new System.Drawing.Point(230, 11);
            this.NoteLabel.Name = "labelSignInnerHaloAssociative";
            this.NoteLabel.Size = new System.Drawing.Size(15, 16);
            this.NoteLabel.TabIndex = 164;
            this.NoteLabel.Text = "?";
            // 
            // logoIcon
            // 
            this.logoIcon.BackColor = System.Drawing.Color.Transparent;
            this.logoIcon.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(191308))));
            this.logoIcon.Location = new System.Drawing.Point(3, 3);
            this.logoIcon.Name = ResourceStrings.StringTable2.ReadString(191361);
            this.logoIcon.Size = new System.Drawing.Size(32, 30);
            this.logoIcon.TabIndex = 162;
            this.logoIcon.TabStop = false;
            // 
            // ChannelProfileSelector
            // 
            this.ChannelProfileSelector.BackColor = System.Drawing.Color.Transparent;
            this.ChannelProfileSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryCurve.BackgroundImage")));
            this.ChannelProfileSelector.BailCurve = null;
            this.ChannelProfileSelector.BaseCurve = null;
            this.ChannelProfileSelector.ChannelProfile = null;
            this.ChannelProfileSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Closed;
            this.ChannelProfileSelector.CustomDisplayText = null;
            this.ChannelProfileSelector.CustomToolTipBottomLeftText = null;
            this.ChannelProfileSelector.CustomToolTipBottomRightText = null;
            this.ChannelProfileSelector.CustomToolTipMainText = null;
            this.ChannelProfileSelector.CustomToolTipTopLeftText = null;
            this.ChannelProfileSelector.CustomToolTipTopRightText = null;
            this.ChannelProfileSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelProfileSelector.Flash = true;
            this.ChannelProfileSelector.Flip = false;
            this.ChannelProfileSelector.GemTemplate = null;
            this.ChannelProfileSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.ChannelProfile;
            this.ChannelProfileSelector.HideElements = false;
            this.ChannelProfileSelector.HideMainButton = false;
            this.ChannelProfileSelector.ImagePath = null;
            this.ChannelProfileSelector.IsSelecting = false;
            this.ChannelProfileSelector.LoadDefaultElement = true;
            this.ChannelProfileSelector.Location = new System.Drawing.Point(4, 4);
            this.ChannelProfileSelector.LockElements = false;
            this.ChannelProfileSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ChannelProfileSelector.Material = null;
            this.ChannelProfileSelector.Name = "SelecionaGeo_AnchorCurve";
            this.ChannelProfileSelector.Profile = null;
            this.ChannelProfileSelector.QuantityInterval = false;
            this.ChannelProfileSelector.QuantityToSelect = ((uint)(0u));
            this.ChannelProfileSelector.Required = true;
            this.ChannelProfileSelector.RhinoMold = false;
            this.ChannelProfileSelector.SecondRing = null;
            this.ChannelProfileSelector.ShankCurve = null;
            this.ChannelProfileSelector.ShowAddButton = false;
            this.ChannelProfileSelector.ShowFlipButton = false;
            this.ChannelProfileSelector.ShowTextInViewport = true;
            this.ChannelProfileSelector.SideCurve = null;
            this.ChannelProfileSelector.SignetTopCurve = null;
            this.ChannelProfileSelector.Size = new System.Drawing.Size(880, 75);
            this.ChannelProfileSelector.SubObjectSelection = false;
            this.ChannelProfileSelector.TabIndex = 147;
            this.ChannelProfileSelector.Texture = null;
            this.ChannelProfileSelector.WorkAsButton = false;
            this.ChannelProfileSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnProfileSelected);
            // 
            // advancedTab
            // 
            this.advancedTab.AttachedControl = this.tabPanel;
            this.advancedTab.Image = ((System.Drawing.Image)(resources.GetObject("tabItemConfig.Image")));
            this.advancedTab.Name = "tabItemConfig";
            this.advancedTab.Text = "34589";
            // 
            // advancedTabPanel
            // 
            this.advancedTabPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.advancedTabPanel.Controls.Add(this.headerPanel);
            this.advancedTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.advancedTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTabPanel.Location = new System.Drawing.Point(0, 41);
            this.advancedTabPanel.Name = "tabControlPanel2";
            this.advancedTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.advancedTabPanel.Size = new System.Drawing.Size(890, 514);
            this.advancedTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.advancedTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.advancedTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.advancedTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.advancedTabPanel.Style.GradientAngle = 90;
            this.advancedTabPanel.TabIndex = 2;
            this.advancedTabPanel.TabItem = this.elementsTab;
            // 
            // headerPanel
            // 
            this.headerPanel.AutoScroll = true;
            this.headerPanel.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.Controls.Add(this.prongLayout);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(1, 1);
            this.headerPanel.Name = "pnlExclusivo2";
            this.headerPanel.Size = new System.Drawing.Size(888, 512);
            this.headerPanel.TabIndex = 172;
            // 
            // prongLayout
            // 
            this.prongLayout.BackColor = System.Drawing.Color.Transparent;
            this.prongLayout.ColumnCount = 1;
            this.prongLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongLayout.Controls.Add(this.ChannelPanel, 0, 0);
            this.prongLayout.Controls.Add(this.ProngPanel, 0, 1);
            this.prongLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.prongLayout.Location = new System.Drawing.Point(0, 0);
            this.prongLayout.Name = "tableLayoutMainContainer";
            this.prongLayout.RowCount = 2;
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.prongLayout.Size = new System.Drawing.Size(888, 509);
            this.prongLayout.TabIndex = 171;
            // 
            // ChannelPanel
            // 
            this.ChannelPanel.BackColor = System.Drawing.Color.Transparent;
            this.ChannelPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ChannelPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChannelPanel.Controls.Add(this.twistLayout);
            this.ChannelPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.ChannelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelPanel.Location = new System.Drawing.Point(3, 3);
            this.ChannelPanel.Name = "pgMaterialStoneMount";
            this.ChannelPanel.Size = new System.Drawing.Size(882, 131);
            // 
            // 
            // 
            this.ChannelPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ChannelPanel.Style.BackColorGradientAngle = 90;
            this.ChannelPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ChannelPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChannelPanel.Style.BorderBottomWidth = 1;
            this.ChannelPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ChannelPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChannelPanel.Style.BorderLeftWidth = 1;
            this.ChannelPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChannelPanel.Style.BorderRightWidth = 1;
            this.ChannelPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChannelPanel.Style.BorderTopWidth = 1;
            this.ChannelPanel.Style.CornerDiameter = 4;
            this.ChannelPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChannelPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ChannelPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ChannelPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.ChannelPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ChannelPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChannelPanel.TabIndex = 170;
            this.ChannelPanel.Text = ResourceStrings.StringTable2.ReadString(37633);
            // 
            // twistLayout
            // 
            this.twistLayout.ColumnCount = 2;
            this.twistLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.twistLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.twistLayout.Controls.Add(this.ChannelBase, 1, 1);
            this.twistLayout.Controls.Add(this.ChannelThickness, 1, 2);
            this.twistLayout.Controls.Add(this.gemZMovePicture, 0, 1);
            this.twistLayout.Controls.Add(this.gemDistancePicture, 0, 2);
            this.twistLayout.Controls.Add(this.GemSize, 1, 0);
            this.twistLayout.Controls.Add(this.gemSizePicture, 0, 0);
            this.twistLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.twistLayout.Location = new System.Drawing.Point(0, 0);
            this.twistLayout.Name = "tableLayoutInterior";
            this.twistLayout.RowCount = 3;
            this.twistLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.twistLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.twistLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.twistLayout.Size = new System.Drawing.Size(880, 114);
            this.twistLayout.TabIndex = 194;
            // 
            // ChannelBase
            // 
            this.ChannelBase.DecimalPlaces = 2;
            this.ChannelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelBase.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelBase.Location = new System.Drawing.Point(41, 48);
            this.ChannelBase.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelBase.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
            this.ChannelBase.Name = "numericUpDown13";
            this.ChannelBase.Size = new System.Drawing.Size(836, 20);
            this.ChannelBase.TabIndex = 160;
            this.ChannelBase.Value = new decimal(new int[] {5, 0, 0, -2147418112});
            this.ChannelBase.ValueChanged += new System.EventHandler(this.RebuildWithGemPreview);
            // 
            // ChannelThickness
            // 
            this.ChannelThickness.DecimalPlaces = 2;
            this.ChannelThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelThickness.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.ChannelThickness.Location = new System.Drawing.Point(41, 86);
            this.ChannelThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ChannelThickness.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
            this.ChannelThickness.Name = "numericUpDown12";
            this.ChannelThickness.Size = new System.Drawing.Size(836, 20);
            this.ChannelThickness.TabIndex = 164;
            this.ChannelThickness.ValueChanged += new System.EventHandler(this.RebuildWithGemPreview);
            // 
            // gemZMovePicture
            // 
            this.gemZMovePicture.BackColor = System.Drawing.Color.Transparent;
            this.gemZMovePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemZMovePicture.Image = global::RhinoGold.Properties.Resources.halo_gem_height;
            this.gemZMovePicture.Location = new System.Drawing.Point(3, 41);
            this.gemZMovePicture.Name = "pbProngFactor";
            this.gemZMovePicture.Size = new System.Drawing.Size(32, 32);
            this.gemZMovePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gemZMovePicture.TabIndex = 168;
            this.gemZMovePicture.TabStop = false;
            // 
            // gemDistancePicture
            // 
            this.gemDistancePicture.BackColor = System.Drawing.Color.Transparent;
            this.gemDistancePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemDistancePicture.Image = global::RhinoGold.Properties.Resources.halo_distance_between_gems;
            this.gemDistancePicture.Location = new System.Drawing.Point(3, 79);
            this.gemDistancePicture.Name = "pictureBox15";
            this.gemDistancePicture.Size = new System.Drawing.Size(32, 32);
            this.gemDistancePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gemDistancePicture.TabIndex = 167;
            this.gemDistancePicture.TabStop = false;
            // 
            // GemSize
            // 
            this.GemSize.DecimalPlaces = 2;
            this.GemSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GemSize.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.GemSize.Location = new System.Drawing.Point(41, 10);
            this.GemSize.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.GemSize.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
            this.GemSize.Name = "numericUpDown11";
            this.GemSize.Size = new System.Drawing.Size(836, 20);
            this.GemSize.TabIndex = 162;
            this.GemSize.Value = new decimal(new int[] {15, 0, 0, 65536});
            this.GemSize.ValueChanged += new System.EventHandler(this.RebuildWithGemPreview);
            // 
            // gemSizePicture
            // 
            this.gemSizePicture.BackColor = System.Drawing.Color.Transparent;
            this.gemSizePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSizePicture.Image = global::RhinoGold.Properties.Resources.halo_gem_size;
            this.gemSizePicture.Location = new System.Drawing.Point(3, 3);
            this.gemSizePicture.Name = "pictureBox11";
            this.gemSizePicture.Size = new System.Drawing.Size(32, 32);
            this.gemSizePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gemSizePicture.TabIndex = 171;
            this.gemSizePicture.TabStop = false;
            // 
            // ProngPanel
            // 
            this.ProngPanel.BackColor = System.Drawing.Color.Transparent;
            this.ProngPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ProngPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ProngPanel.Controls.Add(this.lengthLayout);
            this.ProngPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.ProngPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProngPanel.Location = new System.Drawing.Point(3, 140);
            this.ProngPanel.Name = "pgMaterialGemPreset";
            this.ProngPanel.Size = new System.Drawing.Size(882, 366);
            // 
            // 
            // 
            this.ProngPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ProngPanel.Style.BackColorGradientAngle = 90;
            this.ProngPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ProngPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ProngPanel.Style.BorderBottomWidth = 1;
            this.ProngPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ProngPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ProngPanel.Style.BorderLeftWidth = 1;
            this.ProngPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ProngPanel.Style.BorderRightWidth = 1;
            this.ProngPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ProngPanel.Style.BorderTopWidth = 1;
            this.ProngPanel.Style.CornerDiameter = 4;
            this.ProngPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProngPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ProngPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ProngPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.ProngPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ProngPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProngPanel.TabIndex = 169;
            this.ProngPanel.Text = ResourceStrings.StringTable2.ReadString(40548);
            // 
            // lengthLayout
            // 
            this.lengthLayout.ColumnCount = 1;
            this.lengthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lengthLayout.Controls.Add(this.ProngShapeSelector, 0, 1);
            this.lengthLayout.Controls.Add(this.innerPanel, 0, 2);
            this.lengthLayout.Controls.Add(this.infoLayout, 0, 0);
            this.lengthLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthLayout.Location = new System.Drawing.Point(0, 0);
            this.lengthLayout.Name = ResourceStrings.StringTable2.ReadString(177765);
            this.lengthLayout.RowCount = 3;
            this.lengthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.lengthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.lengthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lengthLayout.Size = new System.Drawing.Size(880, 349);
            this.lengthLayout.TabIndex = 194;
            // 
            // ProngShapeSelector
            // 
            this.ProngShapeSelector.BackColor = System.Drawing.Color.Transparent;
            this.ProngShapeSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryWireProfile.BackgroundImage")));
            this.ProngShapeSelector.BailCurve = null;
            this.ProngShapeSelector.BaseCurve = null;
            this.ProngShapeSelector.ChannelProfile = null;
            this.ProngShapeSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.ProngShapeSelector.CustomDisplayText = null;
            this.ProngShapeSelector.CustomToolTipBottomLeftText = null;
            this.ProngShapeSelector.CustomToolTipBottomRightText = null;
            this.ProngShapeSelector.CustomToolTipMainText = null;
            this.ProngShapeSelector.CustomToolTipTopLeftText = null;
            this.ProngShapeSelector.CustomToolTipTopRightText = null;
            this.ProngShapeSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProngShapeSelector.Flash = true;
            this.ProngShapeSelector.Flip = false;
            this.ProngShapeSelector.GemTemplate = null;
            this.ProngShapeSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.ProngShapeSelector.HideElements = false;
            this.ProngShapeSelector.HideMainButton = false;
            this.ProngShapeSelector.ImagePath = null;
            this.ProngShapeSelector.IsSelecting = false;
            this.ProngShapeSelector.LoadDefaultElement = true;
            this.ProngShapeSelector.Location = new System.Drawing.Point(4, 42);
            this.ProngShapeSelector.LockElements = false;
            this.ProngShapeSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ProngShapeSelector.Material = null;
            this.ProngShapeSelector.Name = "SelecionaGeo_MaterialWireProfile";
            this.ProngShapeSelector.Profile = null;
            this.ProngShapeSelector.QuantityInterval = false;
            this.ProngShapeSelector.QuantityToSelect = ((uint)(0u));
            this.ProngShapeSelector.Required = true;
            this.ProngShapeSelector.RhinoMold = false;
            this.ProngShapeSelector.SecondRing = null;
            this.ProngShapeSelector.ShankCurve = null;
            this.ProngShapeSelector.ShowAddButton = false;
            this.ProngShapeSelector.ShowFlipButton = false;
            this.ProngShapeSelector.ShowTextInViewport = true;
            this.ProngShapeSelector.SideCurve = null;
            this.ProngShapeSelector.SignetTopCurve = null;
            this.ProngShapeSelector.Size = new System.Drawing.Size(872, 75);
            this.ProngShapeSelector.SubObjectSelection = false;
            this.ProngShapeSelector.TabIndex = 169;
            this.ProngShapeSelector.Texture = null;
            this.ProngShapeSelector.WorkAsButton = false;
            this.ProngShapeSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometryValuesChanged);
            // 
            // innerPanel
            // 
            this.innerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.innerPanel.Controls.Add(this.uniformLayout);
            this.innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerPanel.Location = new System.Drawing.Point(3, 124);
            this.innerPanel.Name = ResourceStrings.StringTable2.ReadString(31370);
            this.innerPanel.Size = new System.Drawing.Size(874, 222);
            this.innerPanel.TabIndex = 194;
            // 
            // uniformLayout
            // 
            this.uniformLayout.ColumnCount = 1;
            this.uniformLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uniformLayout.Controls.Add(this.lockObjectsButton, 0, 0);
            this.uniformLayout.Controls.Add(this.thicknessLayout, 0, 1);
            this.uniformLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uniformLayout.Location = new System.Drawing.Point(0, 0);
            this.uniformLayout.Name = ResourceStrings.StringTable2.ReadString(180002);
            this.uniformLayout.RowCount = 2;
            this.uniformLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uniformLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.uniformLayout.Size = new System.Drawing.Size(870, 218);
            this.uniformLayout.TabIndex = 196;
            // 
            // lockObjectsButton
            // 
            this.lockObjectsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.lockObjectsButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lockObjectsButton.BackColor = System.Drawing.Color.Transparent;
            this.lockObjectsButton.Checked = true;
            this.lockObjectsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.lockObjectsButton.FocusCuesEnabled = false;
            this.lockObjectsButton.Image = global::RhinoGold.Properties.Resources.lock24x24;
            this.lockObjectsButton.Location = new System.Drawing.Point(423, 3);
            this.lockObjectsButton.Name = ResourceStrings.StringTable2.ReadString(191975);
            this.lockObjectsButton.Size = new System.Drawing.Size(24, 24);
            this.lockObjectsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lockObjectsButton.TabIndex = 192;
            this.lockObjectsButton.Click += new System.EventHandler(this.OnMirrorButtonClick);
            // 
            // thicknessLayout
            // 
            this.thicknessLayout.ColumnCount = 2;
            this.thicknessLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.thicknessLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.thicknessLayout.Controls.Add(this.GemPanel, 0, 0);
            this.thicknessLayout.Controls.Add(this.OuterPanel, 1, 0);
            this.thicknessLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thicknessLayout.Location = new System.Drawing.Point(3, 33);
            this.thicknessLayout.Name = ResourceStrings.StringTable2.ReadString(192004);
            this.thicknessLayout.RowCount = 1;
            this.thicknessLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.thicknessLayout.Size = new System.Drawing.Size(864, 182);
            this.thicknessLayout.TabIndex = 195;
            // 
            // GemPanel
            // 
            this.GemPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GemPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GemPanel.Controls.Add(this.optionsLayout);
            this.GemPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.GemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GemPanel.Location = new System.Drawing.Point(3, 3);
            this.GemPanel.Name = ResourceStrings.StringTable2.ReadString(192041);
            this.GemPanel.Size = new System.Drawing.Size(426, 176);
            // 
            // 
            // 
            this.GemPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GemPanel.Style.BackColorGradientAngle = 90;
            this.GemPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GemPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GemPanel.Style.BorderBottomWidth = 1;
            this.GemPanel.Style.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.GemPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GemPanel.Style.BorderLeftWidth = 1;
            this.GemPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GemPanel.Style.BorderRightWidth = 1;
            this.GemPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GemPanel.Style.BorderTopWidth = 1;
            this.GemPanel.Style.CornerDiameter = 4;
            this.GemPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GemPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GemPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GemPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GemPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.GemPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GemPanel.TabIndex = 154;
            this.GemPanel.Text = ResourceStrings.StringTable2.ReadString(116777);
            // 
            // optionsLayout
            // 
            this.optionsLayout.ColumnCount = 2;
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.optionsLayout.Controls.Add(this.gemInsidePicture, 0, 0);
            this.optionsLayout.Controls.Add(this.InnerProngCapHeight, 1, 3);
            this.optionsLayout.Controls.Add(this.InnerProngDiameter, 1, 2);
            this.optionsLayout.Controls.Add(this.prongsCapHeightInPicture, 0, 3);
            this.optionsLayout.Controls.Add(this.InnerProngGemInset, 1, 0);
            this.optionsLayout.Controls.Add(this.InnerProngTableHeight, 1, 1);
            this.optionsLayout.Controls.Add(this.offsetIcon, 0, 2);
            this.optionsLayout.Controls.Add(this.prongsHeightInPicture, 0, 1);
            this.optionsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsLayout.Location = new System.Drawing.Point(0, 0);
            this.optionsLayout.Name = ResourceStrings.StringTable2.ReadString(178239);
            this.optionsLayout.RowCount = 5;
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.optionsLayout.Size = new System.Drawing.Size(424, 159);
            this.optionsLayout.TabIndex = 197;
            // 
            // gemInsidePicture
            // 
            this.gemInsidePicture.BackColor = System.Drawing.Color.Transparent;
            this.gemInsidePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemInsidePicture.Image = global::RhinoGold.Properties.Resources.halo_gem_inside;
            this.gemInsidePicture.Location = new System.Drawing.Point(3, 3);
            this.gemInsidePicture.Name = ResourceStrings.StringTable2.ReadString(192078);
            this.gemInsidePicture.Size = new System.Drawing.Size(32, 32);
            this.gemInsidePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gemInsidePicture.TabIndex = 196;
            this.gemInsidePicture.TabStop = false;
            // 
            // InnerProngCapHeight
            // 
            this.InnerProngCapHeight.DecimalPlaces = 2;
            this.InnerProngCapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InnerProngCapHeight.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.InnerProngCapHeight.Location = new System.Drawing.Point(41, 124);
            this.InnerProngCapHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.InnerProngCapHeight.Name = ResourceStrings.StringTable2.ReadString(190254);
            this.InnerProngCapHeight.Size = new System.Drawing.Size(380, 20);
            this.InnerProngCapHeight.TabIndex = 175;
            this.InnerProngCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InnerProngCapHeight.Value = new decimal(new int[] {15, 0, 0, 131072});
            this.InnerProngCapHeight.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // InnerProngDiameter
            // 
            this.InnerProngDiameter.DecimalPlaces = 2;
            this.InnerProngDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InnerProngDiameter.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.InnerProngDiameter.Location = new System.Drawing.Point(41, 86);
            this.InnerProngDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.InnerProngDiameter.Minimum = new decimal(new int[] {1, 0, 0, 131072});
            this.InnerProngDiameter.Name = ResourceStrings.StringTable2.ReadString(190162);
            this.InnerProngDiameter.Size = new System.Drawing.Size(380, 20);
            this.InnerProngDiameter.TabIndex = 173;
            this.InnerProngDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InnerProngDiameter.Value = new decimal(new int[] {6, 0, 0, 65536});
            this.InnerProngDiameter.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // prongsCapHeightInPicture
            // 
            this.prongsCapHeightInPicture.BackColor = System.Drawing.Color.Transparent;
            this.prongsCapHeightInPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsCapHeightInPicture.Image = global::RhinoGold.Properties.Resources.prongsCapHeightIn;
            this.prongsCapHeightInPicture.Location = new System.Drawing.Point(3, 117);
            this.prongsCapHeightInPicture.Name = ResourceStrings.StringTable2.ReadString(192115);
            this.prongsCapHeightInPicture.Size = new System.Drawing.Size(32, 32);
            this.prongsCapHeightInPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.prongsCapHeightInPicture.TabIndex = 182;
            this.prongsCapHeightInPicture.TabStop = false;
            // 
            // InnerProngGemInset
            // 
            this.InnerProngGemInset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InnerProngGemInset.Location = new System.Drawing.Point(41, 10);
            this.InnerProngGemInset.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.InnerProngGemInset.Name = ResourceStrings.StringTable2.ReadString(190399);
            this.InnerProngGemInset.Size = new System.Drawing.Size(380, 20);
            this.InnerProngGemInset.TabIndex = 195;
            this.InnerProngGemInset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InnerProngGemInset.Value = new decimal(new int[] {25, 0, 0, 0});
            this.InnerProngGemInset.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // InnerProngTableHeight
            // 
            this.InnerProngTableHeight.DecimalPlaces = 2;
            this.InnerProngTableHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InnerProngTableHeight.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.InnerProngTableHeight.Location = new System.Drawing.Point(41, 48);
            this.InnerProngTableHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.InnerProngTableHeight.Minimum = new decimal(new int[] {1, 0, 0, 131072});
            this.InnerProngTableHeight.Name = ResourceStrings.StringTable2.ReadString(190078);
            this.InnerProngTableHeight.Size = new System.Drawing.Size(380, 20);
            this.InnerProngTableHeight.TabIndex = 172;
            this.InnerProngTableHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InnerProngTableHeight.Value = new decimal(new int[] {15, 0, 0, 131072});
            this.InnerProngTableHeight.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // offsetIcon
            // 
            this.offsetIcon.BackColor = System.Drawing.Color.Transparent;
            this.offsetIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.offsetIcon.Image = global::RhinoGold.Properties.Resources.halo_width;
            this.offsetIcon.Location = new System.Drawing.Point(3, 79);
            this.offsetIcon.Name = ResourceStrings.StringTable2.ReadString(192164);
            this.offsetIcon.Size = new System.Drawing.Size(32, 32);
            this.offsetIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.offsetIcon.TabIndex = 181;
            this.offsetIcon.TabStop = false;
            // 
            // prongsHeightInPicture
            // 
            this.prongsHeightInPicture.BackColor = System.Drawing.Color.Transparent;
            this.prongsHeightInPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsHeightInPicture.Image = global::RhinoGold.Properties.Resources.halo_height;
            this.prongsHeightInPicture.Location = new System.Drawing.Point(3, 41);
            this.prongsHeightInPicture.Name = ResourceStrings.StringTable2.ReadString(192205);
            this.prongsHeightInPicture.Size = new System.Drawing.Size(32, 32);
            this.prongsHeightInPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.prongsHeightInPicture.TabIndex = 180;
            this.prongsHeightInPicture.TabStop = false;
            // 
            // OuterPanel
            // 
            this.OuterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.OuterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.OuterPanel.Controls.Add(this.detailsLayout);
            this.OuterPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.OuterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterPanel.Location = new System.Drawing.Point(435, 3);
            this.OuterPanel.Name = ResourceStrings.StringTable2.ReadString(192248);
            this.OuterPanel.Size = new System.Drawing.Size(426, 176);
            // 
            // 
            // 
            this.OuterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.OuterPanel.Style.BackColorGradientAngle = 90;
            this.OuterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.OuterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.OuterPanel.Style.BorderBottomWidth = 1;
            this.OuterPanel.Style.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.OuterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.OuterPanel.Style.BorderLeftWidth = 1;
            this.OuterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.OuterPanel.Style.BorderRightWidth = 1;
            this.OuterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.OuterPanel.Style.BorderTopWidth = 1;
            this.OuterPanel.Style.CornerDiameter = 4;
            this.OuterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OuterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.OuterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.OuterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.OuterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.OuterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OuterPanel.TabIndex = 153;
            this.OuterPanel.Text = ResourceStrings.StringTable2.ReadString(116815);
            // 
            // detailsLayout
            // 
            this.detailsLayout.ColumnCount = 2;
            this.detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailsLayout.Controls.Add(this.gemInsideSecondPicture, 0, 0);
            this.detailsLayout.Controls.Add(this.OuterProngCapHeight, 1, 3);
            this.detailsLayout.Controls.Add(this.OuterGemInset, 1, 0);
            this.detailsLayout.Controls.Add(this.OuterProngDiameter, 1, 2);
            this.detailsLayout.Controls.Add(this.OuterProngTableHeight, 1, 1);
            this.detailsLayout.Controls.Add(this.prongsHeightOutPicture, 0, 1);
            this.detailsLayout.Controls.Add(this.prongsCapHeightOutPicture, 0, 3);
            this.detailsLayout.Controls.Add(this.prongsWidthOutPicture, 0, 2);
            this.detailsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsLayout.Location = new System.Drawing.Point(0, 0);
            this.detailsLayout.Name = ResourceStrings.StringTable2.ReadString(178000);
            this.detailsLayout.RowCount = 5;
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.detailsLayout.Size = new System.Drawing.Size(424, 159);
            this.detailsLayout.TabIndex = 164;
            // 
            // gemInsideSecondPicture
            // 
            this.gemInsideSecondPicture.BackColor = System.Drawing.Color.Transparent;
            this.gemInsideSecondPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemInsideSecondPicture.Image = global::RhinoGold.Properties.Resources.halo_gem_inside;
            this.gemInsideSecondPicture.Location = new System.Drawing.Point(3, 3);
            this.gemInsideSecondPicture.Name = ResourceStrings.StringTable2.ReadString(192287);
            this.gemInsideSecondPicture.Size = new System.Drawing.Size(32, 32);
            this.gemInsideSecondPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gemInsideSecondPicture.TabIndex = 202;
            this.gemInsideSecondPicture.TabStop = false;
            // 
            // OuterProngCapHeight
            // 
            this.OuterProngCapHeight.DecimalPlaces = 2;
            this.OuterProngCapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterProngCapHeight.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.OuterProngCapHeight.Location = new System.Drawing.Point(41, 124);
            this.OuterProngCapHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.OuterProngCapHeight.Name = ResourceStrings.StringTable2.ReadString(190301);
            this.OuterProngCapHeight.Size = new System.Drawing.Size(380, 20);
            this.OuterProngCapHeight.TabIndex = 197;
            this.OuterProngCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OuterProngCapHeight.Value = new decimal(new int[] {15, 0, 0, 131072});
            this.OuterProngCapHeight.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // OuterGemInset
            // 
            this.OuterGemInset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterGemInset.Location = new System.Drawing.Point(41, 10);
            this.OuterGemInset.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.OuterGemInset.Name = ResourceStrings.StringTable2.ReadString(190350);
            this.OuterGemInset.Size = new System.Drawing.Size(380, 20);
            this.OuterGemInset.TabIndex = 201;
            this.OuterGemInset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OuterGemInset.Value = new decimal(new int[] {25, 0, 0, 0});
            this.OuterGemInset.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // OuterProngDiameter
            // 
            this.OuterProngDiameter.DecimalPlaces = 2;
            this.OuterProngDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterProngDiameter.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.OuterProngDiameter.Location = new System.Drawing.Point(41, 86);
            this.OuterProngDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.OuterProngDiameter.Minimum = new decimal(new int[] {1, 0, 0, 131072});
            this.OuterProngDiameter.Name = ResourceStrings.StringTable2.ReadString(190207);
            this.OuterProngDiameter.Size = new System.Drawing.Size(380, 20);
            this.OuterProngDiameter.TabIndex = 196;
            this.OuterProngDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OuterProngDiameter.Value = new decimal(new int[] {6, 0, 0, 65536});
            this.OuterProngDiameter.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // OuterProngTableHeight
            // 
            this.OuterProngTableHeight.DecimalPlaces = 2;
            this.OuterProngTableHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterProngTableHeight.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.OuterProngTableHeight.Location = new System.Drawing.Point(41, 48);
            this.OuterProngTableHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.OuterProngTableHeight.Minimum = new decimal(new int[] {1, 0, 0, 131072});
            this.OuterProngTableHeight.Name = ResourceStrings.StringTable2.ReadString(190119);
            this.OuterProngTableHeight.Size = new System.Drawing.Size(380, 20);
            this.OuterProngTableHeight.TabIndex = 195;
            this.OuterProngTableHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OuterProngTableHeight.Value = new decimal(new int[] {15, 0, 0, 131072});
            this.OuterProngTableHeight.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // prongsHeightOutPicture
            // 
            this.prongsHeightOutPicture.BackColor = System.Drawing.Color.Transparent;
            this.prongsHeightOutPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsHeightOutPicture.Image = global::RhinoGold.Properties.Resources.halo_height;
            this.prongsHeightOutPicture.Location = new System.Drawing.Point(3, 41);
            this.prongsHeightOutPicture.Name = ResourceStrings.StringTable2.ReadString(192326);
            this.prongsHeightOutPicture.Size = new System.Drawing.Size(32, 32);
            this.prongsHeightOutPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.prongsHeightOutPicture.TabIndex = 198;
            this.prongsHeightOutPicture.TabStop = false;
            // 
            // prongsCapHeightOutPicture
            // 
            this.prongsCapHeightOutPicture.BackColor = System.Drawing.Color.Transparent;
            this.prongsCapHeightOutPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsCapHeightOutPicture.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(192371))));
            this.prongsCapHeightOutPicture.Location = new System.Drawing.Point(3, 117);
            this.prongsCapHeightOutPicture.Name = ResourceStrings.StringTable2.ReadString(192434);
            this.prongsCapHeightOutPicture.Size = new System.Drawing.Size(32, 32);
            this.prongsCapHeightOutPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.prongsCapHeightOutPicture.TabIndex = 200;
            this.prongsCapHeightOutPicture.TabStop = false;
            // 
            // prongsWidthOutPicture
            // 
            this.prongsWidthOutPicture.BackColor = System.Drawing.Color.Transparent;
            this.prongsWidthOutPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsWidthOutPicture.Image = global::RhinoGold.Properties.Resources.halo_width;
            this.prongsWidthOutPicture.Location = new System.Drawing.Point(3, 79);
            this.prongsWidthOutPicture.Name = ResourceStrings.StringTable2.ReadString(192485);
            this.prongsWidthOutPicture.Size = new System.Drawing.Size(32, 32);
            this.prongsWidthOutPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.prongsWidthOutPicture.TabIndex = 199;
            this.prongsWidthOutPicture.TabStop = false;
            // 
            // infoLayout
            // 
            this.infoLayout.ColumnCount = 2;
            this.infoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.infoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoLayout.Controls.Add(this.ProngsEnabledSwitch, 1, 0);
            this.infoLayout.Controls.Add(this.enableProngsPicture, 0, 0);
            this.infoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoLayout.Location = new System.Drawing.Point(0, 0);
            this.infoLayout.Margin = new System.Windows.Forms.Padding(0);
            this.infoLayout.Name = ResourceStrings.StringTable2.ReadString(178037);
            this.infoLayout.RowCount = 1;
            this.infoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.infoLayout.Size = new System.Drawing.Size(880, 38);
            this.infoLayout.TabIndex = 195;
            // 
            // ProngsEnabledSwitch
            // 
            this.ProngsEnabledSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.ProngsEnabledSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProngsEnabledSwitch.Location = new System.Drawing.Point(41, 9);
            this.ProngsEnabledSwitch.Name = ResourceStrings.StringTable2.ReadString(192528);
            this.ProngsEnabledSwitch.Size = new System.Drawing.Size(54, 20);
            this.ProngsEnabledSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ProngsEnabledSwitch.TabIndex = 193;
            this.ProngsEnabledSwitch.Value = true;
            this.ProngsEnabledSwitch.ValueObject = ResourceStrings.StringTable2.ReadString(23576);
            this.ProngsEnabledSwitch.ValueChanged += new System.EventHandler(this.OnProngValueChanged);
            // 
            // enableProngsPicture
            // 
            this.enableProngsPicture.BackColor = System.Drawing.Color.Transparent;
            this.enableProngsPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enableProngsPicture.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(45486))));
            this.enableProngsPicture.Location = new System.Drawing.Point(3, 3);
            this.enableProngsPicture.Name = ResourceStrings.StringTable2.ReadString(32404);
            this.enableProngsPicture.Size = new System.Drawing.Size(32, 32);
            this.enableProngsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.enableProngsPicture.TabIndex = 197;
            this.enableProngsPicture.TabStop = false;
            // 
            // elementsTab
            // 
            this.elementsTab.AttachedControl = this.advancedTabPanel;
            this.elementsTab.Image = ((System.Drawing.Image)(resources.GetObject("tabItemAdvanced.Image")));
            this.elementsTab.Name = "tabItemAdvanced";
            this.elementsTab.Text = "987";
            // 
            // gemPanel
            // 
            this.gemPanel.Controls.Add(this.segmentLayout);
            this.gemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemPanel.Location = new System.Drawing.Point(3, 3);
            this.gemPanel.Name = ResourceStrings.StringTable2.ReadString(7420);
            this.gemPanel.Size = new System.Drawing.Size(890, 83);
            this.gemPanel.TabIndex = 162;
            // 
            // segmentLayout
            // 
            this.segmentLayout.BackColor = System.Drawing.Color.Transparent;
            this.segmentLayout.ColumnCount = 3;
            this.segmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.segmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.segmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.segmentLayout.Controls.Add(this.materialSelect, 2, 0);
            this.segmentLayout.Controls.Add(this.GemTemplateSelector, 1, 0);
            this.segmentLayout.Controls.Add(this.geometrySelector, 0, 0);
            this.segmentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.segmentLayout.Location = new System.Drawing.Point(0, 0);
            this.segmentLayout.Name = "mainPanel31";
            this.segmentLayout.RowCount = 1;
            this.segmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.segmentLayout.Size = new System.Drawing.Size(890, 83);
            this.segmentLayout.TabIndex = 175;
            // 
            // materialSelect
            // 
            this.materialSelect.BackColor = System.Drawing.Color.Transparent;
            this.materialSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_GemTemplate.BackgroundImage")));
            this.materialSelect.BailCurve = null;
            this.materialSelect.BaseCurve = null;
            this.materialSelect.ChannelProfile = null;
            this.materialSelect.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.materialSelect.CustomDisplayText = null;
            this.materialSelect.CustomToolTipBottomLeftText = null;
            this.materialSelect.CustomToolTipBottomRightText = null;
            this.materialSelect.CustomToolTipMainText = null;
            this.materialSelect.CustomToolTipTopLeftText = null;
            this.materialSelect.CustomToolTipTopRightText = null;
            this.materialSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialSelect.Flash = true;
            this.materialSelect.Flip = false;
            this.materialSelect.GemTemplate = null;
            this.materialSelect.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            this.materialSelect.HideElements = false;
            this.materialSelect.HideMainButton = false;
            this.materialSelect.ImagePath = null;
            this.materialSelect.IsSelecting = false;
            this.materialSelect.LoadDefaultElement = true;
            this.materialSelect.Location = new System.Drawing.Point(596, 4);
            this.materialSelect.LockElements = false;
            this.materialSelect.Margin = new System.Windows.Forms.Padding(4);
            this.materialSelect.Material = null;
            this.materialSelect.Name = "SelectGeometryMaterialMoldGemMulti";
            this.materialSelect.Profile = null;
            this.materialSelect.QuantityInterval = false;
            this.materialSelect.QuantityToSelect = ((uint)(0u));
            this.materialSelect.Required = true;
            this.materialSelect.RhinoMold = false;
            this.materialSelect.SecondRing = null;
            this.materialSelect.ShankCurve = null;
            this.materialSelect.ShowAddButton = false;
            this.materialSelect.ShowFlipButton = false;
            this.materialSelect.ShowTextInViewport = true;
            this.materialSelect.SideCurve = null;
            this.materialSelect.SignetTopCurve = null;
            this.materialSelect.Size = new System.Drawing.Size(290, 75);
            this.materialSelect.SubObjectSelection = false;
            this.materialSelect.TabIndex = 159;
            this.materialSelect.Texture = null;
            this.materialSelect.WorkAsButton = false;
            this.materialSelect.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnRailSelectionCleared);
            // 
            // GemTemplateSelector
            // 
            this.GemTemplateSelector.BackColor = System.Drawing.Color.Transparent;
            this.GemTemplateSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeomGeoIn_Base.BackgroundImage")));
            this.GemTemplateSelector.BailCurve = null;
            this.GemTemplateSelector.BaseCurve = null;
            this.GemTemplateSelector.ChannelProfile = null;
            this.GemTemplateSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.GemTemplateSelector.CustomDisplayText = null;
            this.GemTemplateSelector.CustomToolTipBottomLeftText = null;
            this.GemTemplateSelector.CustomToolTipBottomRightText = null;
            this.GemTemplateSelector.CustomToolTipMainText = null;
            this.GemTemplateSelector.CustomToolTipTopLeftText = null;
            this.GemTemplateSelector.CustomToolTipTopRightText = null;
            this.GemTemplateSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GemTemplateSelector.Flash = true;
            this.GemTemplateSelector.Flip = false;
            this.GemTemplateSelector.GemTemplate = null;
            this.GemTemplateSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemTemplate;
            this.GemTemplateSelector.HideElements = false;
            this.GemTemplateSelector.HideMainButton = false;
            this.GemTemplateSelector.ImagePath = null;
            this.GemTemplateSelector.IsSelecting = false;
            this.GemTemplateSelector.LoadDefaultElement = true;
            this.GemTemplateSelector.Location = new System.Drawing.Point(300, 4);
            this.GemTemplateSelector.LockElements = false;
            this.GemTemplateSelector.Margin = new System.Windows.Forms.Padding(4);
            this.GemTemplateSelector.Material = null;
            this.GemTemplateSelector.Name = "SelectGeometryMountType";
            this.GemTemplateSelector.Profile = null;
            this.GemTemplateSelector.QuantityInterval = false;
            this.GemTemplateSelector.QuantityToSelect = ((uint)(0u));
            this.GemTemplateSelector.Required = true;
            this.GemTemplateSelector.RhinoMold = false;
            this.GemTemplateSelector.SecondRing = null;
            this.GemTemplateSelector.ShankCurve = null;
            this.GemTemplateSelector.ShowAddButton = false;
            this.GemTemplateSelector.ShowFlipButton = false;
            this.GemTemplateSelector.ShowTextInViewport = false;
            this.GemTemplateSelector.SideCurve = null;
            this.GemTemplateSelector.SignetTopCurve = null;
            this.GemTemplateSelector.Size = new System.Drawing.Size(288, 75);
            this.GemTemplateSelector.SubObjectSelection = false;
            this.GemTemplateSelector.TabIndex = 160;
            this.GemTemplateSelector.Texture = null;
            this.GemTemplateSelector.WorkAsButton = false;
            this.GemTemplateSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnRailSelectionChanged);
            // 
            // geometrySelector
            // 
            this.geometrySelector.BackColor = System.Drawing.Color.Transparent;
            this.geometrySelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryGeoInferior_Borda.BackgroundImage")));
            this.geometrySelector.BailCurve = null;
            this.geometrySelector.BaseCurve = null;
            this.geometrySelector.ChannelProfile = null;
            this.geometrySelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.geometrySelector.CustomDisplayText = null;
            this.geometrySelector.CustomToolTipBottomLeftText = null;
            this.geometrySelector.CustomToolTipBottomRightText = null;
            this.geometrySelector.CustomToolTipMainText = null;
            this.geometrySelector.CustomToolTipTopLeftText = null;
            this.geometrySelector.CustomToolTipTopRightText = null;
            this.geometrySelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geometrySelector.Flash = true;
            this.geometrySelector.Flip = false;
            this.geometrySelector.GemTemplate = null;
            this.geometrySelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.geometrySelector.HideElements = false;
            this.geometrySelector.HideMainButton = false;
            this.geometrySelector.ImagePath = null;
            this.geometrySelector.IsSelecting = false;
            this.geometrySelector.LoadDefaultElement = true;
            this.geometrySelector.Location = new System.Drawing.Point(4, 4);
            this.geometrySelector.LockElements = false;
            this.geometrySelector.Margin = new System.Windows.Forms.Padding(4);
            this.geometrySelector.Material = null;
            this.geometrySelector.Name = "SelectGeometryBorderBail";
            this.geometrySelector.Profile = null;
            this.geometrySelector.QuantityInterval = false;
            this.geometrySelector.QuantityToSelect = ((uint)(0u));
            this.geometrySelector.Required = true;
            this.geometrySelector.RhinoMold = false;
            this.geometrySelector.SecondRing = null;
            this.geometrySelector.ShankCurve = null;
            this.geometrySelector.ShowAddButton = false;
            this.geometrySelector.ShowFlipButton = true;
            this.geometrySelector.ShowTextInViewport = true;
            this.geometrySelector.SideCurve = null;
            this.geometrySelector.SignetTopCurve = null;
            this.geometrySelector.Size = new System.Drawing.Size(288, 75);
            this.geometrySelector.SubObjectSelection = false;
            this.geometrySelector.TabIndex = 158;
            this.geometrySelector.Texture = null;
            this.geometrySelector.WorkAsButton = false;
            this.geometrySelector.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelectorChanged);
            this.geometrySelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.HandleGeometrySelection);
            this.geometrySelector.StartSelecting += new System.EventHandler(this.ReleaseGeometrySelection);
            // 
            // HaloUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "haloPresenter";
            this.Size = new System.Drawing.Size(896, 828);
            this.Load += new System.EventHandler(this.InitializeHalo);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.gemLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advancedTabControl)).EndInit();
            this.advancedTabControl.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.sizeLayout.ResumeLayout(false);
            this.spacingLayout.ResumeLayout(false);
            this.railLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelWallThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorHeightPicture)).EndInit();
            this.offsetLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipOverlap)).EndInit();
            this.angleLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclinationPicture)).EndInit();
            this.tiltLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthIcon)).EndInit();
            this.heightLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightIcon)).EndInit();
            this.widthLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalWidthPicture)).EndInit();
            this.depthLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleIcon)).EndInit();
            this.countLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetHeightPicture)).EndInit();
            this.nameLayout.ResumeLayout(false);
            this.nameLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brandIcon)).EndInit();
            this.buttonLayout.ResumeLayout(false);
            this.buttonLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoIcon)).EndInit();
            this.advancedTabPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.prongLayout.ResumeLayout(false);
            this.ChannelPanel.ResumeLayout(false);
            this.twistLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemZMovePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemDistancePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizePicture)).EndInit();
            this.ProngPanel.ResumeLayout(false);
            this.lengthLayout.ResumeLayout(false);
            this.innerPanel.ResumeLayout(false);
            this.uniformLayout.ResumeLayout(false);
            this.thicknessLayout.ResumeLayout(false);
            this.GemPanel.ResumeLayout(false);
            this.optionsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gemInsidePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsCapHeightInPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngGemInset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InnerProngTableHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsHeightInPicture)).EndInit();
            this.OuterPanel.ResumeLayout(false);
            this.detailsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gemInsideSecondPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterProngCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterGemInset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterProngDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OuterProngTableHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsHeightOutPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsCapHeightOutPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongsWidthOutPicture)).EndInit();
            this.infoLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.enableProngsPicture)).EndInit();
            this.gemPanel.ResumeLayout(false);
            this.segmentLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
