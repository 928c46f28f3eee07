/*
 * Registers a Rhino command that opens the bezel panel. Each run creates a UserControlBezelStudio
 * and passes it to CommandManager.RunCommand, then maps that call's boolean result to Success or
 * Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Comandos;
using System.Resources;
using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("8375d17c-a929-460d-83b8-6998bb597d44")]
    public class BezelStudioCmd : Command
    {
        public BezelStudioCmd()
        {
        }

        /// <summary>
        /// The English name of the command.
        /// </summary>
        public override string EnglishName => RGLocalization.Common.comBezelStudio;

        public override string LocalName => RGLocalization.Localize.comBezelStudio;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control instance is created on every run of the command.
            UserControlBezelStudio ctrlBezelStudio = new UserControlBezelStudio();

            // Only a true return from CommandManager.RunCommand counts as Success; any false
            // result is reported to Rhino as Failure.
            if(CommandManager.RunCommand<UserControlBezelStudio>(ctrlBezelStudio, false ))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
