namespace RhinoGold.Comandos.Gems.GemStudio
{
    public partial class UserControlGemStudio : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        #region Codigo gerado pelo designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemStudio));
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.cboSet = new ImageComboBox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.nudSide = new System.Windows.Forms.NumericUpDown();
            this.lblSide = new System.Windows.Forms.Label();
            this.pctIconSide = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.nudClaw = new System.Windows.Forms.NumericUpDown();
            this.lblClaw = new System.Windows.Forms.Label();
            this.pctClaw = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.nudStone = new System.Windows.Forms.NumericUpDown();
            this.lblStone = new System.Windows.Forms.Label();
            this.pctStone = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            this.nudSprue = new System.Windows.Forms.NumericUpDown();
            this.lblSprue = new System.Windows.Forms.Label();
            this.pctSprue = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.nudNeck = new System.Windows.Forms.NumericUpDown();
            this.pctNeck = new System.Windows.Forms.PictureBox();
            this.lblNeck = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.pctRingType = new System.Windows.Forms.PictureBox();
            this.nudRingType = new System.Windows.Forms.NumericUpDown();
            this.lblRingType = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            this.pctMgvTemplate = new System.Windows.Forms.PictureBox();
            this.nudMgvTemplate = new System.Windows.Forms.NumericUpDown();
            this.lblMgvTemplate = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
            this.nudUnit = new System.Windows.Forms.NumericUpDown();
            this.lblUnit = new System.Windows.Forms.Label();
            this.pctUnit = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.nudMainGoldUnit = new System.Windows.Forms.NumericUpDown();
            this.lblMainGoldUnit = new System.Windows.Forms.Label();
            this.pctMainGoldUnit = new System.Windows.Forms.PictureBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboTemplate = new ImageComboBox();
            this.btnFile = new DevComponents.DotNetBar.ButtonX();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.superTooltip = new DevComponents.DotNetBar.SuperTooltip();
            this.btnTools = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctIconSide)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClaw)).BeginInit();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStone)).BeginInit();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSprue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSprue)).BeginInit();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNeck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctNeck)).BeginInit();
            this.panel9.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRingType)).BeginInit();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMgvTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMgvTemplate)).BeginInit();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUnit)).BeginInit();
            this.panel10.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainGoldUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMainGoldUnit)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(68, 0);
            this.btnHelp.Name = EncodedStrings.Get(272102);
            this.btnHelp.Size = new System.Drawing.Size(33, 40);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.btnHelp.TabIndex = 76;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Image = global::RhinoGold.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(35, 0);
            this.btnDelete.Name = EncodedStrings.Get(74854);
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.btnDelete.TabIndex = 75;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAccept.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnAccept.Location = new System.Drawing.Point(0, 0);
            this.btnAccept.Name = EncodedStrings.Get(74908);
            this.btnAccept.Size = new System.Drawing.Size(35, 40);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.btnAccept.TabIndex = 74;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // cboSet
            // 
            this.cboSet.DisplayMember = EncodedStrings.Get(8577);
            this.cboSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboSet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSet.FormattingEnabled = true;
            this.cboSet.ItemHeight = 40;
            this.cboSet.Location = new System.Drawing.Point(4, 68);
            this.cboSet.Name = EncodedStrings.Get(255536);
            this.cboSet.Size = new System.Drawing.Size(1015, 46);
            this.cboSet.TabIndex = 7;
            this.cboSet.SelectedIndexChanged += new System.EventHandler(this.cboSet_SelectedIndexChanged);
            this.cboSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tableLayoutPanel3);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(4, 138);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.groupPanel2.Name = EncodedStrings.Get(303307);
            this.groupPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.groupPanel2.Size = new System.Drawing.Size(1029, 396);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 0;
            this.groupPanel2.TitleImagePosition = DevComponents.DotNetBar.eTitleImagePosition.Center;
            this.groupPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel8, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.panel7, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.panel9, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel12, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel11, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel10, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tableLayoutPanel3.Name = EncodedStrings.Get(80920);
            this.tableLayoutPanel3.RowCount = 10;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1013, 380);
            this.tableLayoutPanel3.TabIndex = 88;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Olive;
            this.panel8.Controls.Add(this.tableLayoutPanel32);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(5, 339);
            this.panel8.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel8.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel8.Name = EncodedStrings.Get(386893);
            this.panel8.Padding = new System.Windows.Forms.Padding(2);
            this.panel8.Size = new System.Drawing.Size(1003, 36);
            this.panel8.TabIndex = 48;
            this.panel8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 3;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel32.Controls.Add(this.nudSide, 2, 0);
            this.tableLayoutPanel32.Controls.Add(this.lblSide, 1, 0);
            this.tableLayoutPanel32.Controls.Add(this.pctIconSide, 0, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel32.Name = EncodedStrings.Get(317348);
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel32.TabIndex = 91;
            // 
            // nudSide
            // 
            this.nudSide.DecimalPlaces = 2;
            this.nudSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudSide.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudSide.Location = new System.Drawing.Point(944, 6);
            this.nudSide.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudSide.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudSide.Name = EncodedStrings.Get(386828);
            this.nudSide.Size = new System.Drawing.Size(52, 20);
            this.nudSide.TabIndex = 11;
            this.nudSide.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSide.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudSide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblSide
            // 
            this.lblSide.AutoSize = true;
            this.lblSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSide.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSide.ForeColor = System.Drawing.Color.White;
            this.lblSide.Location = new System.Drawing.Point(35, 0);
            this.lblSide.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblSide.Name = EncodedStrings.Get(386906);
            this.lblSide.Size = new System.Drawing.Size(901, 32);
            this.lblSide.TabIndex = 6;
            this.lblSide.Text = EncodedStrings.Get(386939);
            this.lblSide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctIconSide
            // 
            this.pctIconSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctIconSide.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(330984))));
            this.pctIconSide.Location = new System.Drawing.Point(0, 0);
            this.pctIconSide.Margin = new System.Windows.Forms.Padding(0);
            this.pctIconSide.Name = EncodedStrings.Get(331019);
            this.pctIconSide.Size = new System.Drawing.Size(32, 32);
            this.pctIconSide.TabIndex = 12;
            this.pctIconSide.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Green;
            this.panel7.Controls.Add(this.tableLayoutPanel31);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(5, 297);
            this.panel7.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel7.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel7.Name = EncodedStrings.Get(386958);
            this.panel7.Padding = new System.Windows.Forms.Padding(2);
            this.panel7.Size = new System.Drawing.Size(1003, 36);
            this.panel7.TabIndex = 49;
            this.panel7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 3;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel31.Controls.Add(this.nudClaw, 2, 0);
            this.tableLayoutPanel31.Controls.Add(this.lblClaw, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.pctClaw, 0, 0);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel31.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel31.Name = EncodedStrings.Get(317311);
            this.tableLayoutPanel31.RowCount = 1;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel31.TabIndex = 91;
            // 
            // nudClaw
            // 
            this.nudClaw.DecimalPlaces = 2;
            this.nudClaw.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudClaw.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudClaw.Location = new System.Drawing.Point(944, 6);
            this.nudClaw.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudClaw.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudClaw.Name = EncodedStrings.Get(386801);
            this.nudClaw.Size = new System.Drawing.Size(52, 20);
            this.nudClaw.TabIndex = 11;
            this.nudClaw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudClaw.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudClaw.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblClaw
            // 
            this.lblClaw.AutoSize = true;
            this.lblClaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClaw.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblClaw.ForeColor = System.Drawing.Color.White;
            this.lblClaw.Location = new System.Drawing.Point(35, 0);
            this.lblClaw.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblClaw.Name = EncodedStrings.Get(386971);
            this.lblClaw.Size = new System.Drawing.Size(901, 32);
            this.lblClaw.TabIndex = 6;
            this.lblClaw.Text = EncodedStrings.Get(387002);
            this.lblClaw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctClaw
            // 
            this.pctClaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctClaw.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(319017))));
            this.pctClaw.Location = new System.Drawing.Point(0, 0);
            this.pctClaw.Margin = new System.Windows.Forms.Padding(0);
            this.pctClaw.Name = EncodedStrings.Get(317586);
            this.pctClaw.Size = new System.Drawing.Size(32, 32);
            this.pctClaw.TabIndex = 12;
            this.pctClaw.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Controls.Add(this.tableLayoutPanel29);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(5, 171);
            this.panel4.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel4.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel4.Name = EncodedStrings.Get(334063);
            this.panel4.Padding = new System.Windows.Forms.Padding(2);
            this.panel4.Size = new System.Drawing.Size(1003, 36);
            this.panel4.TabIndex = 47;
            this.panel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 3;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel29.Controls.Add(this.nudStone, 2, 0);
            this.tableLayoutPanel29.Controls.Add(this.lblStone, 1, 0);
            this.tableLayoutPanel29.Controls.Add(this.pctStone, 0, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel29.Name = EncodedStrings.Get(259074);
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel29.TabIndex = 91;
            // 
            // nudStone
            // 
            this.nudStone.DecimalPlaces = 3;
            this.nudStone.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudStone.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudStone.Location = new System.Drawing.Point(944, 6);
            this.nudStone.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudStone.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudStone.Name = EncodedStrings.Get(386710);
            this.nudStone.Size = new System.Drawing.Size(52, 20);
            this.nudStone.TabIndex = 11;
            this.nudStone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStone.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudStone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblStone
            // 
            this.lblStone.AutoSize = true;
            this.lblStone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStone.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblStone.ForeColor = System.Drawing.Color.White;
            this.lblStone.Location = new System.Drawing.Point(35, 0);
            this.lblStone.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblStone.Name = EncodedStrings.Get(334140);
            this.lblStone.Size = new System.Drawing.Size(901, 32);
            this.lblStone.TabIndex = 6;
            this.lblStone.Text = EncodedStrings.Get(334173);
            this.lblStone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctStone
            // 
            this.pctStone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctStone.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(331144))));
            this.pctStone.Location = new System.Drawing.Point(0, 0);
            this.pctStone.Margin = new System.Windows.Forms.Padding(0);
            this.pctStone.Name = EncodedStrings.Get(317123);
            this.pctStone.Size = new System.Drawing.Size(32, 32);
            this.pctStone.TabIndex = 12;
            this.pctStone.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.panel6.Controls.Add(this.tableLayoutPanel30);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(5, 213);
            this.panel6.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel6.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel6.Name = EncodedStrings.Get(387021);
            this.panel6.Padding = new System.Windows.Forms.Padding(2);
            this.panel6.Size = new System.Drawing.Size(1003, 36);
            this.panel6.TabIndex = 46;
            this.panel6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 3;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel30.Controls.Add(this.nudSprue, 2, 0);
            this.tableLayoutPanel30.Controls.Add(this.lblSprue, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.pctSprue, 0, 0);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel30.Name = EncodedStrings.Get(274778);
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel30.TabIndex = 91;
            // 
            // nudSprue
            // 
            this.nudSprue.DecimalPlaces = 3;
            this.nudSprue.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudSprue.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudSprue.Location = new System.Drawing.Point(944, 6);
            this.nudSprue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudSprue.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudSprue.Name = EncodedStrings.Get(386737);
            this.nudSprue.Size = new System.Drawing.Size(52, 20);
            this.nudSprue.TabIndex = 11;
            this.nudSprue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSprue.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudSprue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblSprue
            // 
            this.lblSprue.AutoSize = true;
            this.lblSprue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSprue.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSprue.ForeColor = System.Drawing.Color.White;
            this.lblSprue.Location = new System.Drawing.Point(35, 0);
            this.lblSprue.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblSprue.Name = EncodedStrings.Get(387034);
            this.lblSprue.Size = new System.Drawing.Size(901, 32);
            this.lblSprue.TabIndex = 6;
            this.lblSprue.Text = EncodedStrings.Get(387075);
            this.lblSprue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctSprue
            // 
            this.pctSprue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctSprue.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(331210))));
            this.pctSprue.Location = new System.Drawing.Point(0, 0);
            this.pctSprue.Margin = new System.Windows.Forms.Padding(0);
            this.pctSprue.Name = EncodedStrings.Get(317728);
            this.pctSprue.Size = new System.Drawing.Size(32, 32);
            this.pctSprue.TabIndex = 12;
            this.pctSprue.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Firebrick;
            this.panel3.Controls.Add(this.tableLayoutPanel28);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(5, 255);
            this.panel3.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel3.Name = EncodedStrings.Get(387108);
            this.panel3.Padding = new System.Windows.Forms.Padding(2);
            this.panel3.Size = new System.Drawing.Size(1003, 36);
            this.panel3.TabIndex = 45;
            this.panel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 3;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel28.Controls.Add(this.nudNeck, 2, 0);
            this.tableLayoutPanel28.Controls.Add(this.pctNeck, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.lblNeck, 1, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel28.Name = EncodedStrings.Get(274173);
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel28.TabIndex = 91;
            // 
            // nudNeck
            // 
            this.nudNeck.DecimalPlaces = 3;
            this.nudNeck.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudNeck.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudNeck.Location = new System.Drawing.Point(944, 6);
            this.nudNeck.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudNeck.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudNeck.Name = EncodedStrings.Get(386766);
            this.nudNeck.Size = new System.Drawing.Size(52, 20);
            this.nudNeck.TabIndex = 11;
            this.nudNeck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNeck.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudNeck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // pctNeck
            // 
            this.pctNeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctNeck.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(319105))));
            this.pctNeck.Location = new System.Drawing.Point(0, 0);
            this.pctNeck.Margin = new System.Windows.Forms.Padding(0);
            this.pctNeck.Name = EncodedStrings.Get(317045);
            this.pctNeck.Size = new System.Drawing.Size(32, 32);
            this.pctNeck.TabIndex = 12;
            this.pctNeck.TabStop = false;
            // 
            // lblNeck
            // 
            this.lblNeck.AutoSize = true;
            this.lblNeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNeck.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblNeck.ForeColor = System.Drawing.Color.White;
            this.lblNeck.Location = new System.Drawing.Point(35, 0);
            this.lblNeck.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblNeck.Name = EncodedStrings.Get(387121);
            this.lblNeck.Size = new System.Drawing.Size(901, 32);
            this.lblNeck.TabIndex = 6;
            this.lblNeck.Text = EncodedStrings.Get(387160);
            this.lblNeck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.panel9.Controls.Add(this.tableLayoutPanel25);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(5, 3);
            this.panel9.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel9.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel9.Name = EncodedStrings.Get(334198);
            this.panel9.Padding = new System.Windows.Forms.Padding(2);
            this.panel9.Size = new System.Drawing.Size(1003, 36);
            this.panel9.TabIndex = 18;
            this.panel9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 3;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel25.Controls.Add(this.pctRingType, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.nudRingType, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.lblRingType, 1, 0);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel25.Name = EncodedStrings.Get(258806);
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel25.TabIndex = 91;
            // 
            // pctRingType
            // 
            this.pctRingType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctRingType.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(256049))));
            this.pctRingType.Location = new System.Drawing.Point(0, 0);
            this.pctRingType.Margin = new System.Windows.Forms.Padding(0);
            this.pctRingType.Name = EncodedStrings.Get(250647);
            this.pctRingType.Size = new System.Drawing.Size(32, 32);
            this.pctRingType.TabIndex = 10;
            this.pctRingType.TabStop = false;
            // 
            // nudRingType
            // 
            this.nudRingType.DecimalPlaces = 3;
            this.nudRingType.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudRingType.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudRingType.Location = new System.Drawing.Point(944, 6);
            this.nudRingType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudRingType.Maximum = new decimal(new int[] { 90000, 0, 0, 0 });
            this.nudRingType.Name = EncodedStrings.Get(386602);
            this.nudRingType.Size = new System.Drawing.Size(52, 20);
            this.nudRingType.TabIndex = 9;
            this.nudRingType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRingType.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudRingType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblRingType
            // 
            this.lblRingType.AutoSize = true;
            this.lblRingType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRingType.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblRingType.ForeColor = System.Drawing.Color.White;
            this.lblRingType.Location = new System.Drawing.Point(35, 0);
            this.lblRingType.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblRingType.Name = EncodedStrings.Get(334275);
            this.lblRingType.Size = new System.Drawing.Size(901, 32);
            this.lblRingType.TabIndex = 6;
            this.lblRingType.Text = EncodedStrings.Get(334298);
            this.lblRingType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.panel12.Controls.Add(this.tableLayoutPanel33);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(5, 45);
            this.panel12.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel12.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel12.Name = EncodedStrings.Get(334321);
            this.panel12.Padding = new System.Windows.Forms.Padding(2);
            this.panel12.Size = new System.Drawing.Size(1003, 36);
            this.panel12.TabIndex = 17;
            this.panel12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.ColumnCount = 3;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel33.Controls.Add(this.pctMgvTemplate, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.nudMgvTemplate, 2, 0);
            this.tableLayoutPanel33.Controls.Add(this.lblMgvTemplate, 1, 0);
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel33.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel33.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel33.Name = EncodedStrings.Get(259109);
            this.tableLayoutPanel33.RowCount = 1;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel33.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel33.TabIndex = 91;
            // 
            // pctMgvTemplate
            // 
            this.pctMgvTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctMgvTemplate.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(262613))));
            this.pctMgvTemplate.Location = new System.Drawing.Point(0, 0);
            this.pctMgvTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.pctMgvTemplate.Name = EncodedStrings.Get(250837);
            this.pctMgvTemplate.Size = new System.Drawing.Size(32, 32);
            this.pctMgvTemplate.TabIndex = 11;
            this.pctMgvTemplate.TabStop = false;
            // 
            // nudMgvTemplate
            // 
            this.nudMgvTemplate.DecimalPlaces = 2;
            this.nudMgvTemplate.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudMgvTemplate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudMgvTemplate.Location = new System.Drawing.Point(944, 6);
            this.nudMgvTemplate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudMgvTemplate.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMgvTemplate.Name = EncodedStrings.Get(386629);
            this.nudMgvTemplate.Size = new System.Drawing.Size(52, 20);
            this.nudMgvTemplate.TabIndex = 8;
            this.nudMgvTemplate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMgvTemplate.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudMgvTemplate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblMgvTemplate
            // 
            this.lblMgvTemplate.AutoSize = true;
            this.lblMgvTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMgvTemplate.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblMgvTemplate.ForeColor = System.Drawing.Color.White;
            this.lblMgvTemplate.Location = new System.Drawing.Point(35, 0);
            this.lblMgvTemplate.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblMgvTemplate.Name = EncodedStrings.Get(334400);
            this.lblMgvTemplate.Size = new System.Drawing.Size(901, 32);
            this.lblMgvTemplate.TabIndex = 0;
            this.lblMgvTemplate.Text = EncodedStrings.Get(334423);
            this.lblMgvTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.panel11.Controls.Add(this.tableLayoutPanel34);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(5, 87);
            this.panel11.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel11.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel11.Name = EncodedStrings.Get(387189);
            this.panel11.Padding = new System.Windows.Forms.Padding(2);
            this.panel11.Size = new System.Drawing.Size(1003, 36);
            this.panel11.TabIndex = 16;
            this.panel11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel34
            // 
            this.tableLayoutPanel34.ColumnCount = 3;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel34.Controls.Add(this.nudUnit, 2, 0);
            this.tableLayoutPanel34.Controls.Add(this.lblUnit, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.pctUnit, 0, 0);
            this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel34.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel34.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel34.Name = EncodedStrings.Get(258771);
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel34.TabIndex = 91;
            // 
            // nudUnit
            // 
            this.nudUnit.DecimalPlaces = 2;
            this.nudUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudUnit.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudUnit.Location = new System.Drawing.Point(944, 6);
            this.nudUnit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudUnit.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudUnit.Name = EncodedStrings.Get(386658);
            this.nudUnit.Size = new System.Drawing.Size(52, 20);
            this.nudUnit.TabIndex = 10;
            this.nudUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudUnit.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblUnit.ForeColor = System.Drawing.Color.White;
            this.lblUnit.Location = new System.Drawing.Point(35, 0);
            this.lblUnit.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblUnit.Name = EncodedStrings.Get(334535);
            this.lblUnit.Size = new System.Drawing.Size(901, 32);
            this.lblUnit.TabIndex = 0;
            this.lblUnit.Text = EncodedStrings.Get(334556);
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctUnit
            // 
            this.pctUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctUnit.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(287050))));
            this.pctUnit.Location = new System.Drawing.Point(0, 0);
            this.pctUnit.Margin = new System.Windows.Forms.Padding(0);
            this.pctUnit.Name = EncodedStrings.Get(250860);
            this.pctUnit.Size = new System.Drawing.Size(32, 32);
            this.pctUnit.TabIndex = 11;
            this.pctUnit.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel10.Controls.Add(this.tableLayoutPanel26);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(5, 129);
            this.panel10.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel10.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel10.Name = EncodedStrings.Get(387202);
            this.panel10.Padding = new System.Windows.Forms.Padding(2);
            this.panel10.Size = new System.Drawing.Size(1003, 36);
            this.panel10.TabIndex = 14;
            this.panel10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 3;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel26.Controls.Add(this.nudMainGoldUnit, 2, 0);
            this.tableLayoutPanel26.Controls.Add(this.lblMainGoldUnit, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.pctMainGoldUnit, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel26.Name = EncodedStrings.Get(259039);
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(999, 32);
            this.tableLayoutPanel26.TabIndex = 91;
            // 
            // nudMainGoldUnit
            // 
            this.nudMainGoldUnit.DecimalPlaces = 2;
            this.nudMainGoldUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudMainGoldUnit.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudMainGoldUnit.Location = new System.Drawing.Point(944, 6);
            this.nudMainGoldUnit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nudMainGoldUnit.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMainGoldUnit.Name = EncodedStrings.Get(386687);
            this.nudMainGoldUnit.Size = new System.Drawing.Size(52, 20);
            this.nudMainGoldUnit.TabIndex = 11;
            this.nudMainGoldUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMainGoldUnit.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nudMainGoldUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblMainGoldUnit
            // 
            this.lblMainGoldUnit.AutoSize = true;
            this.lblMainGoldUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainGoldUnit.Font = new System.Drawing.Font(EncodedStrings.Get(51062), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblMainGoldUnit.ForeColor = System.Drawing.Color.White;
            this.lblMainGoldUnit.Location = new System.Drawing.Point(35, 0);
            this.lblMainGoldUnit.MinimumSize = new System.Drawing.Size(0, 20);
            this.lblMainGoldUnit.Name = EncodedStrings.Get(334655);
            this.lblMainGoldUnit.Size = new System.Drawing.Size(901, 32);
            this.lblMainGoldUnit.TabIndex = 1;
            this.lblMainGoldUnit.Text = EncodedStrings.Get(334676);
            this.lblMainGoldUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctMainGoldUnit
            // 
            this.pctMainGoldUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctMainGoldUnit.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(329455))));
            this.pctMainGoldUnit.Location = new System.Drawing.Point(0, 0);
            this.pctMainGoldUnit.Margin = new System.Windows.Forms.Padding(0);
            this.pctMainGoldUnit.Name = EncodedStrings.Get(250883);
            this.pctMainGoldUnit.Size = new System.Drawing.Size(32, 32);
            this.pctMainGoldUnit.TabIndex = 12;
            this.pctMainGoldUnit.TabStop = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cboSet);
            this.groupPanel1.Controls.Add(this.cboTemplate);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(4, 4);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.groupPanel1.Name = EncodedStrings.Get(387215);
            this.groupPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.groupPanel1.Size = new System.Drawing.Size(1029, 126);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 70;
            this.groupPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // cboTemplate
            // 
            this.cboTemplate.DisplayMember = EncodedStrings.Get(8577);
            this.cboTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.ItemHeight = 58;
            this.cboTemplate.Location = new System.Drawing.Point(4, 4);
            this.cboTemplate.Name = EncodedStrings.Get(255565);
            this.cboTemplate.Size = new System.Drawing.Size(1015, 64);
            this.cboTemplate.TabIndex = 6;
            this.cboTemplate.SelectedIndexChanged += new System.EventHandler(this.cboTemplate_SelectedIndexChanged);
            this.cboTemplate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControlGemStudioMouseMove);
            // 
            // btnFile
            // 
            this.btnFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFile.BackColor = System.Drawing.Color.Transparent;
            this.btnFile.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFile.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387244))));
            this.btnFile.Location = new System.Drawing.Point(109, 0);
            this.btnFile.Name = EncodedStrings.Get(387309);
            this.btnFile.Size = new System.Drawing.Size(41, 40);
            this.btnFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.btnFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.itemContainer2});
            this.btnFile.SymbolColor = System.Drawing.Color.Transparent;
            this.btnFile.TabIndex = 85;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = EncodedStrings.Get(65534);
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem1
            // 
            this.buttonItem1.GlobalItem = false;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387362))));
            this.buttonItem1.Name = EncodedStrings.Get(387425);
            this.buttonItem1.Text = EncodedStrings.Get(387476);
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.GlobalItem = false;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387515))));
            this.buttonItem2.Name = EncodedStrings.Get(387584);
            this.buttonItem2.Text = EncodedStrings.Get(387584);
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.GlobalItem = false;
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387641))));
            this.buttonItem3.Name = EncodedStrings.Get(387706);
            this.buttonItem3.Text = EncodedStrings.Get(65876);
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = EncodedStrings.Get(193748);
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4,
            this.buttonItem5});
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem4
            // 
            this.buttonItem4.GlobalItem = false;
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387759))));
            this.buttonItem4.Name = EncodedStrings.Get(387816);
            this.buttonItem4.Text = EncodedStrings.Get(65755);
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.GlobalItem = false;
            this.buttonItem5.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387861))));
            this.buttonItem5.Name = EncodedStrings.Get(387936);
            this.buttonItem5.Text = EncodedStrings.Get(66208);
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // superTooltip
            // 
            this.superTooltip.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.System);
            this.superTooltip.LicenseKey = EncodedStrings.Get(69730);
            // 
            // btnTools
            // 
            this.btnTools.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTools.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTools.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(387999))));
            this.btnTools.Location = new System.Drawing.Point(158, 0);
            this.btnTools.Name = EncodedStrings.Get(388062);
            this.btnTools.Size = new System.Drawing.Size(43, 40);
            this.btnTools.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.btnTools.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem6});
            this.btnTools.SymbolColor = System.Drawing.Color.Transparent;
            this.btnTools.TabIndex = 86;
            this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.GlobalItem = false;
            this.buttonItem6.Name = EncodedStrings.Get(318044);
            this.buttonItem6.Text = EncodedStrings.Get(199744);
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.groupPanel2, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.groupPanel1, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel5.MinimumSize = new System.Drawing.Size(250, 0);
            this.tableLayoutPanel5.Name = EncodedStrings.Get(256274);
            this.tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1037, 600);
            this.tableLayoutPanel5.TabIndex = 87;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnTools);
            this.panel2.Controls.Add(this.line1);
            this.panel2.Controls.Add(this.btnFile);
            this.panel2.Controls.Add(this.line2);
            this.panel2.Controls.Add(this.btnHelp);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnAccept);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(7, 542);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.panel2.MaximumSize = new System.Drawing.Size(0, 40);
            this.panel2.MinimumSize = new System.Drawing.Size(250, 0);
            this.panel2.Name = EncodedStrings.Get(334454);
            this.panel2.Size = new System.Drawing.Size(1023, 40);
            this.panel2.TabIndex = 88;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(150, 0);
            this.line1.Name = EncodedStrings.Get(252534);
            this.line1.Size = new System.Drawing.Size(8, 40);
            this.line1.TabIndex = 88;
            this.line1.Text = EncodedStrings.Get(252534);
            this.line1.VerticalLine = true;
            // 
            // line2
            // 
            this.line2.Dock = System.Windows.Forms.DockStyle.Left;
            this.line2.ForeColor = System.Drawing.Color.Silver;
            this.line2.Location = new System.Drawing.Point(101, 0);
            this.line2.Name = EncodedStrings.Get(252465);
            this.line2.Size = new System.Drawing.Size(8, 40);
            this.line2.TabIndex = 89;
            this.line2.Text = EncodedStrings.Get(252465);
            this.line2.VerticalLine = true;
            // 
            // UserControlGemStudio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel5);
            this.DoubleBuffered = true;
            this.Name = EncodedStrings.Get(388113);
            this.Size = new System.Drawing.Size(1037, 666);
            Load += new System.EventHandler(this.UserControlGemStudio_Load);

            MouseMove += UserControlGemStudioMouseMove;

            this.Controls.SetChildIndex(this.tableLayoutPanel5, 0);
            this.groupPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctIconSide)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClaw)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStone)).EndInit();
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSprue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSprue)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNeck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctNeck)).EndInit();
            this.panel9.ResumeLayout(false);
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRingType)).EndInit();
            this.panel12.ResumeLayout(false);
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMgvTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMgvTemplate)).EndInit();
            this.panel11.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUnit)).EndInit();
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainGoldUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMainGoldUnit)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
