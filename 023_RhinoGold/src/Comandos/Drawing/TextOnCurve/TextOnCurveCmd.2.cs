/*
 * Registers the text-on-curve command and opens a new UserControlTextOnCurve panel through
 * CommandManager.RunCommand on each run. The constructor also stores the instance in a static
 * field, so TheCommand returns whichever instance was built last, or null before any instance is
 * built.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using System.Windows.Forms;
using RhinoGold.RhinoGoldSystem.Content;


namespace RhinoGold.Comandos.Drawing.TextOnCurve
{
    /// <summary>
    /// Command of TextOnCurve
    /// </summary>
    [System.Runtime.InteropServices.Guid("db074f62-11f1-4c05-8e90-d72a69d0c450")]
    public class TextOnCurveCmd : Command
    {
        /// <summary>
        /// Command TheCommand
        /// </summary>
        static TextOnCurveCmd _TextOnCurveCmd;

        #region Constructor
        /// <summary>
        /// Each construction overwrites the static field. Only one instance is reachable through
        /// TheCommand.
        /// </summary>
        public TextOnCurveCmd() { _TextOnCurveCmd = this; }

        /// <summary>
        /// Command TheCommand
        /// </summary>
        public static TextOnCurveCmd TheCommand { get { return _TextOnCurveCmd; } }
        #endregion Constructor

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comTextOnCurve;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comTextOnCurve;
            }
        }

        /// <summary>
        /// Returns Failure only when CommandManager.RunCommand reports false. Otherwise it returns
        /// Success, and the panel handles everything else.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!CommandManager.RunCommand<UserControlTextOnCurve>(new UserControlTextOnCurve(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }
    }
}
