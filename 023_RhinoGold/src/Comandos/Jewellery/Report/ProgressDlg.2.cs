/*
 * Shows a borderless, screen-centred dialog whose circular progress indicator animates on a timer
 * instead of tracking real work. On load it counts the objects in the active Rhino document, puts
 * that count in the label and starts a 10 ms timer. Each tick advances a counter that drives the
 * indicator and wraps after 100. Closing the form stops the timer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public class ProgressDlg : Form
    {
        /// <summary>
        /// Value shown by the indicator: it climbs from 1 to 100, resets to 0 right after 100 is
        /// shown, so the next tick shows 1 again.
        /// </summary>
        private int _SimulatedValue;
        private System.ComponentModel.IContainer components;
        private Label label2;
        private Timer timer2;
        private CircularProgress circularProgress1;

        #region Constructor

        public ProgressDlg()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        void ProgressDlg_Load(object sender, EventArgs e)
        {
            var searchList = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject);
            label2.Text = string.Format(RGLocalization.Localize.sAnalyzing__objects, searchList.Count()); 
            timer2.Start();
        }


        private delegate void infoAddProgressDelegate(int i);
        private void UpdateProgressBar(int i)
        {
            // Re-invokes itself on the thread that created the control when called from another
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new infoAddProgressDelegate(UpdateProgressBar), new object[] { i });
                return;
            }
            circularProgress1.Value = i;
        }

        void timer2_Tick(object sender, EventArgs e)
        {
            _SimulatedValue++;
            UpdateProgressBar(_SimulatedValue);

            if (_SimulatedValue > 99)
            {
                _SimulatedValue = 0;
            }
        }

        void ProgressDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the ticks so the handler no longer updates a closed form's indicator.
            timer2.Stop();
        }

        #endregion Methods

        #region Designer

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
            this.components = new System.ComponentModel.Container();
            this.label2 = new Label();
            this.timer2 = new Timer(this.components);
            this.circularProgress1 = new CircularProgress();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(12, 174);
            this.label2.Name = "label2";
            this.label2.Size = new Size(241, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timer2
            // 
            this.timer2.Interval = 10;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackColor = Color.Transparent;
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.FocusCuesEnabled = false;
            this.circularProgress1.Location = new Point(101, 77);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.PieBorderDark = Color.White;
            this.circularProgress1.PieBorderLight = Color.White;
            this.circularProgress1.ProgressColor = Color.FromArgb(117, 176, 218);
            this.circularProgress1.Size = new Size(53, 51);
            this.circularProgress1.SpokeBorderDark = Color.White;
            this.circularProgress1.SpokeBorderLight = Color.White;
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 2;
            // 
            // ProgressDlg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(265, 241);
            this.Controls.Add(this.circularProgress1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ProgressDlg";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ProgressDlg";
            this.FormClosed += new FormClosedEventHandler(this.ProgressDlg_FormClosed);
            this.Load += new EventHandler(this.ProgressDlg_Load);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
