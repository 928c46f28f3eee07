namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    partial class HeadStudioCtrl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeadStudioCtrl));
            this.labelTitle = new DevComponents.DotNetBar.PanelEx();
            this.txtDiameter = new DevComponents.Editors.IntegerInput();
            this.txtCorbelProfile = new DevComponents.Editors.IntegerInput();
            this.txtTransparentShankHeight = new DevComponents.Editors.DoubleInput();
            this.txtShankThickness = new DevComponents.Editors.DoubleInput();
            this.txtDistanceBetweenSetting = new DevComponents.Editors.DoubleInput();
            this.chckBoxUseTransparentShank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNumProngs = new DevComponents.Editors.IntegerInput();
            this.txtRingsWidth = new DevComponents.Editors.DoubleInput();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabProngs = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutProngSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tblButtonsProng = new System.Windows.Forms.TableLayoutPanel();
            this.btnProngArrow = new DevComponents.DotNetBar.ButtonX();
            this.txtProngAngle = new DevComponents.Editors.IntegerInput();
            this.toggleProngVerticalAngle = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pbProngAngle = new System.Windows.Forms.PictureBox();
            this.pbProngGemEdgeHeight = new System.Windows.Forms.PictureBox();
            this.pbProngAmount = new System.Windows.Forms.PictureBox();
            this.pbPronPosition = new System.Windows.Forms.PictureBox();
            this.toggleAutoCalculatePositionProngs = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutCalcProngAngle = new System.Windows.Forms.TableLayoutPanel();
            this.pbProngGemLength = new System.Windows.Forms.PictureBox();
            this.pbProngDist = new System.Windows.Forms.PictureBox();
            this.pbProngGridRef = new System.Windows.Forms.PictureBox();
            this.pbProngPercentEquator = new System.Windows.Forms.PictureBox();
            this.panelProngsVisible = new System.Windows.Forms.Panel();
            this.tableLayoutProngCalc = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.pbProngEdgeHeight = new System.Windows.Forms.PictureBox();
            this.txtProngGemEdgeHeight = new DevComponents.Editors.DoubleInput();
            this.txtProngGemLength = new DevComponents.Editors.DoubleInput();
            this.pbProngGemEdgeLength = new System.Windows.Forms.PictureBox();
            this.pbProngMiddleDiameter = new System.Windows.Forms.PictureBox();
            this.toggleLockAllProngsToSamePos = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabBiShape = new DevComponents.DotNetBar.TabItem(this.components);
            this.itmPngBackGround = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.txtRailLocY = new DevComponents.Editors.DoubleInput();
            this.txtRailLocX = new DevComponents.Editors.DoubleInput();
            this.txtRailGirthX = new DevComponents.Editors.DoubleInput();
            this.txtRailGirthY = new DevComponents.Editors.DoubleInput();
            this.txtRailRot = new DevComponents.Editors.DoubleInput();
            this.txtRailScaleZ = new DevComponents.Editors.DoubleInput();
            this.tabProngPosition = new DevComponents.DotNetBar.TabItem(this.components);
            this.lblGemitPreview = new System.Windows.Forms.Label();
            this.toggleGemSkinVisibility = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.choiceGroup1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.selectGemAndCabochon = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectMetalAssembly = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometry2 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorbelProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransparentShankHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShankThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceBetweenSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProngs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRingsWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabProngs.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutProngSettings.SuspendLayout();
            this.tblButtonsProng.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProngAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGemEdgeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPronPosition)).BeginInit();
            this.tableLayoutCalcProngAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGridRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngPercentEquator)).BeginInit();
            this.panelProngsVisible.SuspendLayout();
            this.tableLayoutProngCalc.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngEdgeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProngGemEdgeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProngGemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGemEdgeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngMiddleDiameter)).BeginInit();
            this.itmPngBackGround.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailLocY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailLocX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailGirthX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailGirthY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailRot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailScaleZ)).BeginInit();
            this.choiceGroup1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.labelTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelTitle.DisabledBackColor = System.Drawing.Color.Empty;
            this.labelTitle.Location = new System.Drawing.Point(1, 2);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(261, 19);
            this.labelTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.labelTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.labelTitle.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.labelTitle.Style.ForeColor.Color = System.Drawing.Color.White;
            this.labelTitle.Style.GradientAngle = 90;
            this.labelTitle.TabIndex = 8;
            this.labelTitle.Text = "HEAD";
            // 
            // txtDiameter
            // 
            this.txtDiameter.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiameter.ButtonFreeText.Checked = true;
            this.txtDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiameter.FreeTextEntryMode = true;
            this.txtDiameter.Increment = 5;
            this.txtDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtDiameter.Location = new System.Drawing.Point(100, 10);
            this.txtDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtDiameter.MaxValue = 100;
            this.txtDiameter.MinValue = -100;
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.ShowUpDown = true;
            this.txtDiameter.Size = new System.Drawing.Size(155, 20);
            this.txtDiameter.TabIndex = 3;
            this.txtDiameter.Value = 50;
            this.txtDiameter.ValueChanged += new System.EventHandler(this.OnCutLevelChanged);
            this.txtDiameter.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnWidthKeyUp);
            // 
            // txtCorbelProfile
            // 
            this.txtCorbelProfile.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCorbelProfile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCorbelProfile.ButtonFreeText.Checked = true;
            this.txtCorbelProfile.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCorbelProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCorbelProfile.FreeTextEntryMode = true;
            this.txtCorbelProfile.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtCorbelProfile.Location = new System.Drawing.Point(100, 49);
            this.txtCorbelProfile.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtCorbelProfile.MaxValue = 100;
            this.txtCorbelProfile.MinValue = 0;
            this.txtCorbelProfile.Name = "txtCorbelProfile";
            this.txtCorbelProfile.ShowUpDown = true;
            this.txtCorbelProfile.Size = new System.Drawing.Size(155, 20);
            this.txtCorbelProfile.TabIndex = 4;
            this.txtCorbelProfile.Value = 4;
            this.txtCorbelProfile.ValueChanged += new System.EventHandler(this.OnGirdleHeightChanged);
            this.txtCorbelProfile.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtCorbelProfile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnCorbelProfileKeyUp);
            // 
            // txtTransparentShankHeight
            // 
            this.txtTransparentShankHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTransparentShankHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransparentShankHeight.ButtonFreeText.Checked = true;
            this.txtTransparentShankHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTransparentShankHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransparentShankHeight.FreeTextEntryMode = true;
            this.txtTransparentShankHeight.Increment = 0.1;
            this.txtTransparentShankHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtTransparentShankHeight.Location = new System.Drawing.Point(100, 87);
            this.txtTransparentShankHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtTransparentShankHeight.MinValue = 0.01;
            this.txtTransparentShankHeight.Name = "txtTransparentShankHeight";
            this.txtTransparentShankHeight.ShowUpDown = true;
            this.txtTransparentShankHeight.Size = new System.Drawing.Size(155, 20);
            this.txtTransparentShankHeight.TabIndex = 5;
            this.txtTransparentShankHeight.Value = 0.3;
            this.txtTransparentShankHeight.ValueChanged += new System.EventHandler(this.OnShankPartsVariableChanged);
            this.txtTransparentShankHeight.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtTransparentShankHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnShankPartsVariableKeyUp);
            // 
            // txtShankThickness
            // 
            this.txtShankThickness.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtShankThickness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShankThickness.ButtonFreeText.Checked = true;
            this.txtShankThickness.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtShankThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShankThickness.FreeTextEntryMode = true;
            this.txtShankThickness.Increment = 0.1;
            this.txtShankThickness.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtShankThickness.Location = new System.Drawing.Point(100, 125);
            this.txtShankThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtShankThickness.MinValue = 0.01;
            this.txtShankThickness.Name = "txtShankThickness";
            this.txtShankThickness.ShowUpDown = true;
            this.txtShankThickness.Size = new System.Drawing.Size(155, 20);
            this.txtShankThickness.TabIndex = 6;
            this.txtShankThickness.Value = 0.5;
            this.txtShankThickness.ValueChanged += new System.EventHandler(this.OnShankPartsVariableChanged);
            this.txtShankThickness.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtShankThickness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnShankPartsVariableKeyUp);
            // 
            // txtDistanceBetweenSetting
            // 
            this.txtDistanceBetweenSetting.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDistanceBetweenSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDistanceBetweenSetting.ButtonFreeText.Checked = true;
            this.txtDistanceBetweenSetting.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDistanceBetweenSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDistanceBetweenSetting.FreeTextEntryMode = true;
            this.txtDistanceBetweenSetting.Increment = 0.1;
            this.txtDistanceBetweenSetting.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtDistanceBetweenSetting.Location = new System.Drawing.Point(44, 49);
            this.txtDistanceBetweenSetting.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtDistanceBetweenSetting.MinValue = 0.01;
            this.txtDistanceBetweenSetting.Name = "txtDistanceBetweenSetting";
            this.txtDistanceBetweenSetting.ShowUpDown = true;
            this.txtDistanceBetweenSetting.Size = new System.Drawing.Size(151, 20);
            this.txtDistanceBetweenSetting.TabIndex = 9;
            this.txtDistanceBetweenSetting.Tag = "txtDistanceBetweenSetting";
            this.txtDistanceBetweenSetting.Value = 0.2;
            this.txtDistanceBetweenSetting.ValueChanged += new System.EventHandler(this.OnGemSizeParametersChanged);
            this.txtDistanceBetweenSetting.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtDistanceBetweenSetting.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnDistanceBetweenSettingKeyUp);
            // 
            // chckBoxUseTransparentShank
            // 
            this.chckBoxUseTransparentShank.BackColor = System.Drawing.Color.Transparent;
            this.chckBoxUseTransparentShank.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chckBoxUseTransparentShank.Checked = true;
            this.chckBoxUseTransparentShank.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckBoxUseTransparentShank.CheckValue = "Checked";
            this.chckBoxUseTransparentShank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chckBoxUseTransparentShank.Location = new System.Drawing.Point(74, 3);
            this.chckBoxUseTransparentShank.Margin = new System.Windows.Forms.Padding(74, 3, 3, 3);
            this.chckBoxUseTransparentShank.Name = "chckBoxUseTransparentShank";
            this.chckBoxUseTransparentShank.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chckBoxUseTransparentShank.Size = new System.Drawing.Size(187, 21);
            this.chckBoxUseTransparentShank.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chckBoxUseTransparentShank.TabIndex = 14;
            this.chckBoxUseTransparentShank.Text = "Transparent Shank";
            this.chckBoxUseTransparentShank.CheckedChanged += new System.EventHandler(this.OnCheckBoxXCheckedChanged);
            // 
            // txtNumProngs
            // 
            this.txtNumProngs.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNumProngs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumProngs.ButtonFreeText.Checked = true;
            this.txtNumProngs.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNumProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumProngs.FreeTextEntryMode = true;
            this.txtNumProngs.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtNumProngs.Location = new System.Drawing.Point(98, 10);
            this.txtNumProngs.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtNumProngs.MinValue = 0;
            this.txtNumProngs.Name = "txtNumProngs";
            this.txtNumProngs.ShowUpDown = true;
            this.txtNumProngs.Size = new System.Drawing.Size(157, 20);
            this.txtNumProngs.TabIndex = 17;
            this.txtNumProngs.Value = 2;
            this.txtNumProngs.ValueChanged += new System.EventHandler(this.txtMaxNumOfSets_ValueChanged);
            this.txtNumProngs.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtNumProngs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMaxNumOfSets_KeyUp);
            // 
            // txtRingsWidth
            // 
            this.txtRingsWidth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRingsWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRingsWidth.ButtonFreeText.Checked = true;
            this.txtRingsWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRingsWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRingsWidth.FreeTextEntryMode = true;
            this.txtRingsWidth.Increment = 0.05;
            this.txtRingsWidth.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRingsWidth.Location = new System.Drawing.Point(99, 10);
            this.txtRingsWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRingsWidth.MinValue = 0D;
            this.txtRingsWidth.Name = "txtRingsWidth";
            this.txtRingsWidth.ShowUpDown = true;
            this.txtRingsWidth.Size = new System.Drawing.Size(156, 20);
            this.txtRingsWidth.TabIndex = 19;
            this.txtRingsWidth.ValueChanged += new System.EventHandler(this.txtRingsWidth_ValueChanged);
            this.txtRingsWidth.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtRingsWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRingsWidth_KeyUp);
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tabProngs);
            this.tabControl.Controls.Add(this.itmPngBackGround);
            this.tabControl.Controls.Add(this.lblGemitPreview);
            this.tabControl.Controls.Add(this.toggleGemSkinVisibility);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(1, 1);
            this.tabControl.MinimumSize = new System.Drawing.Size(250, 280);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font(DevComponents.DotNetBar.TabStrip.DefaultTextFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(266, 573);
            this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl.TabIndex = 21;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabBiShape);
            this.tabControl.Tabs.Add(this.tabProngPosition);
            // 
            // tabProngs
            // 
            this.tabProngs.Controls.Add(this.tableLayoutPanel2);
            this.tabProngs.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProngs.Location = new System.Drawing.Point(0, 41);
            this.tabProngs.Name = "tabProngs";
            this.tabProngs.Padding = new System.Windows.Forms.Padding(1);
            this.tabProngs.Size = new System.Drawing.Size(266, 532);
            this.tabProngs.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabProngs.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabProngs.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabProngs.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabProngs.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabProngs.Style.GradientAngle = 90;
            this.tabProngs.TabIndex = 1;
            this.tabProngs.TabItem = this.tabBiShape;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutProngSettings, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutCalcProngAngle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelProngsVisible, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 131F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(264, 530);
            this.tableLayoutPanel2.TabIndex = 34;
            // 
            // tableLayoutProngSettings
            // 
            this.tableLayoutProngSettings.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutProngSettings.ColumnCount = 2;
            this.tableLayoutProngSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutProngSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutProngSettings.Controls.Add(this.tblButtonsProng, 1, 1);
            this.tableLayoutProngSettings.Controls.Add(this.toggleProngVerticalAngle, 1, 3);
            this.tableLayoutProngSettings.Controls.Add(this.txtRingsWidth, 1, 0);
            this.tableLayoutProngSettings.Controls.Add(this.pbProngAngle, 0, 0);
            this.tableLayoutProngSettings.Controls.Add(this.pbProngGemEdgeHeight, 0, 1);
            this.tableLayoutProngSettings.Controls.Add(this.pbProngAmount, 0, 2);
            this.tableLayoutProngSettings.Controls.Add(this.pbPronPosition, 0, 3);
            this.tableLayoutProngSettings.Controls.Add(this.toggleAutoCalculatePositionProngs, 1, 2);
            this.tableLayoutProngSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutProngSettings.Location = new System.Drawing.Point(3, 295);
            this.tableLayoutProngSettings.Name = "tableLayoutProngSettings";
            this.tableLayoutProngSettings.RowCount = 5;
            this.tableLayoutProngSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutProngSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutProngSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutProngSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutProngSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutProngSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutProngSettings.Size = new System.Drawing.Size(258, 232);
            this.tableLayoutProngSettings.TabIndex = 35;
            // 
            // tblButtonsProng
            // 
            this.tblButtonsProng.BackColor = System.Drawing.Color.Transparent;
            this.tblButtonsProng.ColumnCount = 2;
            this.tblButtonsProng.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtonsProng.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblButtonsProng.Controls.Add(this.btnProngArrow, 1, 0);
            this.tblButtonsProng.Controls.Add(this.txtProngAngle, 0, 0);
            this.tblButtonsProng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtonsProng.Location = new System.Drawing.Point(99, 42);
            this.tblButtonsProng.Name = "tblButtonsProng";
            this.tblButtonsProng.RowCount = 1;
            this.tblButtonsProng.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtonsProng.Size = new System.Drawing.Size(156, 33);
            this.tblButtonsProng.TabIndex = 35;
            // 
            // btnProngArrow
            // 
            this.btnProngArrow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProngArrow.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnProngArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnProngArrow.Image")));
            this.btnProngArrow.Location = new System.Drawing.Point(134, 6);
            this.btnProngArrow.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.btnProngArrow.Name = "btnProngArrow";
            this.btnProngArrow.Size = new System.Drawing.Size(19, 18);
            this.btnProngArrow.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnProngArrow.TabIndex = 33;
            this.btnProngArrow.Click += new System.EventHandler(this.btnProngArrow_Click);
            // 
            // txtProngAngle
            // 
            this.txtProngAngle.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtProngAngle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProngAngle.ButtonFreeText.Checked = true;
            this.txtProngAngle.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtProngAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProngAngle.FreeTextEntryMode = true;
            this.txtProngAngle.Increment = 5;
            this.txtProngAngle.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtProngAngle.Location = new System.Drawing.Point(3, 6);
            this.txtProngAngle.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtProngAngle.MaxValue = 360;
            this.txtProngAngle.MinValue = -360;
            this.txtProngAngle.Name = "txtProngAngle";
            this.txtProngAngle.ShowUpDown = true;
            this.txtProngAngle.Size = new System.Drawing.Size(125, 20);
            this.txtProngAngle.TabIndex = 31;
            // 
            // toggleProngVerticalAngle
            // 
            this.toggleProngVerticalAngle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.toggleProngVerticalAngle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toggleProngVerticalAngle.Location = new System.Drawing.Point(99, 125);
            this.toggleProngVerticalAngle.Name = "toggleProngVerticalAngle";
            this.toggleProngVerticalAngle.Size = new System.Drawing.Size(65, 20);
            this.toggleProngVerticalAngle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.toggleProngVerticalAngle.SwitchWidth = 25;
            this.toggleProngVerticalAngle.TabIndex = 28;
            this.toggleProngVerticalAngle.ValueChanged += new System.EventHandler(this.onVertAngleToggleValueChanged);
            // 
            // pbProngAngle
            // 
            this.pbProngAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngAngle.Image = global::RhinoGold.Properties.Resources.capHeight;
            this.pbProngAngle.Location = new System.Drawing.Point(61, 3);
            this.pbProngAngle.Name = "pbProngAngle";
            this.pbProngAngle.Size = new System.Drawing.Size(32, 32);
            this.pbProngAngle.TabIndex = 39;
            this.pbProngAngle.TabStop = false;
            // 
            // pbProngGemEdgeHeight
            // 
            this.pbProngGemEdgeHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngGemEdgeHeight.Image = global::RhinoGold.Properties.Resources.angle1;
            this.pbProngGemEdgeHeight.Location = new System.Drawing.Point(61, 42);
            this.pbProngGemEdgeHeight.Name = "pbProngGemEdgeHeight";
            this.pbProngGemEdgeHeight.Size = new System.Drawing.Size(32, 32);
            this.pbProngGemEdgeHeight.TabIndex = 40;
            this.pbProngGemEdgeHeight.TabStop = false;
            // 
            // pbProngAmount
            // 
            this.pbProngAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngAmount.Image = global::RhinoGold.Properties.Resources.gumballsIncrement;
            this.pbProngAmount.Location = new System.Drawing.Point(61, 81);
            this.pbProngAmount.Name = "pbProngAmount";
            this.pbProngAmount.Size = new System.Drawing.Size(32, 32);
            this.pbProngAmount.TabIndex = 41;
            this.pbProngAmount.TabStop = false;
            // 
            // pbPronPosition
            // 
            this.pbPronPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPronPosition.Image = global::RhinoGold.Properties.Resources.straight;
            this.pbPronPosition.Location = new System.Drawing.Point(61, 119);
            this.pbPronPosition.Name = "pbPronPosition";
            this.pbPronPosition.Size = new System.Drawing.Size(32, 32);
            this.pbPronPosition.TabIndex = 42;
            this.pbPronPosition.TabStop = false;
            // 
            // toggleAutoCalculatePositionProngs
            // 
            this.toggleAutoCalculatePositionProngs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.toggleAutoCalculatePositionProngs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toggleAutoCalculatePositionProngs.Location = new System.Drawing.Point(99, 87);
            this.toggleAutoCalculatePositionProngs.Name = "toggleAutoCalculatePositionProngs";
            this.toggleAutoCalculatePositionProngs.Size = new System.Drawing.Size(65, 20);
            this.toggleAutoCalculatePositionProngs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.toggleAutoCalculatePositionProngs.SwitchWidth = 25;
            this.toggleAutoCalculatePositionProngs.TabIndex = 21;
            this.toggleAutoCalculatePositionProngs.ValueChanged += new System.EventHandler(this.OnAutoCalculatePositionProngsValueChanged);
            // 
            // tableLayoutCalcProngAngle
            // 
            this.tableLayoutCalcProngAngle.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutCalcProngAngle.ColumnCount = 2;
            this.tableLayoutCalcProngAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutCalcProngAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutCalcProngAngle.Controls.Add(this.txtDiameter, 1, 0);
            this.tableLayoutCalcProngAngle.Controls.Add(this.txtCorbelProfile, 1, 1);
            this.tableLayoutCalcProngAngle.Controls.Add(this.txtTransparentShankHeight, 1, 2);
            this.tableLayoutCalcProngAngle.Controls.Add(this.txtShankThickness, 1, 3);
            this.tableLayoutCalcProngAngle.Controls.Add(this.pbProngGemLength, 0, 1);
            this.tableLayoutCalcProngAngle.Controls.Add(this.pbProngDist, 0, 2);
            this.tableLayoutCalcProngAngle.Controls.Add(this.pbProngGridRef, 0, 3);
            this.tableLayoutCalcProngAngle.Controls.Add(this.pbProngPercentEquator, 0, 0);
            this.tableLayoutCalcProngAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutCalcProngAngle.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutCalcProngAngle.Name = "tableLayoutCalcProngAngle";
            this.tableLayoutCalcProngAngle.RowCount = 4;
            this.tableLayoutCalcProngAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutCalcProngAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutCalcProngAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutCalcProngAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutCalcProngAngle.Size = new System.Drawing.Size(258, 155);
            this.tableLayoutCalcProngAngle.TabIndex = 36;
            // 
            // pbProngGemLength
            // 
            this.pbProngGemLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngGemLength.Image = global::RhinoGold.Properties.Resources.prongsNumber;
            this.pbProngGemLength.Location = new System.Drawing.Point(62, 42);
            this.pbProngGemLength.Name = "pbProngGemLength";
            this.pbProngGemLength.Size = new System.Drawing.Size(32, 32);
            this.pbProngGemLength.TabIndex = 37;
            this.pbProngGemLength.TabStop = false;
            // 
            // pbProngDist
            // 
            this.pbProngDist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngDist.Image = global::RhinoGold.Properties.Resources.height2;
            this.pbProngDist.Location = new System.Drawing.Point(62, 80);
            this.pbProngDist.Name = "pbProngDist";
            this.pbProngDist.Size = new System.Drawing.Size(32, 32);
            this.pbProngDist.TabIndex = 38;
            this.pbProngDist.TabStop = false;
            // 
            // pbProngGridRef
            // 
            this.pbProngGridRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngGridRef.Image = global::RhinoGold.Properties.Resources.depthBellowGem;
            this.pbProngGridRef.Location = new System.Drawing.Point(62, 118);
            this.pbProngGridRef.Name = "pbProngGridRef";
            this.pbProngGridRef.Size = new System.Drawing.Size(32, 32);
            this.pbProngGridRef.TabIndex = 39;
            this.pbProngGridRef.TabStop = false;
            // 
            // pbProngPercentEquator
            // 
            this.pbProngPercentEquator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngPercentEquator.Image = global::RhinoGold.Properties.Resources.gemInside;
            this.pbProngPercentEquator.Location = new System.Drawing.Point(62, 3);
            this.pbProngPercentEquator.Name = "pbProngPercentEquator";
            this.pbProngPercentEquator.Size = new System.Drawing.Size(32, 32);
            this.pbProngPercentEquator.TabIndex = 36;
            this.pbProngPercentEquator.TabStop = false;
            // 
            // panelProngsVisible
            // 
            this.panelProngsVisible.BackColor = System.Drawing.Color.Transparent;
            this.panelProngsVisible.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProngsVisible.Controls.Add(this.tableLayoutPanel12);
            this.panelProngsVisible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProngsVisible.Location = new System.Drawing.Point(3, 164);
            this.panelProngsVisible.Name = "panelProngsVisible";
            this.panelProngsVisible.Size = new System.Drawing.Size(258, 125);
            this.panelProngsVisible.TabIndex = 27;
            // 
            // tableLayoutProngCalc
            // 
            this.tableLayoutProngCalc.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutProngCalc.ColumnCount = 2;
            this.tableLayoutProngCalc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutProngCalc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutProngCalc.Controls.Add(this.pbProngEdgeHeight, 0, 2);
            this.tableLayoutProngCalc.Controls.Add(this.txtProngGemEdgeHeight, 1, 2);
            this.tableLayoutProngCalc.Controls.Add(this.txtDistanceBetweenSetting, 1, 1);
            this.tableLayoutProngCalc.Controls.Add(this.txtProngGemLength, 1, 0);
            this.tableLayoutProngCalc.Controls.Add(this.pbProngGemEdgeLength, 0, 0);
            this.tableLayoutProngCalc.Controls.Add(this.pbProngMiddleDiameter, 0, 1);
            this.tableLayoutProngCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutProngCalc.Location = new System.Drawing.Point(55, 3);
            this.tableLayoutProngCalc.Name = "tableLayoutProngCalc";
            this.tableLayoutProngCalc.RowCount = 3;
            this.tableLayoutProngCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutProngCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutProngCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutProngCalc.Size = new System.Drawing.Size(198, 117);
            this.tableLayoutProngCalc.TabIndex = 107;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutProngCalc, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.toggleLockAllProngsToSamePos, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(256, 123);
            this.tableLayoutPanel12.TabIndex = 106;
            // 
            // pbProngEdgeHeight
            // 
            this.pbProngEdgeHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngEdgeHeight.Image = global::RhinoGold.Properties.Resources.bottomDiameter;
            this.pbProngEdgeHeight.Location = new System.Drawing.Point(6, 80);
            this.pbProngEdgeHeight.Name = "pbProngEdgeHeight";
            this.pbProngEdgeHeight.Size = new System.Drawing.Size(32, 32);
            this.pbProngEdgeHeight.TabIndex = 38;
            this.pbProngEdgeHeight.TabStop = false;
            // 
            // txtProngGemEdgeHeight
            // 
            this.txtProngGemEdgeHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtProngGemEdgeHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProngGemEdgeHeight.ButtonFreeText.Checked = true;
            this.txtProngGemEdgeHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtProngGemEdgeHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProngGemEdgeHeight.FreeTextEntryMode = true;
            this.txtProngGemEdgeHeight.Increment = 0.1;
            this.txtProngGemEdgeHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtProngGemEdgeHeight.Location = new System.Drawing.Point(44, 87);
            this.txtProngGemEdgeHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtProngGemEdgeHeight.MinValue = 0.01;
            this.txtProngGemEdgeHeight.Name = "txtProngGemEdgeHeight";
            this.txtProngGemEdgeHeight.ShowUpDown = true;
            this.txtProngGemEdgeHeight.Size = new System.Drawing.Size(151, 20);
            this.txtProngGemEdgeHeight.TabIndex = 25;
            this.txtProngGemEdgeHeight.Tag = "txtProngGemPositionZ";
            this.txtProngGemEdgeHeight.Value = 0.2;
            this.txtProngGemEdgeHeight.ValueChanged += new System.EventHandler(this.OnGemPositionVariableChanged);
            this.txtProngGemEdgeHeight.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtProngGemEdgeHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnDistanceTopFromEdgeKeyUp);
            // 
            // txtProngGemLength
            // 
            this.txtProngGemLength.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtProngGemLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProngGemLength.ButtonFreeText.Checked = true;
            this.txtProngGemLength.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtProngGemLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProngGemLength.FreeTextEntryMode = true;
            this.txtProngGemLength.Increment = 0.1;
            this.txtProngGemLength.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtProngGemLength.Location = new System.Drawing.Point(44, 10);
            this.txtProngGemLength.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtProngGemLength.MinValue = 0.01;
            this.txtProngGemLength.Name = "txtProngGemLength";
            this.txtProngGemLength.ShowUpDown = true;
            this.txtProngGemLength.Size = new System.Drawing.Size(151, 20);
            this.txtProngGemLength.TabIndex = 23;
            this.txtProngGemLength.Tag = "txtProngGemPositionX";
            this.txtProngGemLength.Value = 0.2;
            this.txtProngGemLength.ValueChanged += new System.EventHandler(this.OnProngGemLengthValueChanged);
            this.txtProngGemLength.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtProngGemLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnGemsInsideGirdleKeyUp);
            // 
            // pbProngGemEdgeLength
            // 
            this.pbProngGemEdgeLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngGemEdgeLength.Image = global::RhinoGold.Properties.Resources.topDiameter;
            this.pbProngGemEdgeLength.Location = new System.Drawing.Point(6, 3);
            this.pbProngGemEdgeLength.Name = "pbProngGemEdgeLength";
            this.pbProngGemEdgeLength.Size = new System.Drawing.Size(32, 32);
            this.pbProngGemEdgeLength.TabIndex = 38;
            this.pbProngGemEdgeLength.TabStop = false;
            // 
            // pbProngMiddleDiameter
            // 
            this.pbProngMiddleDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProngMiddleDiameter.Image = global::RhinoGold.Properties.Resources.middleDiameter;
            this.pbProngMiddleDiameter.Location = new System.Drawing.Point(6, 42);
            this.pbProngMiddleDiameter.Name = "pbProngMiddleDiameter";
            this.pbProngMiddleDiameter.Size = new System.Drawing.Size(32, 32);
            this.pbProngMiddleDiameter.TabIndex = 37;
            this.pbProngMiddleDiameter.TabStop = false;
            // 
            // toggleLockAllProngsToSamePos
            // 
            this.toggleLockAllProngsToSamePos.BackColor = System.Drawing.Color.Transparent;
            this.toggleLockAllProngsToSamePos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toggleLockAllProngsToSamePos.CheckBoxImageChecked = global::RhinoGold.Properties.Resources.lock24x24;
            this.toggleLockAllProngsToSamePos.CheckBoxImageUnChecked = global::RhinoGold.Properties.Resources.unlock24x24;
            this.toggleLockAllProngsToSamePos.Checked = true;
            this.toggleLockAllProngsToSamePos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toggleLockAllProngsToSamePos.CheckValue = "Checked";
            this.toggleLockAllProngsToSamePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleLockAllProngsToSamePos.Location = new System.Drawing.Point(16, 3);
            this.toggleLockAllProngsToSamePos.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.toggleLockAllProngsToSamePos.Name = "toggleLockAllProngsToSamePos";
            this.toggleLockAllProngsToSamePos.Size = new System.Drawing.Size(33, 117);
            this.toggleLockAllProngsToSamePos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.toggleLockAllProngsToSamePos.TabIndex = 105;
            // 
            // tabBiShape
            // 
            this.tabBiShape.AttachedControl = this.tabProngs;
            this.tabBiShape.Image = global::RhinoGold.Properties.Resources.prongsTab1;
            this.tabBiShape.Name = "tabBiShape";
            this.tabBiShape.Text = "";
            this.tabBiShape.Tooltip = "Prongs";
            this.tabBiShape.Click += new System.EventHandler(this.BiShapeItemClick);
            // 
            // itmPngBackGround
            // 
            this.itmPngBackGround.Controls.Add(this.tableLayoutPanel1);
            this.itmPngBackGround.DisabledBackColor = System.Drawing.Color.Empty;
            this.itmPngBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itmPngBackGround.Location = new System.Drawing.Point(0, 41);
            this.itmPngBackGround.Name = "itmPngBackGround";
            this.itmPngBackGround.Padding = new System.Windows.Forms.Padding(1);
            this.itmPngBackGround.Size = new System.Drawing.Size(266, 532);
            this.itmPngBackGround.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.itmPngBackGround.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.itmPngBackGround.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.itmPngBackGround.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.itmPngBackGround.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.itmPngBackGround.Style.GradientAngle = 90;
            this.itmPngBackGround.TabIndex = 2;
            this.itmPngBackGround.TabItem = this.tabProngPosition;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chckBoxUseTransparentShank, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 274F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(264, 530);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBox6, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox5, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox7, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtRailLocY, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.txtRailLocX, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.txtRailGirthX, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtRailGirthY, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtRailRot, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtNumProngs, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtRailScaleZ, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 30);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(258, 268);
            this.tableLayoutPanel3.TabIndex = 30;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::RhinoGold.Properties.Resources.diameterRing;
            this.pictureBox6.Location = new System.Drawing.Point(60, 232);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.TabIndex = 39;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Image = global::RhinoGold.Properties.Resources.rotation;
            this.pictureBox5.Location = new System.Drawing.Point(60, 194);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.TabIndex = 39;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::RhinoGold.Properties.Resources.height3;
            this.pictureBox4.Location = new System.Drawing.Point(60, 156);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 39;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::RhinoGold.Properties.Resources.width1;
            this.pictureBox1.Location = new System.Drawing.Point(60, 118);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::RhinoGold.Properties.Resources.diameter;
            this.pictureBox2.Location = new System.Drawing.Point(60, 80);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 39;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = global::RhinoGold.Properties.Resources.distanceToGirdle;
            this.pictureBox3.Location = new System.Drawing.Point(60, 41);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 39;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.Image = global::RhinoGold.Properties.Resources.ringsNumber;
            this.pictureBox7.Location = new System.Drawing.Point(60, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.TabIndex = 39;
            this.pictureBox7.TabStop = false;
            // 
            // txtRailLocY
            // 
            this.txtRailLocY.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRailLocY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRailLocY.ButtonFreeText.Checked = true;
            this.txtRailLocY.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRailLocY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRailLocY.FreeTextEntryMode = true;
            this.txtRailLocY.Increment = 1D;
            this.txtRailLocY.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRailLocY.Location = new System.Drawing.Point(98, 239);
            this.txtRailLocY.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRailLocY.MinValue = 0D;
            this.txtRailLocY.Name = "txtRailLocY";
            this.txtRailLocY.ShowUpDown = true;
            this.txtRailLocY.Size = new System.Drawing.Size(157, 20);
            this.txtRailLocY.TabIndex = 28;
            this.txtRailLocY.ValueChanged += new System.EventHandler(this.txtRailLocZ_ValueChanged);
            // 
            // txtRailLocX
            // 
            this.txtRailLocX.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRailLocX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRailLocX.ButtonFreeText.Checked = true;
            this.txtRailLocX.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRailLocX.DisplayFormat = "";
            this.txtRailLocX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRailLocX.FreeTextEntryMode = true;
            this.txtRailLocX.Increment = 5D;
            this.txtRailLocX.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRailLocX.Location = new System.Drawing.Point(98, 201);
            this.txtRailLocX.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRailLocX.MaxValue = 360D;
            this.txtRailLocX.MinValue = -360D;
            this.txtRailLocX.Name = "txtRailLocX";
            this.txtRailLocX.ShowUpDown = true;
            this.txtRailLocX.Size = new System.Drawing.Size(157, 20);
            this.txtRailLocX.TabIndex = 24;
            this.txtRailLocX.ValueChanged += new System.EventHandler(this.txtRailLocZ_ValueChanged);
            this.txtRailLocX.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtRailLocX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRailLocZKeyUp);
            // 
            // txtRailGirthX
            // 
            this.txtRailGirthX.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRailGirthX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRailGirthX.ButtonFreeText.Checked = true;
            this.txtRailGirthX.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRailGirthX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRailGirthX.FreeTextEntryMode = true;
            this.txtRailGirthX.Increment = 0.1;
            this.txtRailGirthX.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRailGirthX.Location = new System.Drawing.Point(98, 163);
            this.txtRailGirthX.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRailGirthX.MinValue = 0.01;
            this.txtRailGirthX.Name = "txtRailGirthX";
            this.txtRailGirthX.ShowUpDown = true;
            this.txtRailGirthX.Size = new System.Drawing.Size(157, 20);
            this.txtRailGirthX.TabIndex = 19;
            this.txtRailGirthX.Value = 0.2;
            this.txtRailGirthX.ValueChanged += new System.EventHandler(this.txtRailLocZ_ValueChanged);
            this.txtRailGirthX.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtRailGirthX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRailLocZKeyUp);
            // 
            // txtRailGirthY
            // 
            this.txtRailGirthY.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRailGirthY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRailGirthY.ButtonFreeText.Checked = true;
            this.txtRailGirthY.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRailGirthY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRailGirthY.FreeTextEntryMode = true;
            this.txtRailGirthY.Increment = 0.1;
            this.txtRailGirthY.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRailGirthY.Location = new System.Drawing.Point(98, 48);
            this.txtRailGirthY.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRailGirthY.MinValue = 0.01;
            this.txtRailGirthY.Name = "txtRailGirthY";
            this.txtRailGirthY.ShowUpDown = true;
            this.txtRailGirthY.Size = new System.Drawing.Size(157, 20);
            this.txtRailGirthY.TabIndex = 22;
            this.txtRailGirthY.Value = 0.2;
            this.txtRailGirthY.ValueChanged += new System.EventHandler(this.txtRailLocZ_ValueChanged);
            this.txtRailGirthY.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtRailGirthY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRailLocZKeyUp);
            // 
            // txtRailRot
            // 
            this.txtRailRot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRailRot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRailRot.ButtonFreeText.Checked = true;
            this.txtRailRot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRailRot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRailRot.FreeTextEntryMode = true;
            this.txtRailRot.Increment = 0.1;
            this.txtRailRot.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRailRot.Location = new System.Drawing.Point(98, 125);
            this.txtRailRot.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRailRot.MinValue = 0.01;
            this.txtRailRot.Name = "txtRailRot";
            this.txtRailRot.ShowUpDown = true;
            this.txtRailRot.Size = new System.Drawing.Size(157, 20);
            this.txtRailRot.TabIndex = 18;
            this.txtRailRot.Value = 0.2;
            this.txtRailRot.ValueChanged += new System.EventHandler(this.txtRailLocZ_ValueChanged);
            this.txtRailRot.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtRailRot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRailLocZKeyUp);
            // 
            // txtRailScaleZ
            // 
            this.txtRailScaleZ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRailScaleZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRailScaleZ.ButtonFreeText.Checked = true;
            this.txtRailScaleZ.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRailScaleZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRailScaleZ.FreeTextEntryMode = true;
            this.txtRailScaleZ.Increment = 0.1;
            this.txtRailScaleZ.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.txtRailScaleZ.Location = new System.Drawing.Point(98, 87);
            this.txtRailScaleZ.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtRailScaleZ.MinValue = 0.01;
            this.txtRailScaleZ.Name = "txtRailScaleZ";
            this.txtRailScaleZ.ShowUpDown = true;
            this.txtRailScaleZ.Size = new System.Drawing.Size(157, 20);
            this.txtRailScaleZ.TabIndex = 26;
            this.txtRailScaleZ.Value = 1.8;
            this.txtRailScaleZ.ValueChanged += new System.EventHandler(this.txtRailLocZ_ValueChanged);
            this.txtRailScaleZ.Enter += new System.EventHandler(this.OnElementEnter);
            this.txtRailScaleZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRailLocZKeyUp);
            // 
            // tabProngPosition
            // 
            this.tabProngPosition.AttachedControl = this.itmPngBackGround;
            this.tabProngPosition.Image = global::RhinoGold.Properties.Resources.railsTab1;
            this.tabProngPosition.Name = "tabProngPosition";
            this.tabProngPosition.Text = "";
            this.tabProngPosition.Tooltip = "Rail";
            this.tabProngPosition.Click += new System.EventHandler(this.PositionItemClick);
            // 
            // lblGemitPreview
            // 
            this.lblGemitPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGemitPreview.AutoSize = true;
            this.lblGemitPreview.BackColor = System.Drawing.Color.Transparent;
            this.lblGemitPreview.Location = new System.Drawing.Point(171, 3);
            this.lblGemitPreview.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGemitPreview.Name = "lblGemitPreview";
            this.lblGemitPreview.Size = new System.Drawing.Size(18, 13);
            this.lblGemitPreview.TabIndex = 4;
            this.lblGemitPreview.Text = "Preview";
            // 
            // toggleGemSkinVisibility
            // 
            this.toggleGemSkinVisibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleGemSkinVisibility.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toggleGemSkinVisibility.Location = new System.Drawing.Point(195, 2);
            this.toggleGemSkinVisibility.Margin = new System.Windows.Forms.Padding(2);
            this.toggleGemSkinVisibility.Name = "toggleGemSkinVisibility";
            this.toggleGemSkinVisibility.Size = new System.Drawing.Size(64, 15);
            this.toggleGemSkinVisibility.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.toggleGemSkinVisibility.TabIndex = 3;
            this.toggleGemSkinVisibility.Value = true;
            this.toggleGemSkinVisibility.ValueObject = "Checked";
            this.toggleGemSkinVisibility.ValueChanged += new System.EventHandler(this.OnGemSkinVisibilityValueChanged);
            // 
            // choiceGroup1
            // 
            this.choiceGroup1.AutoSize = true;
            this.choiceGroup1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.choiceGroup1.Controls.Add(this.tableLayoutPanel7);
            this.choiceGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.choiceGroup1.Location = new System.Drawing.Point(3, 3);
            this.choiceGroup1.MinimumSize = new System.Drawing.Size(250, 81);
            this.choiceGroup1.Name = "choiceGroup1";
            this.choiceGroup1.Size = new System.Drawing.Size(268, 81);
            this.choiceGroup1.TabIndex = 140;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.Controls.Add(this.selectGemAndCabochon, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.selectMetalAssembly, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.selectGeometry2, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(268, 81);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // selectGemAndCabochon
            // 
            this.selectGemAndCabochon.AutoSize = true;
            this.selectGemAndCabochon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectGemAndCabochon.BackColor = System.Drawing.Color.Transparent;
            this.selectGemAndCabochon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGemAndCabochon.BackgroundImage")));
            this.selectGemAndCabochon.BailCurve = null;
            this.selectGemAndCabochon.BaseCurve = null;
            this.selectGemAndCabochon.ChannelProfile = null;
            this.selectGemAndCabochon.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGemAndCabochon.CustomDisplayText = null;
            this.selectGemAndCabochon.CustomToolTipBottomLeftText = null;
            this.selectGemAndCabochon.CustomToolTipBottomRightText = null;
            this.selectGemAndCabochon.CustomToolTipMainText = null;
            this.selectGemAndCabochon.CustomToolTipTopLeftText = null;
            this.selectGemAndCabochon.CustomToolTipTopRightText = null;
            this.selectGemAndCabochon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGemAndCabochon.Flash = true;
            this.selectGemAndCabochon.Flip = false;
            this.selectGemAndCabochon.GemTemplate = null;
            this.selectGemAndCabochon.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGemAndCabochon.HideElements = false;
            this.selectGemAndCabochon.HideMainButton = false;
            this.selectGemAndCabochon.ImagePath = null;
            this.selectGemAndCabochon.IsSelecting = false;
            this.selectGemAndCabochon.LoadDefaultElement = true;
            this.selectGemAndCabochon.Location = new System.Drawing.Point(93, 4);
            this.selectGemAndCabochon.LockElements = true;
            this.selectGemAndCabochon.Margin = new System.Windows.Forms.Padding(4);
            this.selectGemAndCabochon.Material = null;
            this.selectGemAndCabochon.MinimumSize = new System.Drawing.Size(75, 71);
            this.selectGemAndCabochon.Name = "selectGemAndCabochon";
            this.selectGemAndCabochon.Profile = null;
            this.selectGemAndCabochon.QuantityInterval = false;
            this.selectGemAndCabochon.QuantityToSelect = ((uint)(1u));
            this.selectGemAndCabochon.Required = true;
            this.selectGemAndCabochon.RhinoMold = false;
            this.selectGemAndCabochon.SecondRing = null;
            this.selectGemAndCabochon.ShankCurve = null;
            this.selectGemAndCabochon.ShowFlipButton = false;
            this.selectGemAndCabochon.ShowTextInViewport = true;
            this.selectGemAndCabochon.SideCurve = null;
            this.selectGemAndCabochon.SignetTopCurve = null;
            this.selectGemAndCabochon.Size = new System.Drawing.Size(81, 73);
            this.selectGemAndCabochon.SubObjectSelection = false;
            this.selectGemAndCabochon.TabIndex = 15;
            this.selectGemAndCabochon.Texture = null;
            this.selectGemAndCabochon.WorkAsButton = false;
            this.selectGemAndCabochon.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedCurve);
            // 
            // selectMetalAssembly
            // 
            this.selectMetalAssembly.AutoSize = true;
            this.selectMetalAssembly.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectMetalAssembly.BackColor = System.Drawing.Color.Transparent;
            this.selectMetalAssembly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectMetalAssembly.BackgroundImage")));
            this.selectMetalAssembly.BailCurve = null;
            this.selectMetalAssembly.BaseCurve = null;
            this.selectMetalAssembly.ChannelProfile = null;
            this.selectMetalAssembly.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectMetalAssembly.CustomDisplayText = null;
            this.selectMetalAssembly.CustomToolTipBottomLeftText = null;
            this.selectMetalAssembly.CustomToolTipBottomRightText = null;
            this.selectMetalAssembly.CustomToolTipMainText = null;
            this.selectMetalAssembly.CustomToolTipTopLeftText = null;
            this.selectMetalAssembly.CustomToolTipTopRightText = null;
            this.selectMetalAssembly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectMetalAssembly.Flash = true;
            this.selectMetalAssembly.Flip = false;
            this.selectMetalAssembly.GemTemplate = null;
            this.selectMetalAssembly.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.selectMetalAssembly.HideElements = false;
            this.selectMetalAssembly.HideMainButton = false;
            this.selectMetalAssembly.ImagePath = null;
            this.selectMetalAssembly.IsSelecting = false;
            this.selectMetalAssembly.LoadDefaultElement = true;
            this.selectMetalAssembly.Location = new System.Drawing.Point(182, 4);
            this.selectMetalAssembly.LockElements = true;
            this.selectMetalAssembly.Margin = new System.Windows.Forms.Padding(4);
            this.selectMetalAssembly.Material = null;
            this.selectMetalAssembly.MinimumSize = new System.Drawing.Size(75, 71);
            this.selectMetalAssembly.Name = "selectMetalAssembly";
            this.selectMetalAssembly.Profile = null;
            this.selectMetalAssembly.QuantityInterval = false;
            this.selectMetalAssembly.QuantityToSelect = ((uint)(1u));
            this.selectMetalAssembly.Required = true;
            this.selectMetalAssembly.RhinoMold = false;
            this.selectMetalAssembly.SecondRing = null;
            this.selectMetalAssembly.ShankCurve = null;
            this.selectMetalAssembly.ShowFlipButton = false;
            this.selectMetalAssembly.ShowTextInViewport = true;
            this.selectMetalAssembly.SideCurve = null;
            this.selectMetalAssembly.SignetTopCurve = null;
            this.selectMetalAssembly.Size = new System.Drawing.Size(82, 73);
            this.selectMetalAssembly.SubObjectSelection = false;
            this.selectMetalAssembly.TabIndex = 139;
            this.selectMetalAssembly.Texture = null;
            this.selectMetalAssembly.WorkAsButton = false;
            this.selectMetalAssembly.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectMetalAssembly_SelectedGeometry);
            // 
            // selectGeometry2
            // 
            this.selectGeometry2.AutoSize = true;
            this.selectGeometry2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectGeometry2.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry2.BackgroundImage")));
            this.selectGeometry2.BailCurve = null;
            this.selectGeometry2.BaseCurve = null;
            this.selectGeometry2.ChannelProfile = null;
            this.selectGeometry2.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry2.CustomDisplayText = null;
            this.selectGeometry2.CustomToolTipBottomLeftText = null;
            this.selectGeometry2.CustomToolTipBottomRightText = null;
            this.selectGeometry2.CustomToolTipMainText = null;
            this.selectGeometry2.CustomToolTipTopLeftText = null;
            this.selectGeometry2.CustomToolTipTopRightText = null;
            this.selectGeometry2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry2.Flash = true;
            this.selectGeometry2.Flip = false;
            this.selectGeometry2.GemTemplate = null;
            this.selectGeometry2.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.selectGeometry2.HideElements = false;
            this.selectGeometry2.HideMainButton = false;
            this.selectGeometry2.ImagePath = null;
            this.selectGeometry2.IsSelecting = false;
            this.selectGeometry2.LoadDefaultElement = true;
            this.selectGeometry2.Location = new System.Drawing.Point(4, 4);
            this.selectGeometry2.LockElements = true;
            this.selectGeometry2.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometry2.Material = null;
            this.selectGeometry2.MinimumSize = new System.Drawing.Size(75, 71);
            this.selectGeometry2.Name = "selectGeometry2";
            this.selectGeometry2.Profile = null;
            this.selectGeometry2.QuantityInterval = false;
            this.selectGeometry2.QuantityToSelect = ((uint)(0u));
            this.selectGeometry2.Required = true;
            this.selectGeometry2.RhinoMold = false;
            this.selectGeometry2.SecondRing = null;
            this.selectGeometry2.ShankCurve = null;
            this.selectGeometry2.ShowFlipButton = false;
            this.selectGeometry2.ShowTextInViewport = true;
            this.selectGeometry2.SideCurve = null;
            this.selectGeometry2.SignetTopCurve = null;
            this.selectGeometry2.Size = new System.Drawing.Size(81, 73);
            this.selectGeometry2.SubObjectSelection = false;
            this.selectGeometry2.TabIndex = 0;
            this.selectGeometry2.Texture = null;
            this.selectGeometry2.WorkAsButton = false;
            this.selectGeometry2.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry1SelectedGeometry);
            this.selectGeometry2.StartSelecting += new System.EventHandler(this.OnStartSelecting);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 83);
            this.panel1.MinimumSize = new System.Drawing.Size(246, 280);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(268, 575);
            this.panel1.TabIndex = 141;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.choiceGroup1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(274, 661);
            this.tableLayoutPanel4.TabIndex = 34;
            // 
            // HeadStudioCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HeadStudioCtrl";
            this.Size = new System.Drawing.Size(274, 661);
            this.Load += new System.EventHandler(this.BiShape_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorbelProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransparentShankHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShankThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceBetweenSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProngs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRingsWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabControl.PerformLayout();
            this.tabProngs.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutProngSettings.ResumeLayout(false);
            this.tblButtonsProng.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProngAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGemEdgeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPronPosition)).EndInit();
            this.tableLayoutCalcProngAngle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGridRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngPercentEquator)).EndInit();
            this.panelProngsVisible.ResumeLayout(false);
            this.tableLayoutProngCalc.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbProngEdgeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProngGemEdgeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProngGemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngGemEdgeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProngMiddleDiameter)).EndInit();
            this.itmPngBackGround.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailLocY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailLocX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailGirthX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailGirthY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailRot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRailScaleZ)).EndInit();
            this.choiceGroup1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx labelTitle;
        private DevComponents.Editors.IntegerInput txtDiameter;
        private DevComponents.Editors.IntegerInput txtCorbelProfile;
        private DevComponents.Editors.DoubleInput txtTransparentShankHeight;
        private DevComponents.Editors.DoubleInput txtShankThickness;
        private DevComponents.Editors.DoubleInput txtDistanceBetweenSetting;
        private DevComponents.DotNetBar.Controls.CheckBoxX chckBoxUseTransparentShank;
        private DevComponents.Editors.IntegerInput txtNumProngs;
        private DevComponents.Editors.DoubleInput txtRingsWidth;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabProngs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutProngSettings;
        private System.Windows.Forms.TableLayoutPanel tblButtonsProng;
        private DevComponents.DotNetBar.ButtonX btnProngArrow;
        private DevComponents.Editors.IntegerInput txtProngAngle;
        private DevComponents.DotNetBar.Controls.SwitchButton toggleProngVerticalAngle;
        private System.Windows.Forms.PictureBox pbProngAngle;
        private System.Windows.Forms.PictureBox pbProngGemEdgeHeight;
        private System.Windows.Forms.PictureBox pbProngAmount;
        private System.Windows.Forms.PictureBox pbPronPosition;
        private DevComponents.DotNetBar.Controls.SwitchButton toggleAutoCalculatePositionProngs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCalcProngAngle;
        private System.Windows.Forms.PictureBox pbProngGemLength;
        private System.Windows.Forms.PictureBox pbProngDist;
        private System.Windows.Forms.PictureBox pbProngGridRef;
        private System.Windows.Forms.PictureBox pbProngPercentEquator;
        private System.Windows.Forms.Panel panelProngsVisible;
        private System.Windows.Forms.TableLayoutPanel tableLayoutProngCalc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.PictureBox pbProngEdgeHeight;
        private DevComponents.DotNetBar.Controls.CheckBoxX toggleLockAllProngsToSamePos;
        private DevComponents.DotNetBar.TabItem tabBiShape;
        private DevComponents.DotNetBar.TabControlPanel itmPngBackGround;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DevComponents.Editors.DoubleInput txtRailLocY;
        private DevComponents.Editors.DoubleInput txtRailLocX;
        private DevComponents.Editors.DoubleInput txtRailGirthX;
        private DevComponents.Editors.DoubleInput txtRailGirthY;
        private DevComponents.Editors.DoubleInput txtRailRot;
        private DevComponents.Editors.DoubleInput txtRailScaleZ;
        private DevComponents.DotNetBar.TabItem tabProngPosition;
        private System.Windows.Forms.Label lblGemitPreview;
        private DevComponents.DotNetBar.Controls.SwitchButton toggleGemSkinVisibility;
        private DevComponents.Editors.DoubleInput txtProngGemEdgeHeight;
        private DevComponents.Editors.DoubleInput txtProngGemLength;
        private System.Windows.Forms.PictureBox pbProngGemEdgeLength;
        private System.Windows.Forms.PictureBox pbProngMiddleDiameter;
        private System.Windows.Forms.Panel choiceGroup1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectGemAndCabochon;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectMetalAssembly;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

    }
}
