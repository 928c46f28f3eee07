/*
 * Registers a Rhino command that opens the dynamic profile user control through
 * CommandManager.RunCommand. The constructor keeps the created instance in a static field that
 * TheCommand exposes.
 */
using System;

using Rhino.Commands;

using RGLocalization;
using RhinoGold.Comandos.Jewellery.Dynamic_Profile;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Jewellery.Dynamic_Profile
{
    [System.Runtime.InteropServices.Guid("fc9cab0c-a086-4bbd-90c4-2ea8da8b63a0")]
    public class DynamicProfileCmd : Command
    {
        static DynamicProfileCmd _dynamicProfileCmd;

        public DynamicProfileCmd()
        {
            _dynamicProfileCmd = this;
        }

        public static DynamicProfileCmd TheCommand
        {
            get { return _dynamicProfileCmd; }
        }

        public override string EnglishName
        {
            get { return Common.comDynamicProfile; }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comDynamicProfile;
            }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run, so nothing carries over from an earlier run.
            UserControlDynamicProfile userControlDynamicProfile = new UserControlDynamicProfile();

            // The control is passed along with the English name, and a false result from
            // CommandManager ends the command with Failure.
            if (!CommandManager.RunCommand(userControlDynamicProfile, EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
