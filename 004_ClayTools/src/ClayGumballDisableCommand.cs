/*
 * Rhino command that turns the shared gumball off by calling SetEnabled(false) on the
 * GumballManager instance, and it always reports Success. DoNotRepeat stops Rhino from repeating
 * it on Enter, and NotUndoable keeps it off the undo stack.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
	[Rhino.Commands.CommandStyle( Rhino.Commands.Style.DoNotRepeat | Rhino.Commands.Style.NotUndoable)]
	[System.Runtime.InteropServices.Guid("7b80ad9c-1413-4ed9-84ec-23967c9d79fc")]
	public class ClayGumballDisableCommand : Rhino.Commands.Command
	{
		static ClayGumballDisableCommand s_instance;
		public ClayGumballDisableCommand()
		{
			s_instance = this;
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayGumballDisable; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayGumballDisable;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			var gumball = GumballManager.GetInstance();
			gumball.SetEnabled(false);
			return Rhino.Commands.Result.Success;
		}
	}
}
