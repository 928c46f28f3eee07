/*
 * Registers a Rhino command that opens a mold section user control through CommandManager and maps
 * its boolean outcome to a command result.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Mold.DynamicSection
{
    [System.Runtime.InteropServices.Guid("05569dea-1616-43b8-8ae6-f50e1c159b06")]
    [CommandTrackingInfo()]
    public class RhinoMoldDynamicSection : Command
    {
        private static RhinoMoldDynamicSection _instance;
        public RhinoMoldDynamicSection()
        {
            // Each construction overwrites the shared static field, so TheCommand returns the most
            // recently built instance, or null before any is built.
            _instance = this;
        }

        public static RhinoMoldDynamicSection TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comMoldSection; }
        }

        /// <summary>
        /// The English name comes from Common and the displayed name from Localize.
        /// </summary>
        public override string LocalName { get { return Localize.comMoldSection; }  }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var form = new MoldSectionUserControl();
            // A true return yields Success and anything else yields Failure.
            return CommandManager.RunCommand(form, false) ? Result.Success : Result.Failure;
        }
    }
}
