/*
 * Triangulates a planar polygon given as ordered 3D points by ear clipping, and returns the
 * triangles as lists of input vertex indices. The constructor projects the points onto the given
 * plane and maps that plane to world XY, so every later test works on 2D coordinates. Triangulate
 * first classifies each vertex as convex or reflex. It then collects as ears the convex vertices
 * whose triangle holds no other vertex, and clips ears one by one, reclassifying the two
 * neighbours of each clipped ear. The lists are filled without clearing and clipping removes
 * vertices, so Triangulate suits one call per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;

namespace Utils {
    public class PolygonTriangulation {
        private Plane mPlaneXY;
        private Point3f[] mVertices;

        /// <summary>
        /// 2D coordinates of each input vertex in plane space; indexed like the input array and
        /// never shrunk.
        /// </summary>
        private List<Point2d> mVerticesPlane;
        /// <summary>
        /// Input indices of the polygon still unclipped, in boundary order; once a vertex is
        /// removed, a position in this list no longer equals the vertex index.
        /// </summary>
        private List<int> mVerticesToProcess;
        /// <summary>
        /// Input indices of the vertices currently known to be ears, clipped from the front.
        /// </summary>
        private List<int> mLastTriangleIndices;
        /// <summary>
        /// Input indices classified by interior angle; the shown code only ever moves a vertex from
        /// reflex to convex, as its neighbours are clipped.
        /// </summary>
        private List<int> mReflexVertices;
        private List<int> mConvexVertices;

        public PolygonTriangulation(Point3f[] vertices, Plane pla) {
            mVertices = vertices;
            mPlaneXY = pla;

            // 1. planarize points
            List<Point3d> planarizedPoints = new List<Point3d>();
            foreach (Point3f pt in mVertices) {
                Point3d newPt = (Point3d)pt;
                Point3d ptproj = new Point3d(newPt);
                // Drops the component normal to the plane, so points off the plane land on it
                // before the change of frame.
                ptproj.Transform(Transform.PlanarProjection(mPlaneXY));

                planarizedPoints.Add(ptproj);
            }

            // 2. move to XY plane
            Transform xf = Transform.PlaneToPlane(mPlaneXY, Plane.WorldXY);

            // 3. set points as class fields
            mVerticesPlane = new List<Point2d>();
            foreach (Point3d pt in planarizedPoints) {
                Point3d newPt = new Point3d(pt);
                newPt.Transform(xf);

                mVerticesPlane.Add(new Point2d(newPt.X, newPt.Y));
            }

            // 4. init lists
            mConvexVertices = new List<int>();
            mReflexVertices = new List<int>();
            mLastTriangleIndices = new List<int>();
            mVerticesToProcess = new List<int>();

            for (int i = 0; i < mVerticesPlane.Count; ++i) {
                mVerticesToProcess.Add(i);
            }
        }

        private int ModuleOfIntegers(int a, int b) {
            // Example: -1 % 5 gives -1 in C#, which is returned as 4, so the predecessor of
            // position 0 wraps to the last position.
            int mod = a % b; // mod may be negative    
            if (mod < 0)
                return mod + b;
            else
                return mod;
        }

        /// <summary>
        /// Returns the type of the vertex at index i
        /// input integer is NOT an index since vertices are sorted!!!!
        /// </summary>
        /// <param name="i"> input integer is NOT an index since vertices are sorted!!!! </param>
        private VertexType GetVertexType(int i) {
            // find out whether the angle between 3 consecutive vertices is reflext or convex

            int previousIndex = ModuleOfIntegers(i - 1, mVerticesToProcess.Count);
            int index = mVerticesToProcess[previousIndex];
            Point2d tPrevious = mVerticesPlane[index];
            Point2d tNext = mVerticesPlane[mVerticesToProcess[(i + 1) % mVerticesToProcess.Count]];
            Point2d tThis = mVerticesPlane[mVerticesToProcess[i]];

            Vector2d v1 = tPrevious - tThis;
            Vector2d v2 = tNext - tThis;

            // Measures the turn from the edge toward the next vertex round to the edge toward the
            // previous one, brought into [0, 2π). Example: for the square (0,0),(1,0),(1,1),(0,1)
            // at (1,0), the previous direction is π and the next is π/2, so dt = π/2 and the
            // vertex is Convex.
            double dt = System.Math.Atan2(v1.Y, v1.X) - System.Math.Atan2(v2.Y, v2.X);
            if (dt < 0.0) {
                dt += 2 * System.Math.PI;
            }

            // An angle of exactly π, as at a collinear vertex, counts as Convex.
            if (dt > System.Math.PI) {
                return VertexType.Reflex;
            } else {
                return VertexType.Convex;
            }
        }

        private bool TriangleContainsVertex(
            Point2d u0,
            Point2d u1,
            Point2d u2, 
            Point2d p)
        {
            // Each test asks whether p lies on the same side of one edge as the opposite corner; p
            // is inside only when all three tests agree.
            if (SameSide(p, u0, u1, u2)) {
                if (SameSide(p, u1, u0, u2)) {
		            if (SameSide(p, u2, u0, u1)) {
                        return true;
                    }
                }
            }
            return false;
        }
        bool SameSide(Point2d p1, Point2d p2, Point2d a, Point2d b) {
            double cp1 = CrossProduct(b - a, p1 - a);
            double cp2 = CrossProduct(b - a, p2 - a);

            // A zero cross product passes, so a point on an edge line or on a corner counts as
            // contained.
            if (cp1 * cp2 >= 0) return true;
            return false;
        }
        double CrossProduct(Vector2d a, Vector2d b) {
            return a.X * b.Y - a.Y * b.X;
        }
        private bool IsEar(int vertexId) {
            // see if the triangle u0, u1, u2 contains any other vertices.

            if (mVerticesToProcess == null) {
                return false;
            }
            if (mVerticesToProcess.Count == 0) {
                return false;
            }

            // Works on a copy so the removals below leave the polygon untouched.
            List<int> verticesToTestIndices = new List<int>(mVerticesToProcess.ToList());

            // vertexId is an input index, so its position is looked up; the neighbours are the
            // wrapped positions on either side of it.
            int i = mVerticesToProcess.FindIndex(a => a == vertexId);
            int u0Id = vertexId;
            int u1Id = mVerticesToProcess[ModuleOfIntegers(i - 1, mVerticesToProcess.Count)];
            int u2Id = mVerticesToProcess[(i + 1) % mVerticesToProcess.Count];

            Point2d u0 = mVerticesPlane[u0Id];
            Point2d u1 = mVerticesPlane[u1Id];
            Point2d u2 = mVerticesPlane[u2Id];

            // With the triangle's own corners removed, only the other remaining vertices can block
            // the ear; an empty list makes any triangle an ear.
            verticesToTestIndices.Remove(u0Id);
            verticesToTestIndices.Remove(u2Id);
            verticesToTestIndices.Remove(u1Id);

            int counter = 0;

            foreach (int item in verticesToTestIndices) {
                Point2d point = mVerticesPlane[item];
                if (TriangleContainsVertex(u0, u1, u2, point)) {
                    break;
                } else {
                    counter++;
                }
            }

            // counter reaches the list size only when no vertex was found inside, since the loop
            // breaks at the first one.
            if (counter == verticesToTestIndices.Count) {
                return true;
            } else {
                return false;
            }
        }

        private void CalculateTriangleType() {
            foreach (int item in mConvexVertices) {
                // Only convex vertices are tested, because IsEar itself does not check the angle.
                if (IsEar( item)) {
                    mLastTriangleIndices.Add(item);
                }
            }
        }

        private void FormEarSets()
        {
            // Classification works on positions, while the lists store the input indices found at
            // those positions.
            for (int i =0; i< mVerticesToProcess.Count();++i) {

                if (GetVertexType(i) == VertexType.Reflex) {
                    mReflexVertices.Add(mVerticesToProcess[i]);
                } else {
                    mConvexVertices.Add(mVerticesToProcess[i]);
                }
            } 
        }

        public List<List<int>> Triangulate()
        {
            // FormEarSets must run first, since ears are sought only among the convex vertices it
            // collects.
            FormEarSets();
            CalculateTriangleType();

            // The fan in TriangulateIfConvex runs only when no convex vertex passed the ear test.
            if (mLastTriangleIndices.Count == 0) {
                return TriangulateIfConvex();
            } else {
                return TriangulateIfNotConvex();
            }
        }

        private List<List<int>> TriangulateIfNotConvex() {
            List<List<int>> newTriangles = new List<List<int>>();

            // clip each previously defined ear
            while (mLastTriangleIndices.Count > 0 && mVerticesToProcess.Count > 3) {
                // Takes ears in the order they were found or added.
                int earId = mLastTriangleIndices.First();
                mLastTriangleIndices.Remove(earId);

                // find vertices of this ear
                int thisEarIndex = mVerticesToProcess.FindIndex(a => a == earId);
                // The neighbours are read before the ear is removed, while the ear's position
                // still exists.
                int prevEarIndex = mVerticesToProcess[ModuleOfIntegers(thisEarIndex - 1, mVerticesToProcess.Count)];
                int nextEarIndex = mVerticesToProcess[(thisEarIndex + 1) % mVerticesToProcess.Count];

                List<int> earIndices = new List<int>(new int [] { prevEarIndex, nextEarIndex});

                // build new ear triangle
                List<int> newEar = new List<int>(new int[] { earId, nextEarIndex, prevEarIndex });
                newTriangles.Add(newEar);

                // clip ear
                mVerticesToProcess.Remove(earId);
                mConvexVertices.Remove(earId);

                // stop if only the last triangle remains
                if (mVerticesToProcess.Count == 3) {
                    break;
                }

                // update the state of its two adjacent vertices
                foreach (int item in earIndices) {
                    int index = mVerticesToProcess.FindIndex(a => a == item);
                    if (mReflexVertices.Contains(item)) {
                        VertexType state = GetVertexType(index);
                        if (state == VertexType.Convex) {
                            mReflexVertices.Remove(item);
                            mConvexVertices.Add(item);
                        }
                    }
                    if (mConvexVertices.Contains(item)) {
                        bool list = mLastTriangleIndices.Contains(item);
                        bool isEar = IsEar(item);
                        if (list == true && isEar == false) {
                            mLastTriangleIndices.Remove(item);
                        } else if (list == false && isEar == true ) {
                                mLastTriangleIndices.Add(item);
                        }
                    }
                }
            }

            // triangulate the last remaining set of vertices
            if (mVerticesToProcess.Count >= 3) {
                // Adds the remaining index list itself as the last triangle.
                newTriangles.Add(mVerticesToProcess);
            }

            return newTriangles;
        }

        private List<List<int>> TriangulateIfConvex() {

            // polygon is convex
            List<List<int>> newTriangles = new List<List<int>>();
            // Fans out from the first remaining vertex; with 5 vertices this yields (0,1,2),
            // (0,2,3) and (0,3,4), that is n-2 triangles.
            for (int i = 2; i < mVerticesToProcess.Count; ++i) {
                List<int> ear = new List<int>(new int[]
                { 
                    mVerticesToProcess[0],
                    mVerticesToProcess[i - 1],
                    mVerticesToProcess[i]
                });
                newTriangles.Add(ear);
            }
            return newTriangles;
        }
    }


}
