namespace RingRegionUI
{
    partial class UserControlRingSelector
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingSelector));
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.diameterUpDown = new System.Windows.Forms.NumericUpDown();
            this.LabelLength = new System.Windows.Forms.Label();
            this.lengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupPanelRegionSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupPanelRegionSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 55;
            this.comboBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(217, 61);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 123;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanging);
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 20;
            this.comboBoxEx2.Location = new System.Drawing.Point(0, 61);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(217, 26);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 124;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 122;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // diameterUpDown
            // 
            this.diameterUpDown.DecimalPlaces = 2;
            this.diameterUpDown.Location = new System.Drawing.Point(32, 13);
            this.diameterUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.diameterUpDown.Name = "diameterUpDown";
            this.diameterUpDown.Size = new System.Drawing.Size(63, 20);
            this.diameterUpDown.TabIndex = 120;
            this.diameterUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.diameterUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.diameterUpDown.ValueChanged += new System.EventHandler(this.diameterUpDown_ValueChanged);
            // 
            // LabelLength
            // 
            this.LabelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLength.BackColor = System.Drawing.Color.Transparent;
            this.LabelLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLength.Location = new System.Drawing.Point(108, 10);
            this.LabelLength.Name = "LabelLength";
            this.LabelLength.Size = new System.Drawing.Size(45, 23);
            this.LabelLength.TabIndex = 119;
            this.LabelLength.Text = "Length";
            this.LabelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelLength.Click += new System.EventHandler(this.LabelLength_Click);
            // 
            // lengthUpDown
            // 
            this.lengthUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lengthUpDown.DecimalPlaces = 2;
            this.lengthUpDown.Location = new System.Drawing.Point(162, 13);
            this.lengthUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.lengthUpDown.Name = "lengthUpDown";
            this.lengthUpDown.Size = new System.Drawing.Size(55, 20);
            this.lengthUpDown.TabIndex = 121;
            this.lengthUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lengthUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.lengthUpDown.ValueChanged += new System.EventHandler(this.lengthUpDown_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.lengthUpDown);
            this.groupBox1.Controls.Add(this.LabelLength);
            this.groupBox1.Controls.Add(this.diameterUpDown);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 87);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(217, 52);
            this.groupBox1.TabIndex = 125;
            this.groupBox1.TabStop = false;
            // 
            // groupPanelRegionSize
            // 
            this.groupPanelRegionSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRegionSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRegionSize.Controls.Add(this.groupBox1);
            this.groupPanelRegionSize.Controls.Add(this.comboBoxEx2);
            this.groupPanelRegionSize.Controls.Add(this.comboBoxEx1);
            this.groupPanelRegionSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRegionSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRegionSize.Location = new System.Drawing.Point(0, 0);
            this.groupPanelRegionSize.Name = "groupPanelRegionSize";
            this.groupPanelRegionSize.Size = new System.Drawing.Size(223, 142);
            this.groupPanelRegionSize.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRegionSize.Style.BackColorGradientAngle = 90;
            this.groupPanelRegionSize.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRegionSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegionSize.Style.BorderBottomWidth = 1;
            this.groupPanelRegionSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRegionSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegionSize.Style.BorderLeftWidth = 1;
            this.groupPanelRegionSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegionSize.Style.BorderRightWidth = 1;
            this.groupPanelRegionSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegionSize.Style.BorderTopWidth = 1;
            this.groupPanelRegionSize.Style.CornerDiameter = 4;
            this.groupPanelRegionSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRegionSize.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelRegionSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRegionSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelRegionSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRegionSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRegionSize.TabIndex = 123;
            this.groupPanelRegionSize.Text = "Region Size";
            // 
            // UserControlRingSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupPanelRegionSize);
            this.DoubleBuffered = true;
            this.Name = "UserControlRingSelector";
            this.Size = new System.Drawing.Size(223, 142);
            this.Load += new System.EventHandler(this.UserControlRingSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupPanelRegionSize.ResumeLayout(false);
            this.groupPanelRegionSize.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.NumericUpDown diameterUpDown;
        public System.Windows.Forms.Label LabelLength;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanelRegionSize;
        internal System.Windows.Forms.NumericUpDown lengthUpDown;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
