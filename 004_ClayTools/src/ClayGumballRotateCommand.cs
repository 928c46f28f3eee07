/*
 * Rhino command that puts the shared gumball into DisplayMode2.Default through OnModeChanged and
 * always reports Success. Like the move and scale commands, it tags its key with
 * default(ClayType), the enum's zero value, where the sculpt commands use ClayType.ClayMesh.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Windows.Forms;

namespace ClayTools
{
	/// <summary>
	/// Bound to Keys.E through IxvanorCommandOptions. The mode it sets is DisplayMode2.Default.
	/// </summary>
	[Rhino.Commands.CommandStyle( Rhino.Commands.Style.NotUndoable ), System.Runtime.InteropServices.Guid("3ab461e5-13a1-4393-93b6-71ff6521dfe2")]
	[IxvanorCommandOptions(default(ClayType), Keys.E)]
	public class ClayGumballRotateCommand : Rhino.Commands.Command
	{
		static ClayGumballRotateCommand s_instance;
		public ClayGumballRotateCommand()
		{
			s_instance = this;
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayGumballRotate; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayGumballRotate;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			var gumball = GumballManager.GetInstance();
			// Nothing checks Enabled or IsLock first, so the mode is passed on even while the
			// gumball is disabled.
			gumball.OnModeChanged(DisplayMode2.Default);
			return Rhino.Commands.Result.Success;
		}
	}
}
