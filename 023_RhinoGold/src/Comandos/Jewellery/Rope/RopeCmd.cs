/*
 * Registers a Rhino command that opens a new UserControlRope through CommandManager and turns the
 * boolean outcome into a command result.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Rope
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("58abe34b-5f2e-4efe-97e5-4c1cbb43a17d")]
    public class RopeCmd : Command
    {
        static RopeCmd theCommand;

        public RopeCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently created instance.
            theCommand = this;
        }

        ///<summary>The only instance of the RopeCmd command.</summary>
        public static RopeCmd TheCommand => theCommand;

        public override string EnglishName => RGLocalization.Common.comRope;
        public override string LocalName => RGLocalization.Localize.comRope;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A true return maps to Result.Success and false maps to Result.Failure.
            return CommandManager.RunCommand<UserControlRope>(new UserControlRope(), false) ? Result.Success : Result.Failure;
        }
    }
}
