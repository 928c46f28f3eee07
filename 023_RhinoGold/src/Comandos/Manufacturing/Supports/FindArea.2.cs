/*
 * Lets the user pick a mesh, then adds to the active document a copy that keeps only the faces
 * whose normals lie within 30 degrees of straight down. The faces are tested on the selected mesh,
 * but they are deleted from the copy, so the two meshes must share face indices. The copy is
 * filled by appending the mesh before anything changes. Each naked-edge loop of the trimmed copy
 * is then added as a polyline, along with the point on the copy nearest the center of that loop's
 * bounding box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Collections;
using System.Drawing;
using Rhino.UI;
using System.Windows.Forms;


using RhinoGold.Dialogos;
using RhinoGold.Dialogos.Manufacturing;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    [System.Runtime.InteropServices.Guid("1ec948e5-4ab4-4ba8-92a5-3feaf7e8d90d")]
    public class FindArea : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command
        /// object.
        /// </summary>
        static FindArea m_instance;
        /// <summary>
        /// Holds the selected mesh's geometry for the rest of RunCommand.
        /// </summary>
        Mesh m_mesh;

        public FindArea()
        {
            m_instance = this;
        }

        public static FindArea Instance
        {
            get { return m_instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comFindArea; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comFindArea; }
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            Rhino.DocObjects.ObjRef rhobj;
            var result = Rhino.Input.RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_Mesh,false, Rhino.DocObjects.ObjectType.Mesh,out rhobj);
            if (rhobj==null)
                return Rhino.Commands.Result.Failure;

            m_mesh = rhobj.Geometry() as Rhino.Geometry.Mesh;
            if(m_mesh==null)
                return Rhino.Commands.Result.Failure;
            
            


            // Appending into an empty mesh keeps the face order, so indices collected from m_mesh
            // below address the same faces in cpy.
            var cpy = new Rhino.Geometry.Mesh();
            cpy.Append(m_mesh);

            List<int> facestodelete = new List<int>();

            if (m_mesh == null)
                return Rhino.Commands.Result.Failure;


            // Normals are computed before the loop reads FaceNormals by index.
            bool res=m_mesh.Normals.ComputeNormals();
            m_mesh.VertexColors.Clear();

            var vector_500 = new Rhino.Geometry.Vector3d(0, 0, -1);

            for (int i = 0; i < m_mesh.Faces.Count; i++ )
            {
                // Angle in degrees between the face normal and straight down. A face pointing
                // exactly down gives 0, a vertical wall gives 90 and an upward face gives 180. Any
                // face above 30 is removed from the copy.
                var vk = Rhino.RhinoMath.ToDegrees(Rhino.Geometry.Vector3d.VectorAngle(new Rhino.Geometry.Vector3d(
                    m_mesh.FaceNormals[i]), vector_500));
                if (vk > 30)
                {
                    facestodelete.Add(i);

                    var va = m_mesh.VertexColors.Add(System.Drawing.Color.Green);
                }

                else
                {
                    var vb = m_mesh.VertexColors.Add(System.Drawing.Color.Red);
                }

            }
            // Only faces within 30 degrees of downward remain in the copy after this.
            var vc=cpy.Faces.DeleteFaces(facestodelete);
            var cpyguid=Rhino.RhinoDoc.ActiveDoc.Objects.AddMesh(cpy);
            // Naked edges outline the kept regions, along with any open borders the original mesh
            // already had.
            var un =cpy.GetNakedEdges();
            foreach (var pline in un)
            {
                // Projecting the box center onto the copy puts the point on the mesh surface, even
                // when the center of a ring-shaped outline falls in empty space.
                Point3d originpline = cpy.ClosestPoint(pline.BoundingBox.Center);
                var guplin= Rhino.RhinoDoc.ActiveDoc.Objects.AddPolyline(pline);
                var guppts = Rhino.RhinoDoc.ActiveDoc.Objects.AddPoint(originpline);

            }
                  

            return Rhino.Commands.Result.Success;



        }





    }
}
