/*
 * Adds a Rhino command that, once the plugin license check passes, shows a modeless
 * MiddleButtonHexaDlg over the Rhino main window. A single dialog is kept in a field and reused
 * across runs; it is rebuilt only after it has been disposed.
 */
using System;

using Rhino;
using Rhino.Commands;
using System.Windows.Forms;
using RGLocalization;

namespace RhinoGold.UI.MiddleButton
{
    [System.Runtime.InteropServices.Guid("57b1b308-66e8-436a-992f-236beac66b48")]
    public class MiddleButtonCmd : Command
    {
        /// <summary>
        /// Created with the command object and reused by every later run until the form is
        /// disposed.
        /// </summary>
        MiddleButtonHexaDlg m_Dlg = new MiddleButtonHexaDlg();

       public MiddleButtonCmd()
        {
       }

        #region Rhino Command Attributes

        public override string EnglishName
        {
            get
            {
                return Common.comRhinoGoldMiddleButton;
            }
        }


        public override string LocalName
        {
            get
            {
                return Localize.comRhinoGoldMiddleButton;
            }
        }

        #endregion





        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
			// An unlicensed run writes a message and stops before any dialog is created or shown.
			if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
			{
				RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
				return Result.Failure;
			}

			// A modeless form that the user closed is disposed, so it is dropped here and rebuilt
			// below.
			if (m_Dlg != null)
                if (m_Dlg.IsDisposed)
                    m_Dlg = null;

            if (m_Dlg == null)
            {
                m_Dlg = new MiddleButtonHexaDlg();
            }

            // If the dialog is already open, running the command again changes nothing and still
            // returns Success.
            if (!m_Dlg.Visible)
            {
                m_Dlg.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
                           
            
            }
               

            return Result.Success;
        }
    }

}
