namespace RhinoGold.IXVANOR.Controls.HeadRings
{
    partial class UserControlHeadRings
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.m_nudNumber = new System.Windows.Forms.NumericUpDown();
            this.m_chkVisible = new System.Windows.Forms.CheckBox();
            this.m_lblNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // m_nudNumber
            // 
            this.m_nudNumber.Location = new System.Drawing.Point(101, 5);
            this.m_nudNumber.Name = "m_nudNumber";
            this.m_nudNumber.Size = new System.Drawing.Size(46, 20);
            this.m_nudNumber.TabIndex = 0;
            this.m_nudNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_nudNumber.ValueChanged += new System.EventHandler(this.OnPropertiesChanged);
            // 
            // m_chkVisible
            // 
            this.m_chkVisible.AutoSize = true;
            this.m_chkVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_chkVisible.Location = new System.Drawing.Point(165, 6);
            this.m_chkVisible.Name = "m_chkVisible";
            this.m_chkVisible.Size = new System.Drawing.Size(56, 17);
            this.m_chkVisible.TabIndex = 1;
            this.m_chkVisible.Text = "Visible";
            this.m_chkVisible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_chkVisible.UseVisualStyleBackColor = true;
            this.m_chkVisible.CheckedChanged += new System.EventHandler(this.OnPropertiesChanged);
            // 
            // m_lblNumber
            // 
            this.m_lblNumber.Location = new System.Drawing.Point(4, 3);
            this.m_lblNumber.Name = "m_lblNumber";
            this.m_lblNumber.Size = new System.Drawing.Size(92, 20);
            this.m_lblNumber.TabIndex = 2;
            this.m_lblNumber.Text = "Number";
            this.m_lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserControlHeadRings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_lblNumber);
            this.Controls.Add(this.m_chkVisible);
            this.Controls.Add(this.m_nudNumber);
            this.Name = "UserControlHeadRings";
            this.Size = new System.Drawing.Size(247, 40);
            ((System.ComponentModel.ISupportInitialize)(this.m_nudNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown m_nudNumber;
        private System.Windows.Forms.CheckBox m_chkVisible;
        private System.Windows.Forms.Label m_lblNumber;
    }
}
