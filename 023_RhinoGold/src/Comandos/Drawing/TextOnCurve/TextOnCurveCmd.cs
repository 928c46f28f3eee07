/*
 * Registers the text-on-curve command, which runs UserControlTextOnCurve through CommandManager
 * and reports Success or Failure from the boolean result. The constructor records itself in a
 * static field that TheCommand exposes.
 */
using System;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Drawing.TextOnCurve
{
    [System.Runtime.InteropServices.Guid("db074f62-11f1-4c05-8e90-d72a69d0c450")]
    [CommandTrackingInfo(HasUI = true)]
    public class TextOnCurveCmd : Command

    {
        #region Members
        /// <summary>
        /// Stays null until the constructor runs, so TheCommand returns null before then.
        /// </summary>
        static TextOnCurveCmd _thecommand;
        #endregion

        public TextOnCurveCmd()
        {
            // Each construction overwrites the field, so TheCommand returns the most recently
            // created instance.
            _thecommand = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static TextOnCurveCmd TheCommand { get { return _thecommand; } }

        public override string EnglishName
        {
            get { return Common.comTextOnCurve; }
        }

        public override string LocalName
        {
            get { return Localize.comTextOnCurve; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is created per run, so no state carries over between invocations.
            if (CommandManager.RunCommand<UserControlTextOnCurve>(new UserControlTextOnCurve(), false))
            {
                return Rhino.Commands.Result.Success;
            }
            else
            {
                return Rhino.Commands.Result.Failure;
            }
        }
    }
}
