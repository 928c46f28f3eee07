/*
 * Builds VTK poly data from the session project on a background worker while showing progress,
 * then hands the result to a decimator dialog. Load starts the worker. DoWork raises
 * _continueProgress and calls CreatePolyData. Completion either reports a failure or opens
 * DecimatorDlg modelessly and closes this form. While _continueProgress is true, FormClosing
 * refuses to close the dialog and shows a message instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Kitware.VTK;
using LocalizationGlobal.Localization;
using Resources;
using Rhino;
using RhinoEmboss.Kernel.Tools;

namespace RhinoEmboss.Commands.Emboss.OutputMesh
{
    public partial class OutputMeshDlg : Form
    {
        private readonly Guid? m_editingMesh;
        private readonly Guid? m_editingCavityCore;
        private BackgroundWorker m_bwProgress;

        private vtkPolyData m_polydata;
        /// <summary>
        /// Set on the worker thread in DoWork and cleared on the UI thread at completion; it stays
        /// false until DoWork starts.
        /// </summary>
        private bool _continueProgress;
        #region Constructor, event handling and disposing functions
        public OutputMeshDlg(Guid? editingMesh = null, Guid? editingCavityCore = null)
        {
            m_editingMesh = editingMesh;
            m_editingCavityCore = editingCavityCore;
            InitializeComponent();
        }

        private void OutputMeshDlg_Load(object sender, EventArgs e)
        {
            m_bwProgress = new BackgroundWorker
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            m_bwProgress.DoWork += m_bwProgress_DoWork;
            m_bwProgress.ProgressChanged += m_bwProgress_ProgressChanged;
            m_bwProgress.RunWorkerCompleted += m_bwProgress_RunWorkerCompleted;

            m_bwProgress.RunWorkerAsync();
        }

        private void m_bwProgress_DoWork(object sender, DoWorkEventArgs e)
        {
            _continueProgress = true;
            m_polydata = SessionState.Instance.Project.CreatePolyData(m_bwProgress);
        }

        private void m_bwProgress_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetValueAsync(e.ProgressPercentage);
        }

        private void m_bwProgress_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_polydata == null)
            {
                // Cleared so the user can close the dialog after the message, since the form stays
                // open on this path.
                _continueProgress = false;
                MessageBox.Show(Localize.sThereIsaProblemCreatingTheGeometry, Localize.sRhinoEmboss);
                return;
            }

            // A null editing id is passed to the decimator dialog as Guid.Empty.
            var dlg = new Decimator.DecimatorDlg(m_polydata, m_editingMesh ?? Guid.Empty);
            // This must be cleared before the Close below, or FormClosing would cancel that close.
            _continueProgress = false;
            dlg.Show(RhinoApp.MainApplicationWindow);
            Close();
        }

        private delegate void OutputMeshProgressDelegate(int val);

        private void SetValueAsync(int val)
        {
            if (InvokeRequired)
            {
                var d = new OutputMeshProgressDelegate(SetValueAsync);
                Invoke(d, new object[] { val });
            }
            else
            {
                proOutputMesh.Value = val;
            }
        }

        private void OutputMeshDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_continueProgress)
            {
                MessageBox.Show(Localize.sRhinoEmbossIsAddingTheMeshToRhino, Localize.sRhinoEmboss,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Cancelling the closing event keeps the form open until the worker has finished
                // and the flag is cleared.
                e.Cancel = true;
            }
        }
        #endregion
    }
}
