/*
 * Rhino command that puts the shared gumball into DisplayMode2.Compact through OnModeChanged and
 * always reports Success. Like the move and rotate commands, it tags its key with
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
	/// Bound to Keys.R through IxvanorCommandOptions. The mode it sets is DisplayMode2.Compact.
	/// </summary>
	[Rhino.Commands.CommandStyle( Rhino.Commands.Style.NotUndoable ), System.Runtime.InteropServices.Guid("45ab746b-9d6d-4426-8f4a-e4efe4ba9142")]
	[IxvanorCommandOptions(default(ClayType), Keys.R)]
	public class ClayGumballScaleCommand : Rhino.Commands.Command
	{
		static ClayGumballScaleCommand s_instance;
		public ClayGumballScaleCommand()
		{
			s_instance = this;
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayGumballScale; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayGumballScale;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			var gumball = GumballManager.GetInstance();
			// Nothing checks Enabled or IsLock first, so the mode is passed on even while the
			// gumball is disabled.
			gumball.OnModeChanged(DisplayMode2.Compact);
			return Rhino.Commands.Result.Success;
		}
	}
}
