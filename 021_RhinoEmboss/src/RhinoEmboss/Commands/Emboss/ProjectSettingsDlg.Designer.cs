using System.Windows.Forms;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class ProjectSettingsDlg {
        #region Windows_Form_Designer_Auto_Generated
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSettingsDlg));
            this.udWidth = new System.Windows.Forms.NumericUpDown();
            this.udHeight = new System.Windows.Forms.NumericUpDown();
            this.sliderResolution = new DevComponents.DotNetBar.Controls.Slider();
            this.bttSave = new DevComponents.DotNetBar.ButtonX();
            this.bttCancel = new DevComponents.DotNetBar.ButtonX();
            this.bttHelp = new DevComponents.DotNetBar.ButtonX();
            this.lblHeight = new DevComponents.DotNetBar.LabelX();
            this.lblWidth = new DevComponents.DotNetBar.LabelX();
            this.chBxBoxToBase = new System.Windows.Forms.CheckBox();
            this.lblDistanceSide = new DevComponents.DotNetBar.LabelX();
            this.udZDistance = new System.Windows.Forms.NumericUpDown();
            this.chBxShowSquare = new System.Windows.Forms.CheckBox();
            this.lblMaterial = new DevComponents.DotNetBar.LabelX();
            this.cmbxMaterial = new System.Windows.Forms.ComboBox();
            this.chBxDeleteBase = new System.Windows.Forms.CheckBox();
            this.groupPanelSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblWorkBenchPosition = new DevComponents.DotNetBar.LabelX();
            this.cmbxProjectPosition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.groupPanelResCap = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.bttCapImage = new DevComponents.DotNetBar.ButtonX();
            this.bttCapSurface = new DevComponents.DotNetBar.ButtonX();
            this.bttCapCore = new DevComponents.DotNetBar.ButtonX();
            this.bttCapMirror = new DevComponents.DotNetBar.ButtonX();
            this.bttCapThickness = new DevComponents.DotNetBar.ButtonX();
            this.bttCapMesh = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelSizes = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblResolution = new DevComponents.DotNetBar.LabelX();
            this.pictureSizes = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.udWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udZDistance)).BeginInit();
            this.groupPanelSettings.SuspendLayout();
            this.groupPanelResCap.SuspendLayout();
            this.groupPanelSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSizes)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // udWidth
            // 
            this.udWidth.DecimalPlaces = 2;
            this.udWidth.Location = new System.Drawing.Point(91, 16);
            this.udWidth.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.udWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udWidth.Name = "udWidth";
            this.udWidth.Size = new System.Drawing.Size(91, 20);
            this.udWidth.TabIndex = 2;
            this.udWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udWidth.ValueChanged += new System.EventHandler(this.AnyValueChanged);
            this.udWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataKeyPressed);
            // 
            // udHeight
            // 
            this.udHeight.DecimalPlaces = 2;
            this.udHeight.Location = new System.Drawing.Point(92, 64);
            this.udHeight.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.udHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udHeight.Name = "udHeight";
            this.udHeight.Size = new System.Drawing.Size(91, 20);
            this.udHeight.TabIndex = 1;
            this.udHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udHeight.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udHeight.ValueChanged += new System.EventHandler(this.AnyValueChanged);
            this.udHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataKeyPressed);
            // 
            // sliderResolution
            // 
            this.sliderResolution.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.sliderResolution.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderResolution.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Right;
            this.sliderResolution.LabelWidth = 20;
            this.sliderResolution.Location = new System.Drawing.Point(214, 3);
            this.sliderResolution.Maximum = 16;
            this.sliderResolution.Minimum = 1;
            this.sliderResolution.Name = "sliderResolution";
            this.sliderResolution.Size = new System.Drawing.Size(246, 37);
            this.sliderResolution.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderResolution.TabIndex = 3;
            this.sliderResolution.Text = "Resolution";
            this.sliderResolution.Value = 8;
            this.sliderResolution.ValueChanged += new System.EventHandler(this.SliderValueChanged);
            this.sliderResolution.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataKeyPressed);
            // 
            // bttSave
            // 
            this.bttSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.bttSave.FocusCuesEnabled = false;
            this.bttSave.Image = ((System.Drawing.Image)(resources.GetObject("bttSave.Image")));
            this.bttSave.Location = new System.Drawing.Point(73, 324);
            this.bttSave.Name = "bttSave";
            this.bttSave.Size = new System.Drawing.Size(26, 32);
            this.bttSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttSave.TabIndex = 12;
            this.bttSave.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // bttCancel
            // 
            this.bttCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.bttCancel.FocusCuesEnabled = false;
            this.bttCancel.Image = ((System.Drawing.Image)(resources.GetObject("bttCancel.Image")));
            this.bttCancel.Location = new System.Drawing.Point(41, 324);
            this.bttCancel.Name = "bttCancel";
            this.bttCancel.Size = new System.Drawing.Size(26, 32);
            this.bttCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCancel.TabIndex = 11;
            this.bttCancel.Click += new System.EventHandler(this.DataCanceled);
            // 
            // bttHelp
            // 
            this.bttHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.bttHelp.FocusCuesEnabled = false;
            this.bttHelp.Image = ((System.Drawing.Image)(resources.GetObject("bttHelp.Image")));
            this.bttHelp.Location = new System.Drawing.Point(9, 324);
            this.bttHelp.Name = "bttHelp";
            this.bttHelp.Size = new System.Drawing.Size(26, 32);
            this.bttHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttHelp.TabIndex = 10;
            this.bttHelp.Click += new System.EventHandler(this.DataAccepted);
            this.bttHelp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataKeyPressed);
            // 
            // lblHeight
            // 
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHeight.Location = new System.Drawing.Point(94, 46);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(88, 14);
            this.lblHeight.TabIndex = 53;
            this.lblHeight.Text = "labelX4";
            this.lblHeight.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblWidth
            // 
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWidth.Location = new System.Drawing.Point(91, -4);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(91, 20);
            this.lblWidth.TabIndex = 52;
            this.lblWidth.Text = "labelX3";
            this.lblWidth.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chBxBoxToBase
            // 
            this.chBxBoxToBase.BackColor = System.Drawing.Color.Transparent;
            this.chBxBoxToBase.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBxBoxToBase.Location = new System.Drawing.Point(285, 26);
            this.chBxBoxToBase.Name = "chBxBoxToBase";
            this.chBxBoxToBase.Size = new System.Drawing.Size(175, 17);
            this.chBxBoxToBase.TabIndex = 28;
            this.chBxBoxToBase.Text = "labelX14";
            this.chBxBoxToBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBxBoxToBase.UseVisualStyleBackColor = false;
            // 
            // lblDistanceSide
            // 
            this.lblDistanceSide.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDistanceSide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDistanceSide.Location = new System.Drawing.Point(218, 74);
            this.lblDistanceSide.Name = "lblDistanceSide";
            this.lblDistanceSide.Size = new System.Drawing.Size(111, 20);
            this.lblDistanceSide.TabIndex = 26;
            this.lblDistanceSide.Text = "labelX13";
            this.lblDistanceSide.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // udZDistance
            // 
            this.udZDistance.DecimalPlaces = 2;
            this.udZDistance.Enabled = false;
            this.udZDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udZDistance.Location = new System.Drawing.Point(336, 74);
            this.udZDistance.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.udZDistance.Name = "udZDistance";
            this.udZDistance.Size = new System.Drawing.Size(123, 20);
            this.udZDistance.TabIndex = 7;
            this.udZDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udZDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udZDistance.ValueChanged += new System.EventHandler(this.ResolutionValueChanged);
            // 
            // chBxShowSquare
            // 
            this.chBxShowSquare.BackColor = System.Drawing.Color.Transparent;
            this.chBxShowSquare.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBxShowSquare.Location = new System.Drawing.Point(331, 3);
            this.chBxShowSquare.Name = "chBxShowSquare";
            this.chBxShowSquare.Size = new System.Drawing.Size(129, 17);
            this.chBxShowSquare.TabIndex = 5;
            this.chBxShowSquare.Text = "checkBox3";
            this.chBxShowSquare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBxShowSquare.UseVisualStyleBackColor = false;
            this.chBxShowSquare.CheckedChanged += new System.EventHandler(this.ShowOuboundBoxChanged);
            // 
            // lblMaterial
            // 
            this.lblMaterial.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMaterial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaterial.Location = new System.Drawing.Point(9, 1);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(213, 20);
            this.lblMaterial.TabIndex = 11;
            this.lblMaterial.Text = "labelX2";
            this.lblMaterial.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cmbxMaterial
            // 
            this.cmbxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMaterial.FormattingEnabled = true;
            this.cmbxMaterial.Items.AddRange(new object[] {
            "Brass",
            "Bronze",
            "Chrome",
            "Copper",
            "Emerald",
            "Gold",
            "Jade",
            "Obsidian",
            "Pearl",
            "Plastic_Black",
            "Plastic_Cyan",
            "Plastic_Green",
            "Plastic_Red",
            "Plastic_White",
            "Plastic_Yellow",
            "Rubber_Black",
            "Rubber_Cyan",
            "Rubber_Green",
            "Rubber_Red",
            "Rubber_White",
            "Rubber_Yellow",
            "Ruby",
            "Silver",
            "Turquoise"});
            this.cmbxMaterial.Location = new System.Drawing.Point(9, 24);
            this.cmbxMaterial.Name = "cmbxMaterial";
            this.cmbxMaterial.Size = new System.Drawing.Size(213, 21);
            this.cmbxMaterial.TabIndex = 9;
            this.cmbxMaterial.SelectedIndexChanged += new System.EventHandler(this.MaterialCbxChanged);
            // 
            // chBxDeleteBase
            // 
            this.chBxDeleteBase.BackColor = System.Drawing.Color.Transparent;
            this.chBxDeleteBase.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBxDeleteBase.Location = new System.Drawing.Point(43, 77);
            this.chBxDeleteBase.Name = "chBxDeleteBase";
            this.chBxDeleteBase.Size = new System.Drawing.Size(169, 17);
            this.chBxDeleteBase.TabIndex = 4;
            this.chBxDeleteBase.Text = "checkBox5";
            this.chBxDeleteBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBxDeleteBase.UseVisualStyleBackColor = false;
            this.chBxDeleteBase.CheckedChanged += new System.EventHandler(this.DeleteBaseChanged);
            // 
            // groupPanelSettings
            // 
            this.groupPanelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSettings.Controls.Add(this.chBxBoxToBase);
            this.groupPanelSettings.Controls.Add(this.lblMaterial);
            this.groupPanelSettings.Controls.Add(this.cmbxMaterial);
            this.groupPanelSettings.Controls.Add(this.chBxShowSquare);
            this.groupPanelSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSettings.Location = new System.Drawing.Point(9, 246);
            this.groupPanelSettings.Name = "groupPanelSettings";
            this.groupPanelSettings.Size = new System.Drawing.Size(471, 70);
            // 
            // 
            // 
            this.groupPanelSettings.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSettings.Style.BackColorGradientAngle = 90;
            this.groupPanelSettings.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSettings.Style.BorderBottomWidth = 1;
            this.groupPanelSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSettings.Style.BorderLeftWidth = 1;
            this.groupPanelSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSettings.Style.BorderRightWidth = 1;
            this.groupPanelSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSettings.Style.BorderTopWidth = 1;
            this.groupPanelSettings.Style.CornerDiameter = 4;
            this.groupPanelSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSettings.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSettings.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSettings.TabIndex = 63;
            this.groupPanelSettings.Text = "groupPanelSettings";
            // 
            // lblWorkBenchPosition
            // 
            this.lblWorkBenchPosition.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblWorkBenchPosition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWorkBenchPosition.Location = new System.Drawing.Point(220, 59);
            this.lblWorkBenchPosition.Name = "lblWorkBenchPosition";
            this.lblWorkBenchPosition.Size = new System.Drawing.Size(113, 15);
            this.lblWorkBenchPosition.TabIndex = 5;
            this.lblWorkBenchPosition.Text = "labelX1";
            this.lblWorkBenchPosition.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblWorkBenchPosition.WordWrap = true;
            // 
            // cmbxProjectPosition
            // 
            this.cmbxProjectPosition.DisplayMember = "Text";
            this.cmbxProjectPosition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbxProjectPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxProjectPosition.DropDownWidth = 121;
            this.cmbxProjectPosition.FocusCuesEnabled = false;
            this.cmbxProjectPosition.FormattingEnabled = true;
            this.cmbxProjectPosition.IntegralHeight = false;
            this.cmbxProjectPosition.ItemHeight = 40;
            this.cmbxProjectPosition.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.cmbxProjectPosition.Location = new System.Drawing.Point(340, 46);
            this.cmbxProjectPosition.MaxDropDownItems = 5;
            this.cmbxProjectPosition.Name = "cmbxProjectPosition";
            this.cmbxProjectPosition.Size = new System.Drawing.Size(123, 46);
            this.cmbxProjectPosition.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbxProjectPosition.TabIndex = 8;
            this.cmbxProjectPosition.SelectedIndexChanged += new System.EventHandler(this.AlignCbxChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Image = ((System.Drawing.Image)(resources.GetObject("comboItem1.Image")));
            this.comboItem1.Text = "labelX6";
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Image = ((System.Drawing.Image)(resources.GetObject("comboItem2.Image")));
            this.comboItem2.Text = "labelX7";
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.Image = ((System.Drawing.Image)(resources.GetObject("comboItem3.Image")));
            this.comboItem3.Text = "labelX8";
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.Image = ((System.Drawing.Image)(resources.GetObject("comboItem4.Image")));
            this.comboItem4.Text = "labelX9";
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.Image = ((System.Drawing.Image)(resources.GetObject("comboItem5.Image")));
            this.comboItem5.Text = "labelX10";
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanelResCap
            // 
            this.groupPanelResCap.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelResCap.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelResCap.Controls.Add(this.udZDistance);
            this.groupPanelResCap.Controls.Add(this.bttCapImage);
            this.groupPanelResCap.Controls.Add(this.lblDistanceSide);
            this.groupPanelResCap.Controls.Add(this.chBxDeleteBase);
            this.groupPanelResCap.Controls.Add(this.bttCapSurface);
            this.groupPanelResCap.Controls.Add(this.bttCapCore);
            this.groupPanelResCap.Controls.Add(this.bttCapMirror);
            this.groupPanelResCap.Controls.Add(this.bttCapThickness);
            this.groupPanelResCap.Controls.Add(this.bttCapMesh);
            this.groupPanelResCap.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelResCap.Location = new System.Drawing.Point(9, 8);
            this.groupPanelResCap.Margin = new System.Windows.Forms.Padding(_AdvanceSettingsHeight);
            this.groupPanelResCap.Name = "groupPanelResCap";
            this.groupPanelResCap.Padding = new System.Windows.Forms.Padding(5);
            this.groupPanelResCap.Size = new System.Drawing.Size(471, 91);
            // 
            // 
            // 
            this.groupPanelResCap.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelResCap.Style.BackColorGradientAngle = 90;
            this.groupPanelResCap.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelResCap.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResCap.Style.BorderBottomWidth = 1;
            this.groupPanelResCap.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelResCap.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResCap.Style.BorderLeftWidth = 1;
            this.groupPanelResCap.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResCap.Style.BorderRightWidth = 1;
            this.groupPanelResCap.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResCap.Style.BorderTopWidth = 1;
            this.groupPanelResCap.Style.CornerDiameter = 4;
            this.groupPanelResCap.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelResCap.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelResCap.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelResCap.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelResCap.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelResCap.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelResCap.TabIndex = 64;
            this.groupPanelResCap.Text = "groupPanelType";
            // 
            // bttCapImage
            // 
            this.bttCapImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCapImage.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bttCapImage.Image = ((System.Drawing.Image)(ImageResources2.ICO_MODE_IMAGE));
            this.bttCapImage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bttCapImage.Location = new System.Drawing.Point(390, 4);
            this.bttCapImage.Name = "bttCapImage";
            this.bttCapImage.Size = new System.Drawing.Size(69, 62);
            this.bttCapImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCapImage.TabIndex = 68;
            this.bttCapImage.Text = "labelX20";
            this.bttCapImage.Click += new System.EventHandler(this.BttImagePressed);
            // 
            // bttCapSurface
            // 
            this.bttCapSurface.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCapSurface.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bttCapSurface.Image = ((System.Drawing.Image)(ImageResources2.ICO_MODE_NOTHICKNESS_Surface));
            this.bttCapSurface.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bttCapSurface.Location = new System.Drawing.Point(313, 4);
            this.bttCapSurface.Name = "bttCapSurface";
            this.bttCapSurface.Size = new System.Drawing.Size(69, 62);
            this.bttCapSurface.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCapSurface.TabIndex = 67;
            this.bttCapSurface.Text = "labelX19";
            this.bttCapSurface.Click += new System.EventHandler(this.BttSurfacePressed);
            // 
            // bttCapCore
            // 
            this.bttCapCore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCapCore.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bttCapCore.Image = ((System.Drawing.Image)(ImageResources2.ICO_MODE_CORE));
            this.bttCapCore.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bttCapCore.Location = new System.Drawing.Point(236, 4);
            this.bttCapCore.Name = "bttCapCore";
            this.bttCapCore.Size = new System.Drawing.Size(69, 62);
            this.bttCapCore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCapCore.TabIndex = 65;
            this.bttCapCore.Text = "labelX15";
            this.bttCapCore.Click += new System.EventHandler(this.BttCorePressed);
            // 
            // bttCapMirror
            // 
            this.bttCapMirror.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCapMirror.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bttCapMirror.Image = ((System.Drawing.Image)(ImageResources2.ICO_MODE_MIRROR));
            this.bttCapMirror.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bttCapMirror.Location = new System.Drawing.Point(159, 4);
            this.bttCapMirror.Name = "bttCapMirror";
            this.bttCapMirror.Size = new System.Drawing.Size(69, 62);
            this.bttCapMirror.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCapMirror.TabIndex = 2;
            this.bttCapMirror.Text = "labelX14";
            this.bttCapMirror.Click += new System.EventHandler(this.BttMirrorPressed);
            // 
            // bttCapThickness
            // 
            this.bttCapThickness.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCapThickness.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bttCapThickness.Image = ((System.Drawing.Image)(ImageResources2.ICO_MODE_THICKNESS));
            this.bttCapThickness.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bttCapThickness.Location = new System.Drawing.Point(82, 4);
            this.bttCapThickness.Name = "bttCapThickness";
            this.bttCapThickness.Size = new System.Drawing.Size(69, 62);
            this.bttCapThickness.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCapThickness.TabIndex = 1;
            this.bttCapThickness.Text = "labelX13";
            this.bttCapThickness.Click += new System.EventHandler(this.BttThicknessPressed);
            // 
            // bttCapMesh
            // 
            this.bttCapMesh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bttCapMesh.Checked = true;
            this.bttCapMesh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bttCapMesh.Image = ((System.Drawing.Image)(ImageResources2.ICO_MODE_NOTHICKNESS));
            this.bttCapMesh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bttCapMesh.Location = new System.Drawing.Point(5, 4);
            this.bttCapMesh.Name = "bttCapMesh";
            this.bttCapMesh.Size = new System.Drawing.Size(69, 62);
            this.bttCapMesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bttCapMesh.TabIndex = 0;
            this.bttCapMesh.Text = "labelX12";
            this.bttCapMesh.Click += new System.EventHandler(this.BttCapMeshPressed);
            // 
            // groupPanelSizes
            // 
            this.groupPanelSizes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelSizes.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSizes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSizes.Controls.Add(this.lblResolution);
            this.groupPanelSizes.Controls.Add(this.lblWorkBenchPosition);
            this.groupPanelSizes.Controls.Add(this.lblWidth);
            this.groupPanelSizes.Controls.Add(this.udHeight);
            this.groupPanelSizes.Controls.Add(this.cmbxProjectPosition);
            this.groupPanelSizes.Controls.Add(this.udWidth);
            this.groupPanelSizes.Controls.Add(this.pictureSizes);
            this.groupPanelSizes.Controls.Add(this.lblHeight);
            this.groupPanelSizes.Controls.Add(this.sliderResolution);
            this.groupPanelSizes.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSizes.Location = new System.Drawing.Point(9, 103);
            this.groupPanelSizes.Name = "groupPanelSizes";
            this.groupPanelSizes.Size = new System.Drawing.Size(471, 137);
            // 
            // 
            // 
            this.groupPanelSizes.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSizes.Style.BackColorGradientAngle = 90;
            this.groupPanelSizes.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSizes.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderBottomWidth = 1;
            this.groupPanelSizes.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSizes.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderLeftWidth = 1;
            this.groupPanelSizes.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderRightWidth = 1;
            this.groupPanelSizes.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderTopWidth = 1;
            this.groupPanelSizes.Style.CornerDiameter = 4;
            this.groupPanelSizes.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSizes.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSizes.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSizes.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelSizes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelSizes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSizes.TabIndex = 65;
            this.groupPanelSizes.Text = "groupPanelPosition";
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblResolution.BackgroundStyle.BackColor2 = System.Drawing.Color.AliceBlue;
            this.lblResolution.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.lblResolution.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblResolution.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionInactiveBackground2;
            this.lblResolution.BackgroundStyle.BorderGradientAngle = 0;
            this.lblResolution.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblResolution.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblResolution.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblResolution.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblResolution.ForeColor = System.Drawing.Color.Black;
            this.lblResolution.Location = new System.Drawing.Point(3, 96);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(460, 23);
            this.lblResolution.TabIndex = 54;
            this.lblResolution.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pictureSizes
            // 
            this.pictureSizes.BackColor = System.Drawing.Color.Transparent;
            this.pictureSizes.Image = ((System.Drawing.Image)(ImageResources2.ICO_PROJECTSIZE));
            this.pictureSizes.Location = new System.Drawing.Point(3, 16);
            this.pictureSizes.Name = "pictureSizes";
            this.pictureSizes.Size = new System.Drawing.Size(100, 78);
            this.pictureSizes.TabIndex = 0;
            this.pictureSizes.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelControl1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelControl1.Controls.Add(this.groupPanelResCap);
            this.panelControl1.Controls.Add(this.bttSave);
            this.panelControl1.Controls.Add(this.groupPanelSettings);
            this.panelControl1.Controls.Add(this.bttCancel);
            this.panelControl1.Controls.Add(this.groupPanelSizes);
            this.panelControl1.Controls.Add(this.bttHelp);
            this.panelControl1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(491, 363);
            this.panelControl1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelControl1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelControl1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelControl1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelControl1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelControl1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelControl1.Style.GradientAngle = 90;
            this.panelControl1.TabIndex = 66;
            // 
            // ProjectSettingsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(491, 363);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSettingsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project and scene settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiagFormClosed);
            this.Load += new System.EventHandler(this.DataLoad);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataKeyPressed);
            ((System.ComponentModel.ISupportInitialize)(this.udWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udZDistance)).EndInit();
            this.groupPanelSettings.ResumeLayout(false);
            this.groupPanelResCap.ResumeLayout(false);
            this.groupPanelSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSizes)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Controls

        NumericUpDown udWidth;
        NumericUpDown udHeight;
        DevComponents.DotNetBar.Controls.Slider sliderResolution;
        DevComponents.DotNetBar.ButtonX bttSave;
        DevComponents.DotNetBar.ButtonX bttCancel;
        DevComponents.DotNetBar.ButtonX bttHelp;
        private DevComponents.DotNetBar.LabelX lblHeight;
        private DevComponents.DotNetBar.LabelX lblWidth;
        private CheckBox chBxBoxToBase;
        private DevComponents.DotNetBar.LabelX lblDistanceSide;
        private NumericUpDown udZDistance;
        private CheckBox chBxShowSquare;
        private DevComponents.DotNetBar.LabelX lblMaterial;
        private ComboBox cmbxMaterial;
        private CheckBox chBxDeleteBase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSettings;
        private DevComponents.DotNetBar.LabelX lblWorkBenchPosition;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbxProjectPosition;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelResCap;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSizes;
        private System.Windows.Forms.PictureBox pictureSizes;
        private DevComponents.DotNetBar.PanelEx panelControl1;
        private DevComponents.DotNetBar.ButtonX bttCapImage;
        private DevComponents.DotNetBar.ButtonX bttCapSurface;
        private DevComponents.DotNetBar.ButtonX bttCapCore;
        private DevComponents.DotNetBar.ButtonX bttCapMirror;
        private DevComponents.DotNetBar.ButtonX bttCapThickness;
        private DevComponents.DotNetBar.ButtonX bttCapMesh;
        private DevComponents.DotNetBar.LabelX lblResolution;
        #endregion
    }
}
