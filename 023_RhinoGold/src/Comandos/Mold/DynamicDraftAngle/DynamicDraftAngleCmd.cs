/*
 * Registers a Rhino command that shows a new MoldDraftAngleUserControl through the shared
 * CommandManager and turns its boolean result into a command Result. The constructor stores the
 * instance in a static field that Instance reads, and both command names come from localization
 * resources.
 */
using System;
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Mold.DynamicDraftAngle
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("cdc93c7c-7e0f-468a-929a-7e62e3e37f08")]
    public class DynamicDraftAngleCmd : Rhino.Commands.Command
    {
        public DynamicDraftAngleCmd()
        {
            // Instance returns null until this command object has been constructed.
            _instance = this;
        }

        private static DynamicDraftAngleCmd _instance;
        public static DynamicDraftAngleCmd Instance
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comMoldDraftAngle; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMoldDraftAngle;
            }
        }
        

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            bool retorno = RhinoGoldSystem.Content.CommandManager.RunCommand<MoldDraftAngleUserControl>(new MoldDraftAngleUserControl(), false);

            // A false return from CommandManager becomes Result.Failure, and any true return
            // becomes Result.Success.
            if (retorno == false)
            {
                return Result.Failure;
            }
            
            return Result.Success;


        }
    }
}
