/*
 * Resets the current print job. It tries to connect when needed, but a failure only prints a
 * message and the reset goes on either way. It empties the conduit's build and support meshes and
 * replaces the four data-object lists with new empty arrays. It then redraws the build extents and
 * refreshes the views.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("e18054aa-64d6-4117-8854-6fccd8e12f25")]
    public class ProjetNewJobCmd : Rhino.Commands.Command
	{
        static ProjetNewJobCmd _instance;
        public ProjetNewJobCmd()
        {
            _instance = this;
        }
        ///<summary>The only instance of the ProjetNewJob command.</summary>
        public static ProjetNewJobCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetNewJob"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
              RhinoProjetPlugIn.ConnectToProjet();
            }
            if (!RhinoProjetPlugIn.IsProjetConnected)
                RhinoApp.WriteLine("Not connected to ProJet");

            Projet1200 jet = RhinoProjetPlugIn.ProJet;
                // clear mesh drawn in projet conduit
            jet.ProjetRhinoConduit.BuildMeshes.Clear();
            jet.ProjetRhinoConduit.SupportMeshes.Clear();
            // clear Projet data object lists
            jet.InputMeshes = new DataObjectArray();
            jet.SupportMeshes = new DataObjectArray();
            jet.RaftMeshes = new DataObjectArray();
            jet.SupportNativeData = new DataObjectArray();

            jet.DisplayBuildExtents();
            doc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
