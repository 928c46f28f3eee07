/*
 * A modal progress dialog that runs one clay-to-NURBS conversion on a BackgroundWorker. Load
 * starts the worker and subscribes to the converter's Progress event. DoWork builds the converter
 * with the session smooth level and a cancellation source, then stores its Result in
 * ConvertedBreps. Progress events update the bar from the worker thread, and clicking the bar
 * cancels. Completion unsubscribes and closes the form, which ends the caller's ShowDialog.
 */
using System;
using Rhino;
using Rhino.Input.Custom;
using System.Windows.Forms;
using Rhino.Geometry;
using DevComponents.DotNetBar.Controls;
using ClayKernel;
using ClayKernel.Operations.ToNurbs.Bezier;
namespace ClayTools
{
    public class NurbsConversionForm : Form
    {
        /// <summary>
        /// Set only by clicking the progress bar. The caller reads it after the dialog closes.
        /// </summary>
        public bool IsCancelled;
        /// <summary>
        /// Written on the worker thread by OnDoWork and read by the caller once the dialog has
        /// closed.
        /// </summary>
        public Brep[] ConvertedBreps;

        // Private
        private readonly ClayBase clay;
        private readonly int index;
        private readonly int count;
        /// <summary>
        /// Holds the DoneFaces value from the latest progress event.
        /// </summary>
        private double doneFaces;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Threading.CancellationTokenSource cancellationSource;

        internal NurbsConversionForm(ClayBase clay, int index, int count)
        {
            InitializeComponent();
            this.clay = clay;
            this.index = index;
            this.count = count;
            this.doneFaces = 0;

            progressBar.Text = LocalizationGlobal.Localization.Localize.sClick_to_Cancel;
            this.Text = LocalizationGlobal.Localization.Localize.Clayoo + " " + LocalizationGlobal.Localization.Localize.Converting_to_Nurbs;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The "k of n" title is used only when converting more than one object.
            if (this.count > 1)
            {
                this.Text = string.Format(LocalizationGlobal.Localization.Localize.Clayoo + " " + LocalizationGlobal.Localization.Localize.Converting__0__of__1_, this.index, this.count);
            }

            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(OnDoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(OnWorkerCompleted);

            this.progressBar.Enabled = true;

            // The event is reached through the type, so the subscription outlives this form until
            // OnWorkerCompleted removes it. The removal builds a new delegate for the same method
            // and instance, which compares equal, so the handler is removed.
            App.MeshSubdivision.ClayNurbsConverter.Progress += new EventHandler(OnConversionProgress);
            worker.WorkerReportsProgress = true;
            worker.RunWorkerAsync();
        }
        private delegate void SetProgressDelegate(int value);
        /// <summary>
        /// Progress arrives on the worker thread, so the call is marshalled to the UI thread with a
        /// synchronous Invoke. Values outside the bar's Minimum..Maximum are dropped.
        /// </summary>
        private void SetProgress(int value)
        {
            if (this.progressBar.InvokeRequired)
            {
                SetProgressDelegate delegate_ = new SetProgressDelegate(SetProgress);
                this.Invoke(delegate_, value);
            }
            else
            {
                if (value <= this.progressBar.Maximum && value >= this.progressBar.Minimum)
                {
                    progressBar.Value = value;
                }
            }
        }

        private void OnWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            App.MeshSubdivision.ClayNurbsConverter.Progress -= new EventHandler(OnConversionProgress);
            this.Close();
        }

        private void OnDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Created on the worker thread when the work starts. OnProgressBarClick cancels
            // through this source.
            cancellationSource = new System.Threading.CancellationTokenSource();
            App.MeshSubdivision.ClayNurbsConverter converter = new App.MeshSubdivision.ClayNurbsConverter(this.clay as Clay, ClayooPlugIn.Session.UserSettings.SmoothLevel, cancellationSource);
            ConvertedBreps = converter.Result;
        }

        private void OnConversionProgress(object sender, EventArgs e)
        {
            this.doneFaces = (e as ToNurbProgressEventArgsClay).DoneFaces;
            double totalFaces = (e as ToNurbProgressEventArgsClay).TotalFaces;
            // doneFaces is a double, so the division is not integer division. For example, 37 of
            // 148 faces gives 0.25 × 100 = 25. The bar is updated only when the percentage
            // changes.
            int value = (int)((this.doneFaces / totalFaces) * 100);
            if(this.progressBar.Value != value)
            {
                this.SetProgress(value);
            }
        }

        /// <summary>
        /// Marks the form as cancelled, so the caller ignores ConvertedBreps, and signals the
        /// converter through the token source.
        /// </summary>
        private void OnProgressBarClick(object sender, EventArgs e)
        {
            this.IsCancelled = true;
            cancellationSource.Cancel();
        }

        #region Windows Form Designer generated code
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
        #region "Constructor"
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NurbsConversionForm));
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel = new System.Windows.Forms.Panel();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarX1
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(5, 6);
            this.progressBar.Name = "progressBarX1";
            this.progressBar.Size = new System.Drawing.Size(379, 23);
            this.progressBar.TabIndex = 2;
            this.progressBar.Text = LocalizationGlobal.Localization.Localize.sClick_to_Cancel;
            this.progressBar.TextVisible = true;
            this.progressBar.Click += new System.EventHandler(this.OnProgressBarClick);
            // 
            // panel1
            // 
            this.panel.Controls.Add(this.progressBar);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel1";
            this.panel.Padding = new System.Windows.Forms.Padding(5);
            this.panel.Size = new System.Drawing.Size(392, 35);
            this.panel.TabIndex = 3;
            // 
            // ClayNurbsCalculatorRevolveParabolaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(392, 38);
            this.Controls.Add(this.panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClayNurbsCalculatorRevolveParabolaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LocalizationGlobal.Localization.Localize.Clayoo + " " + LocalizationGlobal.Localization.Localize.Converting_to_Nurbs;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region Windows Form Designer Constructors
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Panel panel;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
