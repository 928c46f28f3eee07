/*
 * Turns a six-face quad mesh into bicubic patches. It walks the topology from an edge across rows
 * of neighbouring vertices to gather a 4 by 4 grid of control points. It samples the Bezier
 * surface those points define and stores each sample grid as a NURBS surface in Patches. The
 * constructor runs the edge-based walk at once, so Patches is filled as soon as the object exists.
 * Both walks share visitedFaces to choose which of an edge's two faces to enter, and they find
 * edges by the pair (smaller index, larger index).
 */
namespace ClayKernel.Operations.ToNurbs
{
    using System;
    using System.Collections.Generic;
    using Rhino.Geometry;
    using App.MeshSubdivision;

    #region Enums

    #endregion

    #region Interfaces..

    #endregion

    public class BezierInterpolation
    {
        #region ********FIELDS********

        /// <summary>
        /// One surface per AddBezierPatch call, in the order the walks reach them.
        /// </summary>
        internal List<NurbsSurface> Patches;

        private MeshTopologyBuilder topology;

        /// <summary>
        /// One flag per face, sized for exactly six faces; a flag is set when a walk from a start
        /// vertex first enters that face.
        /// </summary>
        private bool[] visitedFaces;
        #endregion

        #region ********CLASS CONSTRUCTORS********

        /// <summary>
        /// Needs at least six faces and a vertex with index 5, because the walk reads both by fixed
        /// index.
        /// </summary>
        internal BezierInterpolation(MeshTopologyBuilder mesh)
        {
            topology = mesh;

            Patches = new List<NurbsSurface>();
            visitedFaces = new bool[6];

            // Must come after Patches and visitedFaces exist, since the walk writes the first and
            // reads the second.
            BuildPatchesFromEdges();
        }

        #endregion

        #region ********PRIVATE METHODS********

        /// <summary>
        /// Face-based walk: for each of the six faces, it takes the edge from vertex 0 to vertex 3
        /// as the first row, with inner points at one and two thirds along it. It then steps three
        /// times to the opposite edge of the current face and on into the next face, giving four
        /// rows of four control points.
        /// </summary>
        private void BuildPatchesFromFaces()
        {
            for (int i = 0; i < 6; i++)
            {
                List<Point3d> content = new List<Point3d>();

                int i1 = i;

                int i2 = topology.faces[i].VertexIndices[0];
                int i3 = topology.faces[i].VertexIndices[3];

                content.Add(topology.vertices[i2].Position);
                // Example: with i2 at (0,0,0) and i3 at (3,0,0), the two inner points are (1,0,0)
                // and then (2,0,0).
                content.Add((2 * topology.vertices[i2].Position + topology.vertices[i3].Position) / 3);
                content.Add((2 * topology.vertices[i3].Position + topology.vertices[i2].Position) / 3);
                content.Add(topology.vertices[i3].Position);

                for (int j = 0; j < 3; j++)
                {
                    // Stays 0 if no neighbour of i2 other than i3 lies in face i1.
                    int i4 = 0;

                    // break leaves only the inner index loop, so the foreach goes on, and the last
                    // qualifying neighbour in Neighbors order is the one kept.
                    foreach (var neighbour in topology.vertices[i2].Neighbors)
                    {
                        for (int k = 0; k < topology.faces[i1].VertexIndices.Length; k++)
                        {
                            if (neighbour == topology.faces[i1].VertexIndices[k])
                            {
                                if (neighbour != i3)
                                {
                                    i4 = neighbour;
                                    break;
                                }
                            }
                        }
                    }

                    foreach (var neighbour in topology.vertices[i3].Neighbors)
                    {
                        for (int k = 0; k < topology.faces[i1].VertexIndices.Length; k++)
                        {
                            if (neighbour == topology.faces[i1].VertexIndices[k])
                            {
                                if (neighbour != i2)
                                {
                                    // i2 still holds the old corner here, so the test excludes it;
                                    // i2 changes only after both searches.
                                    i3 = neighbour;
                                    break;
                                }
                            }
                        }
                    }

                    i2 = i4;
                    content.Add(topology.vertices[i2].Position);
                    content.Add((2 * topology.vertices[i2].Position + topology.vertices[i3].Position) / 3);
                    content.Add((2 * topology.vertices[i3].Position + topology.vertices[i2].Position) / 3);
                    content.Add(topology.vertices[i3].Position);

                    // Ordering the pair as (smaller, larger) lets either walking direction reach
                    // the same edge entry.
                    Tuple<int, int> edgeKey = new Tuple<int, int>(Math.Min(i2, i3), Math.Max(i2, i3));

                    Edge2 edge = topology.edges[edgeKey];

                    // Crosses the edge: the adjacent face that is not the current one becomes the
                    // face for the next row.
                    if (i1 == edge.AdjacentFaces[0])
                    {
                        i1 = edge.AdjacentFaces[1];
                    }
                    else
                    {
                        i1 = edge.AdjacentFaces[0];
                    }
                }

                AddBezierPatch(content);
            }
        }

        /// <summary>
        /// Edge-based walk: each neighbour of a start vertex gives one patch, whose first row is
        /// the edge between the two. Each endpoint is listed twice instead of adding interpolated
        /// thirds, so every row of four points holds only two distinct positions.
        /// </summary>
        private void BuildPatchesFromEdges()
        {
            int face = 0;

            // The first walk starts at vertex 0 of face 0; the second one below starts at vertex
            // 5.
            int startVertex = topology.faces[0].VertexIndices[0];
            foreach (var neighbourVertex in topology.vertices[startVertex].Neighbors)
            {
                List<Point3d> controlPoints = new List<Point3d>();

                int first = startVertex;
                int second = neighbourVertex;

                Tuple<int, int> edgeKey = new Tuple<int, int>(Math.Min(first, second), Math.Max(first, second));

                Edge2 edge = topology.edges[edgeKey];

                face = edge.AdjacentFaces[0];

                // Picks the entry face: the first adjacent face unless it is already flagged, in
                // which case the second is taken. The chosen face is flagged either way, and the
                // second face's flag is never tested.
                if (visitedFaces[edge.AdjacentFaces[0]])
                {
                    face = edge.AdjacentFaces[1];

                    visitedFaces[edge.AdjacentFaces[1]] = true;
                }
                else
                {
                    visitedFaces[edge.AdjacentFaces[0]] = true;
                }
                

                controlPoints.Add(topology.vertices[first].Position);
                controlPoints.Add(topology.vertices[first].Position);
                controlPoints.Add(topology.vertices[second].Position);
                controlPoints.Add(topology.vertices[second].Position);

                // Three steps add rows two to four, leaving 16 control points for AddBezierPatch.
                for (int j = 0; j < 3; j++)
                {
                    int i4 = 0;

                    foreach (var neighbour in topology.vertices[first].Neighbors)
                    {
                        for (int k = 0; k < topology.faces[face].VertexIndices.Length; k++)
                        {
                            if (neighbour == topology.faces[face].VertexIndices[k])
                            {
                                if (neighbour != second)
                                {
                                    i4 = neighbour;
                                    break;
                                }
                            }
                        }
                    }

                    // first has not moved yet, so it is excluded and second moves to the corner
                    // opposite it along the face.
                    foreach (var neighbour in topology.vertices[second].Neighbors)
                    {
                        for (int k = 0; k < topology.faces[face].VertexIndices.Length; k++)
                        {
                            if (neighbour == topology.faces[face].VertexIndices[k])
                            {
                                if (neighbour != first)
                                {
                                    second = neighbour;
                                    break;
                                }
                            }
                        }
                    }

                    // first now moves to the corner found from the old first, so (first, second)
                    // is the face's opposite edge.
                    first = i4;
                    controlPoints.Add(topology.vertices[first].Position);
                    controlPoints.Add(topology.vertices[first].Position);
                    controlPoints.Add(topology.vertices[second].Position);
                    controlPoints.Add(topology.vertices[second].Position);

                    edgeKey = new Tuple<int, int>(Math.Min(first, second), Math.Max(first, second));

                    edge = topology.edges[edgeKey];

                    // Steps across that edge into the face beyond it, ready for the next row.
                    if (face == edge.AdjacentFaces[0])
                    {
                        face = edge.AdjacentFaces[1];
                    }
                    else
                    {
                        face = edge.AdjacentFaces[0];
                    }
                }

                AddBezierPatch(controlPoints);
            }

            // A fixed second start vertex; its patches share visitedFaces with the first walk, so
            // an entry face taken above pushes this walk to the edge's other face.
            startVertex = 5;

            foreach (var neighbourVertex in topology.vertices[startVertex].Neighbors)
            {
                List<Point3d> controlPoints = new List<Point3d>();

                int first = startVertex;
                int second = neighbourVertex;

                Tuple<int, int> edgeKey = new Tuple<int, int>(Math.Min(first, second), Math.Max(first, second));

                Edge2 edge = topology.edges[edgeKey];

                face = edge.AdjacentFaces[0];

                if (visitedFaces[edge.AdjacentFaces[0]])
                {
                    face = edge.AdjacentFaces[1];

                    visitedFaces[edge.AdjacentFaces[1]] = true;
                }
                else
                {
                    visitedFaces[edge.AdjacentFaces[0]] = true;
                }

                controlPoints.Add(topology.vertices[first].Position);
                controlPoints.Add(topology.vertices[first].Position);
                controlPoints.Add(topology.vertices[second].Position);
                controlPoints.Add(topology.vertices[second].Position);

                // Same three-step row march as the first walk.
                for (int j = 0; j < 3; j++)
                {
                    int i4 = 0;

                    foreach (var neighbour in topology.vertices[first].Neighbors)
                    {
                        for (int k = 0; k < topology.faces[face].VertexIndices.Length; k++)
                        {
                            if (neighbour == topology.faces[face].VertexIndices[k])
                            {
                                if (neighbour != second)
                                {
                                    i4 = neighbour;
                                    break;
                                }
                            }
                        }
                    }
                    foreach (var neighbour in topology.vertices[second].Neighbors)
                    {
                        for (int k = 0; k < topology.faces[face].VertexIndices.Length; k++)
                        {
                            if (neighbour == topology.faces[face].VertexIndices[k])
                            {
                                if (neighbour != first)
                                {
                                    second = neighbour;
                                    break;
                                }
                            }
                        }
                    }

                    first = i4;
                    controlPoints.Add(topology.vertices[first].Position);
                    controlPoints.Add(topology.vertices[first].Position);
                    controlPoints.Add(topology.vertices[second].Position);
                    controlPoints.Add(topology.vertices[second].Position);

                    edgeKey = new Tuple<int, int>(Math.Min(first, second), Math.Max(first, second));

                    edge = topology.edges[edgeKey];

                    if (face == edge.AdjacentFaces[0])
                    {
                        face = edge.AdjacentFaces[1];
                    }
                    else
                    {
                        face = edge.AdjacentFaces[0];
                    }
                }
                AddBezierPatch(controlPoints);
            }
        }

        /// <summary>
        /// Evaluates the bicubic Bezier patch on a 21 by 21 parameter grid. It then gives Rhino
        /// those samples as the control points of a degree 3 by 3 NURBS surface. Needs at least 16
        /// control points; any extra are ignored.
        /// </summary>
        private void AddBezierPatch(List<Point3d> controlPoints)
        {
            List<Point3d> samples = new List<Point3d>();

            // u and v run 0, 5, ..., 100, which is 21 values each and 441 samples in all; dividing
            // by 100.0 maps them to 0 to 1 in steps of 0.05.
            for (int u = 0; u < 101; u += 5)
            {
                for (int v = 0; v < 101; v += 5)
                {
                    Point3d pt = new Point3d();

                    // Index 4 * i + j puts i along u, the walk's rows, and j along v. At u = v = 0
                    // only Bernstein(0, 0, 3) = 1 is nonzero, so that sample equals
                    // controlPoints[0].
                    for (int i = 0; i < 4; i++)
                    {
                        double value = Bernstein(u / 100.0, i, 3);
                        for (int j = 0; j < 4; j++)
                        {
                            double value2 = Bernstein(v / 100.0, j, 3);
                            pt.X += controlPoints[4 * i + j].X * value * value2;
                            pt.Y += controlPoints[4 * i + j].Y * value * value2;
                            pt.Z += controlPoints[4 * i + j].Z * value * value2;
                        }
                    }
                    // Samples are appended with v varying fastest, matching the 21 by 21 counts
                    // passed below.
                    samples.Add(pt);
                }
            }

            NurbsSurface surface = NurbsSurface.CreateFromPoints(
                samples,
                21, 21, 3, 3
            );

            Patches.Add(surface);
        }

        #endregion

        #region ********METHODS********

        /// <summary>
        /// Bernstein basis value C(n,i) * t^i * (1-t)^(n-i), with the binomial coefficient built
        /// from three integer factorials. Example: t = 0.5, i = 1, n = 3 gives 0.25 * 0.5 * 6 / (1
        /// * 2) = 0.375. int factorials stay exact only up to 12!, and every call here passes n =
        /// 3.
        /// </summary>
        private double Bernstein(double t, int i, int n)
        {
            int factorial1 = 1;
            int factorial2 = 1;
            int factorial3 = 1;

            // i!
            for (int j = 1; j <= i; j++)
            {
                factorial1 = factorial1 * j;
            }

            // (n-i)!
            for (int k = 1; k <= n - i; k++)
            {
                factorial2 = factorial2 * k;
            }

            // n!
            for (int m = 1; m <= n; m++)
            {
                factorial3 = factorial3 * m;
            }

            // At t = 0 the power terms make only i = 0 equal 1, and at t = 1 only i = n, so each
            // patch passes through its corner control points.
            return (Math.Pow((1 - t), (n - i)) * Math.Pow(t, i)) * factorial3 / (factorial1 * factorial2);
        }

        #endregion

        #region SUBROUTINES

        #endregion
    }
}
