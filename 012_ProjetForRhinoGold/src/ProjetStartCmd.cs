/*
 * Starts the build job on the printer by calling StartBuild on the shared ProJet object. A missing
 * connection gets one retry through ConnectToProjet. If the flag is still false after that, the
 * command returns Success without starting anything.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("b09094fa-bea1-4755-9116-76801e186edc")]
    public class ProjetStartCmd : Rhino.Commands.Command
    {
        static ProjetStartCmd _instance;
        public ProjetStartCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetStart command.</summary>
        public static ProjetStartCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetStart"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;


            // The result of StartBuild is discarded; ProjetStatus can be run afterwards to read
            // the device state and progress.
            RhinoProjetPlugIn.ProJet.StartBuild();
            return Rhino.Commands.Result.Success;
        }
    }
}
