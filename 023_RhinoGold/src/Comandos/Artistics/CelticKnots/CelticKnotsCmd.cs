/*
 * Opens the celtic knots dialog as a modeless window owned by the Rhino main window, after a
 * license check; one dialog is kept in a field and reused across runs, and it is rebuilt only once
 * it has been disposed.
 */
using System;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    using Rhino;
    using Rhino.Commands;
    [System.Runtime.InteropServices.Guid("f83b5509-8987-46a5-ba8a-d69ae9538da2")]
    public class CelticKnotsCmd : Command
    {
        static CelticKnotsCmd _instance;
        /// <summary>
        /// Dialog kept between runs, so running the command again brings back the same window
        /// instead of opening a second one.
        /// </summary>
        private CelticKnotsDlg _frmJA;
        public CelticKnotsCmd()
        {
            _instance = this;
        }
        public static CelticKnotsCmd TheCommand
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comCelticKnots; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comCelticKnots; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGoldPlugIn.ThePlugin.LicenseManager.ChekUpLicense() == false)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
          
            //Start ToolBox ************************
            if (_frmJA != null)
            {
                // A closed form is disposed, so the stale reference is dropped and a new dialog is
                // created below.
                if (_frmJA.IsDisposed) _frmJA = null;
            }

            if (_frmJA == null) _frmJA = new CelticKnotsDlg();
            if (!_frmJA.Visible) _frmJA.Show(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            return Result.Success;
        }
    }
}
