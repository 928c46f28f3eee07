/*
 * A Rhino command that opens a modeless cloud manager window only after a chain of checks passes.
 * It validates the license, restores a window that is already open instead of creating another,
 * asks for a login when no session is active, and fetches the user's cloud configuration. If the
 * fetch fails, it shows a message, may offer to open a URL, and returns Failure. On success it
 * parses the configuration onto the session user and shows the dialog owned by Rhino's main
 * window.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Windows.Forms;
using EvroTra.MyIxvanor;
using RGLocalization;
using EvroTra.Web.WebApi;
using EvroTra.Cloud;
using System.Diagnostics;
using Icons;

namespace RhinoGold.Comandos.Cloud.Manager
{
    [System.Runtime.InteropServices.Guid("f9134a8a-9f30-4e03-8dbd-a200fc891d52")]
    [Rhino.Commands.CommandStyle(Style.ScriptRunner)]
    public class CloudManagerCmd : Rhino.Commands.Command
    {
        private static CloudManagerCmd _CloudManagerCmd = null;

        public static CloudManagerCmd Instance
        {
            get
            {
                return _CloudManagerCmd;
            }
        }

        public CloudManagerCmd()
        {
            _CloudManagerCmd = this;

        }

        public override string EnglishName
        {
            get { return Common.comCloud; }
        }

        public override string LocalName
        {
            get { return Localize.comCloud; }
        }

        /// <summary>
        /// Keeps the open dialog between runs so that a later run can detect it and restore it.
        /// </summary>
        CloudManagerDlg MyCloudManagerDlg = null;

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.ValidateLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // The IsDisposed check lets a closed dialog be replaced by a new one, while a live one
            // is only un-minimized and the run ends with Failure.
            if (MyCloudManagerDlg != null && !MyCloudManagerDlg.IsDisposed)
            {
                if (MyCloudManagerDlg.WindowState == FormWindowState.Minimized)
                    MyCloudManagerDlg.WindowState = FormWindowState.Normal;

                return Rhino.Commands.Result.Failure;
            }

            // Only Cancel aborts. Any other dialog result continues, and the session is read again
            // below.
            if (!EvroTra.MyIxvanor.MyIxvanorUser.GetMyIxvanorSession().Active)
            {
                MyIxvanor.MyIxvanorLogin _frnlogin = new MyIxvanor.MyIxvanorLogin();
                DialogResult _result = _frnlogin.ShowDialog();
                if (_result == DialogResult.Cancel)
                    return Result.Cancel;
            }

            MyIxvanorUser _user = MyIxvanorUser.GetMyIxvanorSession();
            string _ret;

            // On success _ret holds the configuration XML. On failure it holds text that is looked
            // up as a license message.
            if (!CloudApi.GetUserConfig(_user, out _ret))
            {
                string _message, _url;
                // A recognised license message logs the user out and supplies the message and URL;
                // otherwise the generic connection message is used, and _url keeps whatever the
                // lookup assigned.
                if (LicenseMessages.TryGetLicenseMessage(_ret, out _message, out _url))
                {
                    MyIxvanorUser.Logout();
                }
                else
                    _message = Localize.sThere_is_a_problem_connecting_to_the_Cloud_please_try_again_or_contact_support;
                // With a URL, the user gets a Yes/No prompt, and Yes opens the URL through
                // Process.Start; without one, a plain OK box is shown.
                if (_url != string.Empty)
                {
                    if (MessageBox.Show(_message, Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Process _msg = Process.Start(_url);
                    }
                }
                else
                {
                    DialogResult _msg = MessageBox.Show(_message, Localize.AplicationTitle, MessageBoxButtons.OK);
                }

                return Rhino.Commands.Result.Failure;
            }
            else
            {
                // The parsed configuration is attached to the user before the dialog is created.
                _user.Config = CloudUserConfig.CreateFromXmlText(_ret);

            }


            MyCloudManagerDlg = new CloudManagerDlg();
            // Show is modeless, so the command returns Success while the window stays open over
            // Rhino's main window.
            MyCloudManagerDlg.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            return Rhino.Commands.Result.Success;
        }



    }
}
