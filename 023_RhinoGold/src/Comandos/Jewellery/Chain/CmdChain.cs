/*
 * Registers a Rhino command that hands a new chain user control to the shared command manager and
 * reports success or failure from its boolean result.
 */
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using System.Runtime.InteropServices;
using Content = RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Chain
{
    [Guid("1b3d0652-1a75-4e55-8aaa-0a2b34519ad3")]
    [CommandTrackingInfo(HasUI = true)]
    public class CmdChain : Rhino.Commands.Command
    {
        private static CmdChain _thecommand;

        public CmdChain()
        {
            // Each construction overwrites the static field, so TheCommand returns the latest
            // created instance.
            _thecommand = this;
        }

        public static CmdChain TheCommand
        {
            get { return _thecommand; }
        }

        public override string EnglishName
        {
            get { return Common.comChain; }
        }

        public override string LocalName
        {
            get { return Localize.comChain; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built per run; only a true return maps to Success.
            return Content.CommandManager.RunCommand(new UserControlChain(), false) ?
                Result.Success : Result.Failure;
        }
    }
}
