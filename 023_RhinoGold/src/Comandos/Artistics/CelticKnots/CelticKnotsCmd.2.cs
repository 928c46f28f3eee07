using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;
using RGLocalization;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    [System.Runtime.InteropServices.Guid("f83b5509-8987-46a5-ba8a-d69ae9538da2")]
    public class CelticKnotsCmd : Rhino.Commands.Command
    {
        static CelticKnotsCmd m_CecilByName;
        CelticKnotsDlg m_dlg; // Window vars.

        /// <summary>
        /// Comando Celtic Knots
        /// </summary>
        public CelticKnotsCmd()
        {
            m_CecilByName = this;
        }

        /// <summary>
        /// The only instance of the CelticKnotsCmd command.
        /// </summary>
        public static CelticKnotsCmd TheCommand
        {
            get { return m_CecilByName; }
        }

        public override string EnglishName
        {
            get { return Common.comCelticKnots; }
        }
        public override string LocalName
        {
            get { return Localize.comCelticKnots; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.KernelPlugin.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            Dialog();
            return Result.Success;
        }

        /// <summary>
        /// Inits the window for the command
        /// </summary>
        void Dialog()
        {
            // Drop the dialog window reference if it has been disposed after being closed.
            if (m_dlg != null)
            {
                // A closed modeless form is disposed and cannot be shown again, so a fresh one is
                // built.
                if (m_dlg.IsDisposed)
                {
                    m_dlg = null;
                }
            }

            // Construct dialog window for the first time
            if (m_dlg == null)
            {
                m_dlg = new CelticKnotsDlg();
            }

            // Show dialog window if it is not visible.
            if (!m_dlg.Visible)
            {
                // Shown modeless with the main window as owner, so Rhino stays usable and the form
                // stays above it; running the command again while it is open reuses the same
                // window.
                m_dlg.Show(RhinoApp.MainWindow());
            }
        }
    }
}
