/*
 * Shows a modeless BraverioDlg on the Rhino main window after a license check and an analytics
 * record. The dialog is kept in a field so later runs reuse it. A disposed dialog is dropped and
 * rebuilt, and a visible one is left alone. A licensed run returns Success in each case.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using RhinoGoldLocalization = RGLocalization.Localize;
using IxdaRo;

namespace RhinoGold.Comandos.Braverio
{
	[System.Runtime.InteropServices.Guid("4d8ea2e4-b6bb-4965-bd05-0987bedde818")]
	public class IxdaRo : Command
	{
        static IxdaRo _instance;
        BraverioDlg m_dlg;
        public IxdaRo()
		{
			_instance = this;
		}
        ///<summary>The only instance of the IxdaRo command.</summary>
        public static IxdaRo TheCommand
		{
			get { return _instance; }
		}

        public override string EnglishName
        {
            get { return RGLocalization.Common.comIxdaRo2013; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comIxdaRo2013; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);
			
			// A modeless form that the user closed is disposed while the field still holds it, so
			// the reference is cleared here to force a new one.
			if (m_dlg != null)
			{
				if (m_dlg.IsDisposed)
					m_dlg = null;
			}
            
            if (m_dlg == null)
			    m_dlg = new BraverioDlg();
			
            if (!m_dlg.Visible)
                m_dlg.Show(RhinoApp.MainWindow());
            return Result.Success;
        }
    }
}
