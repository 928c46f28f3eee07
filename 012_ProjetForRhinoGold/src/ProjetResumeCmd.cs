/*
 * Resumes a paused build through ResumeBuildJob, using the same single connection attempt and
 * early Success return as the pause command.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("7e405ce9-20cb-48a0-a988-e82e5f98d0d3")]
    public class ProjetResumeCmd : Rhino.Commands.Command
	{
        static ProjetResumeCmd _instance;
        public ProjetResumeCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetResume command.</summary>
        public static ProjetResumeCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetResume"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            // If the plug-in is still not connected after the retry, the resume is skipped.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;

            // The value ResumeBuildJob returns is discarded, so the command line shows nothing on
            // failure.
            RhinoProjetPlugIn.ProJet.ResumeBuildJob();
            return Rhino.Commands.Result.Success;
        }
    }
}
