namespace RhinoGold.IXVANOR.Controls.Prongs
{
    partial class UserControlProng
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlProng));
            this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonXThree = new DevComponents.DotNetBar.ButtonX();
            this.buttonXFour = new DevComponents.DotNetBar.ButtonX();
            this.buttonXFive = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.integerInputProngs = new DevComponents.Editors.IntegerInput();
            this.pictureBoxProngsNumber = new System.Windows.Forms.PictureBox();
            this.panelTotalHeigth = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDiameters = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxBottomDiameter = new System.Windows.Forms.PictureBox();
            this.pictureBoxMidDiameter = new System.Windows.Forms.PictureBox();
            this.pictureBoxTopDiameter = new System.Windows.Forms.PictureBox();
            this.numericUpDownMidDiameter = new NumericUpDownNoWheel();
            this.checkBoxXSymetric = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.numericUpDownTopDiameter = new NumericUpDownNoWheel();
            this.numericUpDownBottomDiameter = new NumericUpDownNoWheel();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxSmoothCap = new System.Windows.Forms.PictureBox();
            this.pictureBoxCapHeight = new System.Windows.Forms.PictureBox();
            this.numericUpDownCapHeight = new NumericUpDownNoWheel();
            this.switchButtonSmooth = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxDepthGem = new System.Windows.Forms.PictureBox();
            this.pictureBoxTotalHeight = new System.Windows.Forms.PictureBox();
            this.pictureBoxGemInside = new System.Windows.Forms.PictureBox();
            this.integerInputGemInside = new DevComponents.Editors.IntegerInput();
            this.numericUpDownProngTotalHeight = new NumericUpDownNoWheel();
            this.numericUpDownDepthBelowGem = new NumericUpDownNoWheel();
            this.groupPanelParameters.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputProngs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngsNumber)).BeginInit();
            this.panelTotalHeigth.SuspendLayout();
            this.tableLayoutPanelDiameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMidDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMidDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottomDiameter)).BeginInit();
            this.tableLayoutPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmoothCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapHeight)).BeginInit();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDepthGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTotalHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGemInside)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGemInside)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngTotalHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDepthBelowGem)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanelParameters
            // 
            this.groupPanelParameters.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelParameters.Controls.Add(this.tableLayoutPanelMain);
            this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.groupPanelParameters.Name = "groupPanelParameters";
            this.groupPanelParameters.Size = new System.Drawing.Size(273, 443);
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
            this.groupPanelParameters.TabIndex = 46;
            this.groupPanelParameters.Text = "";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelContent, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(267, 422);
            this.tableLayoutPanelMain.TabIndex = 105;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXThree, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXFour, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXFive, 2, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(261, 32);
            this.tableLayoutPanelButtons.TabIndex = 47;
            // 
            // buttonXThree
            // 
            this.buttonXThree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXThree.BackColor = System.Drawing.Color.Transparent;
            this.buttonXThree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonXThree.Checked = true;
            this.buttonXThree.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXThree.FocusCuesEnabled = false;
            this.buttonXThree.Image = ((System.Drawing.Image)(resources.GetObject("buttonXThree.Image")));
            this.buttonXThree.ImageFixedSize = new System.Drawing.Size(78, 30);
            this.buttonXThree.Location = new System.Drawing.Point(3, 0);
            this.buttonXThree.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonXThree.Name = "buttonXThree";
            this.buttonXThree.Size = new System.Drawing.Size(81, 32);
            this.buttonXThree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXThree.TabIndex = 48;
            this.buttonXThree.Click += new System.EventHandler(this.buttonXThree_Click);
            // 
            // buttonXFour
            // 
            this.buttonXFour.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXFour.BackColor = System.Drawing.Color.Transparent;
            this.buttonXFour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonXFour.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXFour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXFour.FocusCuesEnabled = false;
            this.buttonXFour.Image = ((System.Drawing.Image)(resources.GetObject("buttonXFour.Image")));
            this.buttonXFour.ImageFixedSize = new System.Drawing.Size(78, 30);
            this.buttonXFour.Location = new System.Drawing.Point(90, 0);
            this.buttonXFour.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonXFour.Name = "buttonXFour";
            this.buttonXFour.Size = new System.Drawing.Size(81, 32);
            this.buttonXFour.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXFour.TabIndex = 49;
            this.buttonXFour.Click += new System.EventHandler(this.buttonXFour_Click);
            // 
            // buttonXFive
            // 
            this.buttonXFive.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXFive.BackColor = System.Drawing.Color.Transparent;
            this.buttonXFive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonXFive.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXFive.FocusCuesEnabled = false;
            this.buttonXFive.Image = ((System.Drawing.Image)(resources.GetObject("buttonXFive.Image")));
            this.buttonXFive.ImageFixedSize = new System.Drawing.Size(78, 30);
            this.buttonXFive.Location = new System.Drawing.Point(177, 0);
            this.buttonXFive.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonXFive.Name = "buttonXFive";
            this.buttonXFive.Size = new System.Drawing.Size(81, 32);
            this.buttonXFive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXFive.TabIndex = 50;
            this.buttonXFive.Click += new System.EventHandler(this.buttonXFive_Click);
            // 
            // tableLayoutPanelContent
            // 
            this.tableLayoutPanelContent.ColumnCount = 1;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.RowCount = 2;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 376F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Size = new System.Drawing.Size(261, 384);
            this.tableLayoutPanelContent.TabIndex = 48;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel20, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panelTotalHeigth, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel31, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel16, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(255, 370);
            this.tableLayoutPanel3.TabIndex = 105;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 2;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.integerInputProngs, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.pictureBoxProngsNumber, 0, 0);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(249, 38);
            this.tableLayoutPanel20.TabIndex = 0;
            // 
            // integerInputProngs
            // 
            this.integerInputProngs.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputProngs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputProngs.ButtonFreeText.Checked = true;
            this.integerInputProngs.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.integerInputProngs.FreeTextEntryMode = true;
            this.integerInputProngs.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInputProngs.Location = new System.Drawing.Point(72, 10);
            this.integerInputProngs.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.integerInputProngs.MinValue = 0;
            this.integerInputProngs.Name = "integerInputProngs";
            this.integerInputProngs.ShowUpDown = true;
            this.integerInputProngs.Size = new System.Drawing.Size(174, 20);
            this.integerInputProngs.TabIndex = 30;
            this.integerInputProngs.Value = 4;
            this.integerInputProngs.ValueChanged += new System.EventHandler(this.xBoolie_ValueChanged);
            // 
            // pictureBoxProngsNumber
            // 
            this.pictureBoxProngsNumber.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxProngsNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngsNumber.Image")));
            this.pictureBoxProngsNumber.Location = new System.Drawing.Point(34, 3);
            this.pictureBoxProngsNumber.Name = "pictureBoxProngsNumber";
            this.pictureBoxProngsNumber.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngsNumber.TabIndex = 106;
            this.pictureBoxProngsNumber.TabStop = false;
            // 
            // panelTotalHeigth
            // 
            this.panelTotalHeigth.BackColor = System.Drawing.Color.Transparent;
            this.panelTotalHeigth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotalHeigth.Controls.Add(this.tableLayoutPanelDiameters);
            this.panelTotalHeigth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTotalHeigth.Location = new System.Drawing.Point(3, 167);
            this.panelTotalHeigth.Name = "panelTotalHeigth";
            this.panelTotalHeigth.Size = new System.Drawing.Size(249, 116);
            this.panelTotalHeigth.TabIndex = 44;
            // 
            // tableLayoutPanelDiameters
            // 
            this.tableLayoutPanelDiameters.ColumnCount = 3;
            this.tableLayoutPanelDiameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDiameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelDiameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDiameters.Controls.Add(this.pictureBoxBottomDiameter, 1, 2);
            this.tableLayoutPanelDiameters.Controls.Add(this.pictureBoxMidDiameter, 1, 1);
            this.tableLayoutPanelDiameters.Controls.Add(this.pictureBoxTopDiameter, 1, 0);
            this.tableLayoutPanelDiameters.Controls.Add(this.numericUpDownMidDiameter, 2, 1);
            this.tableLayoutPanelDiameters.Controls.Add(this.checkBoxXSymetric, 0, 1);
            this.tableLayoutPanelDiameters.Controls.Add(this.numericUpDownTopDiameter, 2, 0);
            this.tableLayoutPanelDiameters.Controls.Add(this.numericUpDownBottomDiameter, 2, 2);
            this.tableLayoutPanelDiameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDiameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDiameters.Name = "tableLayoutPanelDiameters";
            this.tableLayoutPanelDiameters.RowCount = 3;
            this.tableLayoutPanelDiameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelDiameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelDiameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelDiameters.Size = new System.Drawing.Size(247, 114);
            this.tableLayoutPanelDiameters.TabIndex = 47;
            // 
            // pictureBoxBottomDiameter
            // 
            this.pictureBoxBottomDiameter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxBottomDiameter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBottomDiameter.Image")));
            this.pictureBoxBottomDiameter.Location = new System.Drawing.Point(33, 79);
            this.pictureBoxBottomDiameter.Name = "pictureBoxBottomDiameter";
            this.pictureBoxBottomDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxBottomDiameter.TabIndex = 110;
            this.pictureBoxBottomDiameter.TabStop = false;
            // 
            // pictureBoxMidDiameter
            // 
            this.pictureBoxMidDiameter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxMidDiameter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMidDiameter.Image")));
            this.pictureBoxMidDiameter.Location = new System.Drawing.Point(33, 41);
            this.pictureBoxMidDiameter.Name = "pictureBoxMidDiameter";
            this.pictureBoxMidDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxMidDiameter.TabIndex = 110;
            this.pictureBoxMidDiameter.TabStop = false;
            // 
            // pictureBoxTopDiameter
            // 
            this.pictureBoxTopDiameter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxTopDiameter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTopDiameter.Image")));
            this.pictureBoxTopDiameter.Location = new System.Drawing.Point(33, 3);
            this.pictureBoxTopDiameter.Name = "pictureBoxTopDiameter";
            this.pictureBoxTopDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxTopDiameter.TabIndex = 109;
            this.pictureBoxTopDiameter.TabStop = false;
            // 
            // numericUpDownMidDiameter
            // 
            this.numericUpDownMidDiameter.DecimalPlaces = 2;
            this.numericUpDownMidDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownMidDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownMidDiameter.Location = new System.Drawing.Point(71, 48);
            this.numericUpDownMidDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownMidDiameter.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownMidDiameter.Name = "numericUpDownMidDiameter";
            this.numericUpDownMidDiameter.Size = new System.Drawing.Size(173, 20);
            this.numericUpDownMidDiameter.TabIndex = 35;
            this.numericUpDownMidDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownMidDiameter.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            this.numericUpDownMidDiameter.ValueChanged += new System.EventHandler(this.checkBoxXSymetric_CheckedChanged);
            // 
            // checkBoxXSymetric
            // 
            this.checkBoxXSymetric.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxXSymetric.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXSymetric.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSymetric.CheckBoxImageChecked")));
            this.checkBoxXSymetric.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSymetric.CheckBoxImageUnChecked")));
            this.checkBoxXSymetric.Checked = true;
            this.checkBoxXSymetric.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXSymetric.CheckValue = "Y";
            this.checkBoxXSymetric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxXSymetric.Location = new System.Drawing.Point(3, 41);
            this.checkBoxXSymetric.Name = "checkBoxXSymetric";
            this.checkBoxXSymetric.Size = new System.Drawing.Size(24, 32);
            this.checkBoxXSymetric.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXSymetric.TabIndex = 104;
            // 
            // numericUpDownTopDiameter
            // 
            this.numericUpDownTopDiameter.DecimalPlaces = 2;
            this.numericUpDownTopDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownTopDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownTopDiameter.Location = new System.Drawing.Point(71, 10);
            this.numericUpDownTopDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownTopDiameter.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownTopDiameter.Name = "numericUpDownTopDiameter";
            this.numericUpDownTopDiameter.Size = new System.Drawing.Size(173, 20);
            this.numericUpDownTopDiameter.TabIndex = 40;
            this.numericUpDownTopDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTopDiameter.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            this.numericUpDownTopDiameter.ValueChanged += new System.EventHandler(this.checkBoxXSymetric_CheckedChanged);
            // 
            // numericUpDownBottomDiameter
            // 
            this.numericUpDownBottomDiameter.DecimalPlaces = 2;
            this.numericUpDownBottomDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownBottomDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownBottomDiameter.Location = new System.Drawing.Point(71, 86);
            this.numericUpDownBottomDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownBottomDiameter.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownBottomDiameter.Name = "numericUpDownBottomDiameter";
            this.numericUpDownBottomDiameter.Size = new System.Drawing.Size(173, 20);
            this.numericUpDownBottomDiameter.TabIndex = 42;
            this.numericUpDownBottomDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownBottomDiameter.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            this.numericUpDownBottomDiameter.ValueChanged += new System.EventHandler(this.checkBoxXSymetric_CheckedChanged);
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 2;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Controls.Add(this.pictureBoxSmoothCap, 0, 1);
            this.tableLayoutPanel31.Controls.Add(this.pictureBoxCapHeight, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.numericUpDownCapHeight, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.switchButtonSmooth, 1, 1);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(3, 289);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 3;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(249, 78);
            this.tableLayoutPanel31.TabIndex = 50;
            // 
            // pictureBoxSmoothCap
            // 
            this.pictureBoxSmoothCap.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxSmoothCap.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSmoothCap.Image")));
            this.pictureBoxSmoothCap.Location = new System.Drawing.Point(34, 41);
            this.pictureBoxSmoothCap.Name = "pictureBoxSmoothCap";
            this.pictureBoxSmoothCap.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxSmoothCap.TabIndex = 111;
            this.pictureBoxSmoothCap.TabStop = false;
            // 
            // pictureBoxCapHeight
            // 
            this.pictureBoxCapHeight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxCapHeight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCapHeight.Image")));
            this.pictureBoxCapHeight.Location = new System.Drawing.Point(34, 3);
            this.pictureBoxCapHeight.Name = "pictureBoxCapHeight";
            this.pictureBoxCapHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCapHeight.TabIndex = 110;
            this.pictureBoxCapHeight.TabStop = false;
            // 
            // numericUpDownCapHeight
            // 
            this.numericUpDownCapHeight.DecimalPlaces = 2;
            this.numericUpDownCapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownCapHeight.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numericUpDownCapHeight.Location = new System.Drawing.Point(72, 10);
            this.numericUpDownCapHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownCapHeight.Name = "numericUpDownCapHeight";
            this.numericUpDownCapHeight.Size = new System.Drawing.Size(174, 20);
            this.numericUpDownCapHeight.TabIndex = 38;
            this.numericUpDownCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCapHeight.Value = new decimal(new int[] { 10, 0, 0, 131072 });
            this.numericUpDownCapHeight.ValueChanged += new System.EventHandler(this.xBoolie_ValueChanged);
            // 
            // switchButtonSmooth
            // 
            this.switchButtonSmooth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonSmooth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonSmooth.Location = new System.Drawing.Point(72, 47);
            this.switchButtonSmooth.Name = "switchButtonSmooth";
            this.switchButtonSmooth.Size = new System.Drawing.Size(65, 20);
            this.switchButtonSmooth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonSmooth.TabIndex = 40;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.pictureBoxDepthGem, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.pictureBoxTotalHeight, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.pictureBoxGemInside, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.integerInputGemInside, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.numericUpDownProngTotalHeight, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.numericUpDownDepthBelowGem, 1, 2);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 47);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 3;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(249, 114);
            this.tableLayoutPanel16.TabIndex = 48;
            // 
            // pictureBoxDepthGem
            // 
            this.pictureBoxDepthGem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxDepthGem.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDepthGem.Image")));
            this.pictureBoxDepthGem.Location = new System.Drawing.Point(34, 79);
            this.pictureBoxDepthGem.Name = "pictureBoxDepthGem";
            this.pictureBoxDepthGem.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDepthGem.TabIndex = 108;
            this.pictureBoxDepthGem.TabStop = false;
            // 
            // pictureBoxTotalHeight
            // 
            this.pictureBoxTotalHeight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxTotalHeight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTotalHeight.Image")));
            this.pictureBoxTotalHeight.Location = new System.Drawing.Point(34, 41);
            this.pictureBoxTotalHeight.Name = "pictureBoxTotalHeight";
            this.pictureBoxTotalHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxTotalHeight.TabIndex = 107;
            this.pictureBoxTotalHeight.TabStop = false;
            // 
            // pictureBoxGemInside
            // 
            this.pictureBoxGemInside.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxGemInside.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGemInside.Image")));
            this.pictureBoxGemInside.Location = new System.Drawing.Point(34, 3);
            this.pictureBoxGemInside.Name = "pictureBoxGemInside";
            this.pictureBoxGemInside.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGemInside.TabIndex = 107;
            this.pictureBoxGemInside.TabStop = false;
            // 
            // integerInputGemInside
            // 
            this.integerInputGemInside.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputGemInside.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputGemInside.ButtonFreeText.Checked = true;
            this.integerInputGemInside.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputGemInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.integerInputGemInside.FreeTextEntryMode = true;
            this.integerInputGemInside.Increment = 5;
            this.integerInputGemInside.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInputGemInside.Location = new System.Drawing.Point(72, 10);
            this.integerInputGemInside.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.integerInputGemInside.MaxValue = 100;
            this.integerInputGemInside.MinValue = -100;
            this.integerInputGemInside.Name = "integerInputGemInside";
            this.integerInputGemInside.ShowUpDown = true;
            this.integerInputGemInside.Size = new System.Drawing.Size(174, 20);
            this.integerInputGemInside.TabIndex = 29;
            this.integerInputGemInside.Value = 5;
            this.integerInputGemInside.ValueChanged += new System.EventHandler(this.xBoolie_ValueChanged);
            // 
            // numericUpDownProngTotalHeight
            // 
            this.numericUpDownProngTotalHeight.DecimalPlaces = 2;
            this.numericUpDownProngTotalHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownProngTotalHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownProngTotalHeight.Location = new System.Drawing.Point(72, 48);
            this.numericUpDownProngTotalHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownProngTotalHeight.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownProngTotalHeight.Name = "numericUpDownProngTotalHeight";
            this.numericUpDownProngTotalHeight.Size = new System.Drawing.Size(174, 20);
            this.numericUpDownProngTotalHeight.TabIndex = 31;
            this.numericUpDownProngTotalHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownProngTotalHeight.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownProngTotalHeight.ValueChanged += new System.EventHandler(this.xBoolie_ValueChanged);
            // 
            // numericUpDownDepthBelowGem
            // 
            this.numericUpDownDepthBelowGem.DecimalPlaces = 2;
            this.numericUpDownDepthBelowGem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownDepthBelowGem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownDepthBelowGem.Location = new System.Drawing.Point(72, 86);
            this.numericUpDownDepthBelowGem.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownDepthBelowGem.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownDepthBelowGem.Name = "numericUpDownDepthBelowGem";
            this.numericUpDownDepthBelowGem.Size = new System.Drawing.Size(174, 20);
            this.numericUpDownDepthBelowGem.TabIndex = 32;
            this.numericUpDownDepthBelowGem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownDepthBelowGem.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            this.numericUpDownDepthBelowGem.ValueChanged += new System.EventHandler(this.xBoolie_ValueChanged);
            // 
            // UserControlProng
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupPanelParameters);
            this.Name = "UserControlProng";
            this.Size = new System.Drawing.Size(273, 443);
            this.groupPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputProngs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngsNumber)).EndInit();
            this.panelTotalHeigth.ResumeLayout(false);
            this.tableLayoutPanelDiameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMidDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMidDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottomDiameter)).EndInit();
            this.tableLayoutPanel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmoothCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapHeight)).EndInit();
            this.tableLayoutPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDepthGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTotalHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGemInside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGemInside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngTotalHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDepthBelowGem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelParameters;
        private System.Windows.Forms.Panel panelTotalHeigth;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSymetric;
        private NumericUpDownNoWheel numericUpDownDepthBelowGem;
        private NumericUpDownNoWheel numericUpDownCapHeight;
        private DevComponents.Editors.IntegerInput integerInputGemInside;
        private DevComponents.Editors.IntegerInput integerInputProngs;
        private NumericUpDownNoWheel numericUpDownProngTotalHeight;
        private DevComponents.DotNetBar.ButtonX buttonXThree;
        private DevComponents.DotNetBar.ButtonX buttonXFive;
        private DevComponents.DotNetBar.ButtonX buttonXFour;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonSmooth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDiameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private NumericUpDownNoWheel numericUpDownMidDiameter;
        private NumericUpDownNoWheel numericUpDownTopDiameter;
        private NumericUpDownNoWheel numericUpDownBottomDiameter;
        private System.Windows.Forms.PictureBox pictureBoxProngsNumber;
        private System.Windows.Forms.PictureBox pictureBoxBottomDiameter;
        private System.Windows.Forms.PictureBox pictureBoxMidDiameter;
        private System.Windows.Forms.PictureBox pictureBoxTopDiameter;
        private System.Windows.Forms.PictureBox pictureBoxSmoothCap;
        private System.Windows.Forms.PictureBox pictureBoxCapHeight;
        private System.Windows.Forms.PictureBox pictureBoxDepthGem;
        private System.Windows.Forms.PictureBox pictureBoxTotalHeight;
        private System.Windows.Forms.PictureBox pictureBoxGemInside;
    }
}
