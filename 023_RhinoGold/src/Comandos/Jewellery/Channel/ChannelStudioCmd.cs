/*
 * Registers a Rhino command that opens a fresh UserControlChannelStudio through
 * CommandManager.RunCommand and turns its boolean outcome into Success or Failure. Each
 * constructor call stores itself in a static field that TheCommand exposes.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Channel
{
	[Guid("8cddbb6d-4d26-415d-a5fd-1bdbf6332d6a")]
	[CommandTrackingInfo(HasUI = true)]
	public class ChannelStudioCmd : Command
	{
		public ChannelStudioCmd()
		{
			// Each later construction overwrites this field, so TheCommand returns the last
			// instance built, or null before any exists.
			ChannelStudioCmd._instance = this;
		}

		public static ChannelStudioCmd TheCommand
		{
			get
			{
				return ChannelStudioCmd._instance;
			}
		}

		public override string EnglishName
		{
			get
			{
				return RGLocalization.Common.comChannel;
			}
		}

		public override string LocalName
		{
			get
			{
				return RGLocalization.Localize.comChannel;
			}
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			Result result;
			if (CommandManager.RunCommand<UserControlChannelStudio>(new UserControlChannelStudio(), false))
			{
				result = Result.Success;
			}
			else
			{
				result = Result.Failure;
			}
			return result;
		}

		private static ChannelStudioCmd _instance;
	}
}
