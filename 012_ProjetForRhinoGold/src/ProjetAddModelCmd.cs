/*
 * Lets the user pick surfaces, polysurfaces or meshes, turns each one into a mesh through the
 * shared RhinoProjetPlugIn.ProJet object, joins them into one mesh and places it on the build
 * platform. Before the mesh is added, the support, raft and support native data arrays are
 * emptied, so supports from an earlier placement do not stay behind. After AutoPlace, the build
 * meshes are fetched and handed, with their joint bounding box, to ProjetRhinoConduit, which the
 * final redraw shows.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Syrevex.Print.Headless;
using Mesh = Rhino.Geometry.Mesh;
using Rhino.DocObjects;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("0551604b-791e-4d7d-9fe0-ca80c2f85b15")]
    public class ProjetAddModelCmd : Command
    {
        public ProjetAddModelCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProjetAddModelCmd command.</summary>
        public static ProjetAddModelCmd Instance { get; private set; }

        public override string EnglishName
        {
            get { return "AddModelToBuild"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }

            // Input to receive selected objects
            var go = new GetObject();
            go.SetCommandPrompt("Add Input Mesh");
            go.EnableHighlight(true);
            go.GroupSelect = true;
            // GroupSelect lets a click on one member of a group select the whole group.
            go.GeometryFilter = Rhino.DocObjects.ObjectType.Surface | Rhino.DocObjects.ObjectType.Brep | Rhino.DocObjects.ObjectType.PolysrfFilter | Rhino.DocObjects.ObjectType.Mesh;
            go.AcceptNothing(false);

            // Wait for user input
            if (go.GetMultiple(1, 0) == Rhino.Input.GetResult.Nothing)
                return Rhino.Commands.Result.Cancel;

            // Guards against any other result that leaves no objects picked.
            if (go.ObjectCount <= 0)
                return Rhino.Commands.Result.Cancel;

            var Projet1200 = RhinoProjetPlugIn.ProJet;

            // Add new mesh to Projet 
            Mesh combinedMesh = new Mesh();

            for (int i = 0; i < go.ObjectCount; i++)
            {
                RhinoObject roItem = go.Object(i).Object();
                // Each object is meshed with smooth meshing parameters, and Append gathers them so
                // one combined mesh is added rather than one per object.
                Mesh meshForSending = Projet1200.CreateRhinoMesh(roItem, true, MeshingParameters.Smooth, 20, false);
                combinedMesh.Append(meshForSending);
            }

            // If meshing yields no faces, placement is skipped, but the command still redraws and
            // returns Success.
            if (combinedMesh.Faces.Count > 0)
            {
                Projet1200.SupportMeshes = new DataObjectArray();
                Projet1200.RaftMeshes = new DataObjectArray();
                Projet1200.SupportNativeData = new DataObjectArray();
                Projet1200.ProjetRhinoConduit.SupportMeshes.Clear();
                Projet1200.AddRhinoMesh(combinedMesh);
                Projet1200.AutoPlace(Projet1200.InputMeshes);
                Application.DoEvents();
                // An empty InputMeshes after AutoPlace means nothing could be placed, so the
                // command stops before it touches the display lists.
                if (Projet1200.InputMeshes.Count == 0)
                {
                    RhinoApp.WriteLine("Cannot auto place any of the input meshes");
                    return Result.Cancel;
                }
                var MeshesToBeBuilt = Projet1200.GetBuildMeshes(Projet1200.InputMeshes);
                // Starting from Unset, the first Union takes the first valid box and later ones
                // widen it, so the result encloses every build mesh.
                var buildbbox = BoundingBox.Unset;
                foreach (var mesh in MeshesToBeBuilt)
                    buildbbox.Union(mesh.GetBoundingBox(true));
                Projet1200.ProjetRhinoConduit.BuildMeshBoundingBox = buildbbox;
                Projet1200.ProjetRhinoConduit.BuildMeshes.Clear();
                Projet1200.ProjetRhinoConduit.BuildMeshes.AddRange(MeshesToBeBuilt);
            }

            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
