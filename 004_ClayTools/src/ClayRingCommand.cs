/*
 * Runs a command that opens a RingDesignerControl in the shared panel. No document input is read
 * here. RunCommand defers to the base class's panel routine, and ExecuteOnPanel only creates the
 * control and hosts it.
 */
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using System.Runtime.InteropServices;
using ClayKernel;
using Triangulation;
using AccountManager.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
	[System.Runtime.InteropServices.Guid("6189e530-5475-4ea4-ac69-cbd1c061aded")]
	[IxvanorCommandOptions(ClayType.None)]


	public class ClayRingCommand : PanelCommandBase
	{
		public ClayRingCommand() : base()
		{

		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayRing; }
		}

		public override string LocalName
		{ get { return Localization.Localize._ClayRing; } }

		protected override Result ExecuteOnPanel(SharedPanel panel)
		{
			RingDesignerControl ctrl = new RingDesignerControl();
			panel.Controls.Add(ctrl);

			return Result.Success;

		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			return base.RunWithPanel<RingDesignerControl>(doc, mode, true);
		}
	}
}
