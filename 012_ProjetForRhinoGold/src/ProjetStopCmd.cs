/*
 * Aborts the current build job through RhinoProjetPlugIn.ProJet.AbortBuildJob, and first tries to
 * connect when no connection exists.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Syrevex.Print.Headless;
using Rhino.DocObjects;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("4e59b117-4ca8-4f82-a5a1-a5de5341e89b")]
    public class ProjetStopCmd : Command
    {
        public ProjetStopCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProjetStopCmd command.</summary>
        public static ProjetStopCmd Instance { get; private set; }

        public override string EnglishName
        {
            get { return "Stop"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }

            // If there is still no connection, there is no job to abort, so the command ends
            // quietly and returns Success.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Result.Success;

            // The command returns Success whatever error code AbortBuildJob gives.
            GPEnum.ErrorCode ec = RhinoProjetPlugIn.ProJet.AbortBuildJob();

            return Result.Success;
        }
    }
}
