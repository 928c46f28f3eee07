/*
 * Lowers the printer platform through MovePlatformDown. It tries to connect once if the plug-in
 * flag is false and does nothing more if that fails. The ErrorCode from the move is kept in a
 * local and not reported.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("0fd0cec8-9f56-4efb-b377-19aa9d0d6045")]
    public class ProjetMoveDownCmd : Rhino.Commands.Command
	{
        static ProjetMoveDownCmd _instance;
        public ProjetMoveDownCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetMoveDown command.</summary>
        public static ProjetMoveDownCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetMoveDown"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            // Success is returned here even though no move was sent.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;
            GPEnum.ErrorCode err = RhinoProjetPlugIn.ProJet.MovePlatformDown();
            return Rhino.Commands.Result.Success;
        }
    }
}
