namespace RhinoEmboss.Commands.TextOnCurve
{
  using Resources;

  partial class UserControlTextOnCurve
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent ()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (UserControlTextOnCurve));
      this.textBoxText = new System.Windows.Forms.TextBox ();
      this.comboBoxExFonts = new DevComponents.DotNetBar.Controls.ComboBoxEx ();
      this.letterSpacingInput = new System.Windows.Forms.NumericUpDown ();
      this.textScaleInput = new System.Windows.Forms.NumericUpDown ();
      this.pictureBoxWidth = new System.Windows.Forms.PictureBox ();
      this.pictureBoxHeight = new System.Windows.Forms.PictureBox ();
      this.buttonHelp = new DevComponents.DotNetBar.ButtonX ();
      this.buttonCancel = new DevComponents.DotNetBar.ButtonX ();
      this.buttonCapitalize = new DevComponents.DotNetBar.ButtonX ();
      this.buttonOk = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignVerticalBottom = new DevComponents.DotNetBar.ButtonX ();
      this.buttonFlip = new DevComponents.DotNetBar.ButtonX ();
      this.buttonItalic = new DevComponents.DotNetBar.ButtonX ();
      this.buttonBold = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignVerticalTop = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignVerticalCenter = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignHorizontalLeft = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignHorizontalJustify = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignHorizontalCenter = new DevComponents.DotNetBar.ButtonX ();
      this.buttonAlignHorizontalRight = new DevComponents.DotNetBar.ButtonX ();
      this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel ();
      this.labelAngle = new System.Windows.Forms.Label ();
      this.angleInput = new System.Windows.Forms.NumericUpDown ();
      this.checkBoxBothSides = new System.Windows.Forms.CheckBox ();
      this.pictureBoxDepth = new System.Windows.Forms.PictureBox ();
      this.depthInput = new System.Windows.Forms.NumericUpDown ();
      this.groupPanelText = new DevComponents.DotNetBar.Controls.GroupPanel ();
      this.selectGeometry = new RhinoEmboss.UI.Controls.SelectGeometry ();
      this.panelButtons = new System.Windows.Forms.Panel ();
      this.panelControl.SuspendLayout ();
      this.panelItems.SuspendLayout ();
      ((System.ComponentModel.ISupportInitialize)(this.letterSpacingInput)).BeginInit ();
      ((System.ComponentModel.ISupportInitialize)(this.textScaleInput)).BeginInit ();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).BeginInit ();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit ();
      this.groupPanelParameters.SuspendLayout ();
      ((System.ComponentModel.ISupportInitialize)(this.angleInput)).BeginInit ();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDepth)).BeginInit ();
      ((System.ComponentModel.ISupportInitialize)(this.depthInput)).BeginInit ();
      this.groupPanelText.SuspendLayout ();
      this.panelButtons.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // panelTopic
      // 
      this.panelTopic.Size = new System.Drawing.Size (1169, 19);
      this.panelTopic.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelTopic.Style.BackColor1.Color = System.Drawing.Color.FromArgb (227, 239, 255);
      this.panelTopic.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
      this.panelTopic.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelTopic.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelTopic.Style.ForeColor.Color = System.Drawing.Color.White;
      this.panelTopic.Style.GradientAngle = 90;
      // 
      // panelControl
      // 
      this.panelControl.Size = new System.Drawing.Size (1169, 404);
      // 
      // panelItems
      // 
      this.panelItems.Controls.Add (this.panelButtons);
      this.panelItems.Controls.Add (this.groupPanelParameters);
      this.panelItems.Controls.Add (this.groupPanelText);
      this.panelItems.Controls.Add (this.selectGeometry);
      this.panelItems.Size = new System.Drawing.Size (1159, 394);
      // 
      // textBoxText
      // 
      this.textBoxText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxText.Location = new System.Drawing.Point (3, 7);
      this.textBoxText.Multiline = true;
      this.textBoxText.Name = StringResolver.GetString (18684);
      this.textBoxText.Size = new System.Drawing.Size (1137, 45);
      this.textBoxText.TabIndex = 66;
      this.textBoxText.Text = StringResolver.GetString (18707);
      this.textBoxText.TextChanged += new System.EventHandler (this.ComboBoxExFontsSelectedIndexChanged);
      // 
      // comboBoxExFonts
      // 
      this.comboBoxExFonts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxExFonts.DisplayMember = StringResolver.GetString (18720);
      this.comboBoxExFonts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboBoxExFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxExFonts.FormattingEnabled = true;
      this.comboBoxExFonts.ItemHeight = 14;
      this.comboBoxExFonts.Location = new System.Drawing.Point (3, 58);
      this.comboBoxExFonts.Name = StringResolver.GetString (18729);
      this.comboBoxExFonts.Size = new System.Drawing.Size (1137, 20);
      this.comboBoxExFonts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.comboBoxExFonts.TabIndex = 72;
      this.comboBoxExFonts.SelectedIndexChanged += new System.EventHandler (this.ComboBoxExFontDropDown);
      // 
      // letterSpacingInput
      // 
      this.letterSpacingInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.letterSpacingInput.DecimalPlaces = 2;
      this.letterSpacingInput.Increment = new decimal (new int[] { 2, 0, 0, 65536 });
      this.letterSpacingInput.Location = new System.Drawing.Point (161, 63);
      this.letterSpacingInput.Minimum = new decimal (new int[] { 100, 0, 0, -2147483648 });
      this.letterSpacingInput.Name = StringResolver.GetString (18750);
      this.letterSpacingInput.Size = new System.Drawing.Size (72, 20);
      this.letterSpacingInput.TabIndex = 68;
      this.letterSpacingInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.letterSpacingInput.Value = new decimal (new int[] { 2, 0, 0, 65536 });
      this.letterSpacingInput.ValueChanged += new System.EventHandler (this.NumericUpDownWidthValueChanged);
      this.letterSpacingInput.KeyUp += new System.Windows.Forms.KeyEventHandler (this.NumericUpDownWidthKeyUp);
      // 
      // textScaleInput
      // 
      this.textScaleInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textScaleInput.DecimalPlaces = 2;
      this.textScaleInput.Increment = new decimal (new int[] { 2, 0, 0, 65536 });
      this.textScaleInput.Location = new System.Drawing.Point (41, 63);
      this.textScaleInput.Name = StringResolver.GetString (18795);
      this.textScaleInput.Size = new System.Drawing.Size (64, 20);
      this.textScaleInput.TabIndex = 67;
      this.textScaleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.textScaleInput.Value = new decimal (new int[] { 1, 0, 0, 0 });
      this.textScaleInput.ValueChanged += new System.EventHandler (this.NumericUpDownHeightValueChanged);
      this.textScaleInput.KeyUp += new System.Windows.Forms.KeyEventHandler (this.NumericUpDownHeightKeyUp);
      // 
      // pictureBoxWidth
      // 
      this.pictureBoxWidth.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxWidth.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (18826))));
      this.pictureBoxWidth.Location = new System.Drawing.Point (119, 61);
      this.pictureBoxWidth.Name = StringResolver.GetString (18861);
      this.pictureBoxWidth.Size = new System.Drawing.Size (36, 24);
      this.pictureBoxWidth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBoxWidth.TabIndex = 87;
      this.pictureBoxWidth.TabStop = false;
      // 
      // pictureBoxHeight
      // 
      this.pictureBoxHeight.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxHeight.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (18884))));
      this.pictureBoxHeight.Location = new System.Drawing.Point (9, 61);
      this.pictureBoxHeight.Name = StringResolver.GetString (18104);
      this.pictureBoxHeight.Size = new System.Drawing.Size (22, 24);
      this.pictureBoxHeight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBoxHeight.TabIndex = 86;
      this.pictureBoxHeight.TabStop = false;
      // 
      // buttonHelp
      // 
      this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
      this.buttonHelp.Image = ImageResources2.ICO_BUTTON_HELP;
      this.buttonHelp.Location = new System.Drawing.Point (69, 6);
      this.buttonHelp.Name = StringResolver.GetString (2300);
      this.buttonHelp.Size = new System.Drawing.Size (32, 35);
      this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonHelp.TabIndex = 68;
      this.buttonHelp.Click += new System.EventHandler (this.ButtonHelpClick);
      // 
      // buttonCancel
      // 
      this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
      this.buttonCancel.Image = ImageResources2.ICO_BUTTON_CANCEL;
      this.buttonCancel.Location = new System.Drawing.Point (36, 6);
      this.buttonCancel.Name = StringResolver.GetString (2171);
      this.buttonCancel.Size = new System.Drawing.Size (32, 35);
      this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonCancel.TabIndex = 67;
      this.buttonCancel.Click += new System.EventHandler (this.ButtonCancelClick);
      // 
      // buttonCapitalize
      // 
      this.buttonCapitalize.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonCapitalize.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonCapitalize.FocusCuesEnabled = false;
      this.buttonCapitalize.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (18919))));
      this.buttonCapitalize.Location = new System.Drawing.Point (161, 32);
      this.buttonCapitalize.Name = StringResolver.GetString (18972);
      this.buttonCapitalize.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonCapitalize.Size = new System.Drawing.Size (34, 25);
      this.buttonCapitalize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonCapitalize.TabIndex = 84;
      this.buttonCapitalize.Click += new System.EventHandler (this.ButtonCapitalizeClick);
      // 
      // buttonOk
      // 
      this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
      this.buttonOk.Image = ImageResources2.ICO_BUTTON_OK;
      this.buttonOk.Location = new System.Drawing.Point (3, 6);
      this.buttonOk.Name = StringResolver.GetString (2154);
      this.buttonOk.Size = new System.Drawing.Size (32, 35);
      this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonOk.TabIndex = 66;
      this.buttonOk.Click += new System.EventHandler (this.ButtonOkClick);
      // 
      // buttonAlignVerticalBottom
      // 
      this.buttonAlignVerticalBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignVerticalBottom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignVerticalBottom.FocusCuesEnabled = false;
      this.buttonAlignVerticalBottom.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19013))));
      this.buttonAlignVerticalBottom.Location = new System.Drawing.Point (85, 32);
      this.buttonAlignVerticalBottom.Name = StringResolver.GetString (19058);
      this.buttonAlignVerticalBottom.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignVerticalBottom.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignVerticalBottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignVerticalBottom.TabIndex = 78;
      this.buttonAlignVerticalBottom.Click += new System.EventHandler (this.ButtonAlignVerticalBottomClick);
      // 
      // buttonFlip
      // 
      this.buttonFlip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonFlip.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonFlip.FocusCuesEnabled = false;
      this.buttonFlip.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19091))));
      this.buttonFlip.Location = new System.Drawing.Point (123, 32);
      this.buttonFlip.Name = StringResolver.GetString (19148);
      this.buttonFlip.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonFlip.Size = new System.Drawing.Size (34, 25);
      this.buttonFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonFlip.TabIndex = 83;
      this.buttonFlip.Click += new System.EventHandler (this.ButtonFlipClick);
      // 
      // buttonItalic
      // 
      this.buttonItalic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonItalic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonItalic.FocusCuesEnabled = false;
      this.buttonItalic.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19193))));
      this.buttonItalic.Location = new System.Drawing.Point (199, 3);
      this.buttonItalic.Name = StringResolver.GetString (19238);
      this.buttonItalic.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonItalic.Size = new System.Drawing.Size (34, 25);
      this.buttonItalic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonItalic.TabIndex = 82;
      this.buttonItalic.Click += new System.EventHandler (this.ButtonItalicClick);
      // 
      // buttonBold
      // 
      this.buttonBold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonBold.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonBold.FocusCuesEnabled = false;
      this.buttonBold.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19271))));
      this.buttonBold.Location = new System.Drawing.Point (161, 3);
      this.buttonBold.Name = StringResolver.GetString (19312);
      this.buttonBold.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonBold.Size = new System.Drawing.Size (34, 25);
      this.buttonBold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonBold.TabIndex = 81;
      this.buttonBold.Click += new System.EventHandler (this.ButtonBoldClick);
      // 
      // buttonAlignVerticalTop
      // 
      this.buttonAlignVerticalTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignVerticalTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignVerticalTop.FocusCuesEnabled = false;
      this.buttonAlignVerticalTop.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19341))));
      this.buttonAlignVerticalTop.Location = new System.Drawing.Point (9, 32);
      this.buttonAlignVerticalTop.Name = StringResolver.GetString (19380);
      this.buttonAlignVerticalTop.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignVerticalTop.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignVerticalTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignVerticalTop.TabIndex = 80;
      this.buttonAlignVerticalTop.Click += new System.EventHandler (this.ButtonAlignVerticalTopClick);
      // 
      // buttonAlignVerticalCenter
      // 
      this.buttonAlignVerticalCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignVerticalCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignVerticalCenter.FocusCuesEnabled = false;
      this.buttonAlignVerticalCenter.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19407))));
      this.buttonAlignVerticalCenter.Location = new System.Drawing.Point (47, 32);
      this.buttonAlignVerticalCenter.Name = StringResolver.GetString (19452);
      this.buttonAlignVerticalCenter.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignVerticalCenter.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignVerticalCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignVerticalCenter.TabIndex = 79;
      this.buttonAlignVerticalCenter.Click += new System.EventHandler (this.ButtonAlignVerticalCenterClick);
      // 
      // buttonAlignHorizontalLeft
      // 
      this.buttonAlignHorizontalLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignHorizontalLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignHorizontalLeft.FocusCuesEnabled = false;
      this.buttonAlignHorizontalLeft.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19485))));
      this.buttonAlignHorizontalLeft.Location = new System.Drawing.Point (9, 3);
      this.buttonAlignHorizontalLeft.Name = StringResolver.GetString (19526);
      this.buttonAlignHorizontalLeft.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignHorizontalLeft.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignHorizontalLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignHorizontalLeft.TabIndex = 74;
      this.buttonAlignHorizontalLeft.Click += new System.EventHandler (this.ButtonAlignHorizontalLeftClick);
      // 
      // buttonAlignHorizontalJustify
      // 
      this.buttonAlignHorizontalJustify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignHorizontalJustify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignHorizontalJustify.FocusCuesEnabled = false;
      this.buttonAlignHorizontalJustify.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19555))));
      this.buttonAlignHorizontalJustify.Location = new System.Drawing.Point (123, 3);
      this.buttonAlignHorizontalJustify.Name = StringResolver.GetString (19602);
      this.buttonAlignHorizontalJustify.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignHorizontalJustify.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignHorizontalJustify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignHorizontalJustify.TabIndex = 77;
      this.buttonAlignHorizontalJustify.Click += new System.EventHandler (this.ButtonAlignHorizontalJustifyClick);
      // 
      // buttonAlignHorizontalCenter
      // 
      this.buttonAlignHorizontalCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignHorizontalCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignHorizontalCenter.FocusCuesEnabled = false;
      this.buttonAlignHorizontalCenter.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19637))));
      this.buttonAlignHorizontalCenter.Location = new System.Drawing.Point (47, 3);
      this.buttonAlignHorizontalCenter.Name = StringResolver.GetString (19682);
      this.buttonAlignHorizontalCenter.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignHorizontalCenter.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignHorizontalCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignHorizontalCenter.TabIndex = 75;
      this.buttonAlignHorizontalCenter.Click += new System.EventHandler (this.ButtonAlignHorizontalCenterClick);
      // 
      // buttonAlignHorizontalRight
      // 
      this.buttonAlignHorizontalRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAlignHorizontalRight.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.buttonAlignHorizontalRight.FocusCuesEnabled = false;
      this.buttonAlignHorizontalRight.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19715))));
      this.buttonAlignHorizontalRight.Location = new System.Drawing.Point (85, 3);
      this.buttonAlignHorizontalRight.Name = StringResolver.GetString (19758);
      this.buttonAlignHorizontalRight.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor ();
      this.buttonAlignHorizontalRight.Size = new System.Drawing.Size (34, 25);
      this.buttonAlignHorizontalRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.buttonAlignHorizontalRight.TabIndex = 76;
      this.buttonAlignHorizontalRight.Click += new System.EventHandler (this.ButtonAlignHorizontalRightClick);
      // 
      // groupPanelParameters
      // 
      this.groupPanelParameters.CanvasColor = System.Drawing.Color.Gainsboro;
      this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.groupPanelParameters.Controls.Add (this.labelAngle);
      this.groupPanelParameters.Controls.Add (this.angleInput);
      this.groupPanelParameters.Controls.Add (this.checkBoxBothSides);
      this.groupPanelParameters.Controls.Add (this.pictureBoxDepth);
      this.groupPanelParameters.Controls.Add (this.depthInput);
      this.groupPanelParameters.Controls.Add (this.buttonCapitalize);
      this.groupPanelParameters.Controls.Add (this.pictureBoxWidth);
      this.groupPanelParameters.Controls.Add (this.buttonAlignHorizontalRight);
      this.groupPanelParameters.Controls.Add (this.pictureBoxHeight);
      this.groupPanelParameters.Controls.Add (this.buttonAlignHorizontalCenter);
      this.groupPanelParameters.Controls.Add (this.buttonAlignHorizontalJustify);
      this.groupPanelParameters.Controls.Add (this.buttonAlignHorizontalLeft);
      this.groupPanelParameters.Controls.Add (this.buttonAlignVerticalCenter);
      this.groupPanelParameters.Controls.Add (this.buttonAlignVerticalTop);
      this.groupPanelParameters.Controls.Add (this.buttonBold);
      this.groupPanelParameters.Controls.Add (this.buttonAlignVerticalBottom);
      this.groupPanelParameters.Controls.Add (this.letterSpacingInput);
      this.groupPanelParameters.Controls.Add (this.buttonFlip);
      this.groupPanelParameters.Controls.Add (this.buttonItalic);
      this.groupPanelParameters.Controls.Add (this.textScaleInput);
      this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupPanelParameters.Location = new System.Drawing.Point (5, 191);
      this.groupPanelParameters.Name = StringResolver.GetString (19789);
      this.groupPanelParameters.Size = new System.Drawing.Size (1149, 154);
      this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.groupPanelParameters.Style.BackColorGradientAngle = 90;
      this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderBottomWidth = 1;
      this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderLeftWidth = 1;
      this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderRightWidth = 1;
      this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderTopWidth = 1;
      this.groupPanelParameters.Style.CornerDiameter = 4;
      this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanelParameters.TabIndex = 88;
      // 
      // labelAngle
      // 
      this.labelAngle.BackColor = System.Drawing.Color.Transparent;
      this.labelAngle.Location = new System.Drawing.Point (109, 91);
      this.labelAngle.Name = StringResolver.GetString (1582);
      this.labelAngle.Size = new System.Drawing.Size (48, 18);
      this.labelAngle.TabIndex = 92;
      this.labelAngle.Text = StringResolver.GetString (19812);
      this.labelAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // angleInput
      // 
      this.angleInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.angleInput.Increment = new decimal (new int[] { 15, 0, 0, 0 });
      this.angleInput.Location = new System.Drawing.Point (161, 89);
      this.angleInput.Maximum = new decimal (new int[] { 720, 0, 0, 0 });
      this.angleInput.Minimum = new decimal (new int[] { 720, 0, 0, -2147483648 });
      this.angleInput.Name = StringResolver.GetString (19823);
      this.angleInput.Size = new System.Drawing.Size (72, 20);
      this.angleInput.TabIndex = 91;
      this.angleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.angleInput.ValueChanged += new System.EventHandler (this.NumericUpDownOrientationValueChanged);
      this.angleInput.KeyUp += new System.Windows.Forms.KeyEventHandler (this.NumericUpDownOrientationKeyUp);
      // 
      // checkBoxBothSides
      // 
      this.checkBoxBothSides.AutoSize = true;
      this.checkBoxBothSides.BackColor = System.Drawing.Color.Transparent;
      this.checkBoxBothSides.Location = new System.Drawing.Point (9, 116);
      this.checkBoxBothSides.Name = StringResolver.GetString (19862);
      this.checkBoxBothSides.Size = new System.Drawing.Size (15, 14);
      this.checkBoxBothSides.TabIndex = 90;
      this.checkBoxBothSides.UseVisualStyleBackColor = false;
      this.checkBoxBothSides.CheckedChanged += new System.EventHandler (this.CheckBoxBothSides_CheckedChanged);
      // 
      // pictureBoxDepth
      // 
      this.pictureBoxDepth.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxDepth.Image = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (19891))));
      this.pictureBoxDepth.Location = new System.Drawing.Point (3, 86);
      this.pictureBoxDepth.Name = StringResolver.GetString (19926);
      this.pictureBoxDepth.Size = new System.Drawing.Size (36, 24);
      this.pictureBoxDepth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBoxDepth.TabIndex = 89;
      this.pictureBoxDepth.TabStop = false;
      // 
      // depthInput
      // 
      this.depthInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.depthInput.DecimalPlaces = 2;
      this.depthInput.Increment = new decimal (new int[] { 2, 0, 0, 65536 });
      this.depthInput.Location = new System.Drawing.Point (41, 89);
      this.depthInput.Minimum = new decimal (new int[] { 100, 0, 0, -2147483648 });
      this.depthInput.Name = StringResolver.GetString (19949);
      this.depthInput.Size = new System.Drawing.Size (64, 20);
      this.depthInput.TabIndex = 88;
      this.depthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.depthInput.ValueChanged += new System.EventHandler (this.NumericDepth_ValueChanged);
      this.depthInput.KeyUp += new System.Windows.Forms.KeyEventHandler (this.NumericDepthKeyUp);
      // 
      // groupPanelText
      // 
      this.groupPanelText.CanvasColor = System.Drawing.Color.Gainsboro;
      this.groupPanelText.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.groupPanelText.Controls.Add (this.comboBoxExFonts);
      this.groupPanelText.Controls.Add (this.textBoxText);
      this.groupPanelText.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanelText.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupPanelText.Location = new System.Drawing.Point (5, 87);
      this.groupPanelText.Name = StringResolver.GetString (19994);
      this.groupPanelText.Size = new System.Drawing.Size (1149, 104);
      this.groupPanelText.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.groupPanelText.Style.BackColorGradientAngle = 90;
      this.groupPanelText.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.groupPanelText.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelText.Style.BorderBottomWidth = 1;
      this.groupPanelText.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanelText.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelText.Style.BorderLeftWidth = 1;
      this.groupPanelText.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelText.Style.BorderRightWidth = 1;
      this.groupPanelText.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelText.Style.BorderTopWidth = 1;
      this.groupPanelText.Style.CornerDiameter = 4;
      this.groupPanelText.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanelText.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanelText.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.groupPanelText.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.groupPanelText.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanelText.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanelText.TabIndex = 89;
      // 
      // selectGeometry
      // 
      this.selectGeometry.BackColor = System.Drawing.Color.Transparent;
      this.selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject (StringResolver.GetString (18410))));
      this.selectGeometry.CurveType = RhinoEmboss.UI.Controls.SelectGeometry.CurveTypeEnum.Any;
      this.selectGeometry.CustomDisplayText = StringResolver.GetString (16975);
      this.selectGeometry.CustomToolTipBottomLeftText = null;
      this.selectGeometry.CustomToolTipBottomRightText = null;
      this.selectGeometry.CustomToolTipMainText = null;
      this.selectGeometry.CustomToolTipTopLeftText = null;
      this.selectGeometry.CustomToolTipTopRightText = null;
      this.selectGeometry.Dock = System.Windows.Forms.DockStyle.Top;
      this.selectGeometry.Flip = false;
      this.selectGeometry.GeometryType = RhinoEmboss.UI.Controls.SelectGeometry.GeometryTypeEnum.Curve;
      this.selectGeometry.HideElements = false;
      this.selectGeometry.ImagePath = null;
      this.selectGeometry.LoadDefaultElement = true;
      this.selectGeometry.Location = new System.Drawing.Point (5, 5);
      this.selectGeometry.LockElements = false;
      this.selectGeometry.Name = StringResolver.GetString (18473);
      this.selectGeometry.QuantityInterval = false;
      this.selectGeometry.QuantityToSelect = 0u;
      this.selectGeometry.Required = true;
      this.selectGeometry.ShowFlipButton = false;
      this.selectGeometry.ShowTextInViewport = true;
      this.selectGeometry.Size = new System.Drawing.Size (1149, 82);
      this.selectGeometry.SubObjectSelection = false;
      this.selectGeometry.TabIndex = 90;
      this.selectGeometry.Texture = null;
      this.selectGeometry.WorkAsButton = false;
      this.selectGeometry.SelectedGeometry += new System.EventHandler<RhinoEmboss.UI.Controls.GeometryArgs> (this.SelectGeometrySelectedGeometry);
      // 
      // panelButtons
      // 
      this.panelButtons.Controls.Add (this.buttonHelp);
      this.panelButtons.Controls.Add (this.buttonCancel);
      this.panelButtons.Controls.Add (this.buttonOk);
      this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelButtons.Location = new System.Drawing.Point (5, 345);
      this.panelButtons.Name = StringResolver.GetString (18531);
      this.panelButtons.Size = new System.Drawing.Size (1149, 44);
      this.panelButtons.TabIndex = 93;
      // 
      // UserControlTextOnCurve
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = StringResolver.GetString (20017);
      this.Size = new System.Drawing.Size (1169, 647);
      this.Load += new System.EventHandler (this.OnLoad);
      this.Controls.SetChildIndex (this.panelTopic, 0);
      this.Controls.SetChildIndex (this.panelControl, 0);
      this.panelControl.ResumeLayout (false);
      this.panelControl.PerformLayout ();
      this.panelItems.ResumeLayout (false);
      ((System.ComponentModel.ISupportInitialize)(this.letterSpacingInput)).EndInit ();
      ((System.ComponentModel.ISupportInitialize)(this.textScaleInput)).EndInit ();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).EndInit ();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit ();
      this.groupPanelParameters.ResumeLayout (false);
      this.groupPanelParameters.PerformLayout ();
      ((System.ComponentModel.ISupportInitialize)(this.angleInput)).EndInit ();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDepth)).EndInit ();
      ((System.ComponentModel.ISupportInitialize)(this.depthInput)).EndInit ();
      this.groupPanelText.ResumeLayout (false);
      this.groupPanelText.PerformLayout ();
      this.panelButtons.ResumeLayout (false);
      this.ResumeLayout (false);
      this.PerformLayout ();
    }

    #endregion

    private DevComponents.DotNetBar.ButtonX buttonCapitalize;
    private DevComponents.DotNetBar.ButtonX buttonAlignVerticalBottom;
    private DevComponents.DotNetBar.ButtonX buttonFlip;
    private DevComponents.DotNetBar.ButtonX buttonItalic;
    private DevComponents.DotNetBar.ButtonX buttonBold;
    private DevComponents.DotNetBar.ButtonX buttonAlignVerticalTop;
    private DevComponents.DotNetBar.ButtonX buttonAlignVerticalCenter;
    private DevComponents.DotNetBar.ButtonX buttonAlignHorizontalJustify;
    private DevComponents.DotNetBar.ButtonX buttonAlignHorizontalRight;
    private DevComponents.DotNetBar.ButtonX buttonAlignHorizontalCenter;
    private DevComponents.DotNetBar.ButtonX buttonAlignHorizontalLeft;
    private System.Windows.Forms.TextBox textBoxText;
    private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExFonts;
    internal System.Windows.Forms.NumericUpDown letterSpacingInput;
    internal System.Windows.Forms.NumericUpDown textScaleInput;
    private DevComponents.DotNetBar.ButtonX buttonHelp;
    private DevComponents.DotNetBar.ButtonX buttonCancel;
    private DevComponents.DotNetBar.ButtonX buttonOk;
    private System.Windows.Forms.PictureBox pictureBoxHeight;
    private System.Windows.Forms.PictureBox pictureBoxWidth;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanelParameters;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanelText;
    private System.Windows.Forms.PictureBox pictureBoxDepth;
    internal System.Windows.Forms.NumericUpDown depthInput;
    private System.Windows.Forms.CheckBox checkBoxBothSides;
    private System.Windows.Forms.Label labelAngle;
    internal System.Windows.Forms.NumericUpDown angleInput;
    private RhinoEmboss.UI.Controls.SelectGeometry selectGeometry;
    private System.Windows.Forms.Panel panelButtons;
  }
}
