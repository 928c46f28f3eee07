// This workflow does the following:
// - Imports a Rhino Mesh
// - Clears any models already on the build platform
// - Reads cartridge information
// - Automatically generates support material
// - Ask the user to print

using Syrevex.Print.Headless;
using Mesh = Rhino.Geometry.Mesh;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("ad411ac0-829e-4393-b049-128b8788baa0")]
    public class ProjetInstantPrintCmd : Command
    {
        /// <summary>
        /// Backing field for Instance, set by the constructor when Rhino creates the command.
        /// </summary>
        private static ProjetInstantPrintCmd _instance;

        public ProjetInstantPrintCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetInstantPrintCmd command.</summary>
        public static ProjetInstantPrintCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "InstantPrint"; }
        }

        /// <summary>
        /// LocalName returns the same text as EnglishName, so the command has the name InstantPrint
        /// in every language.
        /// </summary>
        public override string LocalName
        {
            get { return "InstantPrint"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            const string prompt = "Select objects to be 3D printed";
            Rhino.DocObjects.ObjRef selectedObject;
            // Only mesh objects can be picked. A null selectedObject is how an empty or abandoned
            // pick is detected, and it ends the command with Failure.
            var rc = RhinoGet.GetOneObject(prompt, false, Rhino.DocObjects.ObjectType.Mesh, out selectedObject);
            if (selectedObject == null)
            {
                RhinoApp.WriteLine("No object selected.");
                return Result.Failure;
            }

            if(!RhinoProjetPlugIn.IsProjetConnected)
            { 
                bool ConnectResult = RhinoProjetPlugIn.ConnectToProjet();
            }

            // A failed connection is only reported, and the steps below still run on the shared
            // ProJet object.
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoApp.WriteLine("You are not currently not connected to Projet");
            }

            RhinoApp.WriteLine("Clearing existing models from the build platform");

            // Clear existing meshes
            var Projet1200 = RhinoProjetPlugIn.ProJet;
            // The conduit display lists and all four data arrays are emptied, so the new part is
            // placed on a clear platform and old supports are neither drawn nor built.
            Projet1200.ProjetRhinoConduit.BuildMeshes.Clear();
            Projet1200.ProjetRhinoConduit.SupportMeshes.Clear();
            Projet1200.InputMeshes = new DataObjectArray();
            Projet1200.SupportMeshes = new DataObjectArray();
            Projet1200.RaftMeshes = new DataObjectArray();
            Projet1200.SupportNativeData = new DataObjectArray();
            Projet1200.DisplayBuildExtents();

            // Add new mesh to Projet 
            RhinoApp.WriteLine("Converting Rhino Object to Projet Mesh");

            // Only one object is appended here, but the mesh is still built by appending to an
            // empty mesh, as AddModelToBuild does for several objects.
            Mesh combinedMesh = new Mesh();
            Mesh meshForSending = Projet1200.CreateRhinoMesh(selectedObject.Object(), true, MeshingParameters.Smooth, 20, false);
            combinedMesh.Append(meshForSending);

            // This branch follows the same steps as AddModelToBuild: reset the supports, add the
            // mesh, auto place it, then give the build meshes and their bounding box to the
            // conduit.
            if (combinedMesh.Faces.Count > 0)
            {
                Projet1200.SupportMeshes = new DataObjectArray();
                Projet1200.RaftMeshes = new DataObjectArray();
                Projet1200.SupportNativeData = new DataObjectArray();
                Projet1200.ProjetRhinoConduit.SupportMeshes.Clear();
                Projet1200.AddRhinoMesh(combinedMesh);
                Projet1200.AutoPlace(Projet1200.InputMeshes);
                Application.DoEvents();
                if (Projet1200.InputMeshes.Count == 0)
                {
                    RhinoApp.WriteLine("Cannot auto place any of the input meshes");
                    return Result.Cancel;
                }
                var MeshesToBeBuilt = Projet1200.GetBuildMeshes(Projet1200.InputMeshes);
                var buildbbox = BoundingBox.Unset;
                foreach (var mesh in MeshesToBeBuilt)
                    buildbbox.Union(mesh.GetBoundingBox(true));
                Projet1200.ProjetRhinoConduit.BuildMeshBoundingBox = buildbbox;
                Projet1200.ProjetRhinoConduit.BuildMeshes.Clear();
                Projet1200.ProjetRhinoConduit.BuildMeshes.AddRange(MeshesToBeBuilt);
            }
            else
            {
                // A selection that meshes to no faces ends with Failure before any placement,
                // support or print step.
                RhinoApp.WriteLine("No Native Mesh and Quad Mesh found in selected object");
                return Result.Failure;
            }
            doc.Views.Redraw();
            RhinoApp.WriteLine("Auto Placing Part on the Platform");

            if (Projet1200.InputMeshes.Count == 0)
            {
                RhinoApp.WriteLine("Insert is canceled due to error while inserting object");
                return Result.Cancel;
            }

            // A virtual printer only gets a note in the log, and GetCartridgeInfo still runs with
            // its error code deciding whether to go on.
            if (Projet1200.CurrentPrinter.Virtual)
            {
                RhinoApp.WriteLine("No cartridge check is performed because the printer is in Virtual mode");
            }

            // Read cartridge information
            string CartInfo;
            GPEnum.ErrorCode ec = Projet1200.GetCartridgeInfo(out CartInfo);
            // Any code other than NO_ERROR_OCCURRED cancels before supports are generated.
            if (ec != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
            {
                RhinoApp.WriteLine("Failed to get cartridge information:" + ec.ToString());
                return Result.Cancel;
            }

            // Generates support
            Projet1200.SupportMeshes = new DataObjectArray();
            // The arrays are reset, and GenerateSupport receives the shared object's own fields as
            // out arguments, so it assigns its three results directly into them.
            Projet1200.SupportNativeData = new DataObjectArray();
            Projet1200.RaftMeshes = new DataObjectArray();
            ec = Projet1200.GenerateSupport(Projet1200.InputMeshes, out Projet1200.SupportMeshes, out Projet1200.RaftMeshes, out Projet1200.SupportNativeData);

            if (ec != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
            {
                RhinoApp.WriteLine("Failed to generate supports:" + ec.ToString());
                return Result.Cancel;
            }

            {
                // Each result array is rebuilt element by element into a new DataObjectArray,
                // giving separate array objects with the same elements in the same order, which
                // are stored as TempSupports, TempRafts and TempNativeData.
                DataObjectArray SupportMeshes = new DataObjectArray();

                foreach (var s in Projet1200.SupportMeshes)
                    SupportMeshes.Add(s);

                DataObjectArray RaftMeshes = new DataObjectArray();

                foreach (var r in Projet1200.RaftMeshes)
                    RaftMeshes.Add(r);

                DataObjectArray SupportNativeData = new DataObjectArray();

                foreach (var d in Projet1200.SupportNativeData)
                    SupportNativeData.Add(d);

                Projet1200.TempSupports = SupportMeshes;
                Projet1200.TempRafts = RaftMeshes;
                Projet1200.TempNativeData = SupportNativeData;

                //Display rhino support
                Projet1200.ProjetRhinoConduit.SupportMeshes.Clear();
                // All three Temp arrays are converted with GetBuildMeshes and added to the
                // conduit's single SupportMeshes list, so supports, rafts and native data draw
                // together.
                var  SupportMeshesToBebuilt = Projet1200.GetBuildMeshes(Projet1200.TempSupports);
                Projet1200.ProjetRhinoConduit.SupportMeshes.AddRange(SupportMeshesToBebuilt);

                SupportMeshesToBebuilt = Projet1200.GetBuildMeshes(Projet1200.TempRafts);
                Projet1200.ProjetRhinoConduit.SupportMeshes.AddRange(SupportMeshesToBebuilt);

                SupportMeshesToBebuilt = Projet1200.GetBuildMeshes(Projet1200.TempNativeData);
                Projet1200.ProjetRhinoConduit.SupportMeshes.AddRange(SupportMeshesToBebuilt);

                // The redraw comes before the message box, so the supports are on screen while the
                // user decides whether to print.
                doc.Views.Redraw();

                const string text = "Support and rafts have been generated, start print?";
                const string title = "Projet Print";
                var result = MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only Yes calls StartBuild; any other answer just logs and leaves the supports
                // displayed.
                if (result == DialogResult.Yes)
                {
                    Projet1200.StartBuild();
                }
                else
                {
                    RhinoApp.WriteLine("Cancel printing, supports and rafts are displayed but not added to the build chamber");
                }

                // A second redraw runs after the dialog closes, on either branch.
                doc.Views.Redraw();
            }

            // Success is returned whether or not the user chose to print.
            return Result.Success;
        }
    }
}
