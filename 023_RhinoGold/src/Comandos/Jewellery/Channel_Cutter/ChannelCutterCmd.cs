/*
 * Registers a Rhino command that builds a fresh channel cutter control on each run, passes it to
 * CommandManager.RunCommand, and reports Success or Failure from that call's boolean result.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;

using RhinoGold.RhinoGoldSystem.Content;

using Rhino.Geometry;
using Rhino.Display;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Jewellery.Channel_Cutter
{
	[System.Runtime.InteropServices.Guid("dc48e899-cfa6-470e-8c52-23349c271df6")]
	[CommandTrackingInfo(HasUI = true)]
	[CommandVersion(6)]
	public class ChannelCutterCmd : Rhino.Commands.Command
	{
		/// <summary>
		/// Set by the constructor, so Instance is null until an object of this class has been
		/// constructed, and holds the most recently constructed one.
		/// </summary>
		static ChannelCutterCmd _instance;
		public ChannelCutterCmd()
		{
			_instance = this;
		}

		///<summary>The only instance of the ChannelCutterCmd command.</summary>
		public static ChannelCutterCmd Instance
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comChannelCutter; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comChannelCutter; }
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
			UserControlChannelCutter form = new UserControlChannelCutter();

			// The doc and mode arguments are not passed on.
			if (CommandManager.RunCommand(form, true))
				return Rhino.Commands.Result.Success;
			else
				return Rhino.Commands.Result.Failure;
		}
	}
}
