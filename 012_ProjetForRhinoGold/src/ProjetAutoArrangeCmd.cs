/*
 * Runs automatic placement again on the input meshes already held by RhinoProjetPlugIn.ProJet. It
 * then refreshes the display conduit with the placed build meshes and their joint bounding box. It
 * connects first when needed and cancels when InputMeshes is null.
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
    [System.Runtime.InteropServices.Guid("e31e6b30-32e1-44a5-8b72-de81cfb185a8")]
    public class ProjetAutoArrangeCmd : Command
    {
        public ProjetAutoArrangeCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProjetAutoArrangeCmd command.</summary>
        public static ProjetAutoArrangeCmd Instance { get; private set; }

        public override string EnglishName
        {
            get { return "ProjetAutoArrange"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                bool ConnectResult = RhinoProjetPlugIn.ConnectToProjet();
            }

            var Projet1200 = RhinoProjetPlugIn.ProJet;
            // Only null is tested here, so an empty array still goes on to AutoPlace.
            if (Projet1200.InputMeshes == null)
            {
                RhinoApp.WriteLine("No input meshes");
                return Result.Cancel;
            }
             
            Projet1200.AutoPlace(Projet1200.InputMeshes);
            // The conduit draws the new placement: its build meshes and their box are refreshed.
            var MeshesToBeBuilt = Projet1200.GetBuildMeshes(Projet1200.InputMeshes);
            // Unset is the starting value; each Union widens the box until it covers every mesh
            // returned by GetBuildMeshes.
            var buildbbox = BoundingBox.Unset;
            foreach (var mesh in MeshesToBeBuilt)
                buildbbox.Union(mesh.GetBoundingBox(true));
            Projet1200.ProjetRhinoConduit.BuildMeshBoundingBox = buildbbox;
            Projet1200.ProjetRhinoConduit.BuildMeshes.Clear();
            // The list is cleared before AddRange, so the conduit draws only the latest placement
            // and not an earlier one as well.
            Projet1200.ProjetRhinoConduit.BuildMeshes.AddRange(MeshesToBeBuilt);

            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
