namespace RhinoEmboss.Commands.Emboss.OutputImage
{
    partial class OutputImageDlg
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
            this.proOutputImage = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // proOutputImage
            // 
            this.proOutputImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.proOutputImage.Location = new System.Drawing.Point(13, 13);
            this.proOutputImage.Name = "proOutputImage";
            this.proOutputImage.Size = new System.Drawing.Size(449, 30);
            this.proOutputImage.TabIndex = 0;
            this.proOutputImage.Text = "progressBarX1";
            // 
            // OutputImageDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(474, 55);
            this.Controls.Add(this.proOutputImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputImageDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OutputImage";
            this.Load += new System.EventHandler(this.OutputImageDlg_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ProgressBarX proOutputImage;
    }
}
