/*
 * A small fixed tool window that stays on top in the centre of the screen and shows a progress
 * bar, which the caller advances through SetProgressValue.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvroTra.UI.Dialogs
{
    public class ProgressDlg : Form
    {
        #region constructors

        public ProgressDlg()
        {
            InitializeComponent();
        }

        private IContainer components;
        private ProgressBarX progressBar;
        #endregion constructors
        private void Base_Load(object sender, EventArgs e)
        {
            
        }

        public void SetProgressValue(int value)
        {
            // Refresh repaints at once, so the bar updates even while the caller keeps the UI
            // thread busy.
            progressBar.Value = value;
            Refresh();
        }
        #region IDispose implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #endregion IDispose implementation
        #region Component initialization

        private void InitializeComponent()
        {
            this.progressBar = new ProgressBarX();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(6, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(333, 23);
            this.progressBar.TabIndex = 0;
            this.progressBar.Text = "progressBar";
            // 
            // ProgressDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(346, 34);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Base_Load);
            this.ResumeLayout(false);

        }
        #endregion Component initialization
    }
}
