namespace RhinoGold.Comandos.Jewellery.Report
{
    partial class ProgressDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbProgress;
        private System.Windows.Forms.Timer t_action;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress;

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
            this.components = new System.ComponentModel.Container();
            this.lbProgress = new System.Windows.Forms.Label();
            this.t_action = new System.Windows.Forms.Timer(this.components);
            this.circularProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.SuspendLayout();
            // 
            // lbProgress
            // 
            this.lbProgress.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProgress.Location = new System.Drawing.Point(12, 174);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new System.Drawing.Size(241, 19);
            this.lbProgress.TabIndex = 1;
            this.lbProgress.Text = "Calculating weight, please wait...";
            this.lbProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_action
            // 
            this.t_action.Interval = 10;
            this.t_action.Tick += new System.EventHandler(this.t_action_Tick);
            // 
            // circularProgress
            // 
            this.circularProgress.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.circularProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress.FocusCuesEnabled = false;
            this.circularProgress.Location = new System.Drawing.Point(101, 77);
            this.circularProgress.Name = "circularProgress";
            this.circularProgress.PieBorderDark = System.Drawing.Color.White;
            this.circularProgress.PieBorderLight = System.Drawing.Color.White;
            this.circularProgress.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(176)))), ((int)(((byte)(218)))));
            this.circularProgress.Size = new System.Drawing.Size(53, 51);
            this.circularProgress.SpokeBorderDark = System.Drawing.Color.White;
            this.circularProgress.SpokeBorderLight = System.Drawing.Color.White;
            this.circularProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress.TabIndex = 2;
            // 
            // ProgressDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(265, 241);
            this.Controls.Add(this.circularProgress);
            this.Controls.Add(this.lbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressDlg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgressDlg";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressDlg_FormClosed);
            this.Load += new System.EventHandler(this.ProgressDlg_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
