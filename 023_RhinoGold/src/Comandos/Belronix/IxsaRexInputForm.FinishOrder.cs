/*
 * Two BackgroundWorker work handlers each ask IxsaRexApi.OrderFinish to finish the order, passing
 * the current session and the form's finishOrderFlag field, so the value of finishOrderFlag
 * decides what gets sent.
 */
using DevComponents.DotNetBar;
using EvroTra;
using EvroTra.MyIxvanor;
using EvroTra.Objects;
using EvroTra.Web.WebApi;

using Belronix.Web.API.v2.Models;
using Belronix.Web.API.v2.Models.Cam;
using System.ComponentModel;
using System.Windows.Forms;


using RGLocalization;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Forms;


namespace RhinoGold.Comandos.Belronix
{
    public partial class IxsaRexInputForm : CloudForm
    {
        /// <summary>
        /// Actualiza el estatus del trabajo.
        /// </summary>
        private void FinishOrderInBackground(object sender, DoWorkEventArgs e)
        {
            // Declared only to receive the out parameter that OrderFinish requires.
            string message;
            // The session is fetched here, on the worker thread, at the moment the call runs.
            var result = IxsaRexApi.OrderFinish(
                MyIxvanorUser.GetMyIxvanorSession(),
                finishOrderFlag,
                out message);
        }

        /// <summary>
        /// Makes the same OrderFinish call with the same arguments as FinishOrderInBackground.
        /// </summary>
        private void TryFinishOrderInBackground(object sender, DoWorkEventArgs e)
        {
            string message;
            var result = IxsaRexApi.OrderFinish(
                MyIxvanorUser.GetMyIxvanorSession(),
                finishOrderFlag,
                out message);
        }

        #region Delegados (Delegates)
        /// <summary>
        /// Takes the completion arguments a BackgroundWorker supplies when its work ends.
        /// </summary>
        private delegate void CompletionCallback(RunWorkerCompletedEventArgs args);

        #endregion
    }
}
