namespace RhinoGold.IXVANOR.Controls.RingSelector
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxEx1 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDiameter = new System.Windows.Forms.PictureBox();
            this.numUpDiameter = new System.Windows.Forms.NumericUpDown();
            this.numUpLength = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxRingIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxLength = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLength)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 20;
            this.comboBoxEx1.Location = new System.Drawing.Point(101, 3);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(139, 26);
            this.comboBoxEx1.TabIndex = 124;
            this.comboBoxEx1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboRingSizes_DrawItem);
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.OnRingSizeChanged);
            // 
            // pictureBoxDiameter
            // 
            this.pictureBoxDiameter.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDiameter.Image = Properties.Resources.ICO_RingSizeSelector_Diameter;
            this.pictureBoxDiameter.Location = new System.Drawing.Point(99, 31);
            this.pictureBoxDiameter.Name = "pictureBoxDiameter";
            this.pictureBoxDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDiameter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDiameter.TabIndex = 122;
            this.pictureBoxDiameter.TabStop = false;
            this.pictureBoxDiameter.Click += new System.EventHandler(this.pictureBoxDiameter_Click);
            // 
            // numUpDiameter
            // 
            this.numUpDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpDiameter.DecimalPlaces = 2;
            this.numUpDiameter.Location = new System.Drawing.Point(134, 37);
            this.numUpDiameter.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numUpDiameter.Name = "numUpDiameter";
            this.numUpDiameter.Size = new System.Drawing.Size(106, 20);
            this.numUpDiameter.TabIndex = 120;
            this.numUpDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDiameter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDiameter.ValueChanged += new System.EventHandler(this.OnNumericUpDiameterValueChanged);
            // 
            // numUpLength
            // 
            this.numUpLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpLength.DecimalPlaces = 2;
            this.numUpLength.Location = new System.Drawing.Point(134, 67);
            this.numUpLength.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numUpLength.Name = "numUpLength";
            this.numUpLength.Size = new System.Drawing.Size(106, 20);
            this.numUpLength.TabIndex = 121;
            this.numUpLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpLength.ValueChanged += new System.EventHandler(this.OnNumericUpLenghtValueChanged);
            // 
            // pictureBoxRingIcon
            // 
            this.pictureBoxRingIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRingIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxRingIcon.ImageLocation = "";
            this.pictureBoxRingIcon.Location = new System.Drawing.Point(5, 6);
            this.pictureBoxRingIcon.Name = "pictureBoxRingIcon";
            this.pictureBoxRingIcon.Size = new System.Drawing.Size(88, 87);
            this.pictureBoxRingIcon.TabIndex = 126;
            this.pictureBoxRingIcon.TabStop = false;
            this.pictureBoxRingIcon.Click += new System.EventHandler(this.OnIconClick);
            this.pictureBoxRingIcon.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.pictureBoxRingIcon.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // pictureBoxLength
            // 
            this.pictureBoxLength.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLength.Image = Properties.Resources.ICO_RingSizeSelector_Length;
            this.pictureBoxLength.Location = new System.Drawing.Point(99, 61);
            this.pictureBoxLength.Name = "pictureBoxLength";
            this.pictureBoxLength.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxLength.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLength.TabIndex = 127;
            this.pictureBoxLength.TabStop = false;
            // 
            // UserControlRingSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pictureBoxLength);
            this.Controls.Add(this.numUpLength);
            this.Controls.Add(this.pictureBoxDiameter);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.pictureBoxRingIcon);
            this.Controls.Add(this.numUpDiameter);
            this.DoubleBuffered = true;
            this.Name = "UserControlRingSelector";
            this.Size = new System.Drawing.Size(247, 96);
            this.Load += new System.EventHandler(this.RingSizeComboBoxLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLength)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxEx1;
        private System.Windows.Forms.PictureBox pictureBoxDiameter;
        internal System.Windows.Forms.NumericUpDown numUpDiameter;
        internal System.Windows.Forms.NumericUpDown numUpLength;
        private System.Windows.Forms.PictureBox pictureBoxRingIcon;
        private System.Windows.Forms.PictureBox pictureBoxLength;
    }
}
