/*
 * Builds the Advanced tab layout: a row of three curve and profile selectors, width and height
 * fields, a round bail switch with radius and thickness fields, and a metal selector. It also
 * wires the save and help buttons and the width and height ValueChanged handlers. The decimal
 * arrays set steps of 0.1 and a height minimum and initial values of 0.01, with two decimal places
 * shown.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Jewellery.Bail
{
    partial class UserControlBail
    {
        #region Variables

        /// <summary>
        /// Container disposed in Dispose. No component in InitializeComponent is added to it, so it
        /// stays null.
        /// </summary>
        IContainer components = null;

        #endregion

        /// <summary>
        /// Method generated automatically by the IDE
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlBail));
            groupPanelMetal = new GroupPanel();
            selectGeometryMetal = new SelectGeometry();
            groupPanelCenterEngagement = new GroupPanel();
            tableLayoutPanel7 = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            pictureBoxWidthProfile = new PictureBox();
            numericUpDownHeigth = new NumericUpDown();
            pictureBoxHeightProfile = new PictureBox();
            numericUpDownWidth = new NumericUpDown();
            pictureBoxBailCurves = new PictureBox();
            groupPanelProfiles = new GroupPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            pictureBoxTopProfile = new PictureBox();
            selectGeometryTopProfile = new SelectGeometry();
            pictureBoxBottomProfile = new PictureBox();
            selectGeometryBottomProfile = new SelectGeometry();
            pictureBoxMainCurve = new PictureBox();
            selectGeometryMainCurve = new SelectGeometry();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            tableLayoutPanel1 = new TableLayoutPanel();
            tlpContainer = new TableLayoutPanel();
            groupPanelBail = new GroupPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            pictureBoxInternalRadius = new PictureBox();
            pictureBoxThickness = new PictureBox();
            pictureBoxActive = new PictureBox();
            switchButtonRoundBail = new SwitchButton();
            numericUpDownThickness = new NumericUpDown();
            numericUpDownInternalRadius = new NumericUpDown();
            panel2.SuspendLayout();
            ((ISupportInitialize)tabControlMain).BeginInit();
            tabControlMain.SuspendLayout();
            tabControlPanelElements.SuspendLayout();
            tabControlPanelAdvanced.SuspendLayout();
            groupPanelMetal.SuspendLayout();
            groupPanelCenterEngagement.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)(pictureBoxWidthProfile)).BeginInit();
            ((ISupportInitialize)(numericUpDownHeigth)).BeginInit();
            ((ISupportInitialize)(pictureBoxHeightProfile)).BeginInit();
            ((ISupportInitialize)(numericUpDownWidth)).BeginInit();
            ((ISupportInitialize)(pictureBoxBailCurves)).BeginInit();
            groupPanelProfiles.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(pictureBoxTopProfile)).BeginInit();
            ((ISupportInitialize)(pictureBoxBottomProfile)).BeginInit();
            ((ISupportInitialize)(pictureBoxMainCurve)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            tlpContainer.SuspendLayout();
            groupPanelBail.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(pictureBoxInternalRadius)).BeginInit();
            ((ISupportInitialize)(pictureBoxThickness)).BeginInit();
            ((ISupportInitialize)(pictureBoxActive)).BeginInit();
            ((ISupportInitialize)(numericUpDownThickness)).BeginInit();
            ((ISupportInitialize)(numericUpDownInternalRadius)).BeginInit();
            SuspendLayout();
            // 
            // buttonXUndo
            // 
            buttonUndo.Size = new Size(30, 42);
            buttonXSave.Size = new Size(36, 42);
            buttonXSave.Click += ButtonSaveClick;
            // 
            // panel2
            // 
            panel2.Location = new Point(0, 483);
            panel2.Size = new Size(1125, 42);
            // 
            // buttonXOK
            // 
            buttonXOK.Size = new Size(30, 42);
            // 
            // buttonXCancel
            // 
            buttonXCancel.Size = new Size(30, 42);
            // 
            // buttonXHelp
            // 
            buttonXHelp.Size = new Size(30, 42);
            buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // listViewElements
            // 
            listViewElements.Size = new Size(1123, 421);
            // 
            // tabControlMain
            // 
            tabControlMain.SelectedTabIndex = 2;
            tabControlMain.Size = new Size(1125, 464);
            tabControlMain.Controls.SetChildIndex(tabControlPanelPresets, 0);
            tabControlMain.Controls.SetChildIndex(tabControlPanelElements, 0);
            tabControlMain.Controls.SetChildIndex(tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            tabControlPanelElements.Location = new Point(0, 41);
            tabControlPanelElements.Size = new Size(1125, 423);
            // 
            // 
            // 
            tabControlPanelElements.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanelElements.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanelElements.Style.Border = eBorderType.SingleLine;
            tabControlPanelElements.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanelElements.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            tabControlPanelAdvanced.Controls.Add(tableLayoutPanel1);
            tabControlPanelAdvanced.Size = new Size(1125, 423);
            // 
            // 
            // 
            tabControlPanelAdvanced.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanelAdvanced.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanelAdvanced.Style.Border = eBorderType.SingleLine;
            tabControlPanelAdvanced.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanelAdvanced.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            tabControlPanelPresets.Size = new Size(1125, 423);
            // 
            // 
            // 
            tabControlPanelPresets.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanelPresets.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanelPresets.Style.Border = eBorderType.SingleLine;
            tabControlPanelPresets.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanelPresets.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            buttonXRedo.Size = new Size(34, 42);
            buttonXRedo.Visible = false;
            // 
            // ButtonPreview
            // 
            ButtonPreview.Size = new Size(29, 42);
            // 
            // groupPanelMetal
            // 
            groupPanelMetal.CanvasColor = SystemColors.Control;
            groupPanelMetal.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelMetal.Controls.Add(selectGeometryMetal);
            groupPanelMetal.DisabledBackColor = Color.Empty;
            groupPanelMetal.Dock = DockStyle.Fill;
            groupPanelMetal.Location = new Point(612, 3);
            groupPanelMetal.Name = "groupPanelMetal";
            groupPanelMetal.Size = new Size(502, 136);
            // 
            // 
            // 
            groupPanelMetal.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelMetal.Style.BackColorGradientAngle = 90;
            groupPanelMetal.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelMetal.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelMetal.Style.BorderBottomWidth = 1;
            groupPanelMetal.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelMetal.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelMetal.Style.BorderLeftWidth = 1;
            groupPanelMetal.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelMetal.Style.BorderRightWidth = 1;
            groupPanelMetal.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelMetal.Style.BorderTopWidth = 1;
            groupPanelMetal.Style.CornerDiameter = 4;
            groupPanelMetal.Style.CornerType = eCornerType.Rounded;
            groupPanelMetal.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelMetal.Style.TextColorSchemePart = eColorSchemePart.ItemText;
            groupPanelMetal.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanelMetal.StyleMouseDown.CornerType = eCornerType.Square;
            // 
            // 
            // 
            groupPanelMetal.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelMetal.TabIndex = 174;
            groupPanelMetal.Text = "groupPanel1";
            // 
            // selectGeometryMetal
            // 
            selectGeometryMetal.BackColor = Color.Transparent;
            selectGeometryMetal.BackgroundImage = ((Image)(resources.GetObject("selectGeometryMetal.BackgroundImage")));
            selectGeometryMetal.BailCurve = null;
            selectGeometryMetal.BaseCurve = null;
            selectGeometryMetal.ChannelProfile = null;
            selectGeometryMetal.CurveType = CurveType.Any;
            selectGeometryMetal.CustomDisplayText = null;
            selectGeometryMetal.CustomToolTipBottomLeftText = null;
            selectGeometryMetal.CustomToolTipBottomRightText = null;
            selectGeometryMetal.CustomToolTipMainText = null;
            selectGeometryMetal.CustomToolTipTopLeftText = null;
            selectGeometryMetal.CustomToolTipTopRightText = null;
            selectGeometryMetal.Dock = DockStyle.Fill;
            selectGeometryMetal.Flash = true;
            selectGeometryMetal.Flip = false;
            selectGeometryMetal.GemTemplate = null;
            selectGeometryMetal.GeometryType = GeometryType.MaterialMetal;
            selectGeometryMetal.HideElements = false;
            selectGeometryMetal.HideMainButton = false;
            selectGeometryMetal.ImagePath = null;
            selectGeometryMetal.IsSelecting = false;
            selectGeometryMetal.LoadDefaultElement = true;
            selectGeometryMetal.Location = new Point(0, 0);
            selectGeometryMetal.LockElements = false;
            selectGeometryMetal.Margin = new Padding(4, 4, 4, 4);
            selectGeometryMetal.Material = null;
            selectGeometryMetal.Name = "selectGeometryMetal";
            selectGeometryMetal.Profile = null;
            selectGeometryMetal.QuantityInterval = false;
            selectGeometryMetal.QuantityToSelect = 0U;
            selectGeometryMetal.Required = true;
            selectGeometryMetal.RhinoMold = false;
            selectGeometryMetal.SecondRing = null;
            selectGeometryMetal.ShankCurve = null;
            selectGeometryMetal.ShowFlipButton = false;
            selectGeometryMetal.ShowTextInViewport = true;
            selectGeometryMetal.SideCurve = null;
            selectGeometryMetal.SignetTopCurve = null;
            selectGeometryMetal.Size = new Size(496, 115);
            selectGeometryMetal.SubObjectSelection = false;
            selectGeometryMetal.TabIndex = 158;
            selectGeometryMetal.Texture = null;
            selectGeometryMetal.WorkAsButton = false;
            // 
            // groupPanelCenterEngagement
            // 
            groupPanelCenterEngagement.CanvasColor = SystemColors.Control;
            groupPanelCenterEngagement.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelCenterEngagement.Controls.Add(tableLayoutPanel7);
            groupPanelCenterEngagement.DisabledBackColor = Color.Empty;
            groupPanelCenterEngagement.Dock = DockStyle.Fill;
            groupPanelCenterEngagement.Location = new Point(3, 151);
            groupPanelCenterEngagement.Name = "groupPanelCenterEngagement";
            groupPanelCenterEngagement.Size = new Size(1117, 104);
            // 
            // 
            // 
            groupPanelCenterEngagement.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelCenterEngagement.Style.BackColorGradientAngle = 90;
            groupPanelCenterEngagement.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelCenterEngagement.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelCenterEngagement.Style.BorderBottomWidth = 1;
            groupPanelCenterEngagement.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelCenterEngagement.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelCenterEngagement.Style.BorderLeftWidth = 1;
            groupPanelCenterEngagement.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelCenterEngagement.Style.BorderRightWidth = 1;
            groupPanelCenterEngagement.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelCenterEngagement.Style.BorderTopWidth = 1;
            groupPanelCenterEngagement.Style.CornerDiameter = 4;
            groupPanelCenterEngagement.Style.CornerType = eCornerType.Rounded;
            groupPanelCenterEngagement.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelCenterEngagement.Style.TextColorSchemePart = eColorSchemePart.ItemText;
            groupPanelCenterEngagement.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanelCenterEngagement.StyleMouseDown.CornerType = eCornerType.Square;
            // 
            // 
            // 
            groupPanelCenterEngagement.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelCenterEngagement.TabIndex = 172;
            groupPanelCenterEngagement.Text = "groupPanel1";
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.Controls.Add(tableLayoutPanel4, 1, 0);
            tableLayoutPanel7.Controls.Add(pictureBoxBailCurves, 0, 0);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(0, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 83F));
            tableLayoutPanel7.Size = new Size(1111, 83);
            tableLayoutPanel7.TabIndex = 187;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(pictureBoxWidthProfile, 0, 0);
            tableLayoutPanel4.Controls.Add(numericUpDownHeigth, 1, 1);
            tableLayoutPanel4.Controls.Add(pictureBoxHeightProfile, 0, 1);
            tableLayoutPanel4.Controls.Add(numericUpDownWidth, 1, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(558, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new Size(550, 77);
            tableLayoutPanel4.TabIndex = 186;
            // 
            // pictureBoxWidthProfile
            // 
            pictureBoxWidthProfile.BackColor = Color.Transparent;
            pictureBoxWidthProfile.Dock = DockStyle.Fill;
            pictureBoxWidthProfile.Location = new Point(3, 3);
            pictureBoxWidthProfile.Name = "pictureBoxWidthProfile";
            pictureBoxWidthProfile.Size = new Size(34, 32);
            pictureBoxWidthProfile.TabIndex = 185;
            pictureBoxWidthProfile.TabStop = false;
            // 
            // numericUpDownHeigth
            // 
            numericUpDownHeigth.DecimalPlaces = 2;
            numericUpDownHeigth.Dock = DockStyle.Fill;
            numericUpDownHeigth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownHeigth.Location = new Point(43, 48);
            numericUpDownHeigth.Margin = new Padding(3, 10, 3, 3);
            numericUpDownHeigth.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            numericUpDownHeigth.Name = "numericUpDownHeigth";
            numericUpDownHeigth.Size = new Size(504, 20);
            numericUpDownHeigth.TabIndex = 5;
            numericUpDownHeigth.TextAlign = HorizontalAlignment.Center;
            numericUpDownHeigth.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numericUpDownHeigth.ValueChanged += OnInternalDiameterChanged;
            // 
            // pictureBoxHeightProfile
            // 
            pictureBoxHeightProfile.BackColor = Color.Transparent;
            pictureBoxHeightProfile.Dock = DockStyle.Fill;
            pictureBoxHeightProfile.Location = new Point(3, 41);
            pictureBoxHeightProfile.Name = "pictureBoxHeightProfile";
            pictureBoxHeightProfile.Size = new Size(34, 33);
            pictureBoxHeightProfile.TabIndex = 184;
            pictureBoxHeightProfile.TabStop = false;
            // 
            // numericUpDownWidth
            // 
            numericUpDownWidth.DecimalPlaces = 2;
            numericUpDownWidth.Dock = DockStyle.Fill;
            numericUpDownWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownWidth.Location = new Point(43, 10);
            numericUpDownWidth.Margin = new Padding(3, 10, 3, 3);
            numericUpDownWidth.Name = "numericUpDownWidth";
            numericUpDownWidth.Size = new Size(504, 20);
            numericUpDownWidth.TabIndex = 3;
            numericUpDownWidth.TextAlign = HorizontalAlignment.Center;
            numericUpDownWidth.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numericUpDownWidth.ValueChanged += OnHeightChanged;
            // 
            // pictureBoxBailCurves
            // 
            pictureBoxBailCurves.Anchor = AnchorStyles.Right;
            pictureBoxBailCurves.BackColor = Color.Transparent;
            pictureBoxBailCurves.Image = ImageAccess.IMA_BAIL_INTERNAL;
            pictureBoxBailCurves.Location = new Point(428, 4);
            pictureBoxBailCurves.Name = "pictureBoxBailCurves";
            pictureBoxBailCurves.Size = new Size(124, 75);
            pictureBoxBailCurves.TabIndex = 0;
            pictureBoxBailCurves.TabStop = false;
            // 
            // groupPanelProfiles
            // 
            groupPanelProfiles.CanvasColor = SystemColors.Control;
            groupPanelProfiles.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelProfiles.Controls.Add(tableLayoutPanel3);
            groupPanelProfiles.DisabledBackColor = Color.Empty;
            groupPanelProfiles.Dock = DockStyle.Fill;
            groupPanelProfiles.Location = new Point(3, 3);
            groupPanelProfiles.Name = "groupPanelProfiles";
            groupPanelProfiles.Size = new Size(1117, 142);
            // 
            // 
            // 
            groupPanelProfiles.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelProfiles.Style.BackColorGradientAngle = 90;
            groupPanelProfiles.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelProfiles.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelProfiles.Style.BorderBottomWidth = 1;
            groupPanelProfiles.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelProfiles.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelProfiles.Style.BorderLeftWidth = 1;
            groupPanelProfiles.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelProfiles.Style.BorderRightWidth = 1;
            groupPanelProfiles.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelProfiles.Style.BorderTopWidth = 1;
            groupPanelProfiles.Style.CornerDiameter = 4;
            groupPanelProfiles.Style.CornerType = eCornerType.Rounded;
            groupPanelProfiles.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelProfiles.Style.TextColorSchemePart = eColorSchemePart.ItemText;
            groupPanelProfiles.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanelProfiles.StyleMouseDown.CornerType = eCornerType.Square;
            // 
            // 
            // 
            groupPanelProfiles.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelProfiles.TabIndex = 171;
            groupPanelProfiles.Text = "groupPanel1";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33332F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel3.Controls.Add(pictureBoxTopProfile, 2, 0);
            tableLayoutPanel3.Controls.Add(selectGeometryTopProfile, 1, 1);
            tableLayoutPanel3.Controls.Add(pictureBoxBottomProfile, 1, 0);
            tableLayoutPanel3.Controls.Add(selectGeometryMainCurve, 0, 1);
            tableLayoutPanel3.Controls.Add(pictureBoxMainCurve, 0, 0);
            tableLayoutPanel3.Controls.Add(selectGeometryBottomProfile, 2, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(1111, 121);
            tableLayoutPanel3.TabIndex = 186;
            // 
            // pictureBoxTopProfile
            // 
            pictureBoxTopProfile.Anchor = AnchorStyles.Top;
            pictureBoxTopProfile.BackColor = Color.Transparent;
            pictureBoxTopProfile.Image = ((Image)(resources.GetObject("pictureBoxTopProfile.Image")));
            pictureBoxTopProfile.Location = new Point(909, 3);
            pictureBoxTopProfile.Name = "pictureBoxTopProfile";
            pictureBoxTopProfile.Size = new Size(32, 32);
            pictureBoxTopProfile.TabIndex = 188;
            pictureBoxTopProfile.TabStop = false;
            // 
            // selectGeometryTopProfile
            // 
            selectGeometryTopProfile.BackColor = Color.Transparent;
            selectGeometryTopProfile.BackgroundImage = ((Image)(resources.GetObject("selectGeometryTopProfile.BackgroundImage")));
            selectGeometryTopProfile.BailCurve = null;
            selectGeometryTopProfile.BaseCurve = null;
            selectGeometryTopProfile.ChannelProfile = null;
            selectGeometryTopProfile.CurveType = CurveType.Any;
            selectGeometryTopProfile.CustomDisplayText = null;
            selectGeometryTopProfile.CustomToolTipBottomLeftText = null;
            selectGeometryTopProfile.CustomToolTipBottomRightText = null;
            selectGeometryTopProfile.CustomToolTipMainText = null;
            selectGeometryTopProfile.CustomToolTipTopLeftText = null;
            selectGeometryTopProfile.CustomToolTipTopRightText = null;
            selectGeometryTopProfile.Dock = DockStyle.Fill;
            selectGeometryTopProfile.Flash = true;
            selectGeometryTopProfile.Flip = false;
            selectGeometryTopProfile.GemTemplate = null;
            selectGeometryTopProfile.GeometryType = GeometryType.Profile;
            selectGeometryTopProfile.HideElements = false;
            selectGeometryTopProfile.HideMainButton = true;
            selectGeometryTopProfile.ImagePath = null;
            selectGeometryTopProfile.IsSelecting = false;
            selectGeometryTopProfile.LoadDefaultElement = true;
            selectGeometryTopProfile.Location = new Point(374, 42);
            selectGeometryTopProfile.LockElements = false;
            selectGeometryTopProfile.Margin = new Padding(4, 4, 4, 4);
            selectGeometryTopProfile.Material = null;
            selectGeometryTopProfile.Name = "selectGeometryTopProfile";
            selectGeometryTopProfile.Profile = null;
            selectGeometryTopProfile.QuantityInterval = false;
            selectGeometryTopProfile.QuantityToSelect = 0U;
            selectGeometryTopProfile.Required = true;
            selectGeometryTopProfile.RhinoMold = false;
            selectGeometryTopProfile.SecondRing = null;
            selectGeometryTopProfile.ShankCurve = null;
            selectGeometryTopProfile.ShowFlipButton = false;
            selectGeometryTopProfile.ShowTextInViewport = true;
            selectGeometryTopProfile.SideCurve = null;
            selectGeometryTopProfile.SignetTopCurve = null;
            selectGeometryTopProfile.Size = new Size(362, 75);
            selectGeometryTopProfile.SubObjectSelection = false;
            selectGeometryTopProfile.TabIndex = 159;
            selectGeometryTopProfile.Texture = null;
            selectGeometryTopProfile.WorkAsButton = false;
            // 
            // pictureBoxBottomProfile
            // 
            pictureBoxBottomProfile.Anchor = AnchorStyles.Top;
            pictureBoxBottomProfile.BackColor = Color.Transparent;
            pictureBoxBottomProfile.Image = ((Image)(resources.GetObject("pictureBoxBottomProfile.Image")));
            pictureBoxBottomProfile.Location = new Point(539, 3);
            pictureBoxBottomProfile.Name = "pictureBoxBottomProfile";
            pictureBoxBottomProfile.Size = new Size(32, 32);
            pictureBoxBottomProfile.TabIndex = 187;
            pictureBoxBottomProfile.TabStop = false;
            // 
            // selectGeometryBottomProfile
            // 
            selectGeometryBottomProfile.BackColor = Color.Transparent;
            selectGeometryBottomProfile.BackgroundImage = ((Image)(resources.GetObject("selectGeometryBottomProfile.BackgroundImage")));
            selectGeometryBottomProfile.BailCurve = null;
            selectGeometryBottomProfile.BaseCurve = null;
            selectGeometryBottomProfile.ChannelProfile = null;
            selectGeometryBottomProfile.CurveType = CurveType.Any;
            selectGeometryBottomProfile.CustomDisplayText = null;
            selectGeometryBottomProfile.CustomToolTipBottomLeftText = null;
            selectGeometryBottomProfile.CustomToolTipBottomRightText = null;
            selectGeometryBottomProfile.CustomToolTipMainText = null;
            selectGeometryBottomProfile.CustomToolTipTopLeftText = null;
            selectGeometryBottomProfile.CustomToolTipTopRightText = null;
            selectGeometryBottomProfile.Dock = DockStyle.Fill;
            selectGeometryBottomProfile.Flash = true;
            selectGeometryBottomProfile.Flip = false;
            selectGeometryBottomProfile.GemTemplate = null;
            selectGeometryBottomProfile.GeometryType = GeometryType.Profile;
            selectGeometryBottomProfile.HideElements = false;
            selectGeometryBottomProfile.HideMainButton = true;
            selectGeometryBottomProfile.ImagePath = null;
            selectGeometryBottomProfile.IsSelecting = false;
            selectGeometryBottomProfile.LoadDefaultElement = true;
            selectGeometryBottomProfile.Location = new Point(744, 42);
            selectGeometryBottomProfile.LockElements = false;
            selectGeometryBottomProfile.Margin = new Padding(4, 4, 4, 4);
            selectGeometryBottomProfile.Material = null;
            selectGeometryBottomProfile.Name = "selectGeometryBottomProfile";
            selectGeometryBottomProfile.Profile = null;
            selectGeometryBottomProfile.QuantityInterval = false;
            selectGeometryBottomProfile.QuantityToSelect = 0U;
            selectGeometryBottomProfile.Required = true;
            selectGeometryBottomProfile.RhinoMold = false;
            selectGeometryBottomProfile.SecondRing = null;
            selectGeometryBottomProfile.ShankCurve = null;
            selectGeometryBottomProfile.ShowFlipButton = false;
            selectGeometryBottomProfile.ShowTextInViewport = true;
            selectGeometryBottomProfile.SideCurve = null;
            selectGeometryBottomProfile.SignetTopCurve = null;
            selectGeometryBottomProfile.Size = new Size(363, 75);
            selectGeometryBottomProfile.SubObjectSelection = false;
            selectGeometryBottomProfile.TabIndex = 160;
            selectGeometryBottomProfile.Texture = null;
            selectGeometryBottomProfile.WorkAsButton = false;
            // 
            // pictureBoxMainCurve
            // 
            pictureBoxMainCurve.Anchor = AnchorStyles.Top;
            pictureBoxMainCurve.BackColor = Color.Transparent;
            pictureBoxMainCurve.Image = ((Image)(resources.GetObject("pictureBoxMainCurve.Image")));
            pictureBoxMainCurve.Location = new Point(169, 3);
            pictureBoxMainCurve.Name = "pictureBoxMainCurve";
            pictureBoxMainCurve.Size = new Size(32, 32);
            pictureBoxMainCurve.TabIndex = 186;
            pictureBoxMainCurve.TabStop = false;
            // 
            // selectGeometryMainCurve
            // 
            selectGeometryMainCurve.BackColor = Color.Transparent;
            selectGeometryMainCurve.BackgroundImage = ((Image)(resources.GetObject("selectGeometryMainCurve.BackgroundImage")));
            selectGeometryMainCurve.BailCurve = null;
            selectGeometryMainCurve.BaseCurve = null;
            selectGeometryMainCurve.ChannelProfile = null;
            selectGeometryMainCurve.CurveType = CurveType.Any;
            selectGeometryMainCurve.CustomDisplayText = null;
            selectGeometryMainCurve.CustomToolTipBottomLeftText = null;
            selectGeometryMainCurve.CustomToolTipBottomRightText = null;
            selectGeometryMainCurve.CustomToolTipMainText = null;
            selectGeometryMainCurve.CustomToolTipTopLeftText = null;
            selectGeometryMainCurve.CustomToolTipTopRightText = null;
            selectGeometryMainCurve.Dock = DockStyle.Fill;
            selectGeometryMainCurve.Flash = true;
            selectGeometryMainCurve.Flip = false;
            selectGeometryMainCurve.GemTemplate = null;
            selectGeometryMainCurve.GeometryType = GeometryType.BailCurve;
            selectGeometryMainCurve.HideElements = false;
            selectGeometryMainCurve.HideMainButton = true;
            selectGeometryMainCurve.ImagePath = null;
            selectGeometryMainCurve.IsSelecting = false;
            selectGeometryMainCurve.LoadDefaultElement = true;
            selectGeometryMainCurve.Location = new Point(4, 42);
            selectGeometryMainCurve.LockElements = false;
            selectGeometryMainCurve.Margin = new Padding(4, 4, 4, 4);
            selectGeometryMainCurve.Material = null;
            selectGeometryMainCurve.Name = "selectGeometryMainCurve";
            selectGeometryMainCurve.Profile = null;
            selectGeometryMainCurve.QuantityInterval = false;
            selectGeometryMainCurve.QuantityToSelect = 0U;
            selectGeometryMainCurve.Required = true;
            selectGeometryMainCurve.RhinoMold = false;
            selectGeometryMainCurve.SecondRing = null;
            selectGeometryMainCurve.ShankCurve = null;
            selectGeometryMainCurve.ShowFlipButton = false;
            selectGeometryMainCurve.ShowTextInViewport = true;
            selectGeometryMainCurve.SideCurve = null;
            selectGeometryMainCurve.SignetTopCurve = null;
            selectGeometryMainCurve.Size = new Size(362, 75);
            selectGeometryMainCurve.SubObjectSelection = false;
            selectGeometryMainCurve.TabIndex = 162;
            selectGeometryMainCurve.Texture = null;
            selectGeometryMainCurve.WorkAsButton = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tlpContainer, 0, 2);
            tableLayoutPanel1.Controls.Add(groupPanelProfiles, 0, 0);
            tableLayoutPanel1.Controls.Add(groupPanelCenterEngagement, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(1, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 148F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 148F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1123, 421);
            tableLayoutPanel1.TabIndex = 176;
            // 
            // tlpContainer
            // 
            tlpContainer.ColumnCount = 2;
            tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 54.54546F));
            tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.45454F));
            tlpContainer.Controls.Add(groupPanelBail, 0, 0);
            tlpContainer.Controls.Add(groupPanelMetal, 1, 0);
            tlpContainer.Dock = DockStyle.Fill;
            tlpContainer.Location = new Point(3, 261);
            tlpContainer.Name = "tlpContainer";
            tlpContainer.RowCount = 1;
            tlpContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContainer.Size = new Size(1117, 142);
            tlpContainer.TabIndex = 176;
            // 
            // groupPanelBail
            // 
            groupPanelBail.CanvasColor = SystemColors.Control;
            groupPanelBail.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelBail.Controls.Add(tableLayoutPanel2);
            groupPanelBail.DisabledBackColor = Color.Empty;
            groupPanelBail.Dock = DockStyle.Fill;
            groupPanelBail.Location = new Point(3, 3);
            groupPanelBail.Name = "groupPanelBail";
            groupPanelBail.Size = new Size(603, 136);
            // 
            // 
            // 
            groupPanelBail.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelBail.Style.BackColorGradientAngle = 90;
            groupPanelBail.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelBail.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelBail.Style.BorderBottomWidth = 1;
            groupPanelBail.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelBail.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelBail.Style.BorderLeftWidth = 1;
            groupPanelBail.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelBail.Style.BorderRightWidth = 1;
            groupPanelBail.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelBail.Style.BorderTopWidth = 1;
            groupPanelBail.Style.CornerDiameter = 4;
            groupPanelBail.Style.CornerType = eCornerType.Rounded;
            groupPanelBail.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelBail.Style.TextColorSchemePart = eColorSchemePart.ItemText;
            groupPanelBail.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanelBail.StyleMouseDown.CornerType = eCornerType.Square;
            // 
            // 
            // 
            groupPanelBail.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelBail.TabIndex = 173;
            groupPanelBail.Text = "groupPanel3";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(pictureBoxInternalRadius, 0, 2);
            tableLayoutPanel2.Controls.Add(pictureBoxThickness, 0, 1);
            tableLayoutPanel2.Controls.Add(pictureBoxActive, 0, 0);
            tableLayoutPanel2.Controls.Add(switchButtonRoundBail, 1, 0);
            tableLayoutPanel2.Controls.Add(numericUpDownThickness, 1, 2);
            tableLayoutPanel2.Controls.Add(numericUpDownInternalRadius, 1, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(597, 115);
            tableLayoutPanel2.TabIndex = 175;
            // 
            // pictureBoxInternalRadius
            // 
            pictureBoxInternalRadius.BackColor = Color.Transparent;
            pictureBoxInternalRadius.Dock = DockStyle.Fill;
            pictureBoxInternalRadius.Image = ((Image)(resources.GetObject("pictureBoxInternalRadius.Image")));
            pictureBoxInternalRadius.Location = new Point(3, 79);
            pictureBoxInternalRadius.Name = "pictureBoxInternalRadius";
            pictureBoxInternalRadius.Size = new Size(32, 32);
            pictureBoxInternalRadius.TabIndex = 189;
            pictureBoxInternalRadius.TabStop = false;
            // 
            // pictureBoxThickness
            // 
            pictureBoxThickness.BackColor = Color.Transparent;
            pictureBoxThickness.Dock = DockStyle.Fill;
            pictureBoxThickness.Image = ((Image)(resources.GetObject("pictureBoxThickness.Image")));
            pictureBoxThickness.Location = new Point(3, 41);
            pictureBoxThickness.Name = "pictureBoxThickness";
            pictureBoxThickness.Size = new Size(32, 32);
            pictureBoxThickness.TabIndex = 187;
            pictureBoxThickness.TabStop = false;
            // 
            // pictureBoxActive
            // 
            pictureBoxActive.BackColor = Color.Transparent;
            pictureBoxActive.Dock = DockStyle.Fill;
            pictureBoxActive.Image = ((Image)(resources.GetObject("pictureBoxActive.Image")));
            pictureBoxActive.Location = new Point(3, 3);
            pictureBoxActive.Name = "pictureBoxActive";
            pictureBoxActive.Size = new Size(32, 32);
            pictureBoxActive.TabIndex = 188;
            pictureBoxActive.TabStop = false;
            // 
            // switchButtonRoundBail
            // 
            switchButtonRoundBail.Anchor = AnchorStyles.Left;
            // 
            // 
            // 
            switchButtonRoundBail.BackgroundStyle.CornerType = eCornerType.Square;
            switchButtonRoundBail.Location = new Point(41, 9);
            switchButtonRoundBail.Name = "switchButtonRoundBail";
            switchButtonRoundBail.Size = new Size(65, 20);
            switchButtonRoundBail.Style = eDotNetBarStyle.OfficeMobile2014;
            switchButtonRoundBail.TabIndex = 5;
            // 
            // numericUpDownThickness
            // 
            numericUpDownThickness.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            numericUpDownThickness.DecimalPlaces = 2;
            numericUpDownThickness.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownThickness.Location = new Point(41, 85);
            numericUpDownThickness.Margin = new Padding(3, 4, 3, 3);
            numericUpDownThickness.Name = "numericUpDownThickness";
            numericUpDownThickness.Size = new Size(553, 20);
            numericUpDownThickness.TabIndex = 3;
            numericUpDownThickness.TextAlign = HorizontalAlignment.Center;
            // 
            // numericUpDownInternalRadius
            // 
            numericUpDownInternalRadius.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            numericUpDownInternalRadius.DecimalPlaces = 2;
            numericUpDownInternalRadius.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownInternalRadius.Location = new Point(41, 47);
            numericUpDownInternalRadius.Margin = new Padding(3, 4, 3, 3);
            numericUpDownInternalRadius.Name = "numericUpDownInternalRadius";
            numericUpDownInternalRadius.Size = new Size(553, 20);
            numericUpDownInternalRadius.TabIndex = 1;
            numericUpDownInternalRadius.TextAlign = HorizontalAlignment.Center;
            // 
            // UserControlBail
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.SetChildIndex(tabControlMain, 0);
            Controls.SetChildIndex(panel2, 0);
            Margin = new Padding(0, 0, 0, 0);
            Name = "UserControlBail";
            Size = new Size(1125, 619);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)tabControlMain).EndInit();
            tabControlMain.ResumeLayout(false);
            tabControlPanelElements.ResumeLayout(false);
            tabControlPanelAdvanced.ResumeLayout(false);
            groupPanelMetal.ResumeLayout(false);
            groupPanelCenterEngagement.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ((ISupportInitialize)(pictureBoxWidthProfile)).EndInit();
            ((ISupportInitialize)(numericUpDownHeigth)).EndInit();
            ((ISupportInitialize)(pictureBoxHeightProfile)).EndInit();
            ((ISupportInitialize)(numericUpDownWidth)).EndInit();
            ((ISupportInitialize)(pictureBoxBailCurves)).EndInit();
            groupPanelProfiles.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)(pictureBoxTopProfile)).EndInit();
            ((ISupportInitialize)(pictureBoxBottomProfile)).EndInit();
            ((ISupportInitialize)(pictureBoxMainCurve)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tlpContainer.ResumeLayout(false);
            groupPanelBail.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(pictureBoxInternalRadius)).EndInit();
            ((ISupportInitialize)(pictureBoxThickness)).EndInit();
            ((ISupportInitialize)(pictureBoxActive)).EndInit();
            ((ISupportInitialize)(numericUpDownThickness)).EndInit();
            ((ISupportInitialize)(numericUpDownInternalRadius)).EndInit();
            ResumeLayout(false);
        }

        private GroupPanel groupPanelMetal;
        private SelectGeometry selectGeometryMetal;
        private GroupPanel groupPanelCenterEngagement;
        private GroupPanel groupPanelProfiles;
        private BackgroundWorker backgroundWorker1;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupPanel groupPanelBail;
        private SwitchButton switchButtonRoundBail;
        private NumericUpDown numericUpDownThickness;
        private NumericUpDown numericUpDownInternalRadius;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tlpContainer;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel3;
        private SelectGeometry selectGeometryTopProfile;
        private SelectGeometry selectGeometryBottomProfile;
        private SelectGeometry selectGeometryMainCurve;
        private PictureBox pictureBoxTopProfile;
        private PictureBox pictureBoxBottomProfile;
        private PictureBox pictureBoxInternalRadius;
        private PictureBox pictureBoxThickness;
        private PictureBox pictureBoxActive;
        private PictureBox pictureBoxHeightProfile;
        private NumericUpDown numericUpDownHeigth;
        private PictureBox pictureBoxWidthProfile;
        private NumericUpDown numericUpDownWidth;
        private PictureBox pictureBoxBailCurves;
        private PictureBox pictureBoxMainCurve;
    }
}
