/*
 * Registers a Rhino command that opens the SLC wizard user control through CommandManager. It
 * reports Success or Failure according to the boolean that call returns.
 */
namespace RhinoGold.Comandos.Manufacturing.SLCWizard
{
    using Rhino;
    using Rhino.Commands;
    using System;
    using System.Runtime.InteropServices;
    using RhinoGold.RhinoGoldSystem.Content;

    [CommandTrackingInfo, Guid("fed7c718-5b3e-436b-b7d8-e32f5da9d40d")]
    public class SLCWizard : Command
    {
        private static SLCWizard instance;

        /// <summary>
        /// Each construction overwrites the static field, so Instance returns the most recently
        /// created command, or null before any exists.
        /// </summary>
        public SLCWizard()
        {
            instance = this;
        }

        public static SLCWizard Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSLCWizard; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSLCWizard; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return CommandManager.RunCommand<UserControlSlcWizard>(new UserControlSlcWizard(), false) ? Result.Success : Result.Failure;
        }
    }
}
