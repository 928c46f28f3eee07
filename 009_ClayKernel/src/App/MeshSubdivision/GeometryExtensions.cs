/*
 * Extension helpers that read positions from a Clay mesh for the subdivision app: a float
 * conversion for Rhino points, an edge midpoint, and a centroid and an averaged normal for a
 * selection given in any SelectionMode. The selection helpers first turn the selection into vertex
 * indices through the kernel's Selection class. The normal helper then widens those vertices to
 * the faces around them before averaging the face normals.
 */
namespace App.MeshSubdivision
{
    using System.Collections;
    using System.Collections.Generic;

    using Rhino.Geometry;
    using ClayKernel;

    internal static class GeometryExtensions
    {
        internal static Point3f ToPoint3f(this Point3d point)
        {
            // Narrows each coordinate from double to float, so precision beyond single precision
            // is lost.
            return new Point3f((float)point.X, (float)point.Y, (float)point.Z);
        }

        internal static Point3d GetEdgeMidpoint(this Clay clay, int edgeIndex)
        {
            // Both endpoints are widened to double before averaging; endpoints (0,0,0) and (2,4,6)
            // give (1,2,3).
            Point3d start = new Point3d(clay.Vertices[clay.Edges[edgeIndex].I].Location);
            Point3d end = new Point3d(clay.Vertices[clay.Edges[edgeIndex].J].Location);
            return (start + end) / 2.0;
        }

        internal static Point3d GetSelectionCentroid(this Clay clay, List<int> selection, SelectionMode mode)
        {
            BitArray visited;
            // Selected elements of any mode are reduced to the vertices they touch, and an empty
            // result yields Point3d.Unset instead of a division by zero.
            List<int> vertices = ClayKernel.Selection.Selection.GetSelectedVertex(clay, mode, selection, out visited);
            if (vertices.Count == 0)
            {
                return Point3d.Unset;
            }

            // Coordinates are summed and divided in float, then widened to double on return.
            Point3f sum = new Point3f(0f, 0f, 0f);
            foreach (int vertex in vertices)
            {
                sum.X += clay.Vertices[vertex].Location.X;
                sum.Y += clay.Vertices[vertex].Location.Y;
                sum.Z += clay.Vertices[vertex].Location.Z;
            }

            sum.X /= vertices.Count;
            sum.Y /= vertices.Count;
            sum.Z /= vertices.Count;
            return new Point3d(sum);
        }

        internal static Vector3d GetSelectionNormal(this Clay clay, List<int> selection, SelectionMode mode)
        {
            List<int> faces = selection;
            // A face selection is used as is; other modes go through their vertices to the faces
            // found around them.
            if (mode != SelectionMode.Face)
            {
                BitArray visited;
                List<int> vertices = ClayKernel.Selection.Selection.GetSelectedVertex(clay, mode, selection, out visited);
                faces = ClayKernel.Selection.Selection.GetSelectedGeometry(clay, SelectionMode.Face, vertices, out visited, true);
            }

            Vector3f normal = new Vector3f(0f, 0f, 0f);
            foreach (int face in faces)
            {
                Vector3f faceNormal = clay.GetFaceNormal(face, 0u, true);
                normal.X += faceNormal.X;
                normal.Y += faceNormal.Y;
                normal.Z += faceNormal.Z;
            }

            // An empty face list would divide zero by zero, so it returns Unset like the centroid.
            if (faces.Count == 0)
            {
                return Vector3d.Unset;
            }

            normal.X /= faces.Count;
            normal.Y /= faces.Count;
            normal.Z /= faces.Count;
            // The mean is rescaled to unit length; face normals (0,0,1) and (1,0,0) average to
            // (0.5,0,0.5), which becomes about (0.707,0,0.707).
            normal.Unitize();
            return new Vector3d(normal);
        }
    }
}
