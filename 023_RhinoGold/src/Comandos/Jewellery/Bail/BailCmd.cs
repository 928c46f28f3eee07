/*
 * Registers the Bail command, which opens UserControlBail through CommandManager in every run mode
 * and returns Failure when that call reports false, Success otherwise.
 */
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using RGLocalization;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Bail
{
    [System.Runtime.InteropServices.Guid("9c1f0278-c583-4f0c-a966-562cd8c6aef6")]
    [CommandTrackingInfo(HasUI = true)]
    public class BailCmd : Command
    {
        static BailCmd _instance;

        public BailCmd()
        {
            // The static field is overwritten on each construction, so Instance returns the most
            // recently created command.
            _instance = this;
        }

        ///<summary>The only instance of the BailCmd command.</summary>
        public static BailCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.sBail; }
        }

        public override string LocalName
        {
            get { return Localize.sBail; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!CommandManager.RunCommand<UserControlBail>(new UserControlBail()))
                return Result.Failure;

            return Result.Success;
        }
    }
}
