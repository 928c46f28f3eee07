/*
 * Runs a Rhino command that opens a single modeless elements dialog and restores an already open
 * one instead of creating a second. A new dialog opens only after a license check and, when no
 * session is active, a successful login. Whether that login just happened is passed to the
 * dialog's constructor.
 */
using System.Windows.Forms;
using RhinoGold.Comandos.MyIxvanor;
using EvroTra.MyIxvanor;
using Rhino;
using Rhino.Commands;
using System.Runtime.InteropServices;
using RGLocalization;

namespace RhinoGold.Comandos.Elements
{
    [Guid("bc3e015c-b12f-4544-866d-c2b5979c22ef")]
    public class JewelryLibrary : Command
    {
        /// <summary>
        /// Set by the constructor, so it holds the most recently constructed command object.
        /// </summary>
        private static JewelryLibrary _instance;
        private ElementsDlg _form;

        public JewelryLibrary()
        {
            _instance = this;
        }

        public static JewelryLibrary Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.sElements; }
        }

        public override string LocalName
        {
            get
            {
                return Localize.sElements;
            }
        }



        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // An existing dialog that is not disposed is restored if minimized, and the command
            // returns Failure rather than opening another dialog.
            if (_form != null)
            {
                if (!_form.IsDisposed)
                {
                    if (_form.WindowState == FormWindowState.Minimized)
                    {
                        _form.WindowState = FormWindowState.Normal;
                    }
                    return Result.Failure;
                }
            }

            // A closed dialog leaves a disposed reference behind; clearing it lets a new dialog be
            // built below.
            if (_form != null)
            {
                if (_form.IsDisposed)
                {
                    _form = null;
                }
            }   

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            bool isLogin = false;

            // Cancelling the login ends the command with Cancel; completing it sets isLogin to
            // true for the dialog.
            if (!MyIxvanorUser.GetMyIxvanorSession().Active)
            {
                var login = new MyIxvanorLogin();
                if (login.ShowDialog() == DialogResult.Cancel)
                {
                    return Result.Cancel;
                }
                isLogin = true;
            }

            if (_form == null)
            {
                _form = new ElementsDlg(isLogin);
            }

            if (!_form.Visible)
            {
                // Show is modeless, so the command returns at once, and the dialog is owned by the
                // Rhino main window.
                _form.Show(RhinoApp.MainWindow());
            }


            return Result.Success;
        }

    }
}
