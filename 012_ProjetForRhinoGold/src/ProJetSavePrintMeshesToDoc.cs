/*
 * Copies the meshes held by the ProJet display conduit into the Rhino document as ordinary mesh
 * objects, first the build meshes and then the support meshes, and then redraws the views. It
 * needs no printer connection, only the shared ProJet object the plug-in creates, and it adds
 * nothing when the build list is empty.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;

using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("782efd38-b7bd-4d46-9913-16620b473d84")]
    public class ProJetSavePrintMeshesToDoc : Rhino.Commands.Command
	{
		static ProJetSavePrintMeshesToDoc _instance;
        public ProJetSavePrintMeshesToDoc()
		{
			_instance = this;
		}

		///<summary>The only instance of the ProJetSavePrintMeshesToDoc command.</summary>
		public static ProJetSavePrintMeshesToDoc Instance
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return "ProJetSavePrintMeshesToDoc"; }
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{
            Projet1200 jet = RhinoProjetPlugIn.ProJet;
            // Support meshes alone are not enough: an empty build list ends the command with
            // Failure before either list is added.
            if (jet.ProjetRhinoConduit.BuildMeshes.Count == 0)
            {
                RhinoApp.WriteLine("BuildMeshes contains no data, so no build to save");
                return Rhino.Commands.Result.Failure;
            }

            foreach (Rhino.Geometry.Mesh m in jet.ProjetRhinoConduit.BuildMeshes)
            {
                doc.Objects.AddMesh(m);
            }
            foreach (Rhino.Geometry.Mesh m in jet.ProjetRhinoConduit.SupportMeshes)
            {
                Guid g = doc.Objects.AddMesh(m);
            }
           doc.Views.Redraw();
     
			return Rhino.Commands.Result.Success;
		}
	}
}
