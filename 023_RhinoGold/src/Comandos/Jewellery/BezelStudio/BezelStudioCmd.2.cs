/*
 * Defines the Rhino command that opens a new UserControlBezelStudio through the shared RhinoGold
 * command manager.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;

using RhinoGold.PresetsManager;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    [System.Runtime.InteropServices.Guid("8375d17C-a929-460d-83b8-6998bb597d44")]
    public class BezelStudioCmd : Command
    {
        public BezelStudioCmd()
        {
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comBezelStudio; }
        }

        public override string EnglishName
        {
            // EnglishName is also the name handed to the command manager in RunCommand.
            get { return RGLocalization.Common.comBezelStudio; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run. A false answer from the manager becomes
            // Result.Failure, and true becomes Result.Success.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlBezelStudio>(new UserControlBezelStudio(), this.EnglishName))
            {
                return Result.Failure;
            }
            return Result.Success;
        }
    }
}
