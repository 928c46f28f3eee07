/*
 * Registers the ring-by-curve command. It passes a new UserControlRingByCurve to
 * CommandManager.RunCommand and maps that call's boolean result to Success or Failure. Unlike the
 * engraving commands, it performs no license check.
 */
using System;
using Rhino;
using Rhino.Commands;
using System.Runtime.InteropServices;

using Rhino.Geometry;
using Rhino.Display;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using RGLocalization;


using RhinoGold.RhinoGoldSystem.Content;
using Rhino.Input;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.CurveRing
{
    [CommandTrackingInfo()]
    [Guid("5c5599f0-86bb-474c-ba57-f26bdbb7fb31")]
    public class RingByCurveCmd : Command
    {
        /// <summary>
        /// The constructor sets this when Rhino creates the command; TheCommand returns null until
        /// then.
        /// </summary>
        static RingByCurveCmd _thecommand;
        public RingByCurveCmd()
        {
            _thecommand = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static RingByCurveCmd TheCommand
        {
            get { return _thecommand; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comRingByCurve; }
        }

        public override string LocalName
        {
            get { return Localize.comRingByCurve; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run, so each run starts from fresh control state.
            return CommandManager.RunCommand(new RingByCurve.UserControlRingByCurve(), false) ? Result.Success : Result.Failure;
        }
    }
}
