namespace RhinoEmboss.Commands.Emboss.OutputMesh
{
    partial class OutputMeshDlg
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
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.proOutputMesh = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // proOutputMesh
            // 
            this.proOutputMesh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.proOutputMesh.Location = new System.Drawing.Point(12, 16);
            this.proOutputMesh.Name = "proOutputMesh";
            this.proOutputMesh.Size = new System.Drawing.Size(433, 30);
            this.proOutputMesh.TabIndex = 1;
            this.proOutputMesh.Text = "proOutputMesh";
            // 
            // OutputMeshDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(457, 63);
            this.Controls.Add(this.proOutputMesh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OutputMeshDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OutputMesh";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutputMeshDlg_FormClosing);
            this.Load += new System.EventHandler(this.OutputMeshDlg_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ProgressBarX proOutputMesh;
    }
}
