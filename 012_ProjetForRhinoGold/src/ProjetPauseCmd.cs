/*
 * Pauses the running build through PauseBuildJob, with the connect-once pattern of the other
 * device commands. A false plug-in flag triggers one ConnectToProjet call. If the flag is still
 * false, the command returns Success without sending anything. The ErrorCode from the pause is
 * kept in a local and never shown.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("7faf4c78-dbb9-4618-9663-4d6dffe95ae7")]
    public class ProjetPauseCmd : Rhino.Commands.Command
	{
        static ProjetPauseCmd _instance;
        public ProjetPauseCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetPause command.</summary>
        public static ProjetPauseCmd Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        public override string EnglishName
        {
            get { return "ProjetPause"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;
            // ProjetResume undoes this through ResumeBuildJob.
            GPEnum.ErrorCode err = RhinoProjetPlugIn.ProJet.PauseBuildJob();
            return Rhino.Commands.Result.Success;
        }
    }
}
