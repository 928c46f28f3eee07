/*
 * Defines the ring wizard command. Running it creates a new UserControlRingWizard and hands it to
 * the RhinoGold command manager together with the command's English name. The manager's result is
 * reported back to Rhino.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Jewellery.RingWizard
{
    [System.Runtime.InteropServices.Guid("54896c45-6a59-4b5a-96d2-7eb0e994f26b")]
    public class CmdRingWizard : Command
    {
        private static CmdRingWizard _instance;
        public CmdRingWizard()
        {
            // The constructor replaces the static on every call, so TheCommand reads null before
            // the first construction and the newest object after.
            _instance = this;
        }
        /// <summary>
        /// Returns the only instance of the CmdRingWizard command.
        /// </summary>
        public static CmdRingWizard TheCommand
        {
            get
            {
                return _instance;
            }
        }
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comRingWizard;
            }
        }
        public override String LocalName
        {
            get
            {
                return RGLocalization.Localize.comRingWizard;
            }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The manager receives the English name, not the localized LocalName; a false result
            // becomes Failure and true becomes Success.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlRingWizard>(new UserControlRingWizard(), EnglishName))
            {
                return Result.Failure;
            }
            else
            {
                return Result.Success;
            }
        }
    }
}
