/*
 * Rhino command that puts the shared gumball into DisplayMode2.Expanded through OnModeChanged and
 * always reports Success. Its key is tagged with default(ClayType), the enum's zero value, not
 * with the ClayType.ClayMesh used by the sculpt commands.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
	/// <summary>
	/// Bound to Keys.W through IxvanorCommandOptions. The mode it sets is DisplayMode2.Expanded.
	/// </summary>
	[Rhino.Commands.CommandStyle( Rhino.Commands.Style.NotUndoable ), System.Runtime.InteropServices.Guid("ab0c50d7-f752-4f23-8257-8239253fae15")]
	[Triangulation.IxvanorCommandOptions(default(Triangulation.ClayType), System.Windows.Forms.Keys.W)]
	public class ClayGumballMoveCommand : Rhino.Commands.Command
	{
		static ClayGumballMoveCommand s_instance;
		public ClayGumballMoveCommand()
		{
			s_instance = this;
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayGumballMove; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayGumballMove;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			// The instance is fetched on every run, not cached. So the call reaches whichever
			// gumball GumballManager holds now, which can be a GumballReplacer while multiple
			// gumballs are on.
			var gumball = GumballManager.GetInstance();
			gumball.OnModeChanged(DisplayMode2.Expanded);
			return Rhino.Commands.Result.Success;
		}
	}
}
