/*
 * Opens the cloud manager window as a modeless dialog after a chain of gates: a valid license, no
 * live window already open, an active user session (offering a login dialog if needed) and a
 * successful server version check for that user. The XML reply from that check supplies the error
 * message on failure and the user's cloud configuration on success. The open window is kept in an
 * instance field so that a later run restores it instead of creating a second one.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using RhinoGold;
using EvroTra.Cloud;
using EvroTra.MyIxvanor;
using EvroTra.Web.WebApi;

namespace RhinoGold.Comandos.Cloud.Manager
{
    [System.Runtime.InteropServices.Guid("f9134a8a-9f30-4e03-8dbd-a200fc891d52")]
    [CommandStyle(Style.ScriptRunner)]
    public class CloudManagerCmd : Command
    {
        /// <summary>
        /// Set by the constructor and exposed through Instance; it is null until Rhino constructs
        /// the command.
        /// </summary>
        static CloudManagerCmd _instance;

        CloudManagerDlg _dlgCloudManager;

        public CloudManagerCmd()
        {
            _instance = this;
        }

        public static CloudManagerCmd Instance { get { return _instance; } }

        public override string EnglishName { get { return Common.comCloud; } }
        public override string LocalName { get { return Localize.comCloud; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // The license check comes first, so an unlicensed run writes a message and returns
            // before analytics are recorded or any dialog appears.
            if (!RhinoGoldPlugIn.ThePlugin._RLKLicNH.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            // A window that exists and is not disposed is un-minimized, and the run ends with
            // Failure without building another. A disposed window falls through and is replaced.
            if (_dlgCloudManager != null)
            {
                if (!_dlgCloudManager.IsDisposed)
                {
                    if (_dlgCloudManager.WindowState == FormWindowState.Minimized)
                    {
                        _dlgCloudManager.WindowState = FormWindowState.Normal;
                    }
                    return Result.Failure;
                }
            }

            if (!MyIxvanorUser.GetMyIxvanorSession().Active)
            {
                MyIxvanor.MyIxvanorLogin mylogin = new MyIxvanor.MyIxvanorLogin();
                // Cancelling the login ends the run with Cancel; any other result continues to the
                // version check.
                if (mylogin.ShowDialog() == DialogResult.Cancel)
                {
                    return Result.Cancel;
                }
            }


            MyIxvanorUser myUser = MyIxvanorUser.GetMyIxvanorSession();

            string xmlReply;
            if (!CloudApi.CheckUserCloudVersion(myUser, out xmlReply))
            {
                string messageError;
                string msgDetail;
                // When the reply parses, the server's own message is shown and the stored cloud
                // version login is cleared. Otherwise a generic connection message replaces it.
                if (xmlReply.GetCloudResponseResult(out messageError, out msgDetail))
                {
                    MyIxvanorUser.CleanCloudVersionLogin();
                }
                else
                {
                    messageError = Localize.sThere_is_a_problem_connecting_to_the_Cloud_please_try_again_or_contact_support;
                }

                Uri detailUri;
                // The detail is offered as a link only when it is an absolute http or https URI,
                // and answering Yes opens it through the shell. Any other detail text gets a plain
                // OK box, and both branches return Failure.
                if (msgDetail != string.Empty
                    && Uri.TryCreate(msgDetail, UriKind.Absolute, out detailUri)
                    && (detailUri.Scheme == Uri.UriSchemeHttp || detailUri.Scheme == Uri.UriSchemeHttps))
                {
                    if (MessageBox.Show(messageError, Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Process.Start(detailUri.AbsoluteUri);
                    }
                }
                else
                {
                    DialogResult dr = MessageBox.Show(messageError, Localize.AplicationTitle, MessageBoxButtons.OK);
                }
                return Result.Failure;
            }

            // This line is reached only when the check succeeded, so the same reply is parsed as
            // the user's configuration before the window opens.
            myUser.Config = CloudUserConfig.FromXml(xmlReply);

            _dlgCloudManager = new CloudManagerDlg();
            _dlgCloudManager.Show(RhinoApp.MainApplicationWindow);
            return Result.Success;
        }
    }
}
