/*
 * Edits three stored RhinoGold settings: the analytics switch, an optional analytics email and the
 * release-candidate switch. InitializeComponent lays out the controls and attaches the change
 * handlers. On Load the panel fills in its localized texts, copies the stored values into the
 * inputs and turns its labels black. Each handler then writes its input straight back to the
 * settings, with no separate apply step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Icons;
namespace RhinoGold.UI.Settings
{
    public class PanelAnalyticsControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.SwitchButton swAnalytics;
        private DevComponents.DotNetBar.LabelX lbAnalytics;
        private DevComponents.DotNetBar.LabelX lbPurpose;
        private DevComponents.DotNetBar.LabelX lbAnalyticsEmail;
        private DevComponents.DotNetBar.LabelX lbNotice;
        private DevComponents.DotNetBar.Controls.TextBoxX txEmail;
        private DevComponents.DotNetBar.Controls.SwitchButton swOutOfCycle;
        private DevComponents.DotNetBar.LabelX lbCalendar;
        private DevComponents.DotNetBar.LabelX lbCandidate;
        private Panel panel1;
        private Panel panel2;

        public PanelAnalyticsControl()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Runs on the Load event, after the constructor has built every child control, so all of
        /// them exist here.
        /// </summary>
        private void PanelAnalyticsControl_Load(object sender, EventArgs e)
        {
            lbAnalytics.Text = Localize.sUsage_statistics_help_us_prioritize_the_features_and_improvements_we_should_work_on;
            // The localized release-candidate text is a format string whose first placeholder
            // receives what StringTable2.ReadString returns for 22512.
            lbCandidate.Text = string.Format(Localize.sRelease_candidate_text, StringTable2.ReadString(22512));
            swAnalytics.Value = EvroTra.RhinoGoldSettings.Settings.Analytics;
            // A null or empty stored email is skipped, so the box keeps its default empty text.
            if (!string.IsNullOrEmpty(EvroTra.RhinoGoldSettings.Settings.AnalyticsEmail)) txEmail.Text = EvroTra.RhinoGoldSettings.Settings.AnalyticsEmail;
            swOutOfCycle.Value = EvroTra.RhinoGoldSettings.Settings.ReleaseCandidate;

            // Sets black text on each LabelX the theme helper finds, replacing the foreground
            // color the theme would give.
            ThemeColors.FindControlsOfType<LabelX>(this)
                .ForEach(control => { ThemeColors.SetForegroundColor(control, Color.Black); });

        }

        void SwAnalytics_ValueChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.Analytics = swAnalytics.Value;
        }

        void SwOutOfCycle_ValueChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.ReleaseCandidate = swOutOfCycle.Value;
        }

        /// <summary>
        /// Fires on every text change, so each keystroke stores the current text, including an
        /// empty string once the box is cleared.
        /// </summary>
        void TbEmail_TextChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.AnalyticsEmail = txEmail.Text;
        }        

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
            this.swAnalytics = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lbAnalytics = new DevComponents.DotNetBar.LabelX();
            this.lbPurpose = new DevComponents.DotNetBar.LabelX();
            this.lbAnalyticsEmail = new DevComponents.DotNetBar.LabelX();
            this.lbNotice = new DevComponents.DotNetBar.LabelX();
            this.txEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.swOutOfCycle = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lbCalendar = new DevComponents.DotNetBar.LabelX();
            this.lbCandidate = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // swAnalytics
            this.swAnalytics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.swAnalytics.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swAnalytics.Location = new System.Drawing.Point(305, 6);
            this.swAnalytics.Name = "swAnalytics";
            this.swAnalytics.Size = new System.Drawing.Size(66, 22);
            this.swAnalytics.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swAnalytics.TabIndex = 0;
            this.swAnalytics.ValueChanged += new System.EventHandler(this.SwAnalytics_ValueChanged);
            // lbAnalytics
            this.lbAnalytics.AutoSize = true;
            this.lbAnalytics.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAnalytics.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAnalytics.Location = new System.Drawing.Point(0, 0);
            this.lbAnalytics.Name = "lbAnalytics";
            this.lbAnalytics.Size = new System.Drawing.Size(22, 15);
            this.lbAnalytics.TabIndex = 2;
            this.lbAnalytics.Text = "label1";
            this.lbAnalytics.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lbAnalytics.WordWrap = true;
            // lbPurpose
            this.lbPurpose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPurpose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbPurpose.Location = new System.Drawing.Point(3, 36);
            this.lbPurpose.Name = "lbPurpose";
            this.lbPurpose.Size = new System.Drawing.Size(381, 20);
            this.lbPurpose.TabIndex = 3;
            this.lbPurpose.Text = "Via estos datos nos ayudas a mejorar.";
            this.lbPurpose.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // lbAnalyticsEmail
            this.lbAnalyticsEmail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAnalyticsEmail.Location = new System.Drawing.Point(3, 10);
            this.lbAnalyticsEmail.Name = "lbAnalyticsEmail";
            this.lbAnalyticsEmail.Size = new System.Drawing.Size(288, 20);
            this.lbAnalyticsEmail.TabIndex = 4;
            this.lbAnalyticsEmail.Text = "Enviar tambien email";
            this.lbAnalyticsEmail.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // lbNotice
            this.lbNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNotice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNotice.Location = new System.Drawing.Point(5, 188);
            this.lbNotice.Name = "lbNotice";
            this.lbNotice.Size = new System.Drawing.Size(379, 20);
            this.lbNotice.TabIndex = 5;
            this.lbNotice.Text = "De manera opcional puedes agregar tu email.";
            this.lbNotice.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // txEmail
            this.txEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txEmail.Border.Class = "TextBoxBorder";
            this.txEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txEmail.Location = new System.Drawing.Point(116, 210);
            this.txEmail.Name = "txEmail";
            this.txEmail.PreventEnterBeep = true;
            this.txEmail.Size = new System.Drawing.Size(257, 20);
            this.txEmail.TabIndex = 6;
            this.txEmail.TextChanged += new System.EventHandler(this.TbEmail_TextChanged);
            // swOutOfCycle
            this.swOutOfCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.swOutOfCycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swOutOfCycle.Location = new System.Drawing.Point(305, 242);
            this.swOutOfCycle.Name = "swOutOfCycle";
            this.swOutOfCycle.Size = new System.Drawing.Size(66, 22);
            this.swOutOfCycle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swOutOfCycle.TabIndex = 8;
            this.swOutOfCycle.ValueChanged += new System.EventHandler(this.SwOutOfCycle_ValueChanged);
            // lbCalendar
            this.lbCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCalendar.Location = new System.Drawing.Point(3, 242);
            this.lbCalendar.Name = "lbCalendar";
            this.lbCalendar.Size = new System.Drawing.Size(288, 20);
            this.lbCalendar.TabIndex = 10;
            this.lbCalendar.Text = "Usar Release candidate (actualización fuera de calendario.)";
            // lbCandidate
            this.lbCandidate.AutoSize = true;
            this.lbCandidate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCandidate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCandidate.Location = new System.Drawing.Point(0, 0);
            this.lbCandidate.Name = "lbCandidate";
            this.lbCandidate.Size = new System.Drawing.Size(22, 15);
            this.lbCandidate.TabIndex = 9;
            this.lbCandidate.Text = "label1";
            this.lbCandidate.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lbCandidate.WordWrap = true;
            // panel1
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lbCandidate);
            this.panel1.Location = new System.Drawing.Point(5, 268);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(379, 184);
            this.panel1.TabIndex = 11;
            // panel2
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.lbAnalytics);
            this.panel2.Location = new System.Drawing.Point(5, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(379, 119);
            this.panel2.TabIndex = 12;
            // PanelAnalyticsControl
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbCalendar);
            this.Controls.Add(this.swOutOfCycle);
            this.Controls.Add(this.txEmail);
            this.Controls.Add(this.lbNotice);
            this.Controls.Add(this.lbAnalyticsEmail);
            this.Controls.Add(this.lbPurpose);
            this.Controls.Add(this.swAnalytics);
            this.Name = "PanelAnalyticsControl";
            this.Size = new System.Drawing.Size(387, 455);
            this.Load += new System.EventHandler(this.PanelAnalyticsControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
