/*
 * Builds a Clay mesh from a u-by-v grid of points, with optional end caps, using the vertex, edge
 * and face helpers of ClayCreator. The constructor stores a cap point and checks the inputs. It
 * then decides from the first and last points of the first row whether the section is open, and
 * only after that does it build the mesh. BuildMesh sizes the arrays, creates one face per grid
 * cell, adds caps and copies the filled part into Clay. The open-section flag changes both the cap
 * sizing and the way n-gon caps are closed.
 */
using System;
using System.Linq;
using Rhino.Geometry;
using ClayKernel;
using ClayKernel.Ctor;

namespace App.MeshSubdivision
{
    internal class GridClayCreator : ClayCreator
    {
        /// <summary>
        /// Read only by InterpolateGridPoints, which projects it onto the plane of the first three
        /// points.
        /// </summary>
        protected Point3d CapPoint;
        /// <summary>
        /// Must be set before BuildMesh runs, because ComputeCapSizes and CreateNgonCap read it.
        /// </summary>
        private bool _isOpenSection = true;

        public GridClayCreator(Point3f[] points, int u, int v, int vbot, int vtop, CreaseType crease, Point3d pt)
        {
            CapPoint = pt;
            // On invalid input the constructor returns before anything is built.
            if (u < 2 || v < 2)
            {
                return;
            };
            if (points == null || !points.Any())
            {
                return;
            };
            if (points.Length != u*v)
            {
                return;
            };
            // A closed ring repeats its first point as the last point of the first row, so a gap
            // above 0.001 means the section is open.
            _isOpenSection = (points[0] - points[u - 1]).Length > 0.001;
            BuildMesh(points, u, v, crease, vtop, vbot);
        }

        internal override void BuildMesh(Point3f[] points, int u, int v, CreaseType crease, int vtop, int vbot)
        {
            // For u=4, v=3: 3*2=6 faces, 12 vertices and 3*3+2*4=17 edges before caps.
            int faceCount = (u - 1) * (v - 1);
            int vertexCount = u * v;
            int edgeCount = (u - 1) * v + (v - 1) * u;
            int capVerticesTopSize = 0;
            int capEdgesTopSize = 0;
            int capFacesTopSize = 0;
            int capVerticesBotSize = 0;
            int capEdgesBotSize = 0;
            int capFacesBotSize = 0;
            bool hasCaps = vbot != -1 || vtop != -1;
            if (hasCaps)
            {
                ComputeCapSizes(u, vbot, vtop, out capVerticesTopSize, out capEdgesTopSize, out capFacesTopSize, out capVerticesBotSize, out capEdgesBotSize, out capFacesBotSize);
            }

            // Arrays are sized for the largest possible mesh; only the counts reached by the next
            // pointers are copied into Clay below.
            _vertex = new Vertex[vertexCount + capVerticesBotSize + capVerticesTopSize];
            _edge = new Edge[edgeCount + capEdgesBotSize + capEdgesTopSize];
            _face = new Face[faceCount + capFacesBotSize + capFacesTopSize];

            // Per-column scratch arrays carried from row to row by CreateFace; the crease edges
            // collected here are handed to SelectCrease.
            int[] lowerIndices = new int[u - 1];
            int[] upperIndices = new int[u - 1];
            int[] secondCreaseEdges = new int[u - 1];
            int[] firstCreaseEdges = new int[u - 1];

            for (uint row = 0; row < v - 1; row++)
            {
                for (uint column = 0; column < u - 1; column++)
                {
                    CreateFace(u, v, column, row, points, ref lowerIndices, ref upperIndices, ref firstCreaseEdges, ref secondCreaseEdges);
                }
            }

            if (hasCaps)
            {
                CreateCaps(u, v, points, vbot, vtop);
            }

            Clay = new ClayKernel.Clay(_faceNextPointer, _vertexNextPointer, _edgeNextPointer);
            Array.Copy(_vertex, Clay.Vertices, _vertexNextPointer);
            Array.Copy(_edge, Clay.Edges, _edgeNextPointer);
            Array.Copy(_face, Clay.Faces, _faceNextPointer);

            if (hasCaps)
            {
                // A cap value of 0 on either side marks the mesh as NGons; any other cap setup
                // marks it as RhinoMesh.
                Clay.ClayType = (vbot == 0 || vtop == 0) ? ClayMeshType.NGons : ClayMeshType.RhinoMesh;
            }

            if (crease != CreaseType.NONE)
            {
                SelectCrease(firstCreaseEdges, secondCreaseEdges, crease, vbot, vtop);
            }
        }

        internal override Point3f[] InterpolateGridPoints(int pointsULenght, int pointsVLenght, Point3f[] points)
        {
            // The first row is copied and the last row collapsed onto the projected cap point; row
            // i moves each first-row point i steps toward it, where the step is the distance from
            // points[0] to that point divided by v-1, so v=5 and a distance of 8 give steps of 2.
            int dim = pointsULenght * pointsVLenght;
            Point3f[] newPoints = new Point3f[dim];
            Point3f origin = new Point3f(points[0].X, points[0].Y, points[0].Z);

            // Needs at least three points to define the plane.
            var plane = new Plane(points[0], points[1], points[2]);
            var pointPt = plane.ClosestPoint(CapPoint);
            Point3f newpt = new Point3f((float)pointPt.X, (float)pointPt.Y, (float)pointPt.Z);
            origin.X = newpt.X;
            origin.Y = newpt.Y;
            origin.Z = newpt.Z;

            for (int i = 0; i < pointsULenght; i++)
            {

                newPoints[i] = new Point3f(points[i].X, points[i].Y,  points[i].Z);
            };
            //compute the distance
            var dist = origin.DistanceTo(points[0]);
            dist = dist / (pointsVLenght - 1);
            for (int i = 1; i < pointsVLenght - 1; i++)
                for (int j = 0; j < pointsULenght; j++)
                {
                    Point3f newPt = new Point3f(points[j].X, points[j].Y, points[j].Z);
                    Vector3d v = new Vector3d(origin - newPt);
                    // If a point coincides with the cap point, Unitize leaves the zero vector and
                    // that point does not move.
                    v.Unitize();
                    newPt.Transform(Transform.Translation(v * dist * i));
                    newPoints[i * pointsULenght + j] = newPt;
                }
            for (int i = dim - pointsULenght; i < dim; i++)
            {
                newPoints[i] = new Point3f(origin.X, origin.Y, origin.Z);
            }
            return newPoints;
        }
        protected override void ComputeCapSizes(int u, int vbot, int vtop, out int capVerticesTopSize, out int capEdgesTopSize, out int capFacesTopSize, out int capVerticesBotSize, out int capEdgesBotSize, out int capFacesBotSize)
        {
            base.ComputeCapSizes(u, vbot, vtop, out capVerticesTopSize, out capEdgesTopSize, out capFacesTopSize, out capVerticesBotSize, out capEdgesBotSize, out capFacesBotSize);
            // An open section needs one extra edge per cap, the closing edge from the last vertex
            // back to the first that CreateNgonCap adds by wrapping around.
            if (_isOpenSection)
            {
                capEdgesBotSize += 1;
                capEdgesTopSize += 1;
            }
        }

        protected override void CreateNgonCap(Point3f[] points)
        {
            // A closed section drops its last point as a duplicate of the first: five points with
            // last equal to first give four vertices and four edges, and an open five give five of
            // each.
            int count = _isOpenSection ? points.Length : points.Length - 1;
            int[] vertexIndices = new int[count];
            int[] edgeIndices = new int[count];

            for (int i = 0; i < count; i++)
            {
                vertexIndices[i] = AddVertex(new Vertex(points[i]));
            }
            for (int i = 0; i < vertexIndices.Length; i++)
            {
                edgeIndices[i] = AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndices[i], vertexIndices[(i + 1) % vertexIndices.Length])));
            }

            Face capFace = new Face(vertexIndices, edgeIndices, -1);
            int faceIndex = AddFace(capFace);
            // Each cap edge records the new face so that edge-to-face adjacency stays complete.
            foreach (int edgeIndex in edgeIndices)
            {
                _edge[edgeIndex].AddFaceIndex(faceIndex);
            }
        }
    }
}
