/*
 * Defines a Rhino command that gives a new gem-studio user control, together with the command's
 * English name, to the RhinoGold command manager and maps its boolean reply to Success or Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace RhinoGold.Comandos.Gems.GemStudio
{
    [Guid("169cf93d-d42f-4022-ae15-a517618cca2b")]
    public class GemStudioCmd : Command
    {
        private static GemStudioCmd _instance;

        public GemStudioCmd()
        {
            // TheCommand reads this field, so it returns the most recently constructed command, or
            // null before any is built.
            _instance = this;
        }

        public static GemStudioCmd TheCommand => _instance;
       
        public override string EnglishName => RGLocalization.Common.comGemStudio;

        public override string LocalName => RGLocalization.Localize.comGemStudio;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlGemStudio>(new UserControlGemStudio(), EnglishName))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
