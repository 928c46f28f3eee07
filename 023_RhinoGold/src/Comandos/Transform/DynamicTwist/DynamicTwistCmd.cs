/*
 * Registers a Rhino command that passes a new UserControlDynamicTwist to the RhinoGold command
 * manager and turns the manager's boolean result into a command result.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Transform.DynamicTwist
{
    [System.Runtime.InteropServices.Guid("1ed4258e-43e4-426e-ad36-b218c1907c86"),
      CommandTrackingInfo]
    public class DynamicTwistCmd : Rhino.Commands.Command
    {
        private static DynamicTwistCmd _instance;

        public DynamicTwistCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // built object, or null before any exists.
            _instance = this;
        }

        public static DynamicTwistCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicTwist; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicTwist; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // True from the manager maps to Success, false to Failure.
            return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlDynamicTwist(), false) ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
}
