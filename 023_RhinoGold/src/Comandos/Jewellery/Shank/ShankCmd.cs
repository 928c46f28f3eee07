/*
 * Registers a Rhino command that opens a ShankUserControl through the RhinoGold command manager.
 * The manager's boolean answer becomes the command's Success or Failure result.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

using RhinoGold.UI;

using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    [System.Runtime.InteropServices.Guid("9b5a5fed-5c85-4358-8e87-048217285c16")]
    [CommandTrackingInfo]
    public class ShankCmd : Command
    {
        private static ShankCmd _instance;

        public ShankCmd()
        {
            // Each construction overwrites the shared field, so Instance returns the most recently
            // created command, or null before any exists.
            _instance = this;
        }

        public static ShankCmd Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get
            {
                return Common.comShank;
            }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comShank;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ShankUserControl ctrl = new ShankUserControl();
            // The second argument is passed as false. A true return gives Success and anything
            // else gives Failure.
            bool finnish = RhinoGoldSystem.Content.CommandManager.RunCommand(ctrl, false);
            if (finnish)
            {
                return Result.Success;
            }
            return Result.Failure;
        }
    }
}
