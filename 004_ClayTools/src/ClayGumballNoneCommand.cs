/*
 * Rhino command that sets the shared gumball's display mode to DisplayMode2.Detailed through
 * OnModeChanged and always reports Success. Unlike the move, rotate and scale commands it has no
 * IxvanorCommandOptions attribute, so it gets no key from that source.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
	[Rhino.Commands.CommandStyle( Rhino.Commands.Style.NotUndoable ), System.Runtime.InteropServices.Guid("19618495-0299-4634-b3a7-e40eb262716e")]
	public class ClayGumballNoneCommand : Rhino.Commands.Command
	{
		static ClayGumballNoneCommand s_instance;
		public ClayGumballNoneCommand()
		{
			s_instance = this;
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayGumballNone; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayGumballNone;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			var gumball = GumballManager.GetInstance();
			gumball.OnModeChanged(DisplayMode2.Detailed);
			return Rhino.Commands.Result.Success;
		}
	}
}
