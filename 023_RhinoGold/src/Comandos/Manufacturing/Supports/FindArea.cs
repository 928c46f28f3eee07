/*
 * Command that asks for one mesh and copies it. The copy keeps only the faces whose normals lie
 * within 30 degrees of straight down (-Z), and that copy is added to the active document. Each
 * open boundary of the copy is then added as a polyline, along with the point on the copy closest
 * to the center of that boundary's bounding box.
 */
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
namespace RhinoGold.Comandos.Manufacturing.Supports
{
    [System.Runtime.InteropServices.Guid("1ec948e5-4ab4-4ba8-92a5-3feaf7e8d90d")]
    public class FindArea : Command
    {
        static FindArea _instance;
        /// <summary>
        /// Holds the picked mesh while RunCommand works on it, and is reassigned on every run.
        /// </summary>
        Rhino.Geometry.Mesh mesh = null;
        public FindArea()
        {
            _instance = this;
        }

        ///<summary>The only instance of the RhinoGold command.</summary>
        public static FindArea Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comFindArea; }
        }

        public override string LocalName
        {
            get { return Localize.comFindArea; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            Rhino.DocObjects.ObjRef ur;
            RhinoGet.GetOneObject(Localize.sSelect_Mesh, false, Rhino.DocObjects.ObjectType.Mesh, out ur);
            // When no object comes back from the prompt, the command ends with Failure.
            if (ur == null) return Result.Failure;

            mesh = ur.Geometry() as Rhino.Geometry.Mesh;
            if (mesh == null) return Result.Failure;

            // o_mesh starts empty, so after Append its faces sit at the same indices as the faces
            // of mesh, and the deletion below depends on that.
            Mesh o_mesh = new Mesh();
            o_mesh.Append(mesh);


            List<int> facesToDelete = new List<int>();

            if (mesh == null) return Result.Failure;
            mesh.Normals.ComputeNormals();
            mesh.VertexColors.Clear();
            //.........................FIND STEPS.............................
            Rhino.Geometry.Vector3d upVector = new Rhino.Geometry.Vector3d(0, 0, -1);
            for (int i = 0; i < mesh.Faces.Count; i++)
            {
                var Normal = new Rhino.Geometry.Vector3d(mesh.FaceNormals[i]);
                double angleBetweenVectors = Rhino.Geometry.Vector3d.VectorAngle(Normal, upVector);


                // For example, a face normal of (0,0,-1) gives 0 degrees and the face is kept,
                // while (1,0,0) gives 90 degrees and its index is queued for deletion. A face at
                // exactly 30 degrees is kept.
                if (!(RhinoMath.ToDegrees(angleBetweenVectors) > 30))
                {
                    mesh.VertexColors.Add(Color.Red);

                }
                else
                {
                    facesToDelete.Add(i);
                    mesh.VertexColors.Add(Color.Green);
                }
            }

            // All queued faces are removed in one call, which leaves only the downward-facing
            // faces in the copy.
            o_mesh.Faces.DeleteFaces(facesToDelete);
            Rhino.RhinoDoc.ActiveDoc.Objects.AddMesh(o_mesh);

            var vertex = o_mesh.GetNakedEdges();
            List<Point3d> Basepoints = new List<Point3d>();
            foreach (var item in vertex)
            {


                // The base point is the point on the reduced mesh closest to the center of this
                // boundary's bounding box.
                var p = o_mesh.ClosestPoint(item.BoundingBox.Center);
                // Border Polyline
                Rhino.RhinoDoc.ActiveDoc.Objects.AddPolyline(item);

                //Base Point 
                Rhino.RhinoDoc.ActiveDoc.Objects.AddPoint(p);
            }




            return Result.Success;
        }
    }
}
