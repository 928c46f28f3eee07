namespace RhinoGold.Comandos.Jewellery.RingSizeCreator
{
    partial class UserControlRingSizeCreator
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingSizeCreator));
            this.bHelp = new DevComponents.DotNetBar.ButtonX();
            this.bCancel = new DevComponents.DotNetBar.ButtonX();
            this.bOk = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pDistancePlane = new System.Windows.Forms.PictureBox();
            this.switchDistance = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.stoneDistanceInput = new System.Windows.Forms.NumericUpDown();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pCylinderAngle = new System.Windows.Forms.PictureBox();
            this.pCylinderLength = new System.Windows.Forms.PictureBox();
            this.angleInput = new System.Windows.Forms.NumericUpDown();
            this.cylinderSizeInput = new System.Windows.Forms.NumericUpDown();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.uRingSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._Panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDistancePlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoneDistanceInput)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCylinderAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCylinderLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cylinderSizeInput)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._Panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bHelp
            // 
            this.bHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bHelp.Image = ((System.Drawing.Image)(resources.GetObject("bHelp.Image")));
            this.bHelp.Location = new System.Drawing.Point(65, 4);
            this.bHelp.Name = "bHelp";
            this.bHelp.Size = new System.Drawing.Size(25, 25);
            this.bHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bHelp.TabIndex = 106;
            this.bHelp.Click += new System.EventHandler(this.tbAyuda_Click);
            // 
            // bCancel
            // 
            this.bCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bCancel.Image = ((System.Drawing.Image)(resources.GetObject("bCancel.Image")));
            this.bCancel.Location = new System.Drawing.Point(34, 4);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(25, 25);
            this.bCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bCancel.TabIndex = 105;
            this.bCancel.Click += new System.EventHandler(this.buttoncancel_Click);
            // 
            // bOk
            // 
            this.bOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bOk.Image = ((System.Drawing.Image)(resources.GetObject("bOk.Image")));
            this.bOk.Location = new System.Drawing.Point(3, 4);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(25, 25);
            this.bOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bOk.TabIndex = 104;
            this.bOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.pDistancePlane);
            this.groupPanel3.Controls.Add(this.switchDistance);
            this.groupPanel3.Controls.Add(this.stoneDistanceInput);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(3, 242);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(1135, 69);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 109;
            this.groupPanel3.Text = "Gem - plane";
            // 
            // pDistancePlane
            // 
            this.pDistancePlane.BackgroundImage = global::RhinoGold.Properties.Resources.gemPlaneDistance;
            this.pDistancePlane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pDistancePlane.Location = new System.Drawing.Point(6, 2);
            this.pDistancePlane.Name = "pDistancePlane";
            this.pDistancePlane.Size = new System.Drawing.Size(34, 34);
            this.pDistancePlane.TabIndex = 104;
            this.pDistancePlane.TabStop = false;
            // 
            // switchDistance
            // 
            this.switchDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.switchDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchDistance.Location = new System.Drawing.Point(1044, 9);
            this.switchDistance.Name = "switchDistance";
            this.switchDistance.Size = new System.Drawing.Size(65, 20);
            this.switchDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.switchDistance.TabIndex = 102;
            this.switchDistance.ValueChanged += new System.EventHandler(this.checkBox1_Click);
            // 
            // stoneDistanceInput
            // 
            this.stoneDistanceInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stoneDistanceInput.DecimalPlaces = 2;
            this.stoneDistanceInput.Enabled = false;
            this.stoneDistanceInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.stoneDistanceInput.Location = new System.Drawing.Point(46, 9);
            this.stoneDistanceInput.Name = "nudDistanceGemPlane";
            this.stoneDistanceInput.Size = new System.Drawing.Size(992, 20);
            this.stoneDistanceInput.TabIndex = 97;
            this.stoneDistanceInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.stoneDistanceInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stoneDistanceInput.ValueChanged += new System.EventHandler(this.buttoncancel_Click_1);
            this.stoneDistanceInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudDistanceGemPlane_KeyUp);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.pCylinderAngle);
            this.groupPanel1.Controls.Add(this.pCylinderLength);
            this.groupPanel1.Controls.Add(this.angleInput);
            this.groupPanel1.Controls.Add(this.cylinderSizeInput);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 132);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1135, 104);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 108;
            this.groupPanel1.Text = "Sizes";
            // 
            // pCylinderAngle
            // 
            this.pCylinderAngle.BackgroundImage = global::RhinoGold.Properties.Resources.angle;
            this.pCylinderAngle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pCylinderAngle.Location = new System.Drawing.Point(6, 43);
            this.pCylinderAngle.Name = "pCylinderAngle";
            this.pCylinderAngle.Size = new System.Drawing.Size(34, 34);
            this.pCylinderAngle.TabIndex = 103;
            this.pCylinderAngle.TabStop = false;
            // 
            // pCylinderLength
            // 
            this.pCylinderLength.BackgroundImage = global::RhinoGold.Properties.Resources.cylinder;
            this.pCylinderLength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pCylinderLength.Location = new System.Drawing.Point(6, 3);
            this.pCylinderLength.Name = "pCylinderLength";
            this.pCylinderLength.Size = new System.Drawing.Size(34, 34);
            this.pCylinderLength.TabIndex = 102;
            this.pCylinderLength.TabStop = false;
            // 
            // angleInput
            // 
            this.angleInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.angleInput.DecimalPlaces = 2;
            this.angleInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.angleInput.Location = new System.Drawing.Point(46, 52);
            this.angleInput.Maximum = new decimal(new int[] {
            3599,
            0,
            0,
            65536});
            this.angleInput.Name = "nudCylinderAngle";
            this.angleInput.Size = new System.Drawing.Size(1062, 20);
            this.angleInput.TabIndex = 101;
            this.angleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleInput.ValueChanged += new System.EventHandler(this.buttonSet_click);
            this.angleInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudAngle_KeyUp);
            // 
            // cylinderSizeInput
            // 
            this.cylinderSizeInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cylinderSizeInput.DecimalPlaces = 2;
            this.cylinderSizeInput.Location = new System.Drawing.Point(46, 10);
            this.cylinderSizeInput.Name = "nudCylinderLength";
            this.cylinderSizeInput.Size = new System.Drawing.Size(1062, 20);
            this.cylinderSizeInput.TabIndex = 99;
            this.cylinderSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cylinderSizeInput.ValueChanged += new System.EventHandler(this.numericUpDownLength_ValueChanged);
            this.cylinderSizeInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownLength_KeyUp);
            // 
            // groupPanel2
            // 
            this.groupPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.uRingSelector);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(3, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1135, 123);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 107;
            this.groupPanel2.Text = "Region";
            // 
            // uRingSelector
            // 
            this.uRingSelector.AutoSize = true;
            this.uRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uRingSelector.BackColor = System.Drawing.Color.Transparent;
            this.uRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uRingSelector.Location = new System.Drawing.Point(0, 0);
            this.uRingSelector.Margin = new System.Windows.Forms.Padding(4);
            this.uRingSelector.Name = "uRingSelector";
            this.uRingSelector.ShowExtended = true;
            this.uRingSelector.Size = new System.Drawing.Size(1129, 102);
            this.uRingSelector.TabIndex = 0;
            this.uRingSelector.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.uRingSelector_OnChanged);
            this.uRingSelector.Load += new System.EventHandler(this.UserControlRingSizeCreator_Load_1);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1153, 1150);
            this.panel2.TabIndex = 111;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel3, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1141, 313);
            this.tableLayoutPanel1.TabIndex = 110;
            // 
            // panel3
            // 
            this._Panel.Controls.Add(this.bOk);
            this._Panel.Controls.Add(this.bHelp);
            this._Panel.Controls.Add(this.bCancel);
            this._Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Panel.Location = new System.Drawing.Point(0, 599);
            this._Panel.Name = "panel3";
            this._Panel.Size = new System.Drawing.Size(1153, 40);
            this._Panel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1147, 572);
            this.panel1.TabIndex = 111;
            // 
            // UserControlRingSizeCreator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Panel);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlRingSizeCreator";
            this.Size = new System.Drawing.Size(1153, 639);
            this.Load += new System.EventHandler(this.UserControlRingSizeCreator_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this._Panel, 0);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDistancePlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoneDistanceInput)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCylinderAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCylinderLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cylinderSizeInput)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this._Panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX bHelp;
        private DevComponents.DotNetBar.ButtonX bCancel;
        private DevComponents.DotNetBar.ButtonX bOk;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.SwitchButton switchDistance;
        internal System.Windows.Forms.NumericUpDown stoneDistanceInput;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        internal System.Windows.Forms.NumericUpDown angleInput;
        internal System.Windows.Forms.NumericUpDown cylinderSizeInput;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector uRingSelector;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pCylinderAngle;
        private System.Windows.Forms.PictureBox pCylinderLength;
        private System.Windows.Forms.PictureBox pDistancePlane;
        private System.Windows.Forms.Panel _Panel;
        private System.Windows.Forms.Panel panel1;
    }
}
