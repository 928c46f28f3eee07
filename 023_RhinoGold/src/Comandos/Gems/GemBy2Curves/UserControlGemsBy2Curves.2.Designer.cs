namespace RhinoGold.Comandos.Gems.GemBy2Curves
{
    partial class UserControlGemsBy2Curves
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemsBy2Curves));
            this.selectGeometryThickness = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panelGem = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbMaterial = new RhinoGold.MaterialComboBox();
            this.panelParam = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ctrlDistanceBetweenGems = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnFlip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnOpcionesAyuda = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this._workGems = new System.ComponentModel.BackgroundWorker();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelGem.SuspendLayout();
            this.panelParam.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlDistanceBetweenGems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectGeometryThickness
            // 
            this.selectGeometryThickness.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryThickness.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryThickness.BackgroundImage")));
            this.selectGeometryThickness.BailCurve = null;
            this.selectGeometryThickness.BaseCurve = null;
            this.selectGeometryThickness.ChannelProfile = null;
            this.selectGeometryThickness.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryThickness.CustomDisplayText = "Shank";
            this.selectGeometryThickness.CustomToolTipBottomLeftText = null;
            this.selectGeometryThickness.CustomToolTipBottomRightText = null;
            this.selectGeometryThickness.CustomToolTipMainText = null;
            this.selectGeometryThickness.CustomToolTipTopLeftText = null;
            this.selectGeometryThickness.CustomToolTipTopRightText = null;
            this.selectGeometryThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryThickness.Flash = true;
            this.selectGeometryThickness.Flip = false;
            this.selectGeometryThickness.GemTemplate = null;
            this.selectGeometryThickness.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectGeometryThickness.HideElements = false;
            this.selectGeometryThickness.HideMainButton = false;
            this.selectGeometryThickness.ImagePath = null;
            this.selectGeometryThickness.IsSelecting = false;
            this.selectGeometryThickness.LoadDefaultElement = true;
            this.selectGeometryThickness.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryThickness.LockElements = true;
            this.selectGeometryThickness.Material = null;
            this.selectGeometryThickness.Name = "selectGeometryThickness";
            this.selectGeometryThickness.Profile = null;
            this.selectGeometryThickness.QuantityInterval = false;
            this.selectGeometryThickness.QuantityToSelect = ((uint)(2u));
            this.selectGeometryThickness.Required = true;
            this.selectGeometryThickness.RhinoMold = false;
            this.selectGeometryThickness.SecondRing = null;
            this.selectGeometryThickness.ShankCurve = null;
            this.selectGeometryThickness.ShowFlipButton = true;
            this.selectGeometryThickness.ShowTextInViewport = true;
            this.selectGeometryThickness.SideCurve = null;
            this.selectGeometryThickness.SignetTopCurve = null;
            this.selectGeometryThickness.Size = new System.Drawing.Size(1119, 74);
            this.selectGeometryThickness.SubObjectSelection = false;
            this.selectGeometryThickness.TabIndex = 0;
            this.selectGeometryThickness.Texture = null;
            this.selectGeometryThickness.WorkAsButton = false;
            this.selectGeometryThickness.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryAccentCurve_SelectedGeometry);
            this.selectGeometryThickness.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryThickness_OnFlipChanged);
            // 
            // panelGem
            // 
            this.panelGem.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelGem.Controls.Add(this.cmbMaterial);
            this.panelGem.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelGem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGem.Location = new System.Drawing.Point(3, 83);
            this.panelGem.Name = "panelGem";
            this.panelGem.Size = new System.Drawing.Size(1119, 72);
            // 
            // 
            // 
            this.panelGem.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGem.Style.BackColorGradientAngle = 90;
            this.panelGem.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGem.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelGem.Style.BorderBottomWidth = 1;
            this.panelGem.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGem.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelGem.Style.BorderLeftWidth = 1;
            this.panelGem.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelGem.Style.BorderRightWidth = 1;
            this.panelGem.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelGem.Style.BorderTopWidth = 1;
            this.panelGem.Style.CornerDiameter = 4;
            this.panelGem.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelGem.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelGem.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGem.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelGem.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelGem.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelGem.TabIndex = 103;
            this.panelGem.Text = "Materials";
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DisplayMember = "Text";
            this.cmbMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.ItemHeight = 40;
            this.cmbMaterial.Location = new System.Drawing.Point(0, 0);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(1113, 46);
            this.cmbMaterial.TabIndex = 97;
            this.cmbMaterial.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxEx1_DrawItem);
            this.cmbMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
            // 
            // panelParam
            // 
            this.panelParam.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelParam.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelParam.Controls.Add(this.tableLayoutPanel2);
            this.panelParam.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelParam.Location = new System.Drawing.Point(3, 161);
            this.panelParam.Name = "panelParam";
            this.panelParam.Size = new System.Drawing.Size(1119, 96);
            // 
            // 
            // 
            this.panelParam.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelParam.Style.BackColorGradientAngle = 90;
            this.panelParam.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelParam.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelParam.Style.BorderBottomWidth = 1;
            this.panelParam.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelParam.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelParam.Style.BorderLeftWidth = 1;
            this.panelParam.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelParam.Style.BorderRightWidth = 1;
            this.panelParam.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelParam.Style.BorderTopWidth = 1;
            this.panelParam.Style.CornerDiameter = 4;
            this.panelParam.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelParam.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelParam.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelParam.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelParam.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelParam.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelParam.TabIndex = 104;
            this.panelParam.Text = "Flip Gems";
            this.panelParam.Click += new System.EventHandler(this.panelParam_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ctrlDistanceBetweenGems, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnFlip, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1113, 75);
            this.tableLayoutPanel2.TabIndex = 112;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 111;
            this.pictureBox1.TabStop = false;
            // 
            // ctrlDistanceBetweenGems
            // 
            this.ctrlDistanceBetweenGems.DecimalPlaces = 2;
            this.ctrlDistanceBetweenGems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDistanceBetweenGems.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ctrlDistanceBetweenGems.Location = new System.Drawing.Point(41, 10);
            this.ctrlDistanceBetweenGems.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ctrlDistanceBetweenGems.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.ctrlDistanceBetweenGems.Name = "ctrlDistanceBetweenGems";
            this.ctrlDistanceBetweenGems.Size = new System.Drawing.Size(1069, 20);
            this.ctrlDistanceBetweenGems.TabIndex = 0;
            this.ctrlDistanceBetweenGems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ctrlDistanceBetweenGems.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.ctrlDistanceBetweenGems.ValueChanged += new System.EventHandler(this.ctrlDistanceBetweenGems_ValueChanged);
            this.ctrlDistanceBetweenGems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpDownEditor_KeyUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 31);
            this.pictureBox2.TabIndex = 103;
            this.pictureBox2.TabStop = false;
            // 
            // btnFlip
            // 
            this.btnFlip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.btnFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnFlip.Location = new System.Drawing.Point(41, 46);
            this.btnFlip.Name = "btnFlip";
            this.btnFlip.Size = new System.Drawing.Size(65, 20);
            this.btnFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFlip.TabIndex = 104;
            this.btnFlip.ValueChanged += new System.EventHandler(this.btnFlip_Click);
            // 
            // btnOpcionesAyuda
            // 
            this.btnOpcionesAyuda.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpcionesAyuda.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOpcionesAyuda.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOpcionesAyuda.Image = ((System.Drawing.Image)(resources.GetObject("btnOpcionesAyuda.Image")));
            this.btnOpcionesAyuda.Location = new System.Drawing.Point(56, 0);
            this.btnOpcionesAyuda.Name = "btnOpcionesAyuda";
            this.btnOpcionesAyuda.Size = new System.Drawing.Size(28, 38);
            this.btnOpcionesAyuda.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpcionesAyuda.TabIndex = 108;
            this.btnOpcionesAyuda.Click += new System.EventHandler(this.btnOpcionesAyuda_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX3.Image = ((System.Drawing.Image)(resources.GetObject("buttonX3.Image")));
            this.buttonX3.Location = new System.Drawing.Point(28, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(28, 38);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 107;
            this.buttonX3.Click += new System.EventHandler(this.btnFromCanvas_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(0, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(28, 38);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 106;
            this.buttonX1.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.Image = RhinoGold.Properties.Resources.preview;
            this.btnPreview.Location = new System.Drawing.Point(92, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(33, 38);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreview.TabIndex = 109;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // _workGems
            // 
            this._workGems.WorkerSupportsCancellation = true;
            this._workGems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this._workGems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBar
            // 
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 263);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(1119, 21);
            this.progressBar.TabIndex = 110;
            this.progressBar.TextVisible = true;
            this.progressBar.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.selectGeometryThickness, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelGem, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.progressBar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelParam, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 332);
            this.tableLayoutPanel1.TabIndex = 111;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.line1);
            this.panel1.Controls.Add(this.btnOpcionesAyuda);
            this.panel1.Controls.Add(this.buttonX3);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 290);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1119, 38);
            this.panel1.TabIndex = 111;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelThickness_Paint);
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(84, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 38);
            this.line1.TabIndex = 110;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // UserControlGemsBy2Curves
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlGemsBy2Curves";
            this.Size = new System.Drawing.Size(1125, 619);
            this.Load += new System.EventHandler(this.UserControlGems_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.panelGem.ResumeLayout(false);
            this.panelParam.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlDistanceBetweenGems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryThickness;
        private DevComponents.DotNetBar.Controls.GroupPanel panelGem;
        private MaterialComboBox cmbMaterial;
        private DevComponents.DotNetBar.Controls.GroupPanel panelParam;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.NumericUpDown ctrlDistanceBetweenGems;
        private DevComponents.DotNetBar.ButtonX btnOpcionesAyuda;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private System.ComponentModel.BackgroundWorker _workGems;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.Controls.SwitchButton btnFlip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
