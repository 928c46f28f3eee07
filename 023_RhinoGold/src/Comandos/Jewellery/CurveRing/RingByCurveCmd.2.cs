/*
 * Defines a Rhino command whose run creates a new UserControlRingByCurve and passes it, with the
 * command's English name, to CommandManager.RunCommand. A false return becomes Result.Failure and
 * true becomes Result.Success. The instance is kept in a static field for lookup.
 */
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Comandos.Jewellery.RingByCurve;

namespace RhinoGold.Comandos.Jewellery.CurveRing
{
    /// <summary>
    /// The fixed Guid is the command's identity to Rhino, so changing it makes Rhino see a
    /// different command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5c5599f0-86bb-474c-ba57-f26bdbb7fb31")]
    public class RingByCurveCmd : Rhino.Commands.Command
    {
        private static RingByCurveCmd _instance;
        public RingByCurveCmd() 
        { 
            // Each construction overwrites the static field, so TheCommand returns the latest
            // instance, or null before any.
            _instance = this; 
        }

        ///<summary>The only instance of the RingByCurveCmd command.</summary>
        public static RingByCurveCmd TheCommand
        {
            get { return _instance; }
        }

        #region Commands Methods
        public override string EnglishName
        {
            get { return RGLocalization.Common.comRingByCurve; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRingByCurve; }
        }
        #endregion

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A new control is built on every run, so nothing carries over between runs; doc and
            // mode go unused.
            if (!CommandManager.RunCommand(new UserControlRingByCurve(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }
    }
}
