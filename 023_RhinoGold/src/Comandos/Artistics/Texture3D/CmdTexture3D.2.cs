/*
 * Registers a Rhino command whose run builds a new UserControlTexture3D and passes it, with the
 * command's English name, to CommandManager.RunCommand. A false return from that call becomes
 * Failure and a true return becomes Success. The constructor stores the instance in a static field
 * behind TheCommand, which stays null until Rhino constructs the command.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;


namespace RhinoGold.Comandos.Artistics.Texture3D
{
    [System.Runtime.InteropServices.Guid("a57ab608-5ce4-4371-81f8-99f1b98b2265")]
    public class CmdTexture3D : Command
    {
        static CmdTexture3D _instance;

        public CmdTexture3D()
        {
            _instance = this;
        }

        ///<summary>The only instance of the CmdTexture3D command.</summary>
        public static CmdTexture3D TheCommand
        {
            get { return _instance; }
        }

        public override string LocalName { get { return Localize.comTexture3D; } }
        public override string EnglishName { get { return Common.comTexture3D; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // A fresh control is built on every run, so this method carries no control state from
            // one run to the next.
            if (!CommandManager.RunCommand<UserControlTexture3D>(new UserControlTexture3D(), this.EnglishName))
            {
                return Result.Failure;
            }

            return Result.Success;
        }
    }
}
