/*
 * Rhino command that opens a new UserControlHinge through CommandManager.RunCommand, passing true,
 * and returns success or failure from that call's boolean result. The constructor keeps the newest
 * instance in Instance, and both names come from localization resources.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Hinge
{
    [
        CommandTrackingInfo(),
        CommandVersion(6)
    ]
    [System.Runtime.InteropServices.Guid("2c06bb3b-6648-4b3d-b470-3786ddfd7cba")]
    public class HingeCmd : Command
    {
        public HingeCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the HingeCmd command.</summary>
        public static HingeCmd Instance{ get; private set; }

        public override string EnglishName { get => RGLocalization.Common.comHinge; }
        public override string LocalName { get => RGLocalization.Localize.comHinge; }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is created on every run, so this class carries no state between
            // runs.
            return CommandManager.RunCommand<UserControlHinge>(new UserControlHinge(), true) ? Result.Success : Result.Failure;
        }
    }
}
