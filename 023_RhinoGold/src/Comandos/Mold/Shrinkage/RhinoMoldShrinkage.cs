/*
 * Registers the mold shrinkage command, whose work is done by a MoldShrinkageUserControl passed to
 * CommandManager.RunCommand. The command reports Success when that call returns true and Failure
 * otherwise.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;
using IXVANOR;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Mold.Shrinkage
{
    [System.Runtime.InteropServices.Guid("c1973620-4440-4ac2-a57f-aa3628ede86e")]
    [CommandTrackingInfo]
    public class RhinoMoldShrinkage : Command
    {
        /// <summary>
        /// Assigned by the constructor and exposed through Instance.
        /// </summary>
        private static RhinoMoldShrinkage instance;

        public RhinoMoldShrinkage()
        {
            instance = this;
        }

        ///<summary>Returns the only instance of the RhinoMoldShrinkage command.</summary>
        public static RhinoMoldShrinkage Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMoldShrinkage; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMoldShrinkage; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is created on every run, so no state carries over from one run to the
            // next.
            return CommandManager.RunCommand(new MoldShrinkageUserControl(), false) ? Result.Success : Result.Failure;
        }
    }
}
