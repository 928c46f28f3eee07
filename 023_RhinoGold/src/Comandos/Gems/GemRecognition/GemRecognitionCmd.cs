/*
 * Rhino command that opens the gem recognition control through CommandManager and turns the
 * boolean it returns into a command result.
 */
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Gems.GemRecognition
{
	[Guid("11D94F71-8C12-4786-94EF-709E77E0EC9E")]
	public class GemRecognitionCmd : Command
	{
		public GemRecognitionCmd()
		{
		}

		public override string EnglishName
		{
			get { return "cmdRGGemRecognition"; }
		}

		public override string LocalName
		{
			get { return "cmdRGGemRecognition"; }
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
			GemsRecognitionControl window = new GemsRecognitionControl();
			// The second argument here is true, while the gem studio command passes false for the
			// same parameter.
			bool ret = CommandManager.RunCommand<GemsRecognitionControl>(window,true);

			// A false return from CommandManager becomes Result.Cancel; true becomes
			// Result.Success.
			return (!ret)?Result.Cancel : Result.Success;
		}
	}
}
