namespace RhinoGold.Comandos.Belronix
{
    partial class NotPermittedCountry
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new RhinoGold.UI.Buttons.ButtonCloud();
            this.btnRequestAccess = new RhinoGold.UI.Buttons.ButtonCloud();
            this.lblAccess = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonMinimize
            // 
            buttonMinimize.FlatAppearance.BorderSize = 0;
            buttonMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::RhinoGold.Properties.Resources.world_bg;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(2, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(997, 569);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Rubik", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(176)))), ((int)(((byte)(218)))));
            this.btnCancel.Location = new System.Drawing.Point(451, 419);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 36);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // btnRequestAccess
            // 
            this.btnRequestAccess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(176)))), ((int)(((byte)(218)))));
            this.btnRequestAccess.FlatAppearance.BorderSize = 0;
            this.btnRequestAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRequestAccess.Font = new System.Drawing.Font("Rubik", 10F);
            this.btnRequestAccess.ForeColor = System.Drawing.Color.White;
            this.btnRequestAccess.Location = new System.Drawing.Point(451, 377);
            this.btnRequestAccess.Name = "btnRequestAccess";
            this.btnRequestAccess.Size = new System.Drawing.Size(98, 36);
            this.btnRequestAccess.TabIndex = 23;
            this.btnRequestAccess.Text = "Check your IP";
            this.btnRequestAccess.UseVisualStyleBackColor = false;
            this.btnRequestAccess.Click += new System.EventHandler(this.buttonWhatIsMyIP_Click);
            // 
            // lblAccess
            // 
            this.lblAccess.AutoSize = true;
            this.lblAccess.BackColor = System.Drawing.Color.White;
            this.lblAccess.Font = new System.Drawing.Font("Rubik", 41F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(2)))), ((int)(((byte)(43)))));
            this.lblAccess.Location = new System.Drawing.Point(356, 256);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(290, 47);
            this.lblAccess.TabIndex = 25;
            this.lblAccess.Text = "ACCESS DENIED";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.BackColor = System.Drawing.Color.Transparent;
            this.lblContact.Font = new System.Drawing.Font("Rubik", 10F);
            this.lblContact.Location = new System.Drawing.Point(350, 315);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(300, 34);
            this.lblContact.TabIndex = 26;
            this.lblContact.Text = "Sorry, you can\'t access from your region/area. Please contact us to allow your" +
    " access.";
            this.lblContact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_Logo_;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(341, 52);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(319, 144);
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // NotPermittedCountry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_Background;
            this.ClientSize = new System.Drawing.Size(1001, 602);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.lblAccess);
            this.Controls.Add(this.btnRequestAccess);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pictureBox1);
            this.Name = "SignInForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SignInForm";
            this.WindowType = RhinoGold.UI.Forms.CloudForm.CloudFormType.MinimizeAndClose;
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnRequestAccess, 0);
            this.Controls.SetChildIndex(this.lblAccess, 0);
            this.Controls.SetChildIndex(this.lblContact, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private UI.Buttons.ButtonCloud btnCancel;
        private UI.Buttons.ButtonCloud btnRequestAccess;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
