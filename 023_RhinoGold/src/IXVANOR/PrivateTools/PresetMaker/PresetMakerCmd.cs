/*
 * A hidden Rhino command, left out of command tracking, that builds a PresetMakerControl and hands
 * it to the RhinoGold command manager. Its Result is Success or Failure depending on the manager's
 * boolean return.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.Comandos;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.IXVANOR.PrivateTools.PresetMaker
{
    [Guid("022073c8-6546-405c-b286-c860a6a373bc"), CommandStyle(Style.Hidden), CommandTrackingInfo(SkipTracking = true)]
    public class PresetMakerCmd : Command
    {
        private static PresetMakerCmd instance;
        public PresetMakerCmd() => instance = this;
        public static PresetMakerCmd Instance => instance;

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            // The English and local names both use the same Common string, so the command has one
            // name in every language.
            get { return RGLocalization.Common.comPresetMaker; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Common.comPresetMaker;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            PresetMakerControl ctrl = new PresetMakerControl();
            return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(ctrl, false) ? Result.Success : Result.Failure;
        }
    }
}
