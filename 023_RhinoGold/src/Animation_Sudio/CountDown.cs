/*
 * Shows a borderless countdown window that closes itself once the count runs out or Cancel is
 * pressed. When the form is shown, a worker thread runs UpdateStatus, which updates the label and
 * finally closes the form through Invoke on the UI thread. Start shortens the remaining count, and
 * Cancel sets a flag that the loop checks on each tick. A caller can read m_Canceled afterwards to
 * tell the two endings apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RhinoGold.Animation_Sudio
{
    public class CountDown : Form
    {
        private bool _Canceled;
        private int _Count;
        private int _Steps;
        private DevComponents.DotNetBar.PanelEx panel;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btn_Start;
        private Label lbl_Count;
        private IContainer components = null;
        public CountDown()
        {
            StartPosition = FormStartPosition.CenterScreen;
            // With 10 and a step of 1, the label shows 10 down to 1 at one-second intervals before
            // the form closes.
            _Count = 10;
            _Steps = 1;
            InitializeComponent();
            btn_Cancel.Text = RGLocalization.Localize.sCancel;
            btn_Start.Text = RGLocalization.Localize.sStart_in_3_sec__;
            this.Text = RGLocalization.Localize.sCountDown;
        }
        public bool m_Canceled
        {
            get { return _Canceled; }
            set { _Canceled = value; }
        }
        private void CountDown_Shown(object sender, EventArgs e)
        {
            Thread thread = new Thread(UpdateStatus);
            thread.Start();
        }
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // Setting 2 while the worker sleeps leaves that sleep plus two more ticks, which show
            // 2 and 1, before the form closes. A count already at 2 or below is left alone.
            if (_Count > 2)
            {
                _Count = 2;
                UpdateStatus2();
            }
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            m_Canceled = true;
        }
        private void UpdateStatus()
        {
            while (_Count > 0)
            {
                // Cancel is only seen here, so the form closes after the current one-second sleep
                // ends.
                if (m_Canceled)
                {
                    break;
                }
                if (this.InvokeRequired)
                {
                    this.Invoke(new UiAction(ShowCountDown));
                }
                else
                {
                    ShowCountDown();
                }
                _Count -= _Steps;
                Thread.Sleep(_Steps * 1000);
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new UiAction(FinishCountDown));
            }
            else
            {
                FinishCountDown();
            }
        }
        private delegate void UiAction();
        private void ShowCountDown()
        {
            lbl_Count.Text = String.Format(RGLocalization.Localize.sRecording_will_start_in_seconds, _Count);
        }
        private void FinishCountDown()
        {
            Close();
        }
        private void UpdateStatus2()
        {
            lbl_Count.Text = RGLocalization.Localize.sRecording_will_start_in_3_seconds;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CountDown));
            panel = new DevComponents.DotNetBar.PanelEx();
            btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            btn_Start = new DevComponents.DotNetBar.ButtonX();
            lbl_Count = new Label();
            panel.SuspendLayout();
            this.SuspendLayout();

            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panel.Controls.Add(btn_Cancel);
            panel.Controls.Add(btn_Start);
            panel.Controls.Add(lbl_Count);
            panel.DisabledBackColor = Color.Empty;
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);
            panel.Name = "panel";
            panel.Size = new Size(374, 78);
            panel.Style.Alignment = StringAlignment.Center;
            panel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel.Style.GradientAngle = 90;
            panel.TabIndex = 0;

            btn_Cancel.AccessibleRole = AccessibleRole.PushButton;
            btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_Cancel.Image = (Image)resources.GetObject("btn_Cancel.Image");
            btn_Cancel.Location = new Point(71, 41);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(111, 34);
            btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_Cancel.TabIndex = 2;
            btn_Cancel.Text = "Cancel";
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);

            btn_Start.AccessibleRole = AccessibleRole.PushButton;
            btn_Start.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_Start.Image = (Image)resources.GetObject("btn_Start.Image");
            btn_Start.Location = new Point(205, 41);
            btn_Start.Name = "btn_Start";
            btn_Start.Size = new Size(111, 34);
            btn_Start.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_Start.TabIndex = 1;
            btn_Start.Text = "Start";
            btn_Start.Click += new EventHandler(btn_Start_Click);

            lbl_Count.AutoSize = true;
            lbl_Count.Location = new Point(22, 19);
            lbl_Count.Name = "lbl_Count";
            lbl_Count.Size = new Size(0, 13);
            lbl_Count.TabIndex = 0;

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(374, 78);
            this.Controls.Add(panel);
            FormBorderStyle = FormBorderStyle.None;
            Location = new Point(100, 100);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "CountDown";
            this.Text = "CountDown";
            Shown += new EventHandler(CountDown_Shown);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
