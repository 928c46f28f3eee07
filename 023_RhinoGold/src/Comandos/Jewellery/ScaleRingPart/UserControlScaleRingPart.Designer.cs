namespace RhinoGold.Comandos.Jewellery.ScaleRingPart
{
    partial class UserControlScaleRingPart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScaleRingPart));
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.grpAngle = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelAngle = new System.Windows.Forms.TableLayoutPanel();
            this.swAll = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblAll = new System.Windows.Forms.Label();
            this.lblAngle = new System.Windows.Forms.Label();
            this.nmAngle = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxAngle = new System.Windows.Forms.PictureBox();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.rBLayers = new System.Windows.Forms.RadioButton();
            this.rBFile = new System.Windows.Forms.RadioButton();
            this.lblGenerate = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbTo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFrom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.ringSelector1 = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.tabSingle = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanelMultiple = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelTo = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelFrom = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGenerate = new System.Windows.Forms.TableLayoutPanel();
            this.tabItemImport = new DevComponents.DotNetBar.TabItem(this.components);
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.grpAngle.SuspendLayout();
            this.tableLayoutPanelAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tableLayoutPanelMultiple.SuspendLayout();
            this.tableLayoutPanelTo.SuspendLayout();
            this.tableLayoutPanelFrom.SuspendLayout();
            this.tableLayoutPanelGenerate.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(77, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(33, 25);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 77;
            this.btnHelp.Click += new System.EventHandler(this.btnHelpClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(40, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 25);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 76;
            this.btnCancel.Click += new System.EventHandler(this.btnCancelClick);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(33, 25);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 75;
            this.btnOk.Click += new System.EventHandler(this.tabSize1_Click);
            // 
            // grpAngle
            // 
            this.grpAngle.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpAngle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpAngle.Controls.Add(this.tableLayoutPanelAngle);
            this.grpAngle.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAngle.Location = new System.Drawing.Point(3, 234);
            this.grpAngle.Name = "grpAngle";
            this.grpAngle.Size = new System.Drawing.Size(2639, 65);
            this.grpAngle.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpAngle.Style.BackColorGradientAngle = 90;
            this.grpAngle.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpAngle.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAngle.Style.BorderBottomWidth = 1;
            this.grpAngle.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpAngle.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAngle.Style.BorderLeftWidth = 1;
            this.grpAngle.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAngle.Style.BorderRightWidth = 1;
            this.grpAngle.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAngle.Style.BorderTopWidth = 1;
            this.grpAngle.Style.CornerDiameter = 4;
            this.grpAngle.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpAngle.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpAngle.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpAngle.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpAngle.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAngle.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAngle.TabIndex = 74;
            this.grpAngle.Text = "Angle";
            // 
            // tableLayoutPanelAngle
            // 
            this.tableLayoutPanelAngle.ColumnCount = 5;
            this.tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanelAngle.Controls.Add(this.swAll, 4, 0);
            this.tableLayoutPanelAngle.Controls.Add(this.lblAll, 3, 0);
            this.tableLayoutPanelAngle.Controls.Add(this.lblAngle, 1, 0);
            this.tableLayoutPanelAngle.Controls.Add(this.nmAngle, 2, 0);
            this.tableLayoutPanelAngle.Controls.Add(this.pictureBoxAngle, 0, 0);
            this.tableLayoutPanelAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAngle.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAngle.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanelAngle.Name = "tableLayoutPanelAngle";
            this.tableLayoutPanelAngle.RowCount = 1;
            this.tableLayoutPanelAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAngle.Size = new System.Drawing.Size(2633, 38);
            this.tableLayoutPanelAngle.TabIndex = 78;
            // 
            // swAll
            // 
            this.swAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.swAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swAll.Location = new System.Drawing.Point(2568, 10);
            this.swAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.swAll.Name = "swAll";
            this.swAll.Size = new System.Drawing.Size(62, 20);
            this.swAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swAll.TabIndex = 13;
            this.swAll.ValueChanged += new System.EventHandler(this.tglSizeCheckedChanged);
            // 
            // lblAll
            // 
            this.lblAll.BackColor = System.Drawing.Color.Transparent;
            this.lblAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAll.Location = new System.Drawing.Point(2498, 0);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(64, 38);
            this.lblAll.TabIndex = 14;
            this.lblAll.Text = "All ring";
            this.lblAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAngle
            // 
            this.lblAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAngle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAngle.Location = new System.Drawing.Point(40, 0);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(44, 38);
            this.lblAngle.TabIndex = 12;
            this.lblAngle.Text = "Angle";
            this.lblAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nmAngle
            // 
            this.nmAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nmAngle.Location = new System.Drawing.Point(90, 10);
            this.nmAngle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nmAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.nmAngle.Name = "nmAngle";
            this.nmAngle.Size = new System.Drawing.Size(2402, 26);
            this.nmAngle.TabIndex = 1;
            this.nmAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nmAngle.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.nmAngle.ValueChanged += new System.EventHandler(this.NmAngleValueChanged);
            // 
            // pictureBoxAngle
            // 
            this.pictureBoxAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAngle.Image")));
            this.pictureBoxAngle.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxAngle.Name = "pictureBoxAngle";
            this.pictureBoxAngle.Size = new System.Drawing.Size(31, 32);
            this.pictureBoxAngle.TabIndex = 13;
            this.pictureBoxAngle.TabStop = false;
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry1.HideElements = true;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = 1u;
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(2639, 75);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 73;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.RadioButtonAllCheckedChanged);
            // 
            // rBLayers
            // 
            this.rBLayers.AutoSize = true;
            this.rBLayers.BackColor = System.Drawing.Color.Transparent;
            this.rBLayers.Checked = true;
            this.rBLayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rBLayers.Location = new System.Drawing.Point(1055, 3);
            this.rBLayers.Name = "rBLayers";
            this.rBLayers.Size = new System.Drawing.Size(783, 28);
            this.rBLayers.TabIndex = 58;
            this.rBLayers.TabStop = true;
            this.rBLayers.Text = "Layers";
            this.rBLayers.UseVisualStyleBackColor = false;
            // 
            // rBFile
            // 
            this.rBFile.AutoSize = true;
            this.rBFile.BackColor = System.Drawing.Color.Transparent;
            this.rBFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rBFile.Location = new System.Drawing.Point(1844, 3);
            this.rBFile.Name = "rBFile";
            this.rBFile.Size = new System.Drawing.Size(784, 28);
            this.rBFile.TabIndex = 59;
            this.rBFile.Text = "File";
            this.rBFile.UseVisualStyleBackColor = false;
            // 
            // lblGenerate
            // 
            this.lblGenerate.AutoSize = true;
            this.lblGenerate.BackColor = System.Drawing.Color.Transparent;
            this.lblGenerate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGenerate.Location = new System.Drawing.Point(3, 0);
            this.lblGenerate.Name = "lblGenerate";
            this.lblGenerate.Size = new System.Drawing.Size(1046, 34);
            this.lblGenerate.TabIndex = 63;
            this.lblGenerate.Text = "Generate in";
            this.lblGenerate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo.Location = new System.Drawing.Point(3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(1046, 31);
            this.lblTo.TabIndex = 62;
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrom.Location = new System.Drawing.Point(3, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(1046, 31);
            this.lblFrom.TabIndex = 61;
            this.lblFrom.Text = "From";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTo
            // 
            this.cmbTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTo.DisplayMember = "Text";
            this.cmbTo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.ItemHeight = 16;
            this.cmbTo.Location = new System.Drawing.Point(1055, 4);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new System.Drawing.Size(608, 22);
            this.cmbTo.TabIndex = 57;
            // 
            // cmbFrom
            // 
            this.cmbFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFrom.DisplayMember = "Text";
            this.cmbFrom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.ItemHeight = 16;
            this.cmbFrom.Location = new System.Drawing.Point(1055, 4);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(608, 22);
            this.cmbFrom.TabIndex = 56;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 84);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(2639, 144);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.TabIndex = 80;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabSingle);
            this.tabControl1.Tabs.Add(this.tabItemImport);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.ringSelector1);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(2639, 116);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabSingle;
            // 
            // ringSelector1
            // 
            this.ringSelector1.AutoSize = true;
            this.ringSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ringSelector1.BackColor = System.Drawing.Color.Transparent;
            this.ringSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringSelector1.Location = new System.Drawing.Point(1, 1);
            this.ringSelector1.Margin = new System.Windows.Forms.Padding(4);
            this.ringSelector1.Name = "ringSelector1";
            this.ringSelector1.ShowExtended = true;
            this.ringSelector1.Size = new System.Drawing.Size(2637, 114);
            this.ringSelector1.TabIndex = 1;
            // 
            // tabSingle
            // 
            this.tabSingle.AttachedControl = this.tabControlPanel1;
            this.tabSingle.Name = "tabSingle";
            this.tabSingle.Text = "Single Size";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.tableLayoutPanelMultiple);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(2639, 116);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItemImport;
            // 
            // tableLayoutPanelMultiple
            // 
            this.tableLayoutPanelMultiple.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMultiple.ColumnCount = 1;
            this.tableLayoutPanelMultiple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMultiple.Controls.Add(this.tableLayoutPanelTo, 0, 1);
            this.tableLayoutPanelMultiple.Controls.Add(this.tableLayoutPanelFrom, 0, 0);
            this.tableLayoutPanelMultiple.Controls.Add(this.tableLayoutPanelGenerate, 0, 2);
            this.tableLayoutPanelMultiple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMultiple.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelMultiple.Name = "tableLayoutPanelMultiple";
            this.tableLayoutPanelMultiple.RowCount = 3;
            this.tableLayoutPanelMultiple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelMultiple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelMultiple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanelMultiple.Size = new System.Drawing.Size(2637, 114);
            this.tableLayoutPanelMultiple.TabIndex = 78;
            // 
            // tableLayoutPanelTo
            // 
            this.tableLayoutPanelTo.ColumnCount = 2;
            this.tableLayoutPanelTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelTo.Controls.Add(this.cmbTo, 1, 0);
            this.tableLayoutPanelTo.Controls.Add(this.lblTo, 0, 0);
            this.tableLayoutPanelTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTo.Location = new System.Drawing.Point(3, 40);
            this.tableLayoutPanelTo.Name = "tableLayoutPanelTo";
            this.tableLayoutPanelTo.RowCount = 1;
            this.tableLayoutPanelTo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTo.Size = new System.Drawing.Size(2631, 31);
            this.tableLayoutPanelTo.TabIndex = 80;
            // 
            // tableLayoutPanelFrom
            // 
            this.tableLayoutPanelFrom.ColumnCount = 2;
            this.tableLayoutPanelFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelFrom.Controls.Add(this.lblFrom, 0, 0);
            this.tableLayoutPanelFrom.Controls.Add(this.cmbFrom, 1, 0);
            this.tableLayoutPanelFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFrom.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelFrom.Name = "tableLayoutPanelFrom";
            this.tableLayoutPanelFrom.RowCount = 1;
            this.tableLayoutPanelFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFrom.Size = new System.Drawing.Size(2631, 31);
            this.tableLayoutPanelFrom.TabIndex = 79;
            // 
            // tableLayoutPanelGenerate
            // 
            this.tableLayoutPanelGenerate.ColumnCount = 3;
            this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelGenerate.Controls.Add(this.lblGenerate, 0, 0);
            this.tableLayoutPanelGenerate.Controls.Add(this.rBFile, 2, 0);
            this.tableLayoutPanelGenerate.Controls.Add(this.rBLayers, 1, 0);
            this.tableLayoutPanelGenerate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGenerate.Location = new System.Drawing.Point(3, 77);
            this.tableLayoutPanelGenerate.Name = "tableLayoutPanelGenerate";
            this.tableLayoutPanelGenerate.RowCount = 1;
            this.tableLayoutPanelGenerate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGenerate.Size = new System.Drawing.Size(2631, 34);
            this.tableLayoutPanelGenerate.TabIndex = 81;
            // 
            // tabItemImport
            // 
            this.tabItemImport.AttachedControl = this.tabControlPanel2;
            this.tabItemImport.Name = "tabItemImport";
            this.tabItemImport.Text = "Multiple Sizes";
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarX1.Location = new System.Drawing.Point(3, 305);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(2639, 22);
            this.progressBarX1.TabIndex = 81;
            this.progressBarX1.Text = "progressBarX1";
            this.progressBarX1.Click += new System.EventHandler(this.ProgressBarXClick);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.progressBarX1, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.grpAngle, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(2645, 371);
            this.tableLayoutPanelMain.TabIndex = 82;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 333);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(2639, 64);
            this.panelButtons.TabIndex = 0;
            // 
            // UserControlScaleRingPart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlScaleRingPart";
            this.Size = new System.Drawing.Size(2645, 1759);
            this.Load += new System.EventHandler(this.UserControlScaleRingPartLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.grpAngle.ResumeLayout(false);
            this.tableLayoutPanelAngle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tableLayoutPanelMultiple.ResumeLayout(false);
            this.tableLayoutPanelTo.ResumeLayout(false);
            this.tableLayoutPanelTo.PerformLayout();
            this.tableLayoutPanelFrom.ResumeLayout(false);
            this.tableLayoutPanelFrom.PerformLayout();
            this.tableLayoutPanelGenerate.ResumeLayout(false);
            this.tableLayoutPanelGenerate.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.GroupPanel grpAngle;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private System.Windows.Forms.NumericUpDown nmAngle;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.RadioButton rBFile;
        private System.Windows.Forms.RadioButton rBLayers;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFrom;
        private System.Windows.Forms.Label lblGenerate;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabSingle;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItemImport;
        private System.Windows.Forms.Label lblAll;
        private DevComponents.DotNetBar.Controls.SwitchButton swAll;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ringSelector1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMultiple;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFrom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGenerate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAngle;
        private System.Windows.Forms.PictureBox pictureBoxAngle;
    }
}
