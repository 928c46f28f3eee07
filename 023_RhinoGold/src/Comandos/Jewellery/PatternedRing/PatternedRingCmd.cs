/*
 * Registers a Rhino command that opens a new UserControlPatternedRing through
 * CommandManager.RunCommand and reports whether that succeeded. The static field keeps the latest
 * constructed command so other code can reach it through Instance, and both names come from
 * RGLocalization resources.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    [RhinoGold.RhinoGoldSystem.Content.CommandVersion( 6 )]
    [System.Runtime.InteropServices.Guid("6bd6edfd-16e4-4b06-bd44-313c8d2a6d8e")]
    [RhinoGold.Comandos.CommandTrackingInfo]
    public class PatternedRingCmd : Rhino.Commands.Command
    {
        //Singleton
        static PatternedRingCmd _instance;
        /// <summary>
        /// Each construction overwrites the static field, so Instance returns the most recent
        /// object and is null until one is built.
        /// </summary>
        public PatternedRingCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the PatternedRingCmd command.</summary>
        public static PatternedRingCmd Instance
        {
            get { return _instance; }
        }


        /// <summary>
        /// The command name as it appears on the Rhino command line.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comPatternedRing; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPatternedRing; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The boolean from CommandManager.RunCommand maps to Result.Success when true and
            // Result.Failure otherwise.
            return CommandManager.RunCommand<UserControlPatternedRing>(new UserControlPatternedRing(), true)
                ? Result.Success
                : Result.Failure;
        }

    }
}
