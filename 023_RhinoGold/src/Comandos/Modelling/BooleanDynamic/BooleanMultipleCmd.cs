/*
 * Registers a Rhino command that hands a new UserControlBooleanMultiple to the plug-in's command
 * manager and maps the boolean it returns to Success or Failure.
 */
using System;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.Input;
using Rhino.Input.Custom;

using RGLocalization;
using EvroTra;

namespace RhinoGold.Comandos.Modelling.BooleanDynamic
{
    [System.Runtime.InteropServices.Guid("548b0fa7-c1f5-4e98-acfe-61330fe191df")]
    [CommandTrackingInfo]
    public class BooleanMultipleCmd : Command
    {
        private static BooleanMultipleCmd _instance;
        public BooleanMultipleCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently created instance, or null before any has been constructed.
            _instance = this;
        }

        ///<summary>The single instance of this command.</summary>
        public static BooleanMultipleCmd TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comBooleanDynamic; }
        }

        public override string LocalName
        {
            get { return Localize.comBooleanDynamic; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // The false argument is passed through to the command manager unchanged, and no
            // document object is touched here directly.
            return RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlBooleanMultiple>(new UserControlBooleanMultiple(), false) ? Result.Success : Result.Failure;
        }
    }
}
