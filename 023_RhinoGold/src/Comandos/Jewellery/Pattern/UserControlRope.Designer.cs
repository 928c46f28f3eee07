namespace RhinoGold.Comandos.Jewellery.Pattern
{
    partial class UserControlRope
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
            if ( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof( UserControlRope ));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pbLongAngle = new System.Windows.Forms.PictureBox();
            this.nudDiameter = new System.Windows.Forms.NumericUpDown();
            this.pbShortAngle = new System.Windows.Forms.PictureBox();
            this.nudCurv = new System.Windows.Forms.NumericUpDown();
            this.pbNumTrace = new System.Windows.Forms.PictureBox();
            this.nudNoThreads = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLongAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShortAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNumTrace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoThreads)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pbLongAngle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudDiameter, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbShortAngle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudCurv, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbNumTrace, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudNoThreads, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(154, 115);
            this.tableLayoutPanel1.TabIndex = 91;
            // 
            // pbLongAngle
            // 
            this.pbLongAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLongAngle.Image = ((System.Drawing.Image)(resources.GetObject("pbLongAngle.Image")));
            this.pbLongAngle.Location = new System.Drawing.Point(3, 79);
            this.pbLongAngle.Name = "pbLongAngle";
            this.pbLongAngle.Size = new System.Drawing.Size(32, 33);
            this.pbLongAngle.TabIndex = 92;
            this.pbLongAngle.TabStop = false;
            // 
            // nudDiameter
            // 
            this.nudDiameter.DecimalPlaces = 2;
            this.nudDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDiameter.Location = new System.Drawing.Point(41, 86);
            this.nudDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudDiameter.Name = "nudDiameter";
            this.nudDiameter.Size = new System.Drawing.Size(110, 20);
            this.nudDiameter.TabIndex = 97;
            this.nudDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDiameter.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudDiameter.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // pbShortAngle
            // 
            this.pbShortAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbShortAngle.Image = ((System.Drawing.Image)(resources.GetObject("pbShortAngle.Image")));
            this.pbShortAngle.Location = new System.Drawing.Point(3, 41);
            this.pbShortAngle.Name = "pbShortAngle";
            this.pbShortAngle.Size = new System.Drawing.Size(32, 32);
            this.pbShortAngle.TabIndex = 91;
            this.pbShortAngle.TabStop = false;
            // 
            // nudCurv
            // 
            this.nudCurv.DecimalPlaces = 2;
            this.nudCurv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCurv.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCurv.Location = new System.Drawing.Point(41, 48);
            this.nudCurv.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudCurv.Name = "nudCurv";
            this.nudCurv.Size = new System.Drawing.Size(110, 20);
            this.nudCurv.TabIndex = 95;
            this.nudCurv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCurv.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.nudCurv.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // pbNumTrace
            // 
            this.pbNumTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbNumTrace.Image = ((System.Drawing.Image)(resources.GetObject("pbNumTrace.Image")));
            this.pbNumTrace.Location = new System.Drawing.Point(3, 3);
            this.pbNumTrace.Name = "pbNumTrace";
            this.pbNumTrace.Size = new System.Drawing.Size(32, 32);
            this.pbNumTrace.TabIndex = 90;
            this.pbNumTrace.TabStop = false;
            // 
            // nudNoThreads
            // 
            this.nudNoThreads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudNoThreads.Location = new System.Drawing.Point(41, 10);
            this.nudNoThreads.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudNoThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNoThreads.Name = "nudNoThreads";
            this.nudNoThreads.Size = new System.Drawing.Size(110, 20);
            this.nudNoThreads.TabIndex = 93;
            this.nudNoThreads.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudNoThreads.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudNoThreads.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // UserControlRope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(154, 115);
            this.Name = "UserControlRope";
            this.Size = new System.Drawing.Size(154, 115);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLongAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShortAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNumTrace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoThreads)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pbLongAngle;
        private System.Windows.Forms.NumericUpDown nudDiameter;
        private System.Windows.Forms.PictureBox pbShortAngle;
        private System.Windows.Forms.NumericUpDown nudCurv;
        private System.Windows.Forms.PictureBox pbNumTrace;
        private System.Windows.Forms.NumericUpDown nudNoThreads;
    }
}
