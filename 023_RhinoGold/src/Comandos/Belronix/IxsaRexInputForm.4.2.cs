/*
 * Background-worker handlers that call IxsaRexApi.OrderFinish with the current session and the
 * field cb386b6f7eb3c49d6102e977cbec579ca; the finish handler turns a false result into an error,
 * while the cancellation handler makes the same call and keeps neither result.
 */
#region Using Directives

using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using EvroTra.Web.WebApi;
using EvroTra.MyIxvanor;
using RhinoGold.UI.Forms;
using Newtonsoft.Json;
using Microsoft.Win32;


#endregion

namespace RhinoGold.Comandos.Belronix
{
    public partial class IxsaRexInputForm : CloudForm
    {

        #region EVENTS AND CONTROLS

        private delegate void OperationCompletedDelegate(RunWorkerCompletedEventArgs args);

        #endregion
        #region HANDLERS


        private void backgroundFinishWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string message;
            // Runs on a worker thread; a failed finish is raised as the worker's error so the
            // completion handler receives it.
            var ok = IxsaRexApi.OrderFinish(MyIxvanorUser.GetMyIxvanorSession(), cb386b6f7eb3c49d6102e977cbec579ca, out message);
            // A false return carries its reason in message, which becomes the exception text that
            // RunWorkerCompleted sees as e.Error.
            if (!ok)
                throw new System.InvalidOperationException(message);
        }

        private void backgroundProdInsCancelation_DoWork(object sender, DoWorkEventArgs e)
        {
            string message;
            // Result and message are discarded, so this worker completes without an error whether
            // OrderFinish returns true or false.
            var ok = IxsaRexApi.OrderFinish(MyIxvanorUser.GetMyIxvanorSession(), cb386b6f7eb3c49d6102e977cbec579ca, out message);
        }

        #endregion

    }
}
