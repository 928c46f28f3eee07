/*
 * Defines a Rhino command that opens a new UserControlAdvancedRingCurve through the shared
 * Content.CommandManager and reports the manager's true or false outcome as success or failure.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using RhinoGold.Comandos.Drawing.AdvancedRingCurve;
using RhinoGold.RhinoGoldSystem;

namespace RhinoGold.Comandos.Drawing.RingCurveDesigner
{
    [System.Runtime.InteropServices.Guid("bc43e0d5-7e26-4a6f-a071-ff9dc8826c27")]
    public class AdvancedRingCurveCmd : Command
    {
        /// <summary>
        /// The constructor writes this field, so after several constructions it holds only the last
        /// instance. It stays null until one exists.
        /// </summary>
        private static AdvancedRingCurveCmd m_AdvancedRingCurveCmd;
        public AdvancedRingCurveCmd()
        {
            m_AdvancedRingCurveCmd = this;
        }

        public static AdvancedRingCurveCmd Instance
        {
            get { return m_AdvancedRingCurveCmd; }
        }

        public override string EnglishName
        {
            // The English name serves as the command's identity and is also passed to the command
            // manager when the control is opened.
            get { return RGLocalization.Common.comAdvancedRingCurve; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comAdvancedRingCurve;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Each call builds a new control instead of reusing one. Only a false result from the
            // manager yields Result.Failure.
            if (Content.CommandManager.RunCommand(new UserControlAdvancedRingCurve(), EnglishName) == false)
                return Result.Failure;
            else
                return Result.Success;
        }

    }
}
