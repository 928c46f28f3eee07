/*
 * Sorts the faces of a meshed gem into table, crown, girdle and pavilion sets, then derives a base
 * plane and an outline curve from them. SetInputGeometry meshes the input, turns its normals
 * outward and creates the GemsRecognitionInfo that Compute fills, so it must run first, either
 * directly or through the geometry constructor. Compute groups faces by normal direction and takes
 * the group with the largest area as the table, whose normal becomes the axis. It then sorts every
 * other face by how far its normal leans toward that axis, and stores the index sets, plane and
 * curve in GemInfo, adding them and intermediate geometry to the document.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;
using Extension_Library;
using System.Drawing;

namespace EvroTra.Geometry
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class GemRecognition
    {   
        /// <summary>
        /// Two face normals join the same group when the angle between them is below this value, in
        /// radians.
        /// </summary>
        public double RadiansTolerance{ get; set; }
        /// <summary>
        /// Bounds on the Z component of a unit normal after the axis has been turned onto +Z;
        /// SetupGirdlePavilonCrown uses them to separate crown and pavilion from girdle.
        /// </summary>
        public double MinZVector { get; set; }
        public double MaxZVector { get; set; }

        public Mesh InputMesh { get; private set; }
        public GemsRecognitionInfo GemInfo { get; private set; }

        public GemRecognition()
        {
            // This reads the active document's tolerance, so an open document is required; with a
            // 0.5° model tolerance the grouping angle is 3°.
            RadiansTolerance = RhinoDoc.ActiveDoc.ModelAngleToleranceRadians * 6;
            MinZVector = 0.04;
            MaxZVector = 0.98;
        }

        public GemRecognition(GeometryBase geo)
        : this()
        {
            SetInputGeometry(geo);
        }

        public void Compute()
        {
            if (InputMesh == null)
                return;

            // Step order matters: the table group picked from these normal groups supplies the
            // axis that every later step measures against.
            var faceNormals = GetFaceNormalGroups(InputMesh);
            var axisFaceIndices = GetAxisFaceIndices(InputMesh, faceNormals);

            var axisVector        = axisFaceIndices.Key;
            var tableFaceIndices  = axisFaceIndices.Value;

            List<int> girdleFaceIndices;
            List<int> pavillionFaceIndices;
            List<int> crownFaceIndices;

            // Table faces are passed in so they are left out of the other three sets.
            SetupGirdlePavilonCrown(InputMesh, axisVector, tableFaceIndices, out girdleFaceIndices, out crownFaceIndices, out pavillionFaceIndices);

            GemInfo.TableIndices     = tableFaceIndices;
            GemInfo.CrownIndices     = crownFaceIndices;
            GemInfo.GirdleIndices    = girdleFaceIndices;
            GemInfo.PavillionIndices = pavillionFaceIndices;

            // The plane is built from the table faces' vertices, although the parameter of
            // GetBasePlane is named for the girdle.
            GemInfo.Plane = GetBasePlane(InputMesh,axisVector,tableFaceIndices);

            // GetPlaneProjection returns null unless the plane cuts the girdle mesh in exactly one
            // polyline.
            GemInfo.BaseCurve = GetPlaneProjection(GemInfo.GetMesh(GemInfo.GirdleIndices), GemInfo.Plane);
           
            GemInfo.BaseCurve.AddToDoc();

            GemInfo.AddGeoToDoc();
        }

        public void SetInputGeometry(GeometryBase geo)
        {
            // SimplePlanes and RefineGrid shape the mesh that is produced; with SimplePlanes, flat
            // regions tend to become few large faces, which keeps each facet's normal group
            // compact.
            MeshingParameters mp = MeshingParameters.Minimal;                
            mp.JaggedSeams = false;
            mp.SimplePlanes = true;
            mp.RefineGrid = true;
            InputMesh = geo.ToMesh(mp);

            // Face normals are filled only when the mesher left them empty; every later step reads
            // them.
            if (!InputMesh.FaceNormals.Any())
                InputMesh.FaceNormals.ComputeFaceNormals();


            // UnifyNormals runs only on closed meshes so that all faces share one orientation
            // before SolidOrientation is asked.
            if(InputMesh.IsClosed)
                InputMesh.UnifyNormals();

            // SolidOrientation returns -1 for an inward-facing closed mesh; the flip makes normals
            // point outward, which the crown/pavilion sign test relies on.
            if (InputMesh.SolidOrientation() == -1)
                InputMesh.Flip(true, true, true);

            // GemInfo holds this same mesh, so the indices Compute stores refer to its faces.
            GemInfo = new GemsRecognitionInfo {Mesh = InputMesh};
        }

        private static Curve GetPlaneProjection(Mesh mesh, Plane plane)
        {
            Box box;
            // Boxing the mesh in the plane's own frame and moving the origin to the box centre
            // puts the cutting plane halfway through the mesh along the axis while keeping its
            // direction.
            mesh.GetBoundingBox(plane, out box);
            plane.Origin = box.Center;

            // Each mesh vertex and the cutting plane are also added to the document as points and
            // a plane object.
            foreach(Point3f p in mesh.Vertices)
            {
                var id = new Point3d(p).AddToDoc();
            }

            plane.AddToDoc();

            Polyline[] intersection = Intersection.MeshPlane(mesh, plane);
            if (intersection == null || intersection.Count() != 1)
                return null;

            return intersection[0].ToNurbsCurve();
        }

        private static Plane GetBasePlane(Mesh mesh, Vector3d axisVector,
            IEnumerable<int> girdleFaceIndices)
        {
            if (mesh == null)
                return Plane.Unset;

            var sCenter = Point3d.Origin;
            int faceCount = 0;

            // Vertices are summed per face, so a vertex shared by several faces is counted once
            // for each of them.
            foreach (var f in girdleFaceIndices)
            {
                sCenter += mesh.Vertices[mesh.Faces[f].A];
                sCenter += mesh.Vertices[mesh.Faces[f].B];
                sCenter += mesh.Vertices[mesh.Faces[f].C];

                // faceCount actually counts vertices: one triangle plus one quad adds 7 points and
                // divides the sum by 7.
                if (mesh.Faces[f].IsTriangle)
                    faceCount += 3;
                else
                {
                    sCenter += mesh.Vertices[mesh.Faces[f].D];
                    faceCount += 4;
                }
            }

            sCenter /= faceCount;

            return new Plane(sCenter, axisVector);
        }

        private static KeyValuePair<Vector3d, List<int>> GetAxisFaceIndices(Mesh mesh, 
            Dictionary<Vector3d, List<int>> normalsFace)
        {
            // If no group has an area above zero the default pair is returned, with a zero vector
            // key and a null list.
            KeyValuePair<Vector3d, List<int>> ret = new KeyValuePair<Vector3d, List<int>>();
            double maxArea = 0.0;
            foreach (var faceGroups in normalsFace)
            {
                var faces = faceGroups.Value;
                double area = 0;

                // Each face gets its own copies of its vertices, so the temporary mesh is unwelded
                // and its area is the plain sum of the face areas.
                Mesh mmm = new Mesh();
                foreach (int face in faces)
                {

                    int vIndex0 = mmm.Vertices.Add(mesh.Vertices[mesh.Faces[face].A]);
                    int vIndex1 = mmm.Vertices.Add(mesh.Vertices[mesh.Faces[face].B]);
                    int vIndex2 = mmm.Vertices.Add(mesh.Vertices[mesh.Faces[face].C]);
                    if (mesh.Faces[face].IsQuad)
                    {
                        int vIndex3 = mmm.Vertices.Add(mesh.Vertices[mesh.Faces[face].D]);
                        mmm.Faces.AddFace(vIndex0, vIndex1, vIndex2, vIndex3);
                    }
                    else
                    {
                        mmm.Faces.AddFace(vIndex0, vIndex1, vIndex2);
                    }

                    // The area is that of the group's faces gathered so far; while it cannot be
                    // computed it stays as it was and those faces are drawn in red in the document.
                    var area2 = AreaMassProperties.Compute(mmm);
                    if (area2 == null)
                        mmm.AddToDoc(Color.Red);
                    else
                        area = area2.Area;
                }

                // Only a strictly larger area replaces the best so far, so on a tie the group met
                // first wins and a NaN area never wins.
                if (!(area > maxArea)) continue;

                maxArea = area;
                ret = faceGroups;
            }

            ret.Key.Unitize();
            return ret;
        }

        private Dictionary<Vector3d, List<int>> GetFaceNormalGroups(Mesh mesh)
        {
            //maps each face normal direction to its face indices
            Dictionary<Vector3d, List<int>> ret = new Dictionary<Vector3d, List<int>>();
            // Grouping is greedy: a normal is compared with each group's first normal, which is
            // the key, and joins the first one within tolerance.
            for (int a = 0; a < mesh.FaceNormals.Count; a++)
            {
                Vector3f vec = mesh.FaceNormals[a];
                bool allready = false;
                foreach (var b in ret)
                {
                    var angle = b.Key;
                    // Because keys are never averaged, a slowly curving run of faces can split
                    // into several groups even when neighbours differ by less than the tolerance.
                    if (Vector3d.VectorAngle(angle, vec) < RadiansTolerance)
                    {
                        b.Value.Add(a);
                        allready = true;
                        break;
                    }
                }
                if (!allready)
                {
                    ret.Add(vec, new List<int>{a});
                }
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

            // The index runs over face normals, which equals the face index because the normals
            // are computed per face.
            for (int i = 0; i < mesh.FaceNormals.Count; i++)
            {
                if (tableFaceIndices.Contains(i))
                    continue;

                var normal = new Vector3d(mesh.FaceNormals[i]);

                // The rotation keeps length, so unitizing first makes Z the cosine of the angle to
                // the axis, for example a normal 45° off the axis gives Z ≈ 0.707 and counts as
                // crown.
                if (!normal.IsUnitVector)
                    normal.Unitize();

                normal.Transform(transform);

                // The axis is the table's outward normal: with the defaults, Z in (-0.98, -0.04) is
                // pavilion, (0.04, 0.98) is crown, and anything else is girdle.
                if (normal.Z > -MaxZVector && normal.Z < -MinZVector)
                {
                    pavillionFaceIndices.Add(i);
                    continue;
                }

                if (normal.Z < MaxZVector && normal.Z > MinZVector)
                {
                    crownFaceIndices.Add(i);
                    continue;
                }

                girdleFaceIndices.Add(i);
            }
        }

        /// <summary>
        /// Moves each pavilion face that borders more than two non-pavilion faces into the set
        /// holding its first such neighbour, checking crown, then table, then girdle, and marks it
        /// in fuchsia.
        /// </summary>
        private void FindCrownAndPavilonFaces(Mesh mesh, ref List<int> pavillionFacesIndices, ref List<int> crownFacesIndices, ref List<int> tableFacesIndices, ref List<int> girdleFacesIndices)
        {
            // The loop walks a copy because faces are removed from the pavilion list inside it.
            List<int> pavilionControlList = new List<int>(pavillionFacesIndices);

            foreach (int faceIndex in pavilionControlList)
            {
                int[] facesArray = mesh.Faces.AdjacentFaces(faceIndex);
                List<int> tmpList = new List<int>();

                foreach (int adjacentFace in facesArray)
                {
                    if (!pavillionFacesIndices.Contains(adjacentFace))
                    {
                        tmpList.Add(adjacentFace);
                    }
                }
                // For a quad with three of its four edge neighbours outside the pavilion this test
                // passes; a face whose first outside neighbour is in none of the three sets stays
                // in the pavilion.
                if (tmpList.Count > 2)
                {
                    GemsRecognitionInfo.AddMesh(mesh, new List<int>() { faceIndex }, Color.Fuchsia);
                    if (crownFacesIndices.Contains(tmpList[0]))
                    {
                        crownFacesIndices.Add(faceIndex);
                        pavillionFacesIndices.Remove(faceIndex);
                    }
                    else if (tableFacesIndices.Contains(tmpList[0]))
                    {
                        tableFacesIndices.Add(faceIndex);
                        pavillionFacesIndices.Remove(faceIndex);
                    }
                    else if (girdleFacesIndices.Contains(tmpList[0]))
                    {
                        girdleFacesIndices.Add(faceIndex);
                        pavillionFacesIndices.Remove(faceIndex);
                    }
                }
            } 
        }
    }
}
