/*
 * A Rhino command that opens the 3D texture user control when run and returns Success or Failure
 * from the boolean that CommandManager.RunCommand reports. The constructor stores the instance in
 * a static field so other code can reach it through TheCommand.
 */
using Rhino;
using Rhino.Commands;
using System.Windows.Forms;
using RhinoWindows.Controls;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Artistics.Texture3D
{
    [System.Runtime.InteropServices.Guid("a57ab608-5ce4-4371-81f8-99f1b98b2265")]
    [CommandTrackingInfo]
    public class CmdTexture3D : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance and stays null until the constructor has
        /// run at least once.
        /// </summary>
        private static CmdTexture3D _CmdTexture3D = null;

        public CmdTexture3D()
        {
            _CmdTexture3D = this;
        }

        public static CmdTexture3D TheCommand
        {
            get
            {
                return _CmdTexture3D;
            }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comTexture3D; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comTexture3D; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is created on every run, and the boolean result maps directly to
            // Success or Failure.
            if (CommandManager.RunCommand<UserControlTexture3D>(new UserControlTexture3D(), false))
                return Result.Success;
            else
            return Result.Failure;
        }
    }
}
