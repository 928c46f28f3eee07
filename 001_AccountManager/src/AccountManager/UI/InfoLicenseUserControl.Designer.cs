namespace AccountManager.UI
{
    partial class InfoLicenseUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoInternetUserControlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.viaInternetLabel = new System.Windows.Forms.Label();
            this.CenterPanel = new System.Windows.Forms.TableLayoutPanel();
            this.spinner = new IXVANOR.UI.ImageSpinnerUC();
            this.ButtonHolderPanel = new System.Windows.Forms.TableLayoutPanel();
            this.continueButton = new IXVANOR.UI.BlueButton();
            this.infoInternetUserControlTableLayoutPanel.SuspendLayout();
            this.CenterPanel.SuspendLayout();
            this.ButtonHolderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoInternetUserControlTableLayoutPanel
            // 
            this.infoInternetUserControlTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.infoInternetUserControlTableLayoutPanel.ColumnCount = 3;
            this.infoInternetUserControlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoInternetUserControlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.infoInternetUserControlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoInternetUserControlTableLayoutPanel.Controls.Add(this.viaInternetLabel, 1, 0);
            this.infoInternetUserControlTableLayoutPanel.Controls.Add(this.CenterPanel, 1, 1);
            this.infoInternetUserControlTableLayoutPanel.Controls.Add(this.ButtonHolderPanel, 1, 3);
            this.infoInternetUserControlTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoInternetUserControlTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.infoInternetUserControlTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.infoInternetUserControlTableLayoutPanel.Name = "infoInternetUserControlTableLayoutPanel";
            this.infoInternetUserControlTableLayoutPanel.RowCount = 5;
            this.infoInternetUserControlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.38945F));
            this.infoInternetUserControlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.75965F));
            this.infoInternetUserControlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.389796F));
            this.infoInternetUserControlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.23055F));
            this.infoInternetUserControlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.23055F));
            this.infoInternetUserControlTableLayoutPanel.Size = new System.Drawing.Size(965, 500);
            this.infoInternetUserControlTableLayoutPanel.TabIndex = 7;
            // 
            // viaInternetLabel
            // 
            this.viaInternetLabel.AutoSize = true;
            this.viaInternetLabel.BackColor = System.Drawing.Color.Transparent;
            this.viaInternetLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viaInternetLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viaInternetLabel.ForeColor = System.Drawing.Color.White;
            this.viaInternetLabel.Location = new System.Drawing.Point(196, 0);
            this.viaInternetLabel.Name = "viaInternetLabel";
            this.viaInternetLabel.Size = new System.Drawing.Size(573, 111);
            this.viaInternetLabel.TabIndex = 11;
            this.viaInternetLabel.Text = "Verifying your license via the internet";
            this.viaInternetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CenterPanel
            // 
            this.CenterPanel.BackColor = System.Drawing.Color.Transparent;
            this.CenterPanel.ColumnCount = 3;
            this.CenterPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CenterPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.CenterPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CenterPanel.Controls.Add(this.spinner, 1, 1);
            this.CenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CenterPanel.Location = new System.Drawing.Point(193, 111);
            this.CenterPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CenterPanel.Name = "CenterPanel";
            this.CenterPanel.RowCount = 3;
            this.CenterPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CenterPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.CenterPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CenterPanel.Size = new System.Drawing.Size(579, 153);
            this.CenterPanel.TabIndex = 16;
            // 
            // spinner
            // 
            this.spinner.BackgroundImage = global::Licensing.Icons.spinner_full;
            this.spinner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.spinner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinner.Location = new System.Drawing.Point(224, 11);
            this.spinner.Name = "spinner";
            this.spinner.Size = new System.Drawing.Size(130, 130);
            this.spinner.TabIndex = 15;
            // 
            // ButtonHolderPanel
            // 
            this.ButtonHolderPanel.ColumnCount = 3;
            this.ButtonHolderPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.ButtonHolderPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.ButtonHolderPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.ButtonHolderPanel.Controls.Add(this.continueButton, 1, 0);
            this.ButtonHolderPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonHolderPanel.Location = new System.Drawing.Point(196, 308);
            this.ButtonHolderPanel.Name = "ButtonHolderPanel";
            this.ButtonHolderPanel.RowCount = 1;
            this.ButtonHolderPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ButtonHolderPanel.Size = new System.Drawing.Size(573, 90);
            this.ButtonHolderPanel.TabIndex = 17;
            // 
            // continueButton
            // 
            this.continueButton.BackColor = System.Drawing.Color.Transparent;
            this.continueButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.continueButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.continueButton.Location = new System.Drawing.Point(203, 3);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(165, 84);
            this.continueButton.TabIndex = 14;
            this.continueButton.ButtonClick += new System.EventHandler(this.FuncButton_Click);
            // 
            // InfoLicenseUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.infoInternetUserControlTableLayoutPanel);
            this.DoubleBuffered = true;
            this.Name = "InfoLicenseUserControl";
            this.Size = new System.Drawing.Size(965, 500);
            this.infoInternetUserControlTableLayoutPanel.ResumeLayout(false);
            this.infoInternetUserControlTableLayoutPanel.PerformLayout();
            this.CenterPanel.ResumeLayout(false);
            this.ButtonHolderPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel infoInternetUserControlTableLayoutPanel;
        private IXVANOR.UI.ImageSpinnerUC spinner;
        private IXVANOR.UI.BlueButton continueButton;
        private System.Windows.Forms.Label viaInternetLabel;
        private System.Windows.Forms.TableLayoutPanel CenterPanel;
        private System.Windows.Forms.TableLayoutPanel ButtonHolderPanel;
    }
}
