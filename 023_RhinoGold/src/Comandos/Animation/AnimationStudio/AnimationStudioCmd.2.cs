/*
 * Registers a Rhino command that passes a new UserControlAnimationStudio, keyed by the command's
 * English name, to the shared command manager. The manager's boolean answer becomes Success or
 * Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using System.Runtime.InteropServices;
using RGLocalization;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    [System.Runtime.InteropServices.Guid("49e554a6-29e7-473b-a5e7-13ccc8a0e03c")]
    public class AnimationStudioCmd : Command
    {
        public AnimationStudioCmd()
        {
        }

		public override string EnglishName => Common.comAnimationStudio;

		public override string LocalName => Localize.comAnimationStudio;

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
			// A new control instance is built on each run.
			return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlAnimationStudio(), EnglishName) ? Result.Success : Result.Failure;
        }
    }
}
