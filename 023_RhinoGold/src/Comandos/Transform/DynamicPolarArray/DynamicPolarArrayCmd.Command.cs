/*
 * Registers a Rhino command whose run hands a new polar array user control to the RhinoGold
 * command manager and turns that call's boolean result into Success or Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Collections;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.DynamicPolarArray
{
    [Guid("483c3a89-a6ab-4a59-a824-1321d086d936")]
    [CommandTrackingInfo]
    public class DynamicPolarArrayCmd : Command
    {
        private static DynamicPolarArrayCmd _instance;
        public DynamicPolarArrayCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently built instance, or null before any is built.
            _instance = this;
        }

        ///<summary>The only instance of the DynamicPolarArrayCmd command.</summary>
        public static DynamicPolarArrayCmd TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comDynamicPolarArray;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicPolarArray;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is created on every run, so each run gets its own control instance.
            return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlDynamicPolarArray>(new UserControlDynamicPolarArray(), false) ? Result.Success : Result.Failure;
        }

    }
}
