/*
 * Converts a Rhino mesh to VTK poly data on a background worker while showing a progress bar and a
 * Cancel button. The constructor starts the work immediately. Progress percentages are passed to
 * the bar, and on completion the dialog closes with OK when PolyData was set, or Abort when it is
 * still null. A null mesh skips the worker entirely and closes on Load, which gives Abort. Callers
 * read PolyData after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Kitware.VTK;
using LocalizationGlobal.Localization;
using Rhino.Geometry;
using RhinoEmboss.Kernel.Tools;

namespace RhinoEmboss.Commands.Decimator
{
    public partial class ConvertRhinoMeshDlg : Form
    {
        private readonly BackgroundWorker m_bwProgress;

        private vtkPolyData m_polydata;
        public ConvertRhinoMeshDlg(Mesh mesh)
        {
            InitializeComponent();
            // On this path m_bwProgress stays null, which is why the Cancel handler checks it for
            // null before using it.
            if (mesh == null)
            {
                Load += (sender, e) => CloseForm();
                return;
            }
               
            m_bwProgress = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            // PolyData is written on the worker thread, so read it only after RunWorkerCompleted
            // has run.
            m_bwProgress.DoWork += (sender, e) => PolyData = Geometry.ConvertRhinoMeshToPolyData(mesh, m_bwProgress);
            m_bwProgress.ProgressChanged += (sender, e) => SetValueAsync(e.ProgressPercentage);
            m_bwProgress.RunWorkerCompleted += (sender, e) => CloseForm();
            m_bwProgress.RunWorkerAsync();
        }

        public vtkPolyData PolyData
        {
            get
            {
                return m_polydata;
            }
            private set
            {
                m_polydata = value;
            }
        }
        private void CloseForm()
        {
            DialogResult = PolyData == null ? DialogResult.Abort : DialogResult.OK;
            Close();
        }

        #region Thread control
        
        private delegate void ConvertProgressDelegate(int val);
        
        /// <summary>
        /// When called off the UI thread, the method re-invokes itself through the form's Invoke,
        /// so the bar is only touched on the thread that owns it.
        /// </summary>
        private void SetValueAsync(int val)
        {
            if (InvokeRequired)
            {
                var d = new ConvertProgressDelegate(SetValueAsync);
                Invoke(d, new object[] { val });
            }
            else
            {
                progressBar.Value = val;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_bwProgress != null && m_bwProgress.IsBusy)
            {
                // This only requests cancellation; the dialog itself closes when the worker
                // completes and CloseForm runs.
                m_bwProgress.CancelAsync();
            }

        }

        private void DecimatorDlg_Load(object sender, EventArgs e)
        {
            Text = Localize.sOptimizing_Geometry;
        }
        #endregion
    }
}
