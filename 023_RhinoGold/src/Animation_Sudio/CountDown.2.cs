/*
 * Shows a borderless, centered dialog that counts down from ten seconds before recording starts,
 * then closes itself. Once the form is shown, a background thread lowers the shared counter once
 * per second and passes label updates and the final close to the UI thread. The Start button
 * shortens the remaining count, and Cancel sets a flag that the thread checks on each pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;
using RGLocalization;

namespace RhinoGold.Animation_Sudio
{
    // A simple countdown, after that the owner of this form can read m_Canceled member which will return true or false, 
    // depending whether the user canceled the countdown
    public class CountDown : Form
    {
        /// <summary>
        /// Set by Cancel and read by the worker loop at the top of each pass, so a cancel takes
        /// effect within about one second.
        /// </summary>
        private bool bCancelled;
        /// <summary>
        /// Seconds left. It starts at 10 and is lowered by iStep on each pass.
        /// </summary>
        private int iCounter;
        private int iStep;
        private IContainer components;
        private PanelEx panelEx1;
        private ButtonX btnCancel;
        private ButtonX btnStart;
        private Label lblRecordingWill;

        private delegate void InfoBox();

        // Use this member to determine whether the user canceled the countdown
        public bool m_Canceled
        {
            get { return bCancelled; }
            set { bCancelled = value; }
        }
        public CountDown()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            // Ten passes of one second each.
            iCounter = 10;
            iStep = 1;
            InitializeComponent();
            btnCancel.Text = Localize.sCancel;
            btnStart.Text = Localize.sStart_in_3_sec__;
            this.Text = Localize.sCountDown;
        }
        private void CountDown_Shown(object sender, EventArgs e)
        {
            // Runs the countdown off the UI thread so that Sleep does not freeze the form.
            Thread t = new Thread(BeginCountDown);
            t.Start();
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Only ever shortens the count. With two or fewer seconds left, the click does
            // nothing.
            if (iCounter > 2)
            {
                iCounter = 2;
                RefreshLblText();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_Canceled = true;
        }
        private void BeginCountDown()
        {
            // Example: from 10, the label shows 10, 9, down to 1, each followed by a one-second
            // sleep, and then the loop ends.
            while (iCounter > 0)
            {
                if (m_Canceled) break;
                // The worker thread cannot touch controls directly, so the update goes through
                // Invoke.
                if (this.InvokeRequired)
                {
                    object ret = this.Invoke(new InfoBox(ChangeLblText));
                }
                else
                {
                    ChangeLblText();
                }
                iCounter = iCounter - iStep;
                Thread.Sleep(iStep * 1000);
            }
            // Reached both when the count ends and on cancel. The owner tells them apart with
            // m_Canceled.
            if (this.InvokeRequired)
            {
                this.Invoke(new InfoBox(CLoseForm));
            }
            else
            {
                CLoseForm();
            }
        }
        private void ChangeLblText()
        {
            lblRecordingWill.Text = String.Format(Localize.sRecording_will_start_in_seconds, iCounter);
        }
        private void CLoseForm()
        {
            this.Close();
        }
        private void RefreshLblText()
        {
            lblRecordingWill.Text = Localize.sRecording_will_start_in_3_seconds;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CountDown));
            this.panelEx1 = new PanelEx();
            this.btnCancel = new ButtonX();
            this.btnStart = new ButtonX();
            this.lblRecordingWill = new Label();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnStart);
            this.panelEx1.Controls.Add(this.lblRecordingWill);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(374, 78);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(71, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(111, 34);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = AccessibleRole.PushButton;
            this.btnStart.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnStart.Image = (Image)resources.GetObject("btnStart.Image");
            this.btnStart.Location = new Point(205, 41);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(111, 34);
            this.btnStart.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start in 3 sec...";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // lblRecordingWill
            // 
            this.lblRecordingWill.AutoSize = true;
            this.lblRecordingWill.Location = new Point(22, 19);
            this.lblRecordingWill.Name = "lblRecordingWill";
            this.lblRecordingWill.Size = new Size(0, 13);
            this.lblRecordingWill.TabIndex = 0;
            // 
            // CountDown
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(374, 78);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountDown";
            this.Text = "CountDown";
            this.Shown += new EventHandler(this.CountDown_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
