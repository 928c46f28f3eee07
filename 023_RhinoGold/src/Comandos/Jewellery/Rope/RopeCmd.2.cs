/*
 * Defines a Rhino command that hands a fresh rope user control to CommandManager and maps its
 * boolean result to the command result. The constructor records itself in a static field that
 * TheCommand exposes.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;
using Rhino.DocObjects;
using Rhino.Collections;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Rope
{
    [System.Runtime.InteropServices.Guid("58abe34b-5f2e-4efe-97e5-4c1cbb43a17d")]
    public class RopeCmd : Rhino.Commands.Command
    {
        private static RopeCmd _instance;
        public RopeCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently built instance, or null before any is built.
            _instance = this;
        }

        public static RopeCmd TheCommand
        {
            get { return _instance; }
        }

        //Sets the command name
        public override string EnglishName
        {
            get { return RGLocalization.Common.comRope; }
        }
        //Sets the local name
        public override string LocalName
        {
            get { return RGLocalization.Localize.comRope; }
        }
        //Runs the command
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            // A new control is created on every run, so no state carries over between runs.
            if (CommandManager.RunCommand<UserControlRope>(new UserControlRope(), EnglishName) == false)
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;
        }
    }
}
