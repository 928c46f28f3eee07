/*
 * Shows a borderless busy dialog. On load it puts a count of the document's objects in its label
 * and starts a 10 ms timer. Each tick advances the circular progress value in a repeating 1 to 100
 * cycle that is not tied to any measured work. Closing the dialog stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects.Tables;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public partial class ProgressDlg : Form
    {

        #region Ctors

        public ProgressDlg()
        {
            InitializeComponent();
        }

        #endregion Ctors

        #region Private Methods
        private void ProgressDlg_Load(object sender, EventArgs e)
        {
            System.Collections.Generic.IEnumerable<RhinoObject> val = RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject);
            // Objects of every type in the active document are counted, and the count is formatted
            // into the localized label text.
            lbProgress.Text = String.Format(Localize.sAnalyzing__objects, val.Count());

            t_action.Start();

        }

        /// <summary>
        /// comp is the tick counter. For example, the tick that reaches 100 shows 100 and resets
        /// comp to 0, so the next tick shows 1.
        /// </summary>
        int comp = 0;

        /// <summary>
        /// Change the value of Circular Progress Bar.
        /// </summary>
        void SetValue(int i)
        {

            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                // When called off the UI thread, SetValue re-enters itself on the form's thread
                // through Invoke, which blocks until the value is set.
                SetProgressValueDelegate d = new SetProgressValueDelegate(SetValue);
                this.Invoke(d, new object[] { i });

            }
            else
            {
                this.circularProgress.Value = i;
            }
        }

        private void t_action_Tick(object sender, EventArgs e)
        {
            comp++;

            SetValue(comp);

            if (comp > 99)
            {
                comp = 0;
            }

        }

        private void ProgressDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer prevents ticks from firing after the dialog has closed.
            t_action.Stop();
        }

        #endregion Private Methods

        private delegate void SetProgressValueDelegate(int i);

    }
}
