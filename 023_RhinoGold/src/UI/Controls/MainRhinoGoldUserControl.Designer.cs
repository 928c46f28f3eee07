using DevComponents.DotNetBar;
using System.ComponentModel;
namespace RhinoGold.UI.Controls
{
    partial class MainRhinoGoldUserControl
    {
        #region protected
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
        #endregion

        #region Private

        private IContainer components = null;

        private void InitializeComponent()
        {
            this.panelTopicName = new DevComponents.DotNetBar.PanelEx();
            this.SuspendLayout();
            // 
            // panelTopicName
            // 
            this.panelTopicName.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopicName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTopicName.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTopicName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopicName.Location = new System.Drawing.Point(0, 0);
            this.panelTopicName.Name = "panelTopicName";
            this.panelTopicName.Size = new System.Drawing.Size(260, 19);
            this.panelTopicName.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopicName.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelTopicName.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelTopicName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopicName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTopicName.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelTopicName.Style.GradientAngle = 90;
            this.panelTopicName.TabIndex = 8;
            this.panelTopicName.Text = "Command";
            // 
            // MainRhinoGoldUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.panelTopicName);
            this.Name = "MainRhinoGoldUserControl";
            this.Size = new System.Drawing.Size(260, 400);
            this.Load += new System.EventHandler(this.MainRhinoGoldUserControl_Load);
            this.ResumeLayout(false);

        }

        private PanelEx panelTopicName;
        #endregion
    }
}
