using System;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>A light round gem for previews: a table, a girdle of 16 points and a culet, on the gem's plane.</summary>
    public static class GemSimple
    {
        private const int GirdlePoints = 16;

        /// <summary>The gem of the diameter whose girdle centre is the plane's origin (crown 0.16, pavilion 0.43 of the diameter).</summary>
        public static Mesh GetGemSimple(Plane plane, double diameter)
        {
            var mesh = new Mesh();
            double r = diameter / 2.0;
            int table = mesh.Vertices.Add(plane.Origin + plane.ZAxis * (0.16 * diameter));
            int culet = mesh.Vertices.Add(plane.Origin - plane.ZAxis * (0.43 * diameter));
            for (int i = 0; i < GirdlePoints; i++)
            {
                double a = 2.0 * Math.PI * i / GirdlePoints;
                mesh.Vertices.Add(plane.PointAt(r * Math.Cos(a), r * Math.Sin(a)));
            }
            for (int i = 0; i < GirdlePoints; i++)
            {
                int a = 2 + i, b = 2 + (i + 1) % GirdlePoints;
                mesh.Faces.AddFace(table, a, b);
                mesh.Faces.AddFace(culet, b, a);
            }
            mesh.Normals.ComputeNormals();
            return mesh;
        }
    }
}
