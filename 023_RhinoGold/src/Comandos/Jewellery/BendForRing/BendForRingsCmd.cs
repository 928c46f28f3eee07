/*
 * Registers a Rhino command that, when run, hands a new UserControlBendForRings to RhinoGold's
 * CommandManager and reports failure if that call returns false.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Jewellery.BendForRing
{
    [System.Runtime.InteropServices.Guid("7a6d9acb-d212-4e56-99dd-abd6a8c9c38a")]
    public class BendForRingsCmd : Command
    {
        private static BendForRingsCmd _instance;
        public BendForRingsCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command.
            _instance = this;
        }

        ///<summary>The only instance of the BendForRingsCmd command.</summary>
        public static BendForRingsCmd Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comAdaptToRingSize; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comAdaptToRingSize; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on every run; a false result maps to Result.Failure.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlBendForRings()))
                return Result.Failure;

            return Result.Success;
        }
    }
}
