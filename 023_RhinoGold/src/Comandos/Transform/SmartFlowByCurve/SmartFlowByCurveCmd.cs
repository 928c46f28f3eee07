using System;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Input.Custom;
using Rhino.Commands;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Transform.SmartFlowByCurve
{
    /// <summary>
    /// Rhino identifies the command by this GUID, so changing it makes Rhino treat this as a
    /// different command.
    /// </summary>
    [CommandTrackingInfo()]
    [System.Runtime.InteropServices.Guid("0a42be36-eee1-4c12-ae05-4a044b5c0867")]
    public class SmartFlowByCurveCmd : Command
    {
        #region Constructors

        public SmartFlowByCurveCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refernce in a static property.
            instance = this;
        }

        #endregion
        #region Command
        private static SmartFlowByCurveCmd instance;
        /// <summary>The only instance of this command.</summary>
        public static SmartFlowByCurveCmd Instance
        {
            get => instance;
        }

        /// <summary>
        /// This name is used in every interface language, unlike LocalName below.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicFlowCrv; }
        }
        #endregion

        #region Localization
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicFlowCrv;
            }
        }
        #endregion


        /// <summary>
        /// Each run opens a fresh panel. Success needs a true result from CommandManager, and
        /// anything else maps to Failure.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (CommandManager.RunCommand<SmartFlowByCurveCtrl>(new SmartFlowByCurveCtrl(), false) == true)
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
