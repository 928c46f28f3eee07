/*
 * Calls DisplayBuildExtents on the shared RhinoProjetPlugIn.ProJet object after trying to connect
 * when no connection exists.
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
    [System.Runtime.InteropServices.Guid("a87db651-3769-4dff-a85c-cbc7c9c8f557")]
    public class ProJetDisplayBuildExtents : Command
    {
        public ProJetDisplayBuildExtents()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProJetDisplayBuildExtents command.</summary>
        public static ProJetDisplayBuildExtents Instance { get; private set; }

        public override string EnglishName
        {
            get { return "ProjetDisplayBuildExtents"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                bool ConnectResult = RhinoProjetPlugIn.ConnectToProjet();
            }

            // This call is made whatever the outcome of the connection attempt above, and the
            // command returns Success in every case.
            RhinoProjetPlugIn.ProJet.DisplayBuildExtents();

            return Result.Success;
        }
    }
}
