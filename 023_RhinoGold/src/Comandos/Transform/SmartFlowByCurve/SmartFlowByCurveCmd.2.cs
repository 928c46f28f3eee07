/*
 * Registers a Rhino command that, on each run, creates a new SmartFlowByCurveCtrl and passes it
 * with the English name to CommandManager.RunCommand, mapping that call's result to Success or
 * Failure.
 */
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.SmartFlowByCurve
{
    [System.Runtime.InteropServices.Guid("0a42be36-eee1-4c12-ae05-4a044b5c0867")]
    public class SmartFlowByCurveCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance yields the last constructed command, or null before
        /// any exists.
        /// </summary>
        static SmartFlowByCurveCmd s_theCommand;
        public SmartFlowByCurveCmd()
        {

            s_theCommand = this;

        }
        public static SmartFlowByCurveCmd Instance { get { return s_theCommand; } }
        public override string EnglishName
        {
            // EnglishName and LocalName read the same key, comDynamicFlowCrv, from two different
            // classes, Common and Localize.
            get { return RGLocalization.Common.comDynamicFlowCrv; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comDynamicFlowCrv; } }


        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            if (!CommandManager.RunCommand(new SmartFlowByCurveCtrl(), EnglishName))
            {
                return Rhino.Commands.Result.Failure;
            }
            return Rhino.Commands.Result.Success;


        }
    }
}
