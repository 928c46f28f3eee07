namespace RhinoGold.Comandos.Drawing.PatternStudio
{
    partial class UserControlPatternStudio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Controls.GroupPanel grpParameters;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectCurve;
        private DevComponents.DotNetBar.LabelX lblXRotation;
        private System.Windows.Forms.NumericUpDown nudXRotation;
        private DevComponents.DotNetBar.LabelX lblTopPadding;
        private System.Windows.Forms.NumericUpDown nudTopPadding;
        private DevComponents.DotNetBar.LabelX lblRightPading;
        private System.Windows.Forms.NumericUpDown nudRightPadding;
        private DevComponents.DotNetBar.LabelX lblColumns;
        private System.Windows.Forms.NumericUpDown nudArrayColumns;
        private DevComponents.DotNetBar.LabelX lblRows;
        private System.Windows.Forms.NumericUpDown nudArrayRows;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.LabelX lblYRotation;
        private System.Windows.Forms.NumericUpDown nudYRotation;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.TableLayoutPanel tlpParameters;
        private DevComponents.DotNetBar.LabelX lblDeleteOriginal;
        private DevComponents.DotNetBar.LabelX lblBothSides;
        private DevComponents.DotNetBar.LabelX lblDrawBox;
        private DevComponents.DotNetBar.Controls.SwitchButton cbxDeleteOriginal;
        private DevComponents.DotNetBar.Controls.SwitchButton cbxDrawBoundingBox;
        private DevComponents.DotNetBar.Controls.SwitchButton cbxBothSides;
        private System.Windows.Forms.Panel pnlContent;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPatternStudio));
            this.grpParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tlpParameters = new System.Windows.Forms.TableLayoutPanel();
            this.lblDeleteOriginal = new DevComponents.DotNetBar.LabelX();
            this.lblRows = new DevComponents.DotNetBar.LabelX();
            this.lblColumns = new DevComponents.DotNetBar.LabelX();
            this.lblRightPading = new DevComponents.DotNetBar.LabelX();
            this.lblTopPadding = new DevComponents.DotNetBar.LabelX();
            this.lblYRotation = new DevComponents.DotNetBar.LabelX();
            this.lblBothSides = new DevComponents.DotNetBar.LabelX();
            this.lblDrawBox = new DevComponents.DotNetBar.LabelX();
            this.nudArrayRows = new System.Windows.Forms.NumericUpDown();
            this.lblXRotation = new DevComponents.DotNetBar.LabelX();
            this.nudArrayColumns = new System.Windows.Forms.NumericUpDown();
            this.nudRightPadding = new System.Windows.Forms.NumericUpDown();
            this.nudTopPadding = new System.Windows.Forms.NumericUpDown();
            this.nudXRotation = new System.Windows.Forms.NumericUpDown();
            this.nudYRotation = new System.Windows.Forms.NumericUpDown();
            this.cbxDeleteOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.cbxBothSides = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.cbxDrawBoundingBox = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.selectCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.grpParameters.SuspendLayout();
            this.tlpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudArrayRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArrayColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightPadding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopPadding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYRotation)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParameters
            // 
            this.grpParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpParameters.Controls.Add(this.tlpParameters);
            this.grpParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParameters.Location = new System.Drawing.Point(3, 83);
            this.grpParameters.Name = ResourceStrings.StringTable2.ReadString(105134);
            this.grpParameters.Size = new System.Drawing.Size(1135, 249);
            this.grpParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpParameters.Style.BackColorGradientAngle = 90;
            this.grpParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParameters.Style.BorderBottomWidth = 1;
            this.grpParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParameters.Style.BorderLeftWidth = 1;
            this.grpParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParameters.Style.BorderRightWidth = 1;
            this.grpParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParameters.Style.BorderTopWidth = 1;
            this.grpParameters.Style.CornerDiameter = 4;
            this.grpParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpParameters.TabIndex = 108;
            this.grpParameters.Text = ResourceStrings.StringTable2.ReadString(105175);
            // 
            // tlpParameters
            // 
            this.tlpParameters.BackColor = System.Drawing.Color.Transparent;
            this.tlpParameters.ColumnCount = 2;
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParameters.Controls.Add(this.lblDeleteOriginal, 0, 6);
            this.tlpParameters.Controls.Add(this.lblRows, 0, 0);
            this.tlpParameters.Controls.Add(this.lblColumns, 0, 1);
            this.tlpParameters.Controls.Add(this.lblRightPading, 0, 2);
            this.tlpParameters.Controls.Add(this.lblTopPadding, 0, 3);
            this.tlpParameters.Controls.Add(this.lblYRotation, 0, 5);
            this.tlpParameters.Controls.Add(this.lblBothSides, 0, 7);
            this.tlpParameters.Controls.Add(this.lblDrawBox, 0, 8);
            this.tlpParameters.Controls.Add(this.nudArrayRows, 1, 0);
            this.tlpParameters.Controls.Add(this.lblXRotation, 0, 4);
            this.tlpParameters.Controls.Add(this.nudArrayColumns, 1, 1);
            this.tlpParameters.Controls.Add(this.nudRightPadding, 1, 2);
            this.tlpParameters.Controls.Add(this.nudTopPadding, 1, 3);
            this.tlpParameters.Controls.Add(this.nudXRotation, 1, 4);
            this.tlpParameters.Controls.Add(this.nudYRotation, 1, 5);
            this.tlpParameters.Controls.Add(this.cbxDeleteOriginal, 1, 6);
            this.tlpParameters.Controls.Add(this.cbxBothSides, 1, 7);
            this.tlpParameters.Controls.Add(this.cbxDrawBoundingBox, 1, 8);
            this.tlpParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpParameters.Location = new System.Drawing.Point(0, 0);
            this.tlpParameters.Name = ResourceStrings.StringTable2.ReadString(45711);
            this.tlpParameters.RowCount = 9;
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParameters.Size = new System.Drawing.Size(1129, 228);
            this.tlpParameters.TabIndex = 19;
            // 
            // lblDeleteOriginal
            // 
            this.lblDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            this.lblDeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeleteOriginal.Location = new System.Drawing.Point(3, 153);
            this.lblDeleteOriginal.Name = ResourceStrings.StringTable2.ReadString(117901);
            this.lblDeleteOriginal.Size = new System.Drawing.Size(558, 19);
            this.lblDeleteOriginal.TabIndex = 20;
            this.lblDeleteOriginal.Text = ResourceStrings.StringTable2.ReadString(108298);
            // 
            // lblRows
            // 
            this.lblRows.BackColor = System.Drawing.Color.Transparent;
            this.lblRows.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRows.Location = new System.Drawing.Point(3, 3);
            this.lblRows.Name = ResourceStrings.StringTable2.ReadString(117942);
            this.lblRows.Size = new System.Drawing.Size(558, 19);
            this.lblRows.TabIndex = 6;
            this.lblRows.Text = ResourceStrings.StringTable2.ReadString(117961);
            // 
            // lblColumns
            // 
            this.lblColumns.BackColor = System.Drawing.Color.Transparent;
            this.lblColumns.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColumns.Location = new System.Drawing.Point(3, 28);
            this.lblColumns.Name = ResourceStrings.StringTable2.ReadString(117970);
            this.lblColumns.Size = new System.Drawing.Size(558, 19);
            this.lblColumns.TabIndex = 8;
            this.lblColumns.Text = ResourceStrings.StringTable2.ReadString(117995);
            // 
            // lblRightPading
            // 
            this.lblRightPading.BackColor = System.Drawing.Color.Transparent;
            this.lblRightPading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRightPading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightPading.Location = new System.Drawing.Point(3, 53);
            this.lblRightPading.Name = ResourceStrings.StringTable2.ReadString(118010);
            this.lblRightPading.Size = new System.Drawing.Size(558, 19);
            this.lblRightPading.TabIndex = 10;
            this.lblRightPading.Text = ResourceStrings.StringTable2.ReadString(118045);
            // 
            // lblTopPadding
            // 
            this.lblTopPadding.BackColor = System.Drawing.Color.Transparent;
            this.lblTopPadding.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTopPadding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTopPadding.Location = new System.Drawing.Point(3, 78);
            this.lblTopPadding.Name = ResourceStrings.StringTable2.ReadString(118072);
            this.lblTopPadding.Size = new System.Drawing.Size(558, 19);
            this.lblTopPadding.TabIndex = 12;
            this.lblTopPadding.Text = ResourceStrings.StringTable2.ReadString(118103);
            // 
            // lblYRotation
            // 
            this.lblYRotation.BackColor = System.Drawing.Color.Transparent;
            this.lblYRotation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYRotation.Location = new System.Drawing.Point(3, 128);
            this.lblYRotation.Name = ResourceStrings.StringTable2.ReadString(118126);
            this.lblYRotation.Size = new System.Drawing.Size(558, 19);
            this.lblYRotation.TabIndex = 15;
            this.lblYRotation.Text = ResourceStrings.StringTable2.ReadString(118155);
            // 
            // lblBothSides
            // 
            this.lblBothSides.BackColor = System.Drawing.Color.Transparent;
            this.lblBothSides.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBothSides.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBothSides.Location = new System.Drawing.Point(3, 178);
            this.lblBothSides.Name = ResourceStrings.StringTable2.ReadString(118176);
            this.lblBothSides.Size = new System.Drawing.Size(558, 19);
            this.lblBothSides.TabIndex = 21;
            this.lblBothSides.Text = ResourceStrings.StringTable2.ReadString(118207);
            // 
            // lblDrawBox
            // 
            this.lblDrawBox.BackColor = System.Drawing.Color.Transparent;
            this.lblDrawBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDrawBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDrawBox.Location = new System.Drawing.Point(3, 203);
            this.lblDrawBox.Name = ResourceStrings.StringTable2.ReadString(118228);
            this.lblDrawBox.Size = new System.Drawing.Size(558, 22);
            this.lblDrawBox.TabIndex = 22;
            this.lblDrawBox.Text = ResourceStrings.StringTable2.ReadString(118271);
            // 
            // nudArrayRows
            // 
            this.nudArrayRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudArrayRows.Location = new System.Drawing.Point(567, 3);
            this.nudArrayRows.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudArrayRows.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this.nudArrayRows.Name = ResourceStrings.StringTable2.ReadString(118306);
            this.nudArrayRows.Size = new System.Drawing.Size(559, 20);
            this.nudArrayRows.TabIndex = 5;
            this.nudArrayRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudArrayRows.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudArrayRows.ValueChanged += new System.EventHandler(this.nudRowsValueChanged);
            // 
            // lblXRotation
            // 
            this.lblXRotation.BackColor = System.Drawing.Color.Transparent;
            this.lblXRotation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXRotation.Location = new System.Drawing.Point(3, 103);
            this.lblXRotation.Name = ResourceStrings.StringTable2.ReadString(118341);
            this.lblXRotation.Size = new System.Drawing.Size(558, 19);
            this.lblXRotation.TabIndex = 4;
            this.lblXRotation.Text = ResourceStrings.StringTable2.ReadString(118370);
            // 
            // nudArrayColumns
            // 
            this.nudArrayColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudArrayColumns.Location = new System.Drawing.Point(567, 28);
            this.nudArrayColumns.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudArrayColumns.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this.nudArrayColumns.Name = ResourceStrings.StringTable2.ReadString(118391);
            this.nudArrayColumns.Size = new System.Drawing.Size(559, 20);
            this.nudArrayColumns.TabIndex = 7;
            this.nudArrayColumns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudArrayColumns.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudArrayColumns.ValueChanged += new System.EventHandler(this.nudArrayColumnsValueChanged);
            // 
            // nudRightPadding
            // 
            this.nudRightPadding.DecimalPlaces = 2;
            this.nudRightPadding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRightPadding.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudRightPadding.Location = new System.Drawing.Point(567, 53);
            this.nudRightPadding.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudRightPadding.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this.nudRightPadding.Name = ResourceStrings.StringTable2.ReadString(118432);
            this.nudRightPadding.Size = new System.Drawing.Size(559, 20);
            this.nudRightPadding.TabIndex = 9;
            this.nudRightPadding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRightPadding.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            this.nudRightPadding.ValueChanged += new System.EventHandler(this.nudRightPaddingChanged);
            // 
            // nudTopPadding
            // 
            this.nudTopPadding.DecimalPlaces = 2;
            this.nudTopPadding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudTopPadding.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudTopPadding.Location = new System.Drawing.Point(567, 78);
            this.nudTopPadding.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudTopPadding.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this.nudTopPadding.Name = ResourceStrings.StringTable2.ReadString(118483);
            this.nudTopPadding.Size = new System.Drawing.Size(559, 20);
            this.nudTopPadding.TabIndex = 11;
            this.nudTopPadding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTopPadding.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            this.nudTopPadding.ValueChanged += new System.EventHandler(this.nudTopPaddingValueChanged);
            // 
            // nudXRotation
            // 
            this.nudXRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudXRotation.Location = new System.Drawing.Point(567, 103);
            this.nudXRotation.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudXRotation.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this.nudXRotation.Name = ResourceStrings.StringTable2.ReadString(118530);
            this.nudXRotation.Size = new System.Drawing.Size(559, 20);
            this.nudXRotation.TabIndex = 0;
            this.nudXRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudXRotation.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.nudXRotation.ValueChanged += new System.EventHandler(this.nudRoationChanged);
            // 
            // nudYRotation
            // 
            this.nudYRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudYRotation.Location = new System.Drawing.Point(567, 128);
            this.nudYRotation.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudYRotation.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this.nudYRotation.Name = ResourceStrings.StringTable2.ReadString(118575);
            this.nudYRotation.Size = new System.Drawing.Size(559, 20);
            this.nudYRotation.TabIndex = 14;
            this.nudYRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudYRotation.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.nudYRotation.ValueChanged += new System.EventHandler(this.nudRoationChanged1);
            // 
            // cbxDeleteOriginal
            // 
            this.cbxDeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxDeleteOriginal.Location = new System.Drawing.Point(567, 153);
            this.cbxDeleteOriginal.Name = ResourceStrings.StringTable2.ReadString(118620);
            this.cbxDeleteOriginal.Size = new System.Drawing.Size(66, 19);
            this.cbxDeleteOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxDeleteOriginal.TabIndex = 15;
            // 
            // cbxBothSides
            // 
            this.cbxBothSides.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxBothSides.Location = new System.Drawing.Point(567, 178);
            this.cbxBothSides.Name = ResourceStrings.StringTable2.ReadString(118661);
            this.cbxBothSides.Size = new System.Drawing.Size(66, 19);
            this.cbxBothSides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBothSides.TabIndex = 16;
            this.cbxBothSides.ValueChanged += new System.EventHandler(this.cbxBothSidesValueChanged);
            // 
            // cbxDrawBoundingBox
            // 
            this.cbxDrawBoundingBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxDrawBoundingBox.Location = new System.Drawing.Point(567, 203);
            this.cbxDrawBoundingBox.Name = ResourceStrings.StringTable2.ReadString(118692);
            this.cbxDrawBoundingBox.Size = new System.Drawing.Size(66, 19);
            this.cbxDrawBoundingBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxDrawBoundingBox.TabIndex = 17;
            this.cbxDrawBoundingBox.ValueChanged += new System.EventHandler(this.cbxDrawBoundingBoxValueChanged);
            // 
            // selectCurve
            // 
            this.selectCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(118733))));
            this.selectCurve.BailCurve = null;
            this.selectCurve.BaseCurve = null;
            this.selectCurve.ChannelProfile = null;
            this.selectCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Plannar;
            this.selectCurve.CustomDisplayText = null;
            this.selectCurve.CustomToolTipBottomLeftText = null;
            this.selectCurve.CustomToolTipBottomRightText = null;
            this.selectCurve.CustomToolTipMainText = null;
            this.selectCurve.CustomToolTipTopLeftText = null;
            this.selectCurve.CustomToolTipTopRightText = null;
            this.selectCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectCurve.Flash = true;
            this.selectCurve.Flip = false;
            this.selectCurve.GemTemplate = null;
            this.selectCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectCurve.HideElements = false;
            this.selectCurve.HideMainButton = false;
            this.selectCurve.ImagePath = null;
            this.selectCurve.IsSelecting = false;
            this.selectCurve.LoadDefaultElement = true;
            this.selectCurve.Location = new System.Drawing.Point(4, 5);
            this.selectCurve.LockElements = false;
            this.selectCurve.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.selectCurve.Material = null;
            this.selectCurve.Name = ResourceStrings.StringTable2.ReadString(118794);
            this.selectCurve.Profile = null;
            this.selectCurve.QuantityInterval = false;
            this.selectCurve.QuantityToSelect = ((uint)(0u));
            this.selectCurve.Required = false;
            this.selectCurve.RhinoMold = false;
            this.selectCurve.SecondRing = null;
            this.selectCurve.ShankCurve = null;
            this.selectCurve.ShowAddButton = false;
            this.selectCurve.ShowFlipButton = false;
            this.selectCurve.ShowTextInViewport = true;
            this.selectCurve.SideCurve = null;
            this.selectCurve.SignetTopCurve = null;
            this.selectCurve.Size = new System.Drawing.Size(1133, 70);
            this.selectCurve.SubObjectSelection = false;
            this.selectCurve.TabIndex = 107;
            this.selectCurve.Texture = null;
            this.selectCurve.WorkAsButton = false;
            this.selectCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectCurve_SelectedGeometry);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(41218))));
            this.btnHelp.Location = new System.Drawing.Point(80, 3);
            this.btnHelp.Name = ResourceStrings.StringTable2.ReadString(41253);
            this.btnHelp.Size = new System.Drawing.Size(33, 32);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 111;
            this.btnHelp.Click += new System.EventHandler(this.btnHelpClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(4988))));
            this.btnCancel.Location = new System.Drawing.Point(43, 3);
            this.btnCancel.Name = ResourceStrings.StringTable2.ReadString(5027);
            this.btnCancel.Size = new System.Drawing.Size(33, 32);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 110;
            this.btnCancel.Click += new System.EventHandler(this.btnCancelClick);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(41276))));
            this.btnOk.Location = new System.Drawing.Point(6, 3);
            this.btnOk.Name = ResourceStrings.StringTable2.ReadString(41307);
            this.btnOk.Size = new System.Drawing.Size(33, 32);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 109;
            this.btnOk.Click += new System.EventHandler(this.btnOkClick);
            // 
            // tlpMain
            // 
            this.tlpMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.AutoScroll = true;
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.selectCurve, 0, 0);
            this.tlpMain.Controls.Add(this.grpParameters, 0, 1);
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = ResourceStrings.StringTable2.ReadString(35717);
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpMain.Size = new System.Drawing.Size(1141, 335);
            this.tlpMain.TabIndex = 112;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnHelp);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 760);
            this.pnlButtons.Name = ResourceStrings.StringTable2.ReadString(7420);
            this.pnlButtons.Size = new System.Drawing.Size(1153, 37);
            this.pnlButtons.TabIndex = 109;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Controls.Add(this.tlpMain);
            this.pnlContent.Location = new System.Drawing.Point(3, 22);
            this.pnlContent.Name = ResourceStrings.StringTable2.ReadString(7450);
            this.pnlContent.Size = new System.Drawing.Size(1147, 738);
            this.pnlContent.TabIndex = 113;
            // 
            // UserControlPatternStudio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlButtons);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = ResourceStrings.StringTable2.ReadString(118823);
            this.Size = new System.Drawing.Size(1153, 797);
            this.Load += new System.EventHandler(this.UserControlPatternStudio_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.grpParameters.ResumeLayout(false);
            this.tlpParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudArrayRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArrayColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightPadding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopPadding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYRotation)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
