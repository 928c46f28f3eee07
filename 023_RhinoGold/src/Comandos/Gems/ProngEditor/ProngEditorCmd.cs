/*
 * Registers a Rhino command that passes a new ProngEditorCtrl to the RhinoGold command manager and
 * reports the manager's boolean result as the command's outcome.
 */
namespace RhinoGold.Comandos.Gems.ProngEditor
{
    using System;

    using EvroTra;

    using Rhino;
    using Rhino.Commands;
    using Rhino.DocObjects;
    using Rhino.Collections;

    using RG = Rhino.Geometry;

    [System.Runtime.InteropServices.Guid("138f9731-2cae-4406-9746-261bd7062e59")]
    [CommandTrackingInfo]
    public class ProngEditorCmd : Command
    {
        /// <summary>
        /// Assigned in the constructor, so Instance yields the latest constructed command, or null
        /// before one exists.
        /// </summary>
        private static ProngEditorCmd _instance;
        public ProngEditorCmd()
        {
            _instance = this;
        }

        public static ProngEditorCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comProngEditor; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comProngEditor; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A true return from the manager maps to Result.Success and false maps to
            // Result.Failure.
            if (RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new ProngEditorCtrl(), false))
                return Result.Success;
            return Result.Failure;
        }
    }
}
