/*
 * Defines a Rhino command that, when run, passes a new presets user control and the English name
 * to the RhinoGold command manager, and reports the manager's boolean result as success or
 * failure.
 */
using System; using Rhino.Geometry; using System.Collections.Generic;
using Rhino; using Rhino.Commands; using Rhino.DocObjects; using Rhino.Collections; using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.CutterStudio
{
    [System.Runtime.InteropServices.Guid("dd8c7f36-613c-413d-944c-ffd0f324dcd8")]
    public class CmdCutterStudio : Command
    {
        /// <summary>
        /// Set by the constructor and read by TheCommand, which returns null until an instance has
        /// been constructed.
        /// </summary>
        static CmdCutterStudio _thisCommand;
        public CmdCutterStudio()
        {
            _thisCommand = this;
        }

        public static CmdCutterStudio TheCommand
        {
            get { return _thisCommand; }
        }

        public override string EnglishName
        {
            get { return Common.comCutterStudio; }
        }
        public override String LocalName
        {
            get { return Localize.comCutterStudio; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The English name, not the localized one, identifies the command to the manager.
            bool resultado = RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlCutterStudioPresets>(new UserControlCutterStudioPresets(), EnglishName);
            if (resultado == false)
                return Result.Failure;

            return Result.Success;
        }
    }
}
