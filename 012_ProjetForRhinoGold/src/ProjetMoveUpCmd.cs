/*
 * Raises the printer platform through MovePlatformUp, following the same pattern as the move-down
 * command. It makes one connection attempt when not connected, returns Success early when the flag
 * stays false, and keeps the move's ErrorCode in a local without printing it.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("feed5c79-a4b9-4b1b-bbc8-0c45895ad1ea")]
    public class ProjetMoveUpCmd : Rhino.Commands.Command
	{
        static ProjetMoveUpCmd _instance;
        public ProjetMoveUpCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetMoveUp command.</summary>
        public static ProjetMoveUpCmd Instance
        {
            get { return _instance; }
            // The private setter is the only other write path; the constructor writes the field
            // directly.
            private set { _instance = value; }
        }

        public override string EnglishName
        {
            get { return "ProjetMoveUp"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
              RhinoProjetPlugIn.ConnectToProjet();
            }
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;
            GPEnum.ErrorCode err = RhinoProjetPlugIn.ProJet.MovePlatformUp();
            return Rhino.Commands.Result.Success;
        }
    }
}
