/*
 * Rhino command that shows the gem studio control through CommandManager and reports Cancel or
 * Success from its boolean result. Its English and local names come from the localization tables,
 * and each constructor call records the new object in a static field.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Gems.GemStudio
{
	[CommandTrackingInfo(HasUI = true)]
	[Guid("169cf93d-d42f-4022-ae15-a517618cca2b")]
	public class GemStudioCmd : Command
	{
		static GemStudioCmd _instance;
		public GemStudioCmd()
		{
			// Each construction overwrites _instance, so TheCommand returns the most recently
			// created command, or null before any is constructed.
			_instance = this;
		}

		///<summary>The only instance of the GemStudioCmd command.</summary>
		public static GemStudioCmd TheCommand
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comGemStudio; }
		}
		public override string LocalName
		{
			get { return RGLocalization.Localize.comGemStudio; }
		}
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			UserControlGemStudio window = new UserControlGemStudio();
			// Passes false as the second flag, unlike the gem recognition command, which passes
			// true.
			bool ret = CommandManager.RunCommand<UserControlGemStudio>(window, false);

			return (!ret) ? Result.Cancel : Result.Success;
		}
	}
}
