/*
 * Defines a Rhino command that opens the gems-by-two-curves user control through the shared
 * command manager and turns the manager's true or false answer into Success or Failure.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.GemBy2Curves
{
    [System.Runtime.InteropServices.Guid("e0813a1f-8ff4-4ce4-97f8-4a4aeee1d5e4")]

    public class CmdGems2Crv : Command
    {
        static CmdGems2Crv _instance;
        public CmdGems2Crv()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently created instance, or null before any exists.
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static CmdGems2Crv TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comGemsBy2Curves; }
        }

        public override string LocalName
        {
            get { return Localize.comGemsBy2Curves; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run and passed with the English name.
            bool exit = RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlGemsBy2Curves>(new UserControlGemsBy2Curves(), EnglishName);

            if (exit == false)
                return Result.Failure;

            return Result.Success;

        }
    }
}
