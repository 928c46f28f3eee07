/*
 * Registers a Rhino command that, when run, hands a new band user control to the RhinoGold command
 * manager under the command's English name. The manager's boolean reply becomes Success or
 * Failure.
 */
using Rhino;
using Rhino.Commands;
using System;
using RhinoGold.Global;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Band
{
    [System.Runtime.InteropServices.Guid("80c840d1-e5ca-4e11-9bb8-f0230ca150df")]
    public class BandCmd : Rhino.Commands.Command
    {
        private static BandCmd _instance;
        /// <summary>
        /// Each construction overwrites the static field, so Instance returns the most recently
        /// built command, or null before any exists.
        /// </summary>
        public BandCmd() { _instance = this; }

        ///<summary>The only instance of the BandCmd command.</summary>
        public static BandCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comBand; }
        }
        public override string LocalName
        {
            get { return Localize.comBand; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // Passes EnglishName, not LocalName, to the manager.
            bool runCommand = RhinoGoldSystem.Content.CommandManager.RunCommand(new BandUserControl(), EnglishName);
            return runCommand ? Result.Success : Result.Failure;
        }
    }
}
