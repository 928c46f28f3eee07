/*
 * Registers a Rhino command that opens the gems-by-two-curves user control through CommandManager
 * and turns its boolean outcome into a command result.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Gems.GemBy2Curves
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("e0813a1f-8ff4-4ce4-97f8-4a4aeee1d5e4")]
    public class CmdGems2Crv : Command
    {
        /// <summary>
        /// Null until an instance is constructed; each constructor call overwrites it, so
        /// TheCommand returns the most recently created instance.
        /// </summary>
        static CmdGems2Crv _CmdGems2CrvTheCommand = null;

        public CmdGems2Crv()
        {
            _CmdGems2CrvTheCommand = this;
        }

        ///<summary>The only instance of the gems by two curves command.</summary>
        public static CmdGems2Crv TheCommand { get { return _CmdGems2CrvTheCommand; } }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemsBy2Curves; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemsBy2Curves; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var windowgem = new UserControlGemsBy2Curves();
            // A true return becomes Result.Success, and any false return becomes Result.Failure.
            return CommandManager.RunCommand(windowgem, false) ? Result.Success : Result.Failure;
        }
    }
}
