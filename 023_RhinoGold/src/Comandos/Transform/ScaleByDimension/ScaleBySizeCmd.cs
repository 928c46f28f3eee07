/*
 * Registers a Rhino command that runs a fresh scale-by-dimension user control through
 * CommandManager and turns its true or false outcome into the command result.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.ScaleByDimension
{
    /// <summary>
    /// Rhino identifies the command by this GUID, so changing it registers a different command.
    /// </summary>
    [Guid("6a04d2b1-3895-4bd7-8dfe-fa696505c2c7")]
    public class ScaleBySizeCmd : Command
    {
        public ScaleBySizeCmd()
        {
        }

        public override string EnglishName
        {
            get { return Common.comScaleByDimension; }
        }

        public override string LocalName
        {
            get { return Localize.comScaleByDimension; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false return, including cancellation, reports Failure, because no Cancel result is
            // ever returned.
            if (CommandManager.RunCommand<UserControlScaleByDimension>(new UserControlScaleByDimension(), false))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
