using Rhino;
using Rhino.Commands;
using System;
using EvroTra;
using RhinoGold;

namespace RhinoGold.Comandos.Transform.DynamicTiling
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so changing it registers a different command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D477B0AE-F0D7-49D6-BE73-3CE60B81DA5E"), CommandTrackingInfo]
    public class DynamicTiling : Rhino.Commands.Command
    {
        static DynamicTiling _instance;
        public DynamicTiling()
        {
            // Each construction replaces the stored instance, so Instance stays null until a
            // command object has been built.
            _instance = this;
        }

        ///The only instance of the DynamicTiling command.
        public static DynamicTiling Instance
        {
            get { return _instance; }
        }

        // Complete command name as it appears on the Rhino command line
        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicTiling; }
        }

        ///  Name of the command in the currently selected language
        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicTiling; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var control = new DynamicTilingControl();

            // Any false return maps to Failure; Cancel is never returned.
            if (RhinoGoldSystem.Content.CommandManager.RunCommand(control, false))
                return Rhino.Commands.Result.Success;

            return Rhino.Commands.Result.Failure;
        }
    }
}
