/*
 * Rhino command that shows the about dialog as a modeless window owned by the main Rhino window.
 * It keeps one dialog across runs and builds a new one once the previous one has been disposed.
 * The constructor stores the instance in a static field, which TheCommand exposes.
 */
using Rhino.Commands;
using Command = Rhino.Commands.Command;
using RGLocalization;

namespace RhinoGold.UI.About
{
    [System.Runtime.InteropServices.Guid("868cf7cd-e6dd-4ecf-a706-14819f76b670")]
    public class AboutCmd : Command
    {
        /// <summary>
        /// Set on each construction, so TheCommand returns the most recent instance, or null before
        /// any exists.
        /// </summary>
        private static AboutCmd _instance;
        private AboutDlg m_Dlg = new AboutDlg();

        public AboutCmd()
        {
            _instance = this;
        }

        public static AboutCmd TheCommand
        {
            get { return _instance; }
        }

        public AboutDlg Dlg
        {
            get { return m_Dlg; }
            set { m_Dlg = value; }
        }

        public override string EnglishName
        {
            get { return Common.comAboutUs; }
        }

        public override string LocalName
        {
            get { return Localize.comAboutUs; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            if (null != Dlg)
            {
                // A form shown modelessly is disposed when it closes and cannot be shown again, so
                // it is dropped here and rebuilt below.
                if (Dlg.IsDisposed)
                {
                    Dlg = null;
                }
            }
            
            if (null == Dlg)
            {
                Dlg = new AboutDlg();
            }
            
            // Running the command while the dialog is already open does nothing more.
            if (!Dlg.Visible)
            {
                Dlg.Show(Rhino.RhinoApp.MainWindow());
            }

            return Result.Success;
        }
    }
}
