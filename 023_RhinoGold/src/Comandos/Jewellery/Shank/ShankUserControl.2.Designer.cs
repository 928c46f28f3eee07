using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    public partial class ShankUserControl : RhinoGoldPresetsUserControl
    {
        #region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShankUserControl));
			this.userControlRingSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
			this.tabControlTool = new DevComponents.DotNetBar.SuperTabControl();
			this.tabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.tableLayoutPanelMaterial = new System.Windows.Forms.TableLayoutPanel();
			this.numShankThicknessRightBottom = new System.Windows.Forms.NumericUpDown();
			this.switchBottomThicknessLock = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.numShankThicknessRightTop = new System.Windows.Forms.NumericUpDown();
			this.switchTopThicknessLock = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.pictureBoxRightBottom = new System.Windows.Forms.PictureBox();
			this.pictureBoxBottom = new System.Windows.Forms.PictureBox();
			this.pictureBoxRightTop = new System.Windows.Forms.PictureBox();
			this.pictureBoxTop = new System.Windows.Forms.PictureBox();
			this.tabItemMaterial = new DevComponents.DotNetBar.SuperTabItem();
			this.tabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.tableLayoutPanelJewelStyleImage = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxCenter = new System.Windows.Forms.PictureBox();
			this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
			this.pictureBoxRight = new System.Windows.Forms.PictureBox();
			this.pictureBoxLeftTop = new System.Windows.Forms.PictureBox();
			this.pictureBoxLeftBottom = new System.Windows.Forms.PictureBox();
			this.pictureBoxThicknessTop = new System.Windows.Forms.PictureBox();
			this.pictureBoxThicknessTopLeft = new System.Windows.Forms.PictureBox();
			this.numThicknessBottom = new System.Windows.Forms.NumericUpDown();
			this.switchThicknessBottomLeftLock = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.numThicknessTopLeft = new System.Windows.Forms.NumericUpDown();
			this.numThicknessBottomLeft = new System.Windows.Forms.NumericUpDown();
			this.numThicknessTop = new System.Windows.Forms.NumericUpDown();
			this.numLeftBottom = new System.Windows.Forms.NumericUpDown();
			this.numRightTop = new System.Windows.Forms.NumericUpDown();
			this.numLeftTop = new System.Windows.Forms.NumericUpDown();
			this.numRightBottom = new System.Windows.Forms.NumericUpDown();
			this.pictureBoxBottomShank = new System.Windows.Forms.PictureBox();
			this.pictureBoxTopShank = new System.Windows.Forms.PictureBox();
			this.tabItem1 = new DevComponents.DotNetBar.SuperTabItem();
			this.tabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelShankTopDown = new System.Windows.Forms.TableLayoutPanel();
			this.lineTop2 = new DevComponents.DotNetBar.Controls.Line();
			this.tableLayoutPanelRingTopDown = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.numericUpDownRingSizeUp = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownRingDiameter = new System.Windows.Forms.NumericUpDown();
			this.pictureBoxRingDiameter = new System.Windows.Forms.PictureBox();
			this.pictureBoxRingSizeUp = new System.Windows.Forms.PictureBox();
			this.labelXTopRing = new DevComponents.DotNetBar.LabelX();
			this.selectGeometryRing = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.tableLayoutPanelSignetTopUp = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxTopSignetUp = new System.Windows.Forms.PictureBox();
			this.numericUpDownSignetWidthUp = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownSignetHeightUp = new System.Windows.Forms.NumericUpDown();
			this.pictureBoxSignetWidthUp = new System.Windows.Forms.PictureBox();
			this.selectGeometrySignet = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.labelXTopSignet = new DevComponents.DotNetBar.LabelX();
			this.tableLayoutPanelBottomShank = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.numericUpDownShankHeightUp = new System.Windows.Forms.NumericUpDown();
			this.pictureBoxShankThinknessUp = new System.Windows.Forms.PictureBox();
			this.pictureBoxShankBottomUp = new System.Windows.Forms.PictureBox();
			this.numericUpDownShankThinknessUp = new System.Windows.Forms.NumericUpDown();
			this.selectGeometryShank = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.labelXBottomShank = new DevComponents.DotNetBar.LabelX();
			this.lineBottom2 = new DevComponents.DotNetBar.Controls.Line();
			this.panelTextAlignment = new System.Windows.Forms.Panel();
			this.tableLayoutPanelTextAlignment = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxTextAlignment = new System.Windows.Forms.ComboBox();
			this.panelPictureboxTextAlignment = new System.Windows.Forms.Panel();
			this.pictureBoxTextAlignment = new System.Windows.Forms.PictureBox();
			this.selectGeometryMain = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.tableLayoutPanelHorizontalAlignment = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanelHorizontalAlignment = new System.Windows.Forms.FlowLayoutPanel();
			this.pictureBoxHorizontalAlignment = new System.Windows.Forms.PictureBox();
			this.sliderHorizontalAlignment = new DevComponents.DotNetBar.Controls.Slider();
			this.tabItemTexts = new DevComponents.DotNetBar.SuperTabItem();
			this.lineTop1 = new DevComponents.DotNetBar.Controls.Line();
			this.lineBottom1 = new DevComponents.DotNetBar.Controls.Line();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.groupPanelShankElements = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
			this.tabControlMain.SuspendLayout();
			this.tabControlPanelElements.SuspendLayout();
			this.tabControlPanelAdvanced.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControlTool)).BeginInit();
			this.tabControlTool.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			this.tableLayoutPanelMaterial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numShankThicknessRightBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numShankThicknessRightTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTop)).BeginInit();
			this.tabControlPanel3.SuspendLayout();
			this.tableLayoutPanelJewelStyleImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThicknessTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThicknessTopLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numThicknessBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numThicknessTopLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numThicknessBottomLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numThicknessTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLeftBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRightTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLeftTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRightBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomShank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopShank)).BeginInit();
			this.tabControlPanel1.SuspendLayout();
			this.tableLayoutPanelMain.SuspendLayout();
			this.tableLayoutPanelShankTopDown.SuspendLayout();
			this.tableLayoutPanelRingTopDown.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingSizeUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingSizeUp)).BeginInit();
			this.tableLayoutPanelSignetTopUp.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopSignetUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSignetWidthUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSignetHeightUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignetWidthUp)).BeginInit();
			this.tableLayoutPanelBottomShank.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownShankHeightUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxShankThinknessUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxShankBottomUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownShankThinknessUp)).BeginInit();
			this.panelTextAlignment.SuspendLayout();
			this.tableLayoutPanelTextAlignment.SuspendLayout();
			this.panelPictureboxTextAlignment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextAlignment)).BeginInit();
			this.tableLayoutPanelHorizontalAlignment.SuspendLayout();
			this.flowLayoutPanelHorizontalAlignment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalAlignment)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			this.groupPanelShankElements.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonUndo
			// 
			this.buttonUndo.Size = new System.Drawing.Size(30, 41);
			// 
			// buttonXSave
			// 
			this.buttonXSave.Size = new System.Drawing.Size(36, 41);
			this.buttonXSave.Click += new System.EventHandler(this.ButtonXSave_Click);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 705);
			this.panel2.Size = new System.Drawing.Size(1108, 41);
			// 
			// buttonXOK
			// 
			this.buttonXOK.Size = new System.Drawing.Size(30, 41);
			this.buttonXOK.Click += new System.EventHandler(this.ButtonXOK_Click);
			// 
			// buttonXCancel
			// 
			this.buttonXCancel.Size = new System.Drawing.Size(30, 41);
			this.buttonXCancel.Click += new System.EventHandler(this.ButtonXCancel_Click);
			// 
			// buttonXHelp
			// 
			this.buttonXHelp.Size = new System.Drawing.Size(30, 41);
			this.buttonXHelp.Click += new System.EventHandler(this.ButtonXHelp_Click);
			// 
			// listViewElements
			// 
			this.listViewElements.Size = new System.Drawing.Size(1106, 643);
			// 
			// tabControlMain
			// 
			this.tabControlMain.SelectedTabIndex = 2;
			this.tabControlMain.Size = new System.Drawing.Size(1108, 686);
			this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
			this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
			this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
			// 
			// tabControlPanelElements
			// 
			this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
			this.tabControlPanelElements.Size = new System.Drawing.Size(1108, 645);
			this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanelElements.Style.GradientAngle = 90;
			// 
			// tabControlPanelAdvanced
			// 
			this.tabControlPanelAdvanced.Controls.Add(this.panelEx1);
			this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1108, 645);
			this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanelAdvanced.Style.GradientAngle = 90;
			// 
			// tabControlPanelPresets
			// 
			this.tabControlPanelPresets.Size = new System.Drawing.Size(1108, 645);
			this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanelPresets.Style.GradientAngle = 90;
			// 
			// buttonXRedo
			// 
			this.buttonXRedo.Size = new System.Drawing.Size(34, 41);
			this.buttonXRedo.Visible = false;
			// 
			// ButtonPreview
			// 
			this.ButtonPreview.Size = new System.Drawing.Size(29, 41);
			// 
			// userControlRingSelector
			// 
			this.userControlRingSelector.AutoSize = true;
			this.userControlRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink; 
            this.userControlRingSelector.BackColor = System.Drawing.Color.Transparent;
			this.userControlRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlRingSelector.Location = new System.Drawing.Point(0, 0);
			this.userControlRingSelector.Margin = new System.Windows.Forms.Padding(4);
			this.userControlRingSelector.Name = "userControlRingSelector";
			this.userControlRingSelector.ShowExtended = true;
			this.userControlRingSelector.Size = new System.Drawing.Size(1094, 108);
			this.userControlRingSelector.TabIndex = 190;
			this.userControlRingSelector.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.UserControlRingSelector_OnChanged);
			// 
			// tabControlTool
			// 
			// 
			// 
			this.tabControlTool.ControlBox.CloseBox.Name = "";
			// 
			// 
			// 
			this.tabControlTool.ControlBox.MenuBox.Name = "";
			this.tabControlTool.ControlBox.Name = "";
			this.tabControlTool.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControlTool.ControlBox.MenuBox,
            this.tabControlTool.ControlBox.CloseBox});
			this.tabControlTool.Controls.Add(this.tabControlPanel1);
			this.tabControlTool.Controls.Add(this.tabControlPanel2);
			this.tabControlTool.Controls.Add(this.tabControlPanel3);
			this.tabControlTool.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlTool.Location = new System.Drawing.Point(3, 141);
			this.tabControlTool.Name = "tabControlTool";
			this.tabControlTool.ReorderTabsEnabled = true;
			this.tabControlTool.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tabControlTool.SelectedTabIndex = 0;
			this.tabControlTool.Size = new System.Drawing.Size(1100, 496);
			this.tabControlTool.TabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControlTool.TabIndex = 191;
			this.tabControlTool.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItemTexts,
            this.tabItem1,
            this.tabItemMaterial});
			this.tabControlTool.Text = "tabControlTool";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Controls.Add(this.tableLayoutPanelMaterial);
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 46);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Size = new System.Drawing.Size(1012, 450);
			this.tabControlPanel2.TabIndex = 0;
			this.tabControlPanel2.TabItem = this.tabItemMaterial;
			// 
			// tableLayoutPanelMaterial
			// 
			this.tableLayoutPanelMaterial.ColumnCount = 2;
			this.tableLayoutPanelMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMaterial.Controls.Add(this.numShankThicknessRightBottom, 1, 3);
			this.tableLayoutPanelMaterial.Controls.Add(this.switchBottomThicknessLock, 1, 1);
			this.tableLayoutPanelMaterial.Controls.Add(this.numShankThicknessRightTop, 1, 2);
			this.tableLayoutPanelMaterial.Controls.Add(this.switchTopThicknessLock, 1, 0);
			this.tableLayoutPanelMaterial.Controls.Add(this.pictureBoxRightBottom, 0, 3);
			this.tableLayoutPanelMaterial.Controls.Add(this.pictureBoxBottom, 0, 2);
			this.tableLayoutPanelMaterial.Controls.Add(this.pictureBoxRightTop, 0, 1);
			this.tableLayoutPanelMaterial.Controls.Add(this.pictureBoxTop, 0, 0);
			this.tableLayoutPanelMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMaterial.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMaterial.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.tableLayoutPanelMaterial.Name = "tableLayoutPanelMaterial";
			this.tableLayoutPanelMaterial.RowCount = 5;
			this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelMaterial.Size = new System.Drawing.Size(1012, 450);
			this.tableLayoutPanelMaterial.TabIndex = 139;
			// 
			// numShankThicknessRightBottom
			// 
			this.numShankThicknessRightBottom.DecimalPlaces = 2;
			this.numShankThicknessRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numShankThicknessRightBottom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numShankThicknessRightBottom.Location = new System.Drawing.Point(41, 124);
			this.numShankThicknessRightBottom.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
			this.numShankThicknessRightBottom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numShankThicknessRightBottom.Name = "numShankThicknessRightBottom";
			this.numShankThicknessRightBottom.Size = new System.Drawing.Size(961, 20);
			this.numShankThicknessRightBottom.TabIndex = 136;
			this.numShankThicknessRightBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numShankThicknessRightBottom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numShankThicknessRightBottom.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
			// 
			// switchBottomThicknessLock
			// 
			this.switchBottomThicknessLock.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// 
			// 
			// 
			this.switchBottomThicknessLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchBottomThicknessLock.Location = new System.Drawing.Point(41, 47);
			this.switchBottomThicknessLock.Name = "switchBottomThicknessLock";
			this.switchBottomThicknessLock.Size = new System.Drawing.Size(65, 20);
			this.switchBottomThicknessLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchBottomThicknessLock.TabIndex = 137;
			this.switchBottomThicknessLock.Value = true;
			this.switchBottomThicknessLock.ValueObject = "Yes";
			this.switchBottomThicknessLock.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
			// 
			// numShankThicknessRightTop
			// 
			this.numShankThicknessRightTop.DecimalPlaces = 2;
			this.numShankThicknessRightTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numShankThicknessRightTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numShankThicknessRightTop.Location = new System.Drawing.Point(41, 86);
			this.numShankThicknessRightTop.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
			this.numShankThicknessRightTop.Name = "numShankThicknessRightTop";
			this.numShankThicknessRightTop.Size = new System.Drawing.Size(961, 20);
			this.numShankThicknessRightTop.TabIndex = 134;
			this.numShankThicknessRightTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numShankThicknessRightTop.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.numShankThicknessRightTop.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
			// 
			// switchTopThicknessLock
			// 
			this.switchTopThicknessLock.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// 
			// 
			// 
			this.switchTopThicknessLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchTopThicknessLock.Location = new System.Drawing.Point(41, 9);
			this.switchTopThicknessLock.Name = "switchTopThicknessLock";
			this.switchTopThicknessLock.Size = new System.Drawing.Size(65, 20);
			this.switchTopThicknessLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchTopThicknessLock.TabIndex = 115;
			this.switchTopThicknessLock.Value = true;
			this.switchTopThicknessLock.ValueObject = "Yes";
			this.switchTopThicknessLock.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
			// 
			// pictureBoxRightBottom
			// 
			this.pictureBoxRightBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxRightBottom.BackgroundImage")));
			this.pictureBoxRightBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxRightBottom.Location = new System.Drawing.Point(3, 117);
			this.pictureBoxRightBottom.Name = "pictureBoxRightBottom";
			this.pictureBoxRightBottom.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxRightBottom.TabIndex = 139;
			this.pictureBoxRightBottom.TabStop = false;
			// 
			// pictureBoxBottom
			// 
			this.pictureBoxBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBottom.BackgroundImage")));
			this.pictureBoxBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxBottom.Location = new System.Drawing.Point(3, 79);
			this.pictureBoxBottom.Name = "pictureBoxBottom";
			this.pictureBoxBottom.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxBottom.TabIndex = 141;
			this.pictureBoxBottom.TabStop = false;
			// 
			// pictureBoxRightTop
			// 
			this.pictureBoxRightTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxRightTop.BackgroundImage")));
			this.pictureBoxRightTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxRightTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxRightTop.Location = new System.Drawing.Point(3, 41);
			this.pictureBoxRightTop.Name = "pictureBoxRightTop";
			this.pictureBoxRightTop.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxRightTop.TabIndex = 140;
			this.pictureBoxRightTop.TabStop = false;
			// 
			// pictureBoxTop
			// 
			this.pictureBoxTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxTop.BackgroundImage")));
			this.pictureBoxTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxTop.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxTop.Name = "pictureBoxTop";
			this.pictureBoxTop.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxTop.TabIndex = 142;
			this.pictureBoxTop.TabStop = false;
			// 
			// tabItemMaterial
			// 
			this.tabItemMaterial.AttachedControl = this.tabControlPanel2;
			this.tabItemMaterial.GlobalItem = false;
			this.tabItemMaterial.Image = ((System.Drawing.Image)(resources.GetObject("tabItemMaterial.Image")));
			this.tabItemMaterial.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
			this.tabItemMaterial.Name = "tabItemMaterial";
			// 
			// tabControlPanel3
			// 
			this.tabControlPanel3.Controls.Add(this.tableLayoutPanelJewelStyleImage);
			this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel3.Location = new System.Drawing.Point(0, 46);
			this.tabControlPanel3.Name = "tabControlPanel3";
			this.tabControlPanel3.Size = new System.Drawing.Size(1012, 450);
			this.tabControlPanel3.TabIndex = 0;
			this.tabControlPanel3.TabItem = this.tabItem1;
			// 
			// tableLayoutPanelJewelStyleImage
			// 
			this.tableLayoutPanelJewelStyleImage.ColumnCount = 2;
			this.tableLayoutPanelJewelStyleImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelJewelStyleImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxCenter, 0, 8);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxLeft, 0, 7);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxRight, 0, 6);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxLeftTop, 0, 5);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxLeftBottom, 0, 4);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxThicknessTop, 0, 3);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxThicknessTopLeft, 0, 2);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numThicknessBottom, 1, 1);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.switchThicknessBottomLeftLock, 1, 0);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numThicknessTopLeft, 1, 2);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numThicknessBottomLeft, 1, 8);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numThicknessTop, 1, 3);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numLeftBottom, 1, 4);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numRightTop, 1, 7);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numLeftTop, 1, 5);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.numRightBottom, 1, 6);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxBottomShank, 0, 1);
            this.tableLayoutPanelJewelStyleImage.Controls.Add(this.pictureBoxTopShank, 0, 0);

            this.tableLayoutPanelJewelStyleImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelJewelStyleImage.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelJewelStyleImage.Name = "tableLayoutPanelJewelStyleImage";
            this.tableLayoutPanelJewelStyleImage.RowCount = 10;
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelJewelStyleImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            this.tableLayoutPanelJewelStyleImage.Size = new System.Drawing.Size(1012, 450);
            this.tableLayoutPanelJewelStyleImage.TabIndex = 139;
            // 
            // pictureBoxCenter
            // 
            this.pictureBoxCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxCenter.BackgroundImage")));
            this.pictureBoxCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxCenter.Location = new System.Drawing.Point(3, 321);
            this.pictureBoxCenter.Name = "pictureBoxCenter";
            this.pictureBoxCenter.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxCenter.TabIndex = 149;
            this.pictureBoxCenter.TabStop = false;
            // 
            // pictureBoxLeft
            // 
            this.pictureBoxLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeft.BackgroundImage")));
            this.pictureBoxLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLeft.Location = new System.Drawing.Point(3, 281);
            this.pictureBoxLeft.Name = "pictureBoxLeft";
            this.pictureBoxLeft.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxLeft.TabIndex = 148;
            this.pictureBoxLeft.TabStop = false;
            // 
            // pictureBoxRight
            // 
            this.pictureBoxRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxRight.BackgroundImage")));
            this.pictureBoxRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRight.Location = new System.Drawing.Point(3, 241);
            this.pictureBoxRight.Name = "pictureBoxRight";
            this.pictureBoxRight.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxRight.TabIndex = 147;
            this.pictureBoxRight.TabStop = false;
            // 
            // pictureBoxLeftTop
            // 
            this.pictureBoxLeftTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeftTop.BackgroundImage")));
            this.pictureBoxLeftTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLeftTop.Location = new System.Drawing.Point(3, 201);
            this.pictureBoxLeftTop.Name = "pictureBoxLeftTop";
            this.pictureBoxLeftTop.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxLeftTop.TabIndex = 146;
            this.pictureBoxLeftTop.TabStop = false;
            // 
            // pictureBoxLeftBottom
            // 
            this.pictureBoxLeftBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeftBottom.BackgroundImage")));
            this.pictureBoxLeftBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLeftBottom.Location = new System.Drawing.Point(3, 161);
            this.pictureBoxLeftBottom.Name = "pictureBoxLeftBottom";
            this.pictureBoxLeftBottom.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxLeftBottom.TabIndex = 145;
            this.pictureBoxLeftBottom.TabStop = false;
            // 
            // pictureBoxThicknessTop
            // 
            this.pictureBoxThicknessTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxThicknessTop.BackgroundImage")));
            this.pictureBoxThicknessTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxThicknessTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxThicknessTop.Location = new System.Drawing.Point(3, 121);
            this.pictureBoxThicknessTop.Name = "pictureBoxThicknessTop";
            this.pictureBoxThicknessTop.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxThicknessTop.TabIndex = 144;
            this.pictureBoxThicknessTop.TabStop = false;
            // 
            // pictureBoxThicknessTopLeft
            // 
            this.pictureBoxThicknessTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxThicknessTopLeft.BackgroundImage")));
            this.pictureBoxThicknessTopLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxThicknessTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxThicknessTopLeft.Location = new System.Drawing.Point(3, 81);
            this.pictureBoxThicknessTopLeft.Name = "pictureBoxThicknessTopLeft";
            this.pictureBoxThicknessTopLeft.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxThicknessTopLeft.TabIndex = 143;
            this.pictureBoxThicknessTopLeft.TabStop = false;
            // 
            // numThicknessBottom
            // 
            this.numThicknessBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numThicknessBottom.Location = new System.Drawing.Point(43, 48);
            this.numThicknessBottom.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numThicknessBottom.Name = "numThicknessBottom";
            this.numThicknessBottom.Size = new System.Drawing.Size(959, 20);
            this.numThicknessBottom.TabIndex = 121;
            this.numThicknessBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numThicknessBottom.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numThicknessBottom.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // switchThicknessBottomLeftLock
            // 
            this.switchThicknessBottomLeftLock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchThicknessBottomLeftLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchThicknessBottomLeftLock.Location = new System.Drawing.Point(43, 9);
            this.switchThicknessBottomLeftLock.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.switchThicknessBottomLeftLock.Name = "switchThicknessBottomLeftLock";
            this.switchThicknessBottomLeftLock.Size = new System.Drawing.Size(65, 20);
            this.switchThicknessBottomLeftLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchThicknessBottomLeftLock.TabIndex = 0;
            this.switchThicknessBottomLeftLock.Value = true;
            this.switchThicknessBottomLeftLock.ValueObject = "Yes";
            this.switchThicknessBottomLeftLock.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numThicknessTopLeft
            // 
            this.numThicknessTopLeft.DecimalPlaces = 2;
            this.numThicknessTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numThicknessTopLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numThicknessTopLeft.Location = new System.Drawing.Point(43, 88);
            this.numThicknessTopLeft.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numThicknessTopLeft.Name = "numThicknessTopLeft";
            this.numThicknessTopLeft.Size = new System.Drawing.Size(959, 20);
            this.numThicknessTopLeft.TabIndex = 137;
            this.numThicknessTopLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numThicknessTopLeft.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.numThicknessTopLeft.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numThicknessBottomLeft
            // 
            this.numThicknessBottomLeft.DecimalPlaces = 2;
            this.numThicknessBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numThicknessBottomLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numThicknessBottomLeft.Location = new System.Drawing.Point(43, 328);
            this.numThicknessBottomLeft.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numThicknessBottomLeft.Name = "numThicknessBottomLeft";
            this.numThicknessBottomLeft.Size = new System.Drawing.Size(959, 20);
            this.numThicknessBottomLeft.TabIndex = 134;
            this.numThicknessBottomLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numThicknessBottomLeft.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.numThicknessBottomLeft.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numThicknessTop
            // 
            this.numThicknessTop.DecimalPlaces = 2;
            this.numThicknessTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numThicknessTop.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numThicknessTop.Location = new System.Drawing.Point(43, 128);
            this.numThicknessTop.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numThicknessTop.Name = "numThicknessTop";
            this.numThicknessTop.Size = new System.Drawing.Size(959, 20);
            this.numThicknessTop.TabIndex = 135;
            this.numThicknessTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numThicknessTop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numThicknessTop.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numLeftBottom
            // 
            this.numLeftBottom.DecimalPlaces = 2;
            this.numLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numLeftBottom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numLeftBottom.Location = new System.Drawing.Point(43, 168);
            this.numLeftBottom.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numLeftBottom.Name = "numLeftBottom";
            this.numLeftBottom.Size = new System.Drawing.Size(959, 20);
            this.numLeftBottom.TabIndex = 115;
            this.numLeftBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numLeftBottom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLeftBottom.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numRightTop
            // 
            this.numRightTop.DecimalPlaces = 2;
            this.numRightTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRightTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numRightTop.Location = new System.Drawing.Point(43, 288);
            this.numRightTop.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numRightTop.Name = "numRightTop";
            this.numRightTop.Size = new System.Drawing.Size(959, 20);
            this.numRightTop.TabIndex = 130;
            this.numRightTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numRightTop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRightTop.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numLeftTop
            // 
            this.numLeftTop.DecimalPlaces = 2;
            this.numLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numLeftTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numLeftTop.Location = new System.Drawing.Point(43, 208);
            this.numLeftTop.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numLeftTop.Name = "numLeftTop";
            this.numLeftTop.Size = new System.Drawing.Size(959, 20);
            this.numLeftTop.TabIndex = 117;
            this.numLeftTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numLeftTop.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.numLeftTop.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numRightBottom
            // 
            this.numRightBottom.DecimalPlaces = 2;
            this.numRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRightBottom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numRightBottom.Location = new System.Drawing.Point(43, 248);
            this.numRightBottom.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.numRightBottom.Name = "numRightBottom";
            this.numRightBottom.Size = new System.Drawing.Size(959, 20);
            this.numRightBottom.TabIndex = 128;
            this.numRightBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numRightBottom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numRightBottom.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // pictureBoxBottomShank
            // 
            this.pictureBoxBottomShank.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBottomShank.BackgroundImage")));
            this.pictureBoxBottomShank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxBottomShank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxBottomShank.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxBottomShank.Name = "pictureBoxBottomShank";
            this.pictureBoxBottomShank.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxBottomShank.TabIndex = 141;
            this.pictureBoxBottomShank.TabStop = false;
            // 
            // pictureBoxTopShank
            // 
            this.pictureBoxTopShank.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxTopShank.BackgroundImage")));
            this.pictureBoxTopShank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxTopShank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxTopShank.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxTopShank.Name = "pictureBoxTopShank";
            this.pictureBoxTopShank.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxTopShank.TabIndex = 150;
            this.pictureBoxTopShank.TabStop = false;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel3;
            this.tabItem1.GlobalItem = false;
            this.tabItem1.Image = ((System.Drawing.Image)(resources.GetObject("tabItem1.Image")));
            this.tabItem1.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.tabItem1.Name = "tabItem1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.tableLayoutPanelMain);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 46);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(1100, 450);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItemTexts;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelShankTopDown, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.panelTextAlignment, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.selectGeometryMain, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelHorizontalAlignment, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 291F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1100, 450);
            this.tableLayoutPanelMain.TabIndex = 200;
            // 
            // tableLayoutPanelShankTopDown
            // 
            this.tableLayoutPanelShankTopDown.ColumnCount = 1;
            this.tableLayoutPanelShankTopDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelShankTopDown.Controls.Add(this.lineTop2, 0, 1);
            this.tableLayoutPanelShankTopDown.Controls.Add(this.tableLayoutPanelRingTopDown, 0, 0);
            this.tableLayoutPanelShankTopDown.Controls.Add(this.tableLayoutPanelSignetTopUp, 0, 2);
            this.tableLayoutPanelShankTopDown.Controls.Add(this.tableLayoutPanelBottomShank, 0, 4);
            this.tableLayoutPanelShankTopDown.Controls.Add(this.lineBottom2, 0, 3);
            this.tableLayoutPanelShankTopDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelShankTopDown.Location = new System.Drawing.Point(3, 113);
            this.tableLayoutPanelShankTopDown.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tableLayoutPanelShankTopDown.Name = "tableLayoutPanelShankTopDown";
            this.tableLayoutPanelShankTopDown.RowCount = 5;
            this.tableLayoutPanelShankTopDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelShankTopDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelShankTopDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelShankTopDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelShankTopDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelShankTopDown.Size = new System.Drawing.Size(1091, 285);
            this.tableLayoutPanelShankTopDown.TabIndex = 13;
            // 
            // lineTop2
            // 
            this.lineTop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineTop2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lineTop2.Location = new System.Drawing.Point(3, 88);
            this.lineTop2.Name = "lineTop2";
            this.lineTop2.Size = new System.Drawing.Size(1085, 9);
            this.lineTop2.TabIndex = 202;
            this.lineTop2.Text = "lineTop2";
            // 
            // tableLayoutPanelRingTopDown
            // 
            this.tableLayoutPanelRingTopDown.ColumnCount = 3;
            this.tableLayoutPanelRingTopDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelRingTopDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelRingTopDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRingTopDown.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanelRingTopDown.Controls.Add(this.labelXTopRing, 0, 0);
            this.tableLayoutPanelRingTopDown.Controls.Add(this.selectGeometryRing, 1, 0);
            this.tableLayoutPanelRingTopDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRingTopDown.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRingTopDown.Name = "tableLayoutPanelRingTopDown";
            this.tableLayoutPanelRingTopDown.RowCount = 1;
            this.tableLayoutPanelRingTopDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRingTopDown.Size = new System.Drawing.Size(1085, 79);
            this.tableLayoutPanelRingTopDown.TabIndex = 198;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownRingSizeUp, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownRingDiameter, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxRingDiameter, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxRingSizeUp, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(133, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(949, 73);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // numericUpDownRingSizeUp
            // 
            this.numericUpDownRingSizeUp.DecimalPlaces = 2;
            this.numericUpDownRingSizeUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownRingSizeUp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRingSizeUp.Location = new System.Drawing.Point(43, 10);
            this.numericUpDownRingSizeUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownRingSizeUp.Name = "numericUpDownRingSizeUp";
            this.numericUpDownRingSizeUp.Size = new System.Drawing.Size(903, 20);
            this.numericUpDownRingSizeUp.TabIndex = 114;
            this.numericUpDownRingSizeUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRingSizeUp.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownRingSizeUp.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numericUpDownRingDiameter
            // 
            this.numericUpDownRingDiameter.DecimalPlaces = 2;
            this.numericUpDownRingDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownRingDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRingDiameter.Location = new System.Drawing.Point(43, 50);
            this.numericUpDownRingDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownRingDiameter.Name = "numericUpDownRingDiameter";
            this.numericUpDownRingDiameter.Size = new System.Drawing.Size(903, 20);
            this.numericUpDownRingDiameter.TabIndex = 115;
            this.numericUpDownRingDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRingDiameter.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownRingDiameter.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // pictureBoxRingDiameter
            // 
            this.pictureBoxRingDiameter.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRingDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRingDiameter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRingDiameter.Image")));
            this.pictureBoxRingDiameter.Location = new System.Drawing.Point(3, 43);
            this.pictureBoxRingDiameter.Name = "pictureBoxRingDiameter";
            this.pictureBoxRingDiameter.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxRingDiameter.TabIndex = 186;
            this.pictureBoxRingDiameter.TabStop = false;
            this.pictureBoxRingDiameter.Click += new System.EventHandler(this.PictureBoxDiameterExternal_Click);
            // 
            // pictureBoxRingSizeUp
            // 
            this.pictureBoxRingSizeUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRingSizeUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRingSizeUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRingSizeUp.Image")));
            this.pictureBoxRingSizeUp.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxRingSizeUp.Name = "pictureBoxRingSizeUp";
            this.pictureBoxRingSizeUp.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxRingSizeUp.TabIndex = 185;
            this.pictureBoxRingSizeUp.TabStop = false;
            // 
            // labelXTopRing
            // 
            this.labelXTopRing.BackColor = System.Drawing.Color.Transparent;
            this.labelXTopRing.BackgroundImage = RhinoGold.Resources.ICO_RING_TOP;
            this.labelXTopRing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelXTopRing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTopRing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXTopRing.ForeColor = System.Drawing.Color.Black;
            this.labelXTopRing.Location = new System.Drawing.Point(0, 3);
            this.labelXTopRing.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelXTopRing.Name = "labelXTopRing";
            this.labelXTopRing.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelXTopRing.Size = new System.Drawing.Size(57, 73);
            this.labelXTopRing.TabIndex = 197;
            this.labelXTopRing.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelXTopRing.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // selectGeometryRing
            // 
            this.selectGeometryRing.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryRing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryRing.BackgroundImage")));
            this.selectGeometryRing.BailCurve = null;
            this.selectGeometryRing.BaseCurve = null;
            this.selectGeometryRing.ChannelProfile = null;
            this.selectGeometryRing.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryRing.CustomDisplayText = null;
            this.selectGeometryRing.CustomToolTipBottomLeftText = null;
            this.selectGeometryRing.CustomToolTipBottomRightText = null;
            this.selectGeometryRing.CustomToolTipMainText = null;
            this.selectGeometryRing.CustomToolTipTopLeftText = null;
            this.selectGeometryRing.CustomToolTipTopRightText = null;
            this.selectGeometryRing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryRing.Flash = true;
            this.selectGeometryRing.Flip = false;
            this.selectGeometryRing.GemTemplate = null;
            this.selectGeometryRing.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometryRing.HideElements = true;
            this.selectGeometryRing.HideMainButton = true;
            this.selectGeometryRing.ImagePath = null;
            this.selectGeometryRing.IsSelecting = false;
            this.selectGeometryRing.LoadDefaultElement = true;
            this.selectGeometryRing.Location = new System.Drawing.Point(64, 4);
            this.selectGeometryRing.LockElements = false;
            this.selectGeometryRing.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryRing.Material = null;
            this.selectGeometryRing.Name = "selectGeometryRing";
            this.selectGeometryRing.Profile = null;
            this.selectGeometryRing.QuantityInterval = false;
            this.selectGeometryRing.QuantityToSelect = ((uint)(0u));
            this.selectGeometryRing.Required = true;
            this.selectGeometryRing.RhinoMold = false;
            this.selectGeometryRing.SecondRing = null;
            this.selectGeometryRing.ShankCurve = null;
            this.selectGeometryRing.ShowFlipButton = false;
            this.selectGeometryRing.ShowTextInViewport = true;
            this.selectGeometryRing.SideCurve = null;
            this.selectGeometryRing.SignetTopCurve = null;
            this.selectGeometryRing.Size = new System.Drawing.Size(62, 71);
            this.selectGeometryRing.SubObjectSelection = false;
            this.selectGeometryRing.TabIndex = 110;
            this.selectGeometryRing.Texture = null;
            this.selectGeometryRing.WorkAsButton = false;
            this.selectGeometryRing.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            // 
            // tableLayoutPanelSignetTopUp
            // 
            this.tableLayoutPanelSignetTopUp.ColumnCount = 3;
            this.tableLayoutPanelSignetTopUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelSignetTopUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelSignetTopUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSignetTopUp.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanelSignetTopUp.Controls.Add(this.selectGeometrySignet, 1, 0);
            this.tableLayoutPanelSignetTopUp.Controls.Add(this.labelXTopSignet, 0, 0);
            this.tableLayoutPanelSignetTopUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSignetTopUp.Location = new System.Drawing.Point(3, 103);
            this.tableLayoutPanelSignetTopUp.Name = "tableLayoutPanelSignetTopUp";
            this.tableLayoutPanelSignetTopUp.RowCount = 1;
            this.tableLayoutPanelSignetTopUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSignetTopUp.Size = new System.Drawing.Size(1085, 79);
            this.tableLayoutPanelSignetTopUp.TabIndex = 12;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxTopSignetUp, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownSignetWidthUp, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownSignetHeightUp, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxSignetWidthUp, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(133, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(949, 73);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // pictureBoxTopSignetUp
            // 
            this.pictureBoxTopSignetUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTopSignetUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxTopSignetUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTopSignetUp.Image")));
            this.pictureBoxTopSignetUp.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxTopSignetUp.Name = "pictureBoxTopSignetUp";
            this.pictureBoxTopSignetUp.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxTopSignetUp.TabIndex = 186;
            this.pictureBoxTopSignetUp.TabStop = false;
            // 
            // numericUpDownSignetWidthUp
            // 
            this.numericUpDownSignetWidthUp.DecimalPlaces = 2;
            this.numericUpDownSignetWidthUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownSignetWidthUp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSignetWidthUp.Location = new System.Drawing.Point(43, 50);
            this.numericUpDownSignetWidthUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownSignetWidthUp.Name = "numericUpDownSignetWidthUp";
            this.numericUpDownSignetWidthUp.Size = new System.Drawing.Size(903, 20);
            this.numericUpDownSignetWidthUp.TabIndex = 117;
            this.numericUpDownSignetWidthUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSignetWidthUp.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.numericUpDownSignetWidthUp.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // numericUpDownSignetHeightUp
            // 
            this.numericUpDownSignetHeightUp.DecimalPlaces = 2;
            this.numericUpDownSignetHeightUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownSignetHeightUp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSignetHeightUp.Location = new System.Drawing.Point(43, 10);
            this.numericUpDownSignetHeightUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownSignetHeightUp.Name = "numericUpDownSignetHeightUp";
            this.numericUpDownSignetHeightUp.Size = new System.Drawing.Size(903, 20);
            this.numericUpDownSignetHeightUp.TabIndex = 116;
            this.numericUpDownSignetHeightUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSignetHeightUp.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.numericUpDownSignetHeightUp.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // pictureBoxSignetWidthUp
            // 
            this.pictureBoxSignetWidthUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSignetWidthUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSignetWidthUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSignetWidthUp.Image")));
            this.pictureBoxSignetWidthUp.Location = new System.Drawing.Point(3, 43);
            this.pictureBoxSignetWidthUp.Name = "pictureBoxSignetWidthUp";
            this.pictureBoxSignetWidthUp.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxSignetWidthUp.TabIndex = 184;
            this.pictureBoxSignetWidthUp.TabStop = false;
            // 
            // selectGeometrySignet
            // 
            this.selectGeometrySignet.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometrySignet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometrySignet.BackgroundImage")));
            this.selectGeometrySignet.BailCurve = null;
            this.selectGeometrySignet.BaseCurve = null;
            this.selectGeometrySignet.ChannelProfile = null;
            this.selectGeometrySignet.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometrySignet.CustomDisplayText = null;
            this.selectGeometrySignet.CustomToolTipBottomLeftText = null;
            this.selectGeometrySignet.CustomToolTipBottomRightText = null;
            this.selectGeometrySignet.CustomToolTipMainText = null;
            this.selectGeometrySignet.CustomToolTipTopLeftText = null;
            this.selectGeometrySignet.CustomToolTipTopRightText = null;
            this.selectGeometrySignet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometrySignet.Flash = true;
            this.selectGeometrySignet.Flip = false;
            this.selectGeometrySignet.GemTemplate = null;
            this.selectGeometrySignet.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometrySignet.HideElements = true;
            this.selectGeometrySignet.HideMainButton = true;
            this.selectGeometrySignet.ImagePath = null;
            this.selectGeometrySignet.IsSelecting = false;
            this.selectGeometrySignet.LoadDefaultElement = true;
            this.selectGeometrySignet.Location = new System.Drawing.Point(64, 4);
            this.selectGeometrySignet.LockElements = false;
            this.selectGeometrySignet.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometrySignet.Material = null;
            this.selectGeometrySignet.Name = "selectGeometrySignet";
            this.selectGeometrySignet.Profile = null;
            this.selectGeometrySignet.QuantityInterval = false;
            this.selectGeometrySignet.QuantityToSelect = ((uint)(0u));
            this.selectGeometrySignet.Required = true;
            this.selectGeometrySignet.RhinoMold = false;
            this.selectGeometrySignet.SecondRing = null;
            this.selectGeometrySignet.ShankCurve = null;
            this.selectGeometrySignet.ShowFlipButton = false;
            this.selectGeometrySignet.ShowTextInViewport = true;
            this.selectGeometrySignet.SideCurve = null;
            this.selectGeometrySignet.SignetTopCurve = null;
            this.selectGeometrySignet.Size = new System.Drawing.Size(62, 71);
            this.selectGeometrySignet.SubObjectSelection = false;
            this.selectGeometrySignet.TabIndex = 111;
            this.selectGeometrySignet.Texture = null;
            this.selectGeometrySignet.WorkAsButton = false;
            this.selectGeometrySignet.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            // 
            // labelXTopSignet
            // 
            this.labelXTopSignet.BackColor = System.Drawing.Color.Transparent;
            this.labelXTopSignet.BackgroundImage = RhinoGold.Resources.ICO_RING_MID;
            this.labelXTopSignet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelXTopSignet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTopSignet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXTopSignet.ForeColor = System.Drawing.Color.Black;
            this.labelXTopSignet.Location = new System.Drawing.Point(0, 3);
            this.labelXTopSignet.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelXTopSignet.Name = "labelXTopSignet";
            this.labelXTopSignet.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelXTopSignet.Size = new System.Drawing.Size(57, 73);
            this.labelXTopSignet.TabIndex = 198;
            this.labelXTopSignet.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelXTopSignet.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // tableLayoutPanelBottomShank
            // 
            this.tableLayoutPanelBottomShank.ColumnCount = 3;
            this.tableLayoutPanelBottomShank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelBottomShank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelBottomShank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottomShank.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tableLayoutPanelBottomShank.Controls.Add(this.selectGeometryShank, 1, 0);
            this.tableLayoutPanelBottomShank.Controls.Add(this.labelXBottomShank, 0, 0);
            this.tableLayoutPanelBottomShank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBottomShank.Location = new System.Drawing.Point(3, 203);
            this.tableLayoutPanelBottomShank.Name = "tableLayoutPanelBottomShank";
            this.tableLayoutPanelBottomShank.RowCount = 1;
            this.tableLayoutPanelBottomShank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottomShank.Size = new System.Drawing.Size(1085, 79);
            this.tableLayoutPanelBottomShank.TabIndex = 200;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.numericUpDownShankHeightUp, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxShankThinknessUp, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxShankBottomUp, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDownShankThinknessUp, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(133, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(949, 73);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // numericUpDownShankHeightUp
            // 
            this.numericUpDownShankHeightUp.DecimalPlaces = 2;
            this.numericUpDownShankHeightUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownShankHeightUp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownShankHeightUp.Location = new System.Drawing.Point(43, 10);
            this.numericUpDownShankHeightUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownShankHeightUp.Name = "numericUpDownShankHeightUp";
            this.numericUpDownShankHeightUp.Size = new System.Drawing.Size(903, 20);
            this.numericUpDownShankHeightUp.TabIndex = 118;
            this.numericUpDownShankHeightUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownShankHeightUp.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.numericUpDownShankHeightUp.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // pictureBoxShankThinknessUp
            // 
            this.pictureBoxShankThinknessUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShankThinknessUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxShankThinknessUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxShankThinknessUp.Image")));
            this.pictureBoxShankThinknessUp.Location = new System.Drawing.Point(3, 43);
            this.pictureBoxShankThinknessUp.Name = "pictureBoxShankThinknessUp";
            this.pictureBoxShankThinknessUp.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxShankThinknessUp.TabIndex = 187;
            this.pictureBoxShankThinknessUp.TabStop = false;
            // 
            // pictureBoxShankBottomUp
            // 
            this.pictureBoxShankBottomUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShankBottomUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxShankBottomUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxShankBottomUp.Image")));
            this.pictureBoxShankBottomUp.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxShankBottomUp.Name = "pictureBoxShankBottomUp";
            this.pictureBoxShankBottomUp.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxShankBottomUp.TabIndex = 188;
            this.pictureBoxShankBottomUp.TabStop = false;
            // 
            // numericUpDownShankThinknessUp
            // 
            this.numericUpDownShankThinknessUp.DecimalPlaces = 2;
            this.numericUpDownShankThinknessUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownShankThinknessUp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownShankThinknessUp.Location = new System.Drawing.Point(43, 50);
            this.numericUpDownShankThinknessUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownShankThinknessUp.Name = "numericUpDownShankThinknessUp";
            this.numericUpDownShankThinknessUp.Size = new System.Drawing.Size(903, 20);
            this.numericUpDownShankThinknessUp.TabIndex = 119;
            this.numericUpDownShankThinknessUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownShankThinknessUp.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.numericUpDownShankThinknessUp.ValueChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // selectGeometryShank
            // 
            this.selectGeometryShank.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryShank.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryShank.BackgroundImage")));
            this.selectGeometryShank.BailCurve = null;
            this.selectGeometryShank.BaseCurve = null;
            this.selectGeometryShank.ChannelProfile = null;
            this.selectGeometryShank.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryShank.CustomDisplayText = null;
            this.selectGeometryShank.CustomToolTipBottomLeftText = null;
            this.selectGeometryShank.CustomToolTipBottomRightText = null;
            this.selectGeometryShank.CustomToolTipMainText = null;
            this.selectGeometryShank.CustomToolTipTopLeftText = null;
            this.selectGeometryShank.CustomToolTipTopRightText = null;
            this.selectGeometryShank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryShank.Flash = true;
            this.selectGeometryShank.Flip = false;
            this.selectGeometryShank.GemTemplate = null;
            this.selectGeometryShank.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometryShank.HideElements = true;
            this.selectGeometryShank.HideMainButton = true;
            this.selectGeometryShank.ImagePath = null;
            this.selectGeometryShank.IsSelecting = false;
            this.selectGeometryShank.LoadDefaultElement = true;
            this.selectGeometryShank.Location = new System.Drawing.Point(64, 4);
            this.selectGeometryShank.LockElements = false;
            this.selectGeometryShank.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryShank.Material = null;
            this.selectGeometryShank.Name = "selectGeometryShank";
            this.selectGeometryShank.Profile = null;
            this.selectGeometryShank.QuantityInterval = false;
            this.selectGeometryShank.QuantityToSelect = ((uint)(0u));
            this.selectGeometryShank.Required = true;
            this.selectGeometryShank.RhinoMold = false;
            this.selectGeometryShank.SecondRing = null;
            this.selectGeometryShank.ShankCurve = null;
            this.selectGeometryShank.ShowFlipButton = false;
            this.selectGeometryShank.ShowTextInViewport = true;
            this.selectGeometryShank.SideCurve = null;
            this.selectGeometryShank.SignetTopCurve = null;
            this.selectGeometryShank.Size = new System.Drawing.Size(62, 71);
            this.selectGeometryShank.SubObjectSelection = false;
            this.selectGeometryShank.TabIndex = 112;
            this.selectGeometryShank.Texture = null;
            this.selectGeometryShank.WorkAsButton = false;
            this.selectGeometryShank.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            // 
            // labelXBottomShank
            // 
            this.labelXBottomShank.BackColor = System.Drawing.Color.Transparent;
            this.labelXBottomShank.BackgroundImage = RhinoGold.Resources.ICO_RING_BOTTOM1;
            this.labelXBottomShank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelXBottomShank.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXBottomShank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXBottomShank.ForeColor = System.Drawing.Color.Black;
            this.labelXBottomShank.Location = new System.Drawing.Point(0, 3);
            this.labelXBottomShank.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelXBottomShank.Name = "labelXBottomShank";
            this.labelXBottomShank.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelXBottomShank.Size = new System.Drawing.Size(57, 73);
            this.labelXBottomShank.TabIndex = 199;
            this.labelXBottomShank.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelXBottomShank.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // lineBottom2
            // 
            this.lineBottom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBottom2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lineBottom2.Location = new System.Drawing.Point(3, 188);
            this.lineBottom2.Name = "lineBottom2";
            this.lineBottom2.Size = new System.Drawing.Size(1085, 9);
            this.lineBottom2.TabIndex = 201;
            this.lineBottom2.Text = "lineBottom2";
            // 
            // panelTextAlignment
            // 
            this.panelTextAlignment.Controls.Add(this.tableLayoutPanelTextAlignment);
            this.panelTextAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTextAlignment.Location = new System.Drawing.Point(6, 73);
            this.panelTextAlignment.Name = "panelTextAlignment";
            this.panelTextAlignment.Size = new System.Drawing.Size(1088, 34);
            this.panelTextAlignment.TabIndex = 12;
            // 
            // tableLayoutPanelTextAlignment
            // 
            this.tableLayoutPanelTextAlignment.ColumnCount = 2;
            this.tableLayoutPanelTextAlignment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelTextAlignment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTextAlignment.Controls.Add(this.comboBoxTextAlignment, 1, 0);
            this.tableLayoutPanelTextAlignment.Controls.Add(this.panelPictureboxTextAlignment, 0, 0);
            this.tableLayoutPanelTextAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTextAlignment.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTextAlignment.Name = "tableLayoutPanelTextAlignment";
            this.tableLayoutPanelTextAlignment.RowCount = 1;
            this.tableLayoutPanelTextAlignment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTextAlignment.Size = new System.Drawing.Size(1088, 34);
            this.tableLayoutPanelTextAlignment.TabIndex = 0;
            // 
            // comboBoxTextAlignment
            // 
            this.comboBoxTextAlignment.DisplayMember = "Text";
            this.comboBoxTextAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxTextAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTextAlignment.FormattingEnabled = true;
            this.comboBoxTextAlignment.ItemHeight = 13;
            this.comboBoxTextAlignment.Items.AddRange(new object[] {
            "Shank Top",
            "Shank Sides",
            "Shank Bottom"});
            this.comboBoxTextAlignment.Location = new System.Drawing.Point(53, 7);
            this.comboBoxTextAlignment.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.comboBoxTextAlignment.MaxDropDownItems = 90;
            this.comboBoxTextAlignment.Name = "comboBoxTextAlignment";
            this.comboBoxTextAlignment.Size = new System.Drawing.Size(1032, 21);
            this.comboBoxTextAlignment.TabIndex = 193;
            this.comboBoxTextAlignment.SelectedIndexChanged += new System.EventHandler(this.NumShankThickness_ValueChanged);
            // 
            // panelPictureboxTextAlignment
            // 
            this.panelPictureboxTextAlignment.Controls.Add(this.pictureBoxTextAlignment);
            this.panelPictureboxTextAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPictureboxTextAlignment.Location = new System.Drawing.Point(3, 3);
            this.panelPictureboxTextAlignment.Name = "panelPictureboxTextAlignment";
            this.panelPictureboxTextAlignment.Size = new System.Drawing.Size(44, 28);
            this.panelPictureboxTextAlignment.TabIndex = 198;
            // 
            // pictureBoxTextAlignment
            // 
            this.pictureBoxTextAlignment.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTextAlignment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxTextAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxTextAlignment.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTextAlignment.Image")));
            this.pictureBoxTextAlignment.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxTextAlignment.Name = "pictureBoxTextAlignment";
            this.pictureBoxTextAlignment.Size = new System.Drawing.Size(44, 28);
            this.pictureBoxTextAlignment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTextAlignment.TabIndex = 194;
            this.pictureBoxTextAlignment.TabStop = false;
            // 
            // selectGeometryMain
            // 
            this.selectGeometryMain.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryMain.BackgroundImage")));
            this.selectGeometryMain.BailCurve = null;
            this.selectGeometryMain.BaseCurve = null;
            this.selectGeometryMain.ChannelProfile = null;
            this.selectGeometryMain.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryMain.CustomDisplayText = null;
            this.selectGeometryMain.CustomToolTipBottomLeftText = null;
            this.selectGeometryMain.CustomToolTipBottomRightText = null;
            this.selectGeometryMain.CustomToolTipMainText = null;
            this.selectGeometryMain.CustomToolTipTopLeftText = null;
            this.selectGeometryMain.CustomToolTipTopRightText = null;
            this.selectGeometryMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryMain.Flash = true;
            this.selectGeometryMain.Flip = false;
            this.selectGeometryMain.GemTemplate = null;
            this.selectGeometryMain.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Shank;
            this.selectGeometryMain.HideElements = false;
            this.selectGeometryMain.HideMainButton = false;
            this.selectGeometryMain.ImagePath = null;
            this.selectGeometryMain.IsSelecting = false;
            this.selectGeometryMain.LoadDefaultElement = true;
            this.selectGeometryMain.Location = new System.Drawing.Point(7, 4);
            this.selectGeometryMain.LockElements = false;
            this.selectGeometryMain.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryMain.Material = null;
            this.selectGeometryMain.Name = "selectGeometryMain";
            this.selectGeometryMain.Profile = null;
            this.selectGeometryMain.QuantityInterval = false;
            this.selectGeometryMain.QuantityToSelect = ((uint)(0u));
            this.selectGeometryMain.Required = true;
            this.selectGeometryMain.RhinoMold = false;
            this.selectGeometryMain.SecondRing = null;
            this.selectGeometryMain.ShankCurve = null;
            this.selectGeometryMain.ShowFlipButton = false;
            this.selectGeometryMain.ShowTextInViewport = true;
            this.selectGeometryMain.SideCurve = null;
            this.selectGeometryMain.SignetTopCurve = null;
            this.selectGeometryMain.Size = new System.Drawing.Size(1086, 62);
            this.selectGeometryMain.SubObjectSelection = false;
            this.selectGeometryMain.TabIndex = 9;
            this.selectGeometryMain.Texture = null;
            this.selectGeometryMain.WorkAsButton = false;
            this.selectGeometryMain.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            // 
            // tableLayoutPanelHorizontalAlignment
            // 
            this.tableLayoutPanelHorizontalAlignment.ColumnCount = 2;
            this.tableLayoutPanelHorizontalAlignment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelHorizontalAlignment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHorizontalAlignment.Controls.Add(this.flowLayoutPanelHorizontalAlignment, 0, 0);
            this.tableLayoutPanelHorizontalAlignment.Controls.Add(this.sliderHorizontalAlignment, 1, 0);
            this.tableLayoutPanelHorizontalAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHorizontalAlignment.Location = new System.Drawing.Point(6, 404);
            this.tableLayoutPanelHorizontalAlignment.Name = "tableLayoutPanelHorizontalAlignment";
            this.tableLayoutPanelHorizontalAlignment.RowCount = 1;
            this.tableLayoutPanelHorizontalAlignment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHorizontalAlignment.Size = new System.Drawing.Size(1088, 43);
            this.tableLayoutPanelHorizontalAlignment.TabIndex = 198;
            // 
            // flowLayoutPanelHorizontalAlignment
            // 
            this.flowLayoutPanelHorizontalAlignment.Controls.Add(this.pictureBoxHorizontalAlignment);
            this.flowLayoutPanelHorizontalAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelHorizontalAlignment.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanelHorizontalAlignment.Name = "flowLayoutPanelHorizontalAlignment";
            this.flowLayoutPanelHorizontalAlignment.Size = new System.Drawing.Size(44, 37);
            this.flowLayoutPanelHorizontalAlignment.TabIndex = 199;
            // 
            // pictureBoxHorizontalAlignment
            // 
            this.pictureBoxHorizontalAlignment.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHorizontalAlignment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxHorizontalAlignment.BackgroundImage")));
            this.pictureBoxHorizontalAlignment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxHorizontalAlignment.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxHorizontalAlignment.Name = "pictureBoxHorizontalAlignment";
            this.pictureBoxHorizontalAlignment.Size = new System.Drawing.Size(41, 38);
            this.pictureBoxHorizontalAlignment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHorizontalAlignment.TabIndex = 197;
            this.pictureBoxHorizontalAlignment.TabStop = false;
            // 
            // sliderHorizontalAlignment
            // 
            this.sliderHorizontalAlignment.BackColor = System.Drawing.Color.Transparent;
            this.sliderHorizontalAlignment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.sliderHorizontalAlignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderHorizontalAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderHorizontalAlignment.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sliderHorizontalAlignment.Location = new System.Drawing.Point(53, 0);
            this.sliderHorizontalAlignment.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.sliderHorizontalAlignment.Maximum = 120;
            this.sliderHorizontalAlignment.Name = "sliderHorizontalAlignment";
            this.sliderHorizontalAlignment.Size = new System.Drawing.Size(1032, 40);
            this.sliderHorizontalAlignment.Step = 5;
            this.sliderHorizontalAlignment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderHorizontalAlignment.TabIndex = 196;
            this.sliderHorizontalAlignment.Value = 20;
            this.sliderHorizontalAlignment.ValueChanged += new System.EventHandler(this.SliderHorizontalAlignment_ValueChanged);
            this.sliderHorizontalAlignment.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SliderHorizontalAlignment_MouseUp);
            // 
            // tabItemTexts
            // 
            this.tabItemTexts.AttachedControl = this.tabControlPanel1;
            this.tabItemTexts.GlobalItem = false;
            this.tabItemTexts.Image = ((System.Drawing.Image)(resources.GetObject("tabItemTexts.Image")));
            this.tabItemTexts.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.tabItemTexts.Name = "tabItemTexts";
            // 
            // lineTop1
            // 
            this.lineTop1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineTop1.ForeColor = System.Drawing.Color.DimGray;
            this.lineTop1.Location = new System.Drawing.Point(0, 0);
            this.lineTop1.Name = "lineTop1";
            this.lineTop1.Size = new System.Drawing.Size(1350, 9);
            this.lineTop1.TabIndex = 13;
            this.lineTop1.Text = "lineTop1";
            // 
            // lineBottom1
            // 
            this.lineBottom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBottom1.ForeColor = System.Drawing.Color.DimGray;
            this.lineBottom1.Location = new System.Drawing.Point(0, 0);
            this.lineBottom1.Name = "lineBottom1";
            this.lineBottom1.Size = new System.Drawing.Size(1350, 9);
            this.lineBottom1.TabIndex = 14;
            this.lineBottom1.Text = "lineBottom1";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tabControlTool, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.groupPanelShankElements, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1106, 643);
            this.tableLayoutPanel4.TabIndex = 192;
            // 
            // groupPanelShankElements
            // 
            this.groupPanelShankElements.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelShankElements.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelShankElements.Controls.Add(this.userControlRingSelector);
            this.groupPanelShankElements.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelShankElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelShankElements.Location = new System.Drawing.Point(3, 6);
            this.groupPanelShankElements.Name = "groupPanelShankElements";
            this.groupPanelShankElements.Size = new System.Drawing.Size(1100, 129);
            // 
            // 
            // 
            this.groupPanelShankElements.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelShankElements.Style.BackColorGradientAngle = 90;
            this.groupPanelShankElements.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelShankElements.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelShankElements.Style.BorderBottomWidth = 1;
            this.groupPanelShankElements.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelShankElements.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelShankElements.Style.BorderLeftWidth = 1;
            this.groupPanelShankElements.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelShankElements.Style.BorderRightWidth = 1;
            this.groupPanelShankElements.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelShankElements.Style.BorderTopWidth = 1;
            this.groupPanelShankElements.Style.CornerDiameter = 4;
            this.groupPanelShankElements.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelShankElements.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelShankElements.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelShankElements.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelShankElements.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelShankElements.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelShankElements.TabIndex = 192;
            this.groupPanelShankElements.Text = "groupPanelShankElements";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tableLayoutPanel4);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1106, 643);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // ShankUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ShankUserControl";
            this.Size = new System.Drawing.Size(1108, 619);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTool)).EndInit();
            this.tabControlTool.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tableLayoutPanelMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numShankThicknessRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShankThicknessRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTop)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.tableLayoutPanelJewelStyleImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThicknessTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThicknessTopLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThicknessBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThicknessTopLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThicknessBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThicknessTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomShank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopShank)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelShankTopDown.ResumeLayout(false);
            this.tableLayoutPanelRingTopDown.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingSizeUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingSizeUp)).EndInit();
            this.tableLayoutPanelSignetTopUp.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopSignetUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSignetWidthUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSignetHeightUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignetWidthUp)).EndInit();
            this.tableLayoutPanelBottomShank.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShankHeightUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShankThinknessUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShankBottomUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShankThinknessUp)).EndInit();
            this.panelTextAlignment.ResumeLayout(false);
            this.tableLayoutPanelTextAlignment.ResumeLayout(false);
            this.panelPictureboxTextAlignment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextAlignment)).EndInit();
            this.tableLayoutPanelHorizontalAlignment.ResumeLayout(false);
            this.flowLayoutPanelHorizontalAlignment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalAlignment)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupPanelShankElements.ResumeLayout(false);
            this.groupPanelShankElements.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
    }
}
