/*
 * Finds the girdle of a meshed gem as the largest set of faces whose normals stand nearly
 * perpendicular to one shared direction. SetInputGeometry must run first: it meshes the input and
 * creates the GemsRecognitionInfo that Compute fills. Compute collects distinct normal directions,
 * picks the direction with the most perpendicular faces, stores those faces as girdle, leaves
 * table, crown and pavilion empty and adds the result to the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Geometry.Intersect;
using Rhino.DocObjects;
using Extension_Library;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;

namespace EvroTra.Geometry
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class GemRecognition2
    {
        /// <summary>
        /// Z-component bounds for a unit normal after the axis is turned onto +Z, used to split
        /// crown and pavilion from girdle.
        /// </summary>
        public double MinZVector { get; set; }
        public double MaxZVector { get; set; }

        public Mesh InputGeometry { get; private set; }
        public GemsRecognitionInfo GemInfo { get; private set; }

        public GemRecognition2()
        {
            MinZVector = 0.04;
            MaxZVector = 0.98;
        }

        public GemRecognition2(GeometryBase geo)
        : this()
        {
            SetInputGeometry(geo);
        }

        public void Compute()
        {
            if (InputGeometry == null)
                return;

            // These are representative directions only, without face lists; faces are matched
            // against them again afterwards.
            var faceNormals = GetFaceNormalGroups(InputGeometry);

            // Only the girdle is recognised here; the three empty lists keep GemInfo's other sets
            // non-null for AddGeoToDoc.
            var girdleFaceIndices = GetInitialGirdleFaceIndices(InputGeometry, faceNormals);

            GemInfo.TableIndices     = new List<int>();
            GemInfo.CrownIndices     = new List<int>();
            GemInfo.GirdleIndices    = girdleFaceIndices;
            GemInfo.PavillionIndices = new List<int>();

            GemInfo.AddGeoToDoc();
        }

       
        public void SetInputGeometry(GeometryBase geo)
        {
            // Minimal meshing is used here without the normal unification or flipping done in
            // GemRecognition, so normal orientation follows the mesher.
            InputGeometry = geo.ToMesh(MeshingParameters.Minimal);
            GemInfo = new GemsRecognitionInfo { Mesh = InputGeometry };
        }

        private static List<Vector3d> GetFaceNormalGroups(Mesh mesh)
        {
            List<Vector3d> ret = new List<Vector3d>();
            // Face normals are computed on the input mesh itself when it has none.
            if (!mesh.FaceNormals.Any())
                mesh.FaceNormals.ComputeFaceNormals();
            for (int a = 0; a < mesh.FaceNormals.Count; a++)
            {
                Vector3f vec = mesh.FaceNormals[a];
                bool allready = false;
                foreach(Vector3d b in ret)
                {
                    // A normal counts as new only when it is at least the model angle tolerance
                    // away from every direction already kept, so the active document is required.
                    if(Vector3d.VectorAngle(b, vec) < RhinoDoc.ActiveDoc.ModelAngleToleranceRadians)
                    {
                        allready = true;
                        break;
                    }
                }
                if(!allready)
                    ret.Add(vec);
            }

            return ret;
        }

        private void SetupGirdlePavilonCrown(Mesh mesh, Vector3d axisVector, ICollection<int> tableFaceIndices,
            out List<int> girdleFaceIndices, out List<int> crownFaceIndices, out List<int> pavillionFaceIndices)
        {
            pavillionFaceIndices = new List<int>();
            crownFaceIndices = new List<int>();
            girdleFaceIndices = new List<int>();

            // To distinguish the pavilion faces from the crown faces and the girdle
            // the normals are rotated so that the axis is the z axis

            var transform = Transform.Rotation(
                axisVector, Vector3d.ZAxis, Point3d.Origin);

            for (int i = 0; i < mesh.FaceNormals.Count; i++)
            {
                if (tableFaceIndices.Contains(i))
                    continue;

                var normal = new Vector3d(mesh.FaceNormals[i]);

                if (!normal.IsUnitVector)
                    normal.Unitize();

                normal.Transform(transform);

                // Here a rotated normal pointing against the axis, with Z between -0.98 and -0.04
                // by default, counts as crown and one along the axis as pavilion; Z at or beyond
                // ±0.98 or between -0.04 and 0.04 goes to girdle.
                if (normal.Z > -MaxZVector && normal.Z < -MinZVector)
                {
                    crownFaceIndices.Add(i);
                    continue;
                }

                if (normal.Z < MaxZVector && normal.Z > MinZVector)
                {
                    pavillionFaceIndices.Add(i);
                    continue;
                }

                girdleFaceIndices.Add(i);
            }
        }

        private static Curve GetPlaneProjection(Mesh mesh, Plane plane)
        {
            // A plane that misses the mesh or cuts it in more than one polyline yields null.
            Polyline[] intersection = Intersection.MeshPlane(mesh, plane);
            if (intersection == null || intersection.Count() != 1)
                return null;

            return intersection[0].ToNurbsCurve();
        }

        private static Plane GetBasePlane(Mesh mesh, Vector3d axisVector, IEnumerable<int> girdleFaceIndices)
        {
            if (mesh == null)
                return Plane.Unset;

            var sCenter = Point3d.Origin;
            int faceCount = 0;

            foreach (var f in girdleFaceIndices)
            {
                sCenter += mesh.Vertices[mesh.Faces[f].A];
                sCenter += mesh.Vertices[mesh.Faces[f].B];
                sCenter += mesh.Vertices[mesh.Faces[f].C];

                if (mesh.Faces[f].IsTriangle)
                    faceCount += 3;
                else
                {
                    sCenter += mesh.Vertices[mesh.Faces[f].D];
                    faceCount += 4;
                }
            }

            // The divisor is the number of vertices summed, counted once per face, not the number
            // of faces.
            sCenter /= faceCount;

            return new Plane(sCenter, axisVector);
        }

        private static List<int> GetInitialGirdleFaceIndices(Mesh mesh, List<Vector3d> axisDistinctValues)
        {
            var vcs = axisDistinctValues;
            // Each distinct direction gets the list of faces lying nearly perpendicular to it.
            var dict = vcs.ToDictionary(n => n, n => new List<int>());

            for (int i = 0; i < mesh.FaceNormals.Count; i++)
            {
                var normal = mesh.FaceNormals[i];

                foreach (var val in vcs)
                {
                    var angle = Vector3d.VectorAngle(val, normal);
                    var angle2 = Vector3d.VectorAngle(normal, val);

                    // A face is kept when its normal is within 0.1 rad, about 5.7°, of a right
                    // angle to the direction; one face can land in several lists.
                    if (Math.Abs(angle - 0.5 * Math.PI) >= 0.1 && Math.Abs(angle2 - 0.5 * Math.PI) >= 0.1) continue;

                    dict[val].Add(i);
                }
            }

            List<int> ret = new List<int>();
            // The longest list wins, the first one on a tie, so an empty list is returned when no
            // face qualifies.
            foreach(var val in dict)
            {
                if (val.Value.Count > ret.Count)
                    ret = val.Value;
            }
            return ret;
        }
    }
}
