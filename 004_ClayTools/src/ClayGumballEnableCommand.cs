/*
 * Rhino command that turns the shared gumball on through
 * GumballManager.GetInstance().SetEnabled(true) and always reports Success. It pairs with the
 * disable command, but it lacks DoNotRepeat, so Rhino may repeat it on Enter. NotUndoable keeps it
 * off the undo stack.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
	[Rhino.Commands.CommandStyle( Rhino.Commands.Style.NotUndoable )]
	[System.Runtime.InteropServices.Guid("c6b5869c-a294-4154-9943-27340785462b")]
	public class ClayGumballEnableCommand : Rhino.Commands.Command
	{
		static ClayGumballEnableCommand s_instance;
		public ClayGumballEnableCommand()
		{
			s_instance = this;
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayGumballEnble; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayGumballEnble;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			var gumball = GumballManager.GetInstance();
			gumball.SetEnabled(true);
			return Rhino.Commands.Result.Success;
		}
	}
}
