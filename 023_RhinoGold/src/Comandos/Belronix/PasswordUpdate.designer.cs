namespace RhinoGold.Comandos.Belronix
{
    partial class PasswordUpdate
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RhinoGold.UI.Buttons.ButtonCloud button_Update;

        private System.Windows.Forms.PictureBox pictureBox_logo;

        private DevComponents.DotNetBar.Controls.TextBoxX tboxNewPassword;

        private DevComponents.DotNetBar.LabelX label_PasswordMessage;
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Update = new RhinoGold.UI.Buttons.ButtonCloud();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.tboxNewPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_PasswordMessage = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Update
            // 
            this.button_Update.BackColor = System.Drawing.Color.Purple;
            this.button_Update.FlatAppearance.BorderSize = 0;
            this.button_Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Update.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Update.ForeColor = System.Drawing.Color.White;
            this.button_Update.Location = new System.Drawing.Point(313, 349);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(256, 35);
            this.button_Update.TabIndex = 14;
            this.button_Update.Text = "Update password";
            this.button_Update.UseVisualStyleBackColor = false;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_logo.BackColor = System.Drawing.Color.White;
            this.pictureBox_logo.BackgroundImage = global::RhinoGold.Properties.Resources.IXVANOR_LogoBlue256;
            this.pictureBox_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_logo.ForeColor = System.Drawing.Color.Black;
            this.pictureBox_logo.InitialImage = null;
            this.pictureBox_logo.Location = new System.Drawing.Point(381, 119);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(124, 124);
            this.pictureBox_logo.TabIndex = 15;
            this.pictureBox_logo.TabStop = false;
            // 
            // tboxNewPassword
            // 
            this.tboxNewPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tboxNewPassword.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.tboxNewPassword.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.tboxNewPassword.Border.Class = "TextBoxBorder";
            this.tboxNewPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tboxNewPassword.DisabledBackColor = System.Drawing.Color.White;
            this.tboxNewPassword.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxNewPassword.ForeColor = System.Drawing.Color.Black;
            this.tboxNewPassword.Location = new System.Drawing.Point(313, 288);
            this.tboxNewPassword.Name = "tboxNewPassword";
            this.tboxNewPassword.PasswordChar = '*';
            this.tboxNewPassword.PreventEnterBeep = true;
            this.tboxNewPassword.Size = new System.Drawing.Size(252, 22);
            this.tboxNewPassword.TabIndex = 13;
            this.tboxNewPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tboxNewPassword.WatermarkColor = System.Drawing.Color.DarkGray;
            this.tboxNewPassword.WatermarkFont = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxNewPassword.WatermarkText = "New password";
            this.tboxNewPassword.TextChanged += new System.EventHandler(this.tboxNewPassword_TextChanged);
            // 
            // label_PasswordMessage
            // 
            this.label_PasswordMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.label_PasswordMessage.Font = new System.Drawing.Font("Open Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PasswordMessage.Location = new System.Drawing.Point(118, 410);
            this.label_PasswordMessage.Name = "label_PasswordMessage";
            this.label_PasswordMessage.Size = new System.Drawing.Size(642, 88);
            this.label_PasswordMessage.TabIndex = 16;
            this.label_PasswordMessage.Text = "labelX1";
            this.label_PasswordMessage.TextAlignment = System.Drawing.StringAlignment.Center;
            this.label_PasswordMessage.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // PasswordUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(882, 503);
            this.Controls.Add(this.label_PasswordMessage);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.pictureBox_logo);
            this.Controls.Add(this.tboxNewPassword);
            this.Name = "PasswordUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PasswordUpdate";
            this.Title = "";
            this.WindowType = RhinoGold.UI.Forms.CloudForm.CloudFormType.MinimizeAndClose;
            this.OnQuit += new System.EventHandler(this.PasswordUpdate_OnQuit);
            this.Load += new System.EventHandler(this.PasswordUpdate_Load);
            this.Controls.SetChildIndex(this.tboxNewPassword, 0);
            this.Controls.SetChildIndex(this.pictureBox_logo, 0);
            this.Controls.SetChildIndex(this.button_Update, 0);
            this.Controls.SetChildIndex(this.label_PasswordMessage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
        }



        #endregion
    }
}
