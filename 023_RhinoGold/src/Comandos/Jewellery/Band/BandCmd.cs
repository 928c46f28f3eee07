/*
 * Registers a Rhino command that, when run, hands a newly created BandUserControl to the RhinoGold
 * command manager and turns the manager's boolean answer into Rhino's Success or Failure result.
 */
using System;
using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.Jewellery.Band
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("80c840d1-e5ca-4e11-9bb8-f0230ca150df")]
    public class BandCmd : Rhino.Commands.Command
    {
        static BandCmd _instance;
        public BandCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // constructed command object.
            _instance = this;
        }

        ///<summary>The only instance of the BandCmd command.</summary>
        public static BandCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comBand; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comBand;}
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Success is reported only when the command manager returns true; any false result
            // becomes Failure.
            return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new BandUserControl(),false)
                ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
}
