/*
 * Defines a Rhino command that, when run, hands a new AdvancedPaveUserControl to
 * CommandManager.RunCommand and turns its true or false outcome into a Rhino Result.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Input;
using RhinoGold;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.RhinoGoldSystem.Environment;
using Rhino.Display;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    [System.Runtime.InteropServices.Guid("f7c9600e-cfab-4ff6-8772-c4ec195e04dd")]
    public class AdvancedPaveCmd : Command
    {
        static AdvancedPaveCmd _instance;
        public AdvancedPaveCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command, or null before any exists.
            _instance = this;
        }

        public static AdvancedPaveCmd Instance
        {
            get { return _instance; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPaveAutomatic; }
        }

        public override string EnglishName
        {
            get { return Common.comPaveAutomatic; }
        }

        protected override Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {            
            // The doc and mode arguments are not used; a false return gives Failure, otherwise
            // Success.
            if (!CommandManager.RunCommand(new AdvancedPaveUserControl(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
