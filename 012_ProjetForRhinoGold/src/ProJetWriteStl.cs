/*
 * Exports the selected document objects as a single STL through the ProJet library. RunCommand
 * first deselects every block instance. It then meshes each remaining selected object with
 * CreateMeshFromRhObject, triangulates it, turns it outward when it is closed but facing inward,
 * and appends it to one combined mesh. That combined mesh goes to ExportStlFile, and nothing is
 * exported when it ends up with no faces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Input;
using Syrevex.Print.Headless;
using Mesh = Rhino.Geometry.Mesh;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("64267303-fca7-4365-bbe7-e0eda6f2c142")]
    public class ProjetWriteStl : Rhino.Commands.Command
    {
        static ProjetWriteStl _instance;
        public ProjetWriteStl()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetWriteStl command.</summary>
        public static ProjetWriteStl Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        public override string EnglishName
        {
            get { return "ProjetWriteStl"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Block instances are deselected so the selection read below leaves them out; they
            // stay in the document and only their selection state changes.
            IEnumerable<RhinoObject> objs = doc.Objects.GetObjectList(ObjectType.InstanceReference);
            RhinoObject [] obArr = objs as RhinoObject [] ?? objs.ToArray();
            if (obArr.Length > 0)
            {
                foreach (RhinoObject o in obArr)
                {
                    o.Select(false);
                }
                doc.Views.Redraw();
            }

            IEnumerable<RhinoObject> objects = doc.Objects.GetSelectedObjects(false, false);
            // Only Tolerance 0.002, RefineGrid and SimplePlanes get working values, and every
            // other density and edge limit is zero. The same settings serve both render meshing
            // and brep meshing below.
            MeshingParameters mp = new MeshingParameters
            {
                ComputeCurvature = false,
                GridAmplification = 0.0,
                GridAngle = 0.0,
                GridAspectRatio = 0.0,
                GridMaxCount = 0,
                GridMinCount = 0,
                JaggedSeams = false,
                MaximumEdgeLength = 0.0,
                MinimumEdgeLength = 0.0,
                MinimumTolerance = 0.0,
                RefineAngle = 0.0,
                RefineGrid = true,
                RelativeTolerance = 0.0,
                SimplePlanes = true,
                Tolerance = 0.002
            };
            Mesh everySelectedObjectMesh = new Mesh();
            foreach (RhinoObject ob in objects)
            {
                // The arguments are: cap planar holes, the shared settings, 20 divisions for small
                // spheres, and sphere detection on.
                Mesh singleObjectMesh = CreateMeshFromRhObject(ob, true, mp, 20, true);
                // STL holds triangles only, so quads are split before export.
                singleObjectMesh.Faces.ConvertQuadsToTriangles();
                // Flip inward-facing meshes so their normals point outward
                if (singleObjectMesh.SolidOrientation() < 0)
                    singleObjectMesh.Flip(true, true, true);
                everySelectedObjectMesh.Append(singleObjectMesh);
            }
            // An empty selection, or objects that all failed to mesh, leave zero faces and skip
            // the export.
            if (everySelectedObjectMesh.Faces.Count > 0)
            {
               RhinoProjetPlugIn.ProJet.ExportStlFile(everySelectedObjectMesh, "RhinoMesh", true, true);
            }

            return Rhino.Commands.Result.Success;
        }
        /// <summary>
        /// Returns a mesh for one object and never lets an exception out. An exception's message is
        /// printed and an empty mesh returned, so one bad object only drops out of the export.
        /// Objects that are not a mesh, an extrusion or a brep also give an empty mesh.
        /// </summary>
        private Mesh CreateMeshFromRhObject(RhinoObject RO, 
            bool CapPlanar, 
            MeshingParameters mp, 
            int Accuracy, 
            bool CheckForSphere)
        {
            try
            {
                Mesh RhinoMesh = new Mesh();
                if (RO.ObjectType == ObjectType.Mesh || RO.ObjectType == ObjectType.Extrusion)
                {
                    // Render meshes are built with the given settings; a count of zero leaves
                    // nothing to append.
                    if (RO.CreateMeshes(MeshType.Render, mp, true) > 0)
                    {
                        foreach (Mesh m in RO.GetMeshes(MeshType.Render))
                        {
                            RhinoMesh.Append(m);
                        }
                    }
                }
                else
                {
                    Brep geo = RO.Geometry as Brep;
                    if ((null != geo))
                    {
                        Mesh[] NewMeshes;
                        if (CheckForSphere)
                        {
                            // A single-face brep that is a sphere with a radius above 0.01 and at
                            // most 1.0 is meshed directly as a sphere, Accuracy by Accuracy, so 20
                            // by 20 here. A radius of 2.0 fails the test and goes through normal
                            // brep meshing.
                            if (1 == geo.Faces.Count)
                            {
                                Sphere Sph;
                                geo.Faces[0].TryGetSphere(out Sph);
                                if (Math.Abs(Sph.Radius) > 0.01 && Sph.Radius <= 1.0)
                                return Mesh.CreateFromSphere(Sph, Accuracy, Accuracy);
                            }
                        }
                        if (CapPlanar)
                        {
                            // Planar holes are closed within 0.001 so the result can be solid; if
                            // capping returns null, the uncapped brep is meshed instead.
                            Brep RhinoBrepCap = geo.CapPlanarHoles(0.001);
                            if ((null != RhinoBrepCap))
                            {
                                NewMeshes = Mesh.CreateFromBrep(RhinoBrepCap, mp);
                                RhinoBrepCap.Dispose();
                            }
                            else
                            {
                                NewMeshes = Mesh.CreateFromBrep(geo, mp);
                            }                          
                        }
                        else
                        {
                            NewMeshes = Mesh.CreateFromBrep(geo, mp);
                        }

                        foreach (Mesh m in NewMeshes)
                            RhinoMesh.Append(m);
                    }
                }
                return RhinoMesh;
            }
            catch (Exception ex)
            {
                RhinoApp.WriteLine(ex.Message);
                return new Mesh();
            }
        }
    }
}
