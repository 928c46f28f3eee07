namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Windows.Forms;
    using global::System.Drawing;
    using global::System.IO;

    using global::Rhino;
    using global::Rhino.Commands;
    using global::Rhino.DocObjects;
    using global::Rhino.Collections;
    using global::Rhino.Geometry;
    using global::Rhino.UI;

    using global::DevComponents.DotNetBar;

    using global::RhinoGold.UI.Controls;

    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void BuildControlLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicProfile));
            this.capsPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelSection13 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonConfiguration = new DevComponents.DotNetBar.ButtonX();
            this.surfaceMenuContainer = new DevComponents.DotNetBar.ItemContainer();
            this.buttonXSelectSurface = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSurface = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFront = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSide = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRemoveSurface = new DevComponents.DotNetBar.ButtonItem();
            this.buttonProfileFolders = new DevComponents.DotNetBar.ButtonX();
            this.buttonAddProfile = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemCapOption1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCapOption2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCapOption3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCapOption4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCapOption5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCapOption6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCapOption7 = new DevComponents.DotNetBar.ButtonItem();
            this.colorPicker = new DevComponents.DotNetBar.ColorPickerButton();
            this.buttonRemoveProfile = new DevComponents.DotNetBar.ButtonX();
            this.numericRotationVertical = new System.Windows.Forms.NumericUpDown();
            this.hRotationInput = new System.Windows.Forms.NumericUpDown();
            this.heightInput = new System.Windows.Forms.NumericUpDown();
            this.numericPositionX = new System.Windows.Forms.NumericUpDown();
            this.numericWidth = new System.Windows.Forms.NumericUpDown();
            this.numericThickness = new System.Windows.Forms.NumericUpDown();
            this.pictureRotationVertical = new System.Windows.Forms.PictureBox();
            this.pictureRotationHorizontal = new System.Windows.Forms.PictureBox();
            this.picturePositionY = new System.Windows.Forms.PictureBox();
            this.pictureThickness = new System.Windows.Forms.PictureBox();
            this.pictureHeight = new System.Windows.Forms.PictureBox();
            this.pictureWidth = new System.Windows.Forms.PictureBox();
            this.geometrySelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.parametersPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelSection2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection12 = new System.Windows.Forms.TableLayoutPanel();
            this.endCapComboBox = new System.Windows.Forms.ComboBox();
            this.labelEndCap = new System.Windows.Forms.Label();
            this.startCapComboBox = new System.Windows.Forms.ComboBox();
            this.labelStartCap = new System.Windows.Forms.Label();
            this.tableLayoutPanelSection3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureCapHeight = new System.Windows.Forms.PictureBox();
            this.capHeightInput = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelSection5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection6 = new System.Windows.Forms.TableLayoutPanel();
            this.picturePositionX = new System.Windows.Forms.PictureBox();
            this.numericCapWidth = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelSection7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSection11 = new System.Windows.Forms.TableLayoutPanel();
            this.capSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonAddPreset = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemPresets = new DevComponents.DotNetBar.ButtonItem();
            this.buttonUndo = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelSection1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSection14 = new System.Windows.Forms.TableLayoutPanel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.lineSeparator1 = new DevComponents.DotNetBar.Controls.Line();
            this.buttonXRedo = new DevComponents.DotNetBar.ButtonX();
            this.lineSeparator2 = new DevComponents.DotNetBar.Controls.Line();
            this.panelBottom = new System.Windows.Forms.Panel();
            ((System.Windows.Forms.Control)(this.capsPanel)).SuspendLayout();
            this.tableLayoutPanelSection13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRotationVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hRotationInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotationVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotationHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWidth)).BeginInit();
            ((System.Windows.Forms.Control)(this.parametersPanel)).SuspendLayout();
            this.tableLayoutPanelSection2.SuspendLayout();
            this.tableLayoutPanelSection12.SuspendLayout();
            this.tableLayoutPanelSection3.SuspendLayout();
            this.tableLayoutPanelSection4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capHeightInput)).BeginInit();
            this.tableLayoutPanelSection5.SuspendLayout();
            this.tableLayoutPanelSection6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCapWidth)).BeginInit();
            this.tableLayoutPanelSection7.SuspendLayout();
            this.tableLayoutPanelSection8.SuspendLayout();
            this.tableLayoutPanelSection9.SuspendLayout();
            this.tableLayoutPanelSection10.SuspendLayout();
            this.tableLayoutPanelSection11.SuspendLayout();
            this.tableLayoutPanelSection1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.tableLayoutPanelSection14.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // capsPanel
            this.capsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.capsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.capsPanel.Controls.Add(this.tableLayoutPanelSection13);
            this.capsPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.capsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.capsPanel.Location = new System.Drawing.Point(3, 90);
            this.capsPanel.Name = "capsPanel";
            this.capsPanel.Size = new System.Drawing.Size(283, 42);
            this.capsPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.capsPanel.Style.BackColorGradientAngle = 90;
            this.capsPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.capsPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.capsPanel.Style.BorderBottomWidth = 1;
            this.capsPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.capsPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.capsPanel.Style.BorderLeftWidth = 1;
            this.capsPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.capsPanel.Style.BorderRightWidth = 1;
            this.capsPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.capsPanel.Style.BorderTopWidth = 1;
            this.capsPanel.Style.CornerDiameter = 4;
            this.capsPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.capsPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.capsPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.capsPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.capsPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.capsPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.capsPanel.TabIndex = 1;
            // tableLayoutPanelSection13
            this.tableLayoutPanelSection13.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection13.ColumnCount = 5;
            this.tableLayoutPanelSection13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSection13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSection13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSection13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSection13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSection13.Controls.Add(this.buttonConfiguration, 4, 0);
            this.tableLayoutPanelSection13.Controls.Add(this.buttonProfileFolders, 3, 0);
            this.tableLayoutPanelSection13.Controls.Add(this.buttonAddProfile, 0, 0);
            this.tableLayoutPanelSection13.Controls.Add(this.colorPicker, 2, 0);
            this.tableLayoutPanelSection13.Controls.Add(this.buttonRemoveProfile, 1, 0);
            this.tableLayoutPanelSection13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSection13.Name = "tableLayoutPanelSection13";
            this.tableLayoutPanelSection13.RowCount = 1;
            this.tableLayoutPanelSection13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection13.Size = new System.Drawing.Size(277, 36);
            this.tableLayoutPanelSection13.TabIndex = 160;
            // buttonConfiguration
            this.buttonConfiguration.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.buttonConfiguration.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("buttonConfiguration.Image")));
            this.buttonConfiguration.Location = new System.Drawing.Point(223, 3);
            this.buttonConfiguration.Name = "buttonConfiguration";
            this.buttonConfiguration.Size = new System.Drawing.Size(51, 30);
            this.buttonConfiguration.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonConfiguration.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.surfaceMenuContainer,
            this.buttonItemSurface,
            this.buttonItemTop,
            this.buttonItemFront,
            this.buttonItemSide,
            this.buttonItemRemoveSurface});
            this.buttonConfiguration.TabIndex = 146;
            // surfaceMenuContainer
            this.surfaceMenuContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.surfaceMenuContainer.Name = "surfaceMenuContainer";
            this.surfaceMenuContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonXSelectSurface});
            this.surfaceMenuContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonXSelectSurface
            this.buttonXSelectSurface.Name = "buttonXSelectSurface";
            this.buttonXSelectSurface.Text = "Select Surface";
            // buttonItemSurface
            this.buttonItemSurface.GlobalItem = false;
            this.buttonItemSurface.Image = global::RhinoGold.Properties.Resources.surface;
            this.buttonItemSurface.Name = "buttonItemSurface";
            this.buttonItemSurface.Text = "Surface Profile";
            this.buttonItemSurface.Click += new System.EventHandler(this.OnSurfaceOrientationClick);
            // buttonItemTop
            this.buttonItemTop.GlobalItem = false;
            this.buttonItemTop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemTop.Image")));
            this.buttonItemTop.Name = "buttonItemTop";
            this.buttonItemTop.Text = "Top";
            this.buttonItemTop.Click += new System.EventHandler(this.OnTopOrientationClick);
            // buttonItemFront
            this.buttonItemFront.GlobalItem = false;
            this.buttonItemFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemFront.Image")));
            this.buttonItemFront.Name = "buttonItemFront";
            this.buttonItemFront.Text = "Front";
            this.buttonItemFront.Click += new System.EventHandler(this.OnFrontOrientationClick);
            // buttonItemSide
            this.buttonItemSide.GlobalItem = false;
            this.buttonItemSide.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemSide.Image")));
            this.buttonItemSide.Name = "buttonItemSide";
            this.buttonItemSide.Text = "Side";
            this.buttonItemSide.Click += new System.EventHandler(this.OnSideOrientationClick);
            // buttonItemRemoveSurface
            this.buttonItemRemoveSurface.GlobalItem = false;
            this.buttonItemRemoveSurface.Image = global::RhinoGold.Properties.Resources.trash1818;
            this.buttonItemRemoveSurface.Name = "buttonItemRemoveSurface";
            this.buttonItemRemoveSurface.Text = "Remove Surface";
            this.buttonItemRemoveSurface.Click += new System.EventHandler(this.OnClearOrientationClick);
            // buttonProfileFolders
            this.buttonProfileFolders.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonProfileFolders.BackColor = System.Drawing.Color.Transparent;
            this.buttonProfileFolders.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonProfileFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonProfileFolders.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileFolders.Image")));
            this.buttonProfileFolders.Location = new System.Drawing.Point(168, 3);
            this.buttonProfileFolders.Name = "buttonProfileFolders";
            this.buttonProfileFolders.Size = new System.Drawing.Size(49, 30);
            this.buttonProfileFolders.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonProfileFolders.TabIndex = 156;
            this.buttonProfileFolders.Click += new System.EventHandler(this.OnRunScriptClick);
            // buttonAddProfile
            this.buttonAddProfile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAddProfile.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddProfile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAddProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAddProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddProfile.Image")));
            this.buttonAddProfile.Location = new System.Drawing.Point(3, 3);
            this.buttonAddProfile.Name = "buttonAddProfile";
            this.buttonAddProfile.Size = new System.Drawing.Size(49, 30);
            this.buttonAddProfile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAddProfile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemCapOption1,
            this.buttonItemCapOption2,
            this.buttonItemCapOption3,
            this.buttonItemCapOption4,
            this.buttonItemCapOption5,
            this.buttonItemCapOption6,
            this.buttonItemCapOption7});
            this.buttonAddProfile.TabIndex = 2;
            this.buttonAddProfile.Click += new System.EventHandler(this.OnPickCapPointClick);
            // buttonItemCapOption1
            this.buttonItemCapOption1.GlobalItem = false;
            this.buttonItemCapOption1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCapOption1.Image")));
            this.buttonItemCapOption1.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption1.Name = "buttonItemCapOption1";
            this.buttonItemCapOption1.SubItemsExpandWidth = 8;
            this.buttonItemCapOption1.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // buttonItemCapOption2
            this.buttonItemCapOption2.GlobalItem = false;
            this.buttonItemCapOption2.Image = global::RhinoGold.Properties.Resources.ICO_DYNAMICPROFILE_3;
            this.buttonItemCapOption2.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption2.Name = "buttonItemCapOption2";
            this.buttonItemCapOption2.SubItemsExpandWidth = 8;
            this.buttonItemCapOption2.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // buttonItemCapOption3
            this.buttonItemCapOption3.GlobalItem = false;
            this.buttonItemCapOption3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCapOption3.Image")));
            this.buttonItemCapOption3.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption3.Name = "buttonItemCapOption3";
            this.buttonItemCapOption3.SubItemsExpandWidth = 8;
            this.buttonItemCapOption3.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // buttonItemCapOption4
            this.buttonItemCapOption4.GlobalItem = false;
            this.buttonItemCapOption4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCapOption4.Image")));
            this.buttonItemCapOption4.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption4.Name = "buttonItemCapOption4";
            this.buttonItemCapOption4.SubItemsExpandWidth = 8;
            this.buttonItemCapOption4.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // buttonItemCapOption5
            this.buttonItemCapOption5.GlobalItem = false;
            this.buttonItemCapOption5.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCapOption5.Image")));
            this.buttonItemCapOption5.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption5.Name = "buttonItemCapOption5";
            this.buttonItemCapOption5.SubItemsExpandWidth = 8;
            this.buttonItemCapOption5.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // buttonItemCapOption6
            this.buttonItemCapOption6.GlobalItem = false;
            this.buttonItemCapOption6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCapOption6.Image")));
            this.buttonItemCapOption6.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption6.Name = "buttonItemCapOption6";
            this.buttonItemCapOption6.SubItemsExpandWidth = 8;
            this.buttonItemCapOption6.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // buttonItemCapOption7
            this.buttonItemCapOption7.GlobalItem = false;
            this.buttonItemCapOption7.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCapOption7.Image")));
            this.buttonItemCapOption7.ImagePaddingHorizontal = 0;
            this.buttonItemCapOption7.Name = "buttonItemCapOption7";
            this.buttonItemCapOption7.SubItemsExpandWidth = 8;
            this.buttonItemCapOption7.Click += new System.EventHandler(this.OnApplyPresetTsClick);
            // colorPicker
            this.colorPicker.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.colorPicker.BackColor = System.Drawing.Color.Transparent;
            this.colorPicker.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.colorPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorPicker.Image = ((System.Drawing.Image)(resources.GetObject("colorPicker.Image")));
            this.colorPicker.Location = new System.Drawing.Point(113, 3);
            this.colorPicker.Name = "colorPicker";
            this.colorPicker.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.colorPicker.Size = new System.Drawing.Size(49, 30);
            this.colorPicker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorPicker.TabIndex = 154;
            this.colorPicker.SelectedColorChanged += new System.EventHandler(this.OnColorChanged);
            // buttonRemoveProfile
            this.buttonRemoveProfile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRemoveProfile.BackColor = System.Drawing.Color.Transparent;
            this.buttonRemoveProfile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonRemoveProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRemoveProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveProfile.Image")));
            this.buttonRemoveProfile.Location = new System.Drawing.Point(58, 3);
            this.buttonRemoveProfile.Name = "buttonRemoveProfile";
            this.buttonRemoveProfile.Size = new System.Drawing.Size(49, 30);
            this.buttonRemoveProfile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRemoveProfile.TabIndex = 155;
            this.buttonRemoveProfile.Click += new System.EventHandler(this.OnRemoveSelectedClick);
            // numericRotationVertical
            this.numericRotationVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericRotationVertical.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numericRotationVertical.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.numericRotationVertical.Location = new System.Drawing.Point(43, 10);
            this.numericRotationVertical.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericRotationVertical.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericRotationVertical.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericRotationVertical.Name = "numericRotationVertical";
            this.numericRotationVertical.Size = new System.Drawing.Size(84, 20);
            this.numericRotationVertical.TabIndex = 152;
            this.numericRotationVertical.Tag = "";
            this.numericRotationVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericRotationVertical.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.numericRotationVertical.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // hRotationInput
            this.hRotationInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hRotationInput.Font = new System.Drawing.Font("Arial", 8.25F);
            this.hRotationInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.hRotationInput.Location = new System.Drawing.Point(43, 10);
            this.hRotationInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.hRotationInput.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.hRotationInput.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.hRotationInput.Name = "hRotationInput";
            this.hRotationInput.Size = new System.Drawing.Size(83, 20);
            this.hRotationInput.TabIndex = 151;
            this.hRotationInput.Tag = "";
            this.hRotationInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.hRotationInput.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.hRotationInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // heightInput
            this.heightInput.DecimalPlaces = 2;
            this.heightInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightInput.Font = new System.Drawing.Font("Arial", 8.25F);
            this.heightInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.heightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.heightInput.Location = new System.Drawing.Point(43, 10);
            this.heightInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.heightInput.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.heightInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.heightInput.Name = "heightInput";
            this.heightInput.Size = new System.Drawing.Size(83, 20);
            this.heightInput.TabIndex = 150;
            this.heightInput.Tag = "";
            this.heightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.heightInput.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.heightInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // numericPositionX
            this.numericPositionX.DecimalPlaces = 2;
            this.numericPositionX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericPositionX.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numericPositionX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.numericPositionX.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericPositionX.Location = new System.Drawing.Point(43, 12);
            this.numericPositionX.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.numericPositionX.Name = "numericPositionX";
            this.numericPositionX.Size = new System.Drawing.Size(83, 20);
            this.numericPositionX.TabIndex = 149;
            this.numericPositionX.Tag = "";
            this.numericPositionX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericPositionX.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.numericPositionX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // numericWidth
            this.numericWidth.DecimalPlaces = 2;
            this.numericWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericWidth.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numericWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.numericWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericWidth.Location = new System.Drawing.Point(43, 10);
            this.numericWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericWidth.Name = "numericWidth";
            this.numericWidth.Size = new System.Drawing.Size(83, 20);
            this.numericWidth.TabIndex = 148;
            this.numericWidth.Tag = "";
            this.numericWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericWidth.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.numericWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // numericThickness
            this.numericThickness.DecimalPlaces = 2;
            this.numericThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericThickness.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numericThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.numericThickness.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericThickness.Location = new System.Drawing.Point(43, 10);
            this.numericThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericThickness.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.numericThickness.Name = "numericThickness";
            this.numericThickness.Size = new System.Drawing.Size(84, 20);
            this.numericThickness.TabIndex = 147;
            this.numericThickness.Tag = "";
            this.numericThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericThickness.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.numericThickness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // pictureRotationVertical
            this.pictureRotationVertical.BackColor = System.Drawing.Color.Transparent;
            this.pictureRotationVertical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureRotationVertical.BackgroundImage")));
            this.pictureRotationVertical.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureRotationVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureRotationVertical.Location = new System.Drawing.Point(3, 3);
            this.pictureRotationVertical.Name = "pictureRotationVertical";
            this.pictureRotationVertical.Size = new System.Drawing.Size(34, 33);
            this.pictureRotationVertical.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureRotationVertical.TabIndex = 145;
            this.pictureRotationVertical.TabStop = false;
            // pictureRotationHorizontal
            this.pictureRotationHorizontal.BackColor = System.Drawing.Color.Transparent;
            this.pictureRotationHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureRotationHorizontal.BackgroundImage")));
            this.pictureRotationHorizontal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureRotationHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureRotationHorizontal.Location = new System.Drawing.Point(3, 3);
            this.pictureRotationHorizontal.Name = "pictureRotationHorizontal";
            this.pictureRotationHorizontal.Size = new System.Drawing.Size(34, 33);
            this.pictureRotationHorizontal.TabIndex = 144;
            this.pictureRotationHorizontal.TabStop = false;
            // picturePositionY
            this.picturePositionY.BackColor = System.Drawing.Color.Transparent;
            this.picturePositionY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picturePositionY.BackgroundImage")));
            this.picturePositionY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePositionY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picturePositionY.Location = new System.Drawing.Point(3, 3);
            this.picturePositionY.Name = "picturePositionY";
            this.picturePositionY.Size = new System.Drawing.Size(34, 33);
            this.picturePositionY.TabIndex = 143;
            this.picturePositionY.TabStop = false;
            // pictureThickness
            this.pictureThickness.BackColor = System.Drawing.Color.Transparent;
            this.pictureThickness.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureThickness.BackgroundImage")));
            this.pictureThickness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureThickness.Location = new System.Drawing.Point(3, 3);
            this.pictureThickness.Name = "pictureThickness";
            this.pictureThickness.Size = new System.Drawing.Size(34, 37);
            this.pictureThickness.TabIndex = 141;
            this.pictureThickness.TabStop = false;
            // pictureHeight
            this.pictureHeight.BackColor = System.Drawing.Color.Transparent;
            this.pictureHeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureHeight.BackgroundImage")));
            this.pictureHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureHeight.Name = "pictureHeight";
            this.pictureHeight.Size = new System.Drawing.Size(34, 33);
            this.pictureHeight.TabIndex = 140;
            this.pictureHeight.TabStop = false;
            // pictureWidth
            this.pictureWidth.BackColor = System.Drawing.Color.Transparent;
            this.pictureWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureWidth.BackgroundImage")));
            this.pictureWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureWidth.Location = new System.Drawing.Point(3, 3);
            this.pictureWidth.Name = "pictureWidth";
            this.pictureWidth.Size = new System.Drawing.Size(34, 33);
            this.pictureWidth.TabIndex = 139;
            this.pictureWidth.TabStop = false;
            // geometrySelector
            this.geometrySelector.BackColor = System.Drawing.Color.Transparent;
            this.geometrySelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("geometrySelector.BackgroundImage")));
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
            this.geometrySelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.geometrySelector.HideElements = false;
            this.geometrySelector.HideMainButton = false;
            this.geometrySelector.ImagePath = null;
            this.geometrySelector.IsSelecting = false;
            this.geometrySelector.LoadDefaultElement = true;
            this.geometrySelector.Location = new System.Drawing.Point(3, 3);
            this.geometrySelector.LockElements = true;
            this.geometrySelector.Material = null;
            this.geometrySelector.Name = "geometrySelector";
            this.geometrySelector.Profile = null;
            this.geometrySelector.QuantityInterval = false;
            this.geometrySelector.QuantityToSelect = ((uint)(0u));
            this.geometrySelector.Required = true;
            this.geometrySelector.RhinoMold = false;
            this.geometrySelector.SecondRing = null;
            this.geometrySelector.ShankCurve = null;
            this.geometrySelector.ShowAddButton = false;
            this.geometrySelector.ShowFlipButton = false;
            this.geometrySelector.ShowTextInViewport = true;
            this.geometrySelector.SideCurve = null;
            this.geometrySelector.SignetTopCurve = null;
            this.geometrySelector.Size = new System.Drawing.Size(135, 75);
            this.geometrySelector.SubObjectSelection = false;
            this.geometrySelector.TabIndex = 0;
            this.geometrySelector.Texture = null;
            this.geometrySelector.WorkAsButton = false;
            this.geometrySelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.LoadCurveProfiles);
            // buttonHelp
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonHelp.Location = new System.Drawing.Point(63, 0);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(33, 35);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 145;
            this.buttonHelp.Click += new System.EventHandler(this.OnHelpClick);
            // buttonCancel
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCancel.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonCancel.Location = new System.Drawing.Point(31, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(32, 35);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 144;
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelClick);
            // buttonOk
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonOk.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonOk.Location = new System.Drawing.Point(0, 0);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(31, 35);
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 143;
            this.buttonOk.Click += new System.EventHandler(this.OnOkClick);
            // parametersPanel
            this.parametersPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.parametersPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.parametersPanel.Controls.Add(this.tableLayoutPanelSection2);
            this.parametersPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.parametersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersPanel.Location = new System.Drawing.Point(3, 138);
            this.parametersPanel.Name = "parametersPanel";
            this.parametersPanel.Size = new System.Drawing.Size(283, 280);
            this.parametersPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.parametersPanel.Style.BackColorGradientAngle = 90;
            this.parametersPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.parametersPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderBottomWidth = 1;
            this.parametersPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.parametersPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderLeftWidth = 1;
            this.parametersPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderRightWidth = 1;
            this.parametersPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderTopWidth = 1;
            this.parametersPanel.Style.CornerDiameter = 4;
            this.parametersPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.parametersPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.parametersPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.parametersPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.parametersPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parametersPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parametersPanel.TabIndex = 156;
            this.parametersPanel.Text = "Dynamic Profile | Profile | Channel";
            // tableLayoutPanelSection2
            this.tableLayoutPanelSection2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection2.ColumnCount = 1;
            this.tableLayoutPanelSection2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection2.Controls.Add(this.tableLayoutPanelSection12, 0, 1);
            this.tableLayoutPanelSection2.Controls.Add(this.tableLayoutPanelSection3, 0, 0);
            this.tableLayoutPanelSection2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSection2.Name = "tableLayoutPanelSection2";
            this.tableLayoutPanelSection2.RowCount = 2;
            this.tableLayoutPanelSection2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanelSection2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection2.Size = new System.Drawing.Size(277, 259);
            this.tableLayoutPanelSection2.TabIndex = 161;
            // tableLayoutPanelSection12
            this.tableLayoutPanelSection12.ColumnCount = 2;
            this.tableLayoutPanelSection12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanelSection12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection12.Controls.Add(this.endCapComboBox, 1, 1);
            this.tableLayoutPanelSection12.Controls.Add(this.labelEndCap, 0, 1);
            this.tableLayoutPanelSection12.Controls.Add(this.startCapComboBox, 1, 0);
            this.tableLayoutPanelSection12.Controls.Add(this.labelStartCap, 0, 0);
            this.tableLayoutPanelSection12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection12.Location = new System.Drawing.Point(3, 193);
            this.tableLayoutPanelSection12.Name = "tableLayoutPanelSection12";
            this.tableLayoutPanelSection12.RowCount = 2;
            this.tableLayoutPanelSection12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelSection12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelSection12.Size = new System.Drawing.Size(271, 63);
            this.tableLayoutPanelSection12.TabIndex = 162;
            // endCapComboBox
            this.endCapComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endCapComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endCapComboBox.FormattingEnabled = true;
            this.endCapComboBox.Location = new System.Drawing.Point(95, 33);
            this.endCapComboBox.Name = "endCapComboBox";
            this.endCapComboBox.Size = new System.Drawing.Size(173, 21);
            this.endCapComboBox.TabIndex = 159;
            this.endCapComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.onCapComboDrawItem);
            this.endCapComboBox.SelectedIndexChanged += new System.EventHandler(this.OnEndCapTypeChanged);
            // labelEndCap
            this.labelEndCap.BackColor = System.Drawing.Color.Transparent;
            this.labelEndCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEndCap.Location = new System.Drawing.Point(3, 30);
            this.labelEndCap.Name = "labelEndCap";
            this.labelEndCap.Size = new System.Drawing.Size(86, 33);
            this.labelEndCap.TabIndex = 160;
            this.labelEndCap.Text = "Profile Type";
            this.labelEndCap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // startCapComboBox
            this.startCapComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startCapComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startCapComboBox.FormattingEnabled = true;
            this.startCapComboBox.Location = new System.Drawing.Point(95, 3);
            this.startCapComboBox.Name = "startCapComboBox";
            this.startCapComboBox.Size = new System.Drawing.Size(173, 21);
            this.startCapComboBox.TabIndex = 153;
            this.startCapComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.onCapComboDrawItem);
            this.startCapComboBox.SelectedIndexChanged += new System.EventHandler(this.OnStartCapTypeChanged);
            // labelStartCap
            this.labelStartCap.BackColor = System.Drawing.Color.Transparent;
            this.labelStartCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStartCap.Location = new System.Drawing.Point(3, 0);
            this.labelStartCap.Name = "labelStartCap";
            this.labelStartCap.Size = new System.Drawing.Size(86, 30);
            this.labelStartCap.TabIndex = 154;
            this.labelStartCap.Text = "Side Filter";
            this.labelStartCap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tableLayoutPanelSection3
            this.tableLayoutPanelSection3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection3.ColumnCount = 2;
            this.tableLayoutPanelSection3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSection3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection4, 1, 3);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection5, 0, 3);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection6, 1, 2);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection7, 0, 2);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection8, 1, 1);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection9, 0, 1);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection10, 0, 0);
            this.tableLayoutPanelSection3.Controls.Add(this.tableLayoutPanelSection11, 1, 0);
            this.tableLayoutPanelSection3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSection3.Name = "tableLayoutPanelSection3";
            this.tableLayoutPanelSection3.RowCount = 4;
            this.tableLayoutPanelSection3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelSection3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelSection3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelSection3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelSection3.Size = new System.Drawing.Size(271, 184);
            this.tableLayoutPanelSection3.TabIndex = 160;
            // tableLayoutPanelSection4
            this.tableLayoutPanelSection4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection4.ColumnCount = 2;
            this.tableLayoutPanelSection4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection4.Controls.Add(this.pictureCapHeight, 0, 0);
            this.tableLayoutPanelSection4.Controls.Add(this.capHeightInput, 1, 0);
            this.tableLayoutPanelSection4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection4.Location = new System.Drawing.Point(138, 138);
            this.tableLayoutPanelSection4.Name = "tableLayoutPanelSection4";
            this.tableLayoutPanelSection4.RowCount = 1;
            this.tableLayoutPanelSection4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection4.Size = new System.Drawing.Size(130, 43);
            this.tableLayoutPanelSection4.TabIndex = 168;
            // pictureCapHeight
            this.pictureCapHeight.BackColor = System.Drawing.Color.Transparent;
            this.pictureCapHeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureCapHeight.BackgroundImage")));
            this.pictureCapHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureCapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureCapHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureCapHeight.Name = "pictureCapHeight";
            this.pictureCapHeight.Size = new System.Drawing.Size(34, 37);
            this.pictureCapHeight.TabIndex = 158;
            this.pictureCapHeight.TabStop = false;
            // capHeightInput
            this.capHeightInput.DecimalPlaces = 2;
            this.capHeightInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.capHeightInput.Font = new System.Drawing.Font("Arial", 8.25F);
            this.capHeightInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.capHeightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.capHeightInput.Location = new System.Drawing.Point(43, 12);
            this.capHeightInput.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.capHeightInput.Name = "capHeightInput";
            this.capHeightInput.Size = new System.Drawing.Size(84, 20);
            this.capHeightInput.TabIndex = 157;
            this.capHeightInput.Tag = "";
            this.capHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.capHeightInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.capHeightInput.ValueChanged += new System.EventHandler(this.UpdateCapHeights);
            // tableLayoutPanelSection5
            this.tableLayoutPanelSection5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection5.ColumnCount = 2;
            this.tableLayoutPanelSection5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection5.Controls.Add(this.numericPositionX, 1, 0);
            this.tableLayoutPanelSection5.Controls.Add(this.pictureThickness, 0, 0);
            this.tableLayoutPanelSection5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection5.Location = new System.Drawing.Point(3, 138);
            this.tableLayoutPanelSection5.Name = "tableLayoutPanelSection5";
            this.tableLayoutPanelSection5.RowCount = 1;
            this.tableLayoutPanelSection5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection5.Size = new System.Drawing.Size(129, 43);
            this.tableLayoutPanelSection5.TabIndex = 167;
            // tableLayoutPanelSection6
            this.tableLayoutPanelSection6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection6.ColumnCount = 2;
            this.tableLayoutPanelSection6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection6.Controls.Add(this.picturePositionX, 0, 0);
            this.tableLayoutPanelSection6.Controls.Add(this.numericCapWidth, 1, 0);
            this.tableLayoutPanelSection6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection6.Location = new System.Drawing.Point(138, 93);
            this.tableLayoutPanelSection6.Name = "tableLayoutPanelSection6";
            this.tableLayoutPanelSection6.RowCount = 1;
            this.tableLayoutPanelSection6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection6.Size = new System.Drawing.Size(130, 39);
            this.tableLayoutPanelSection6.TabIndex = 166;
            // picturePositionX
            this.picturePositionX.BackColor = System.Drawing.Color.Transparent;
            this.picturePositionX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picturePositionX.BackgroundImage")));
            this.picturePositionX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePositionX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picturePositionX.Location = new System.Drawing.Point(3, 3);
            this.picturePositionX.Name = "picturePositionX";
            this.picturePositionX.Size = new System.Drawing.Size(34, 33);
            this.picturePositionX.TabIndex = 155;
            this.picturePositionX.TabStop = false;
            // numericCapWidth
            this.numericCapWidth.DecimalPlaces = 2;
            this.numericCapWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericCapWidth.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numericCapWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.numericCapWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericCapWidth.Location = new System.Drawing.Point(43, 10);
            this.numericCapWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericCapWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericCapWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericCapWidth.Name = "numericCapWidth";
            this.numericCapWidth.Size = new System.Drawing.Size(84, 20);
            this.numericCapWidth.TabIndex = 156;
            this.numericCapWidth.Tag = "";
            this.numericCapWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericCapWidth.ValueChanged += new System.EventHandler(this.OnParameterValueChanged);
            this.numericCapWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnParameterKeyDown);
            // tableLayoutPanelSection7
            this.tableLayoutPanelSection7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection7.ColumnCount = 2;
            this.tableLayoutPanelSection7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection7.Controls.Add(this.numericWidth, 1, 0);
            this.tableLayoutPanelSection7.Controls.Add(this.picturePositionY, 0, 0);
            this.tableLayoutPanelSection7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection7.Location = new System.Drawing.Point(3, 93);
            this.tableLayoutPanelSection7.Name = "tableLayoutPanelSection7";
            this.tableLayoutPanelSection7.RowCount = 1;
            this.tableLayoutPanelSection7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection7.Size = new System.Drawing.Size(129, 39);
            this.tableLayoutPanelSection7.TabIndex = 165;
            // tableLayoutPanelSection8
            this.tableLayoutPanelSection8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection8.ColumnCount = 2;
            this.tableLayoutPanelSection8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection8.Controls.Add(this.pictureRotationVertical, 0, 0);
            this.tableLayoutPanelSection8.Controls.Add(this.numericRotationVertical, 1, 0);
            this.tableLayoutPanelSection8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection8.Location = new System.Drawing.Point(138, 48);
            this.tableLayoutPanelSection8.Name = "tableLayoutPanelSection8";
            this.tableLayoutPanelSection8.RowCount = 1;
            this.tableLayoutPanelSection8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection8.Size = new System.Drawing.Size(130, 39);
            this.tableLayoutPanelSection8.TabIndex = 164;
            // tableLayoutPanelSection9
            this.tableLayoutPanelSection9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection9.ColumnCount = 2;
            this.tableLayoutPanelSection9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection9.Controls.Add(this.hRotationInput, 1, 0);
            this.tableLayoutPanelSection9.Controls.Add(this.pictureRotationHorizontal, 0, 0);
            this.tableLayoutPanelSection9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection9.Location = new System.Drawing.Point(3, 48);
            this.tableLayoutPanelSection9.Name = "tableLayoutPanelSection9";
            this.tableLayoutPanelSection9.RowCount = 1;
            this.tableLayoutPanelSection9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection9.Size = new System.Drawing.Size(129, 39);
            this.tableLayoutPanelSection9.TabIndex = 163;
            // tableLayoutPanelSection10
            this.tableLayoutPanelSection10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection10.ColumnCount = 2;
            this.tableLayoutPanelSection10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection10.Controls.Add(this.heightInput, 1, 0);
            this.tableLayoutPanelSection10.Controls.Add(this.pictureHeight, 0, 0);
            this.tableLayoutPanelSection10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection10.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSection10.Name = "tableLayoutPanelSection10";
            this.tableLayoutPanelSection10.RowCount = 1;
            this.tableLayoutPanelSection10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection10.Size = new System.Drawing.Size(129, 39);
            this.tableLayoutPanelSection10.TabIndex = 162;
            // tableLayoutPanelSection11
            this.tableLayoutPanelSection11.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSection11.ColumnCount = 2;
            this.tableLayoutPanelSection11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSection11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection11.Controls.Add(this.pictureWidth, 0, 0);
            this.tableLayoutPanelSection11.Controls.Add(this.numericThickness, 1, 0);
            this.tableLayoutPanelSection11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection11.Location = new System.Drawing.Point(138, 3);
            this.tableLayoutPanelSection11.Name = "tableLayoutPanelSection11";
            this.tableLayoutPanelSection11.RowCount = 1;
            this.tableLayoutPanelSection11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection11.Size = new System.Drawing.Size(130, 39);
            this.tableLayoutPanelSection11.TabIndex = 161;
            // capSelector
            this.capSelector.BackColor = System.Drawing.Color.Transparent;
            this.capSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("capSelector.BackgroundImage")));
            this.capSelector.BailCurve = null;
            this.capSelector.BaseCurve = null;
            this.capSelector.ChannelProfile = null;
            this.capSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.capSelector.CustomDisplayText = null;
            this.capSelector.CustomToolTipBottomLeftText = null;
            this.capSelector.CustomToolTipBottomRightText = null;
            this.capSelector.CustomToolTipMainText = null;
            this.capSelector.CustomToolTipTopLeftText = null;
            this.capSelector.CustomToolTipTopRightText = null;
            this.capSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.capSelector.Flash = true;
            this.capSelector.Flip = false;
            this.capSelector.GemTemplate = null;
            this.capSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.capSelector.HideElements = false;
            this.capSelector.HideMainButton = false;
            this.capSelector.ImagePath = null;
            this.capSelector.IsSelecting = false;
            this.capSelector.LoadDefaultElement = true;
            this.capSelector.Location = new System.Drawing.Point(144, 3);
            this.capSelector.LockElements = true;
            this.capSelector.Material = null;
            this.capSelector.Name = "capSelector";
            this.capSelector.Profile = null;
            this.capSelector.QuantityInterval = false;
            this.capSelector.QuantityToSelect = ((uint)(1u));
            this.capSelector.Required = true;
            this.capSelector.RhinoMold = false;
            this.capSelector.SecondRing = null;
            this.capSelector.ShankCurve = null;
            this.capSelector.ShowAddButton = false;
            this.capSelector.ShowFlipButton = false;
            this.capSelector.ShowTextInViewport = true;
            this.capSelector.SideCurve = null;
            this.capSelector.SignetTopCurve = null;
            this.capSelector.Size = new System.Drawing.Size(136, 75);
            this.capSelector.SubObjectSelection = false;
            this.capSelector.TabIndex = 157;
            this.capSelector.Texture = null;
            this.capSelector.WorkAsButton = false;
            this.capSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.ApplyCapAndTemplateSettings);
            // buttonAddPreset
            this.buttonAddPreset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAddPreset.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonAddPreset.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonAddPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddPreset.Image")));
            this.buttonAddPreset.Location = new System.Drawing.Point(178, 0);
            this.buttonAddPreset.Name = "buttonAddPreset";
            this.buttonAddPreset.Size = new System.Drawing.Size(42, 35);
            this.buttonAddPreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAddPreset.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemPresets});
            this.buttonAddPreset.TabIndex = 158;
            this.buttonAddPreset.Click += new System.EventHandler(this.OnLoadPresetClick);
            // buttonItemPresets
            this.buttonItemPresets.GlobalItem = false;
            this.buttonItemPresets.Name = "buttonItemPresets";
            this.buttonItemPresets.Text = "Profile From Points";
            this.buttonItemPresets.Click += new System.EventHandler(this.OnSavePresetClick);
            // buttonUndo
            this.buttonUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonUndo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonUndo.Image = ((System.Drawing.Image)(resources.GetObject("buttonUndo.Image")));
            this.buttonUndo.Location = new System.Drawing.Point(104, 0);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonUndo.Size = new System.Drawing.Size(32, 35);
            this.buttonUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonUndo.TabIndex = 159;
            this.buttonUndo.Click += new System.EventHandler(this.onUndoClick);
            // tableLayoutPanelSection1
            this.tableLayoutPanelSection1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelSection1.ColumnCount = 1;
            this.tableLayoutPanelSection1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSection1.Controls.Add(this.panelLeft, 0, 0);
            this.tableLayoutPanelSection1.Controls.Add(this.capsPanel, 0, 1);
            this.tableLayoutPanelSection1.Controls.Add(this.parametersPanel, 0, 2);
            this.tableLayoutPanelSection1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSection1.Name = "tableLayoutPanelSection1";
            this.tableLayoutPanelSection1.RowCount = 3;
            this.tableLayoutPanelSection1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelSection1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanelSection1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 282F));
            this.tableLayoutPanelSection1.Size = new System.Drawing.Size(289, 421);
            this.tableLayoutPanelSection1.TabIndex = 160;
            // panelLeft
            this.panelLeft.Controls.Add(this.tableLayoutPanelSection14);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(3, 3);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(283, 81);
            this.panelLeft.TabIndex = 0;
            // tableLayoutPanelSection14
            this.tableLayoutPanelSection14.ColumnCount = 2;
            this.tableLayoutPanelSection14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSection14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSection14.Controls.Add(this.capSelector, 1, 0);
            this.tableLayoutPanelSection14.Controls.Add(this.geometrySelector, 0, 0);
            this.tableLayoutPanelSection14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSection14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSection14.Name = "tableLayoutPanelSection14";
            this.tableLayoutPanelSection14.RowCount = 1;
            this.tableLayoutPanelSection14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSection14.Size = new System.Drawing.Size(283, 81);
            this.tableLayoutPanelSection14.TabIndex = 161;
            // panelRight
            this.panelRight.Controls.Add(this.buttonAddPreset);
            this.panelRight.Controls.Add(this.lineSeparator1);
            this.panelRight.Controls.Add(this.buttonXRedo);
            this.panelRight.Controls.Add(this.buttonUndo);
            this.panelRight.Controls.Add(this.lineSeparator2);
            this.panelRight.Controls.Add(this.buttonHelp);
            this.panelRight.Controls.Add(this.buttonCancel);
            this.panelRight.Controls.Add(this.buttonOk);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRight.Location = new System.Drawing.Point(0, 518);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(295, 35);
            this.panelRight.TabIndex = 160;
            // lineSeparator1
            this.lineSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lineSeparator1.ForeColor = System.Drawing.Color.Silver;
            this.lineSeparator1.Location = new System.Drawing.Point(170, 0);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(8, 35);
            this.lineSeparator1.TabIndex = 161;
            this.lineSeparator1.Text = "line3";
            this.lineSeparator1.VerticalLine = true;
            // buttonXRedo
            this.buttonXRedo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRedo.BackColor = System.Drawing.Color.Transparent;
            this.buttonXRedo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRedo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXRedo.Enabled = false;
            this.buttonXRedo.FocusCuesEnabled = false;
            this.buttonXRedo.Image = ((System.Drawing.Image)(resources.GetObject("buttonXRedo.Image")));
            this.buttonXRedo.Location = new System.Drawing.Point(136, 0);
            this.buttonXRedo.Name = "buttonXRedo";
            this.buttonXRedo.Size = new System.Drawing.Size(34, 35);
            this.buttonXRedo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRedo.TabIndex = 164;
            this.buttonXRedo.Click += new System.EventHandler(this.onRedoClick);
            // lineSeparator2
            this.lineSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lineSeparator2.ForeColor = System.Drawing.Color.Silver;
            this.lineSeparator2.Location = new System.Drawing.Point(96, 0);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(8, 35);
            this.lineSeparator2.TabIndex = 160;
            this.lineSeparator2.Text = "line1";
            this.lineSeparator2.VerticalLine = true;
            // panelBottom
            this.panelBottom.AutoScroll = true;
            this.panelBottom.Controls.Add(this.tableLayoutPanelSection1);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 19);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(295, 499);
            this.panelBottom.TabIndex = 161;
            // UserControlDynamicProfile
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = false;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelRight);
            this.Name = "UserControlDynamicProfile";
            this.Size = new System.Drawing.Size(295, 553);
            this.Load += new System.EventHandler(this.DuplicateSelectedProfiles);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            ((System.Windows.Forms.Control)(this.capsPanel)).ResumeLayout(false);
            this.tableLayoutPanelSection13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericRotationVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hRotationInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotationVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotationHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWidth)).EndInit();
            ((System.Windows.Forms.Control)(this.parametersPanel)).ResumeLayout(false);
            this.tableLayoutPanelSection2.ResumeLayout(false);
            this.tableLayoutPanelSection12.ResumeLayout(false);
            this.tableLayoutPanelSection3.ResumeLayout(false);
            this.tableLayoutPanelSection4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capHeightInput)).EndInit();
            this.tableLayoutPanelSection5.ResumeLayout(false);
            this.tableLayoutPanelSection6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCapWidth)).EndInit();
            this.tableLayoutPanelSection7.ResumeLayout(false);
            this.tableLayoutPanelSection8.ResumeLayout(false);
            this.tableLayoutPanelSection9.ResumeLayout(false);
            this.tableLayoutPanelSection10.ResumeLayout(false);
            this.tableLayoutPanelSection11.ResumeLayout(false);
            this.tableLayoutPanelSection1.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.tableLayoutPanelSection14.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
