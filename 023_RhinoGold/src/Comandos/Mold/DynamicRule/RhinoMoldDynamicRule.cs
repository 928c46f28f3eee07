/*
 * Registers a Rhino command that opens a new MoldRuleUserControl through the shared CommandManager
 * and maps its boolean outcome to Result.Success or Result.Failure. Like the draft-angle command,
 * the constructor saves itself in a static field returned by Instance, and the names come from
 * localization resources.
 */
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Mold.DynamicDraftAngle;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Mold.DynamicRule
{
    [System.Runtime.InteropServices.Guid("ab07ab58-2d2e-4699-a7b9-1fd5f02679e2")]
    [CommandTrackingInfo]
    public class RhinoMoldDynamicRule : Rhino.Commands.Command
    {
        public RhinoMoldDynamicRule()
        {
            // Any later construction overwrites this field, so Instance refers to the most
            // recently created object.
            _instance = this;
        }

        private static RhinoMoldDynamicRule _instance;
        public static RhinoMoldDynamicRule Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comMoldRuler; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMoldRuler;
            }
        }

      
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on every run, and false is passed as CommandManager's
            // second argument.
            bool retorno = RhinoGoldSystem.Content.CommandManager.RunCommand<MoldRuleUserControl>(new MoldRuleUserControl(), false);

            if (retorno == false)
            {
                return Result.Failure;
            }

            return Result.Success;


        }
    }
}
