using System;
using System.Collections.Generic;
using Rhino.Geometry;
using EvroTra.Objects.Support;

namespace EvroTra.Geometry.Supports
{
    /// <summary>Places straight supports under the parts of a mesh that face down.</summary>
    public static class AutomaticSupports
    {
        /// <summary>
        /// On a grid over the mesh's plan (the parameters' spacing), the lowest point of the mesh above each grid
        /// point is supported when its face looks down (and it is above the platform): a support from the platform
        /// up to that point, reaching InsideMeshDistance into the model.
        /// </summary>
        public static List<SupportObject> GetSupports(Mesh mesh, AutomaticSupportParameters parameters)
        {
            var supports = new List<SupportObject>();
            if (mesh == null || parameters == null || parameters.DistanceBetweenSupports <= 0) return supports;
            var box = mesh.GetBoundingBox(false);
            double step = parameters.DistanceBetweenSupports;
            for (double x = box.Min.X + step / 2; x <= box.Max.X; x += step)
            {
                for (double y = box.Min.Y + step / 2; y <= box.Max.Y; y += step)
                {
                    double z;
                    Vector3d normal;
                    if (!LowestHit(mesh, x, y, out z, out normal) || normal.Z >= 0 || z <= 0) continue;
                    double height = z + parameters.InsideMeshDistance;
                    supports.Add(new DirectSupportObject(new Point3d(x, y, 0), height, parameters.BottomRadius, parameters.TopRadius, false));
                }
            }
            return supports;
        }

        /// <summary>The lowest crossing of the vertical line through (x, y) with the mesh's triangles, and that face's normal.</summary>
        static bool LowestHit(Mesh mesh, double x, double y, out double z, out Vector3d normal)
        {
            z = double.MaxValue;
            normal = Vector3d.Zero;
            foreach (var face in mesh.Faces)
            {
                var corners = face.IsQuad ? new[] { new[] { face.A, face.B, face.C }, new[] { face.A, face.C, face.D } } : new[] { new[] { face.A, face.B, face.C } };
                foreach (var tri in corners)
                {
                    Point3d a = mesh.Vertices[tri[0]], b = mesh.Vertices[tri[1]], c = mesh.Vertices[tri[2]];
                    double d = (b.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (b.Y - a.Y);
                    if (Math.Abs(d) < 1e-12) continue;
                    double u = ((x - a.X) * (c.Y - a.Y) - (c.X - a.X) * (y - a.Y)) / d;
                    double v = ((b.X - a.X) * (y - a.Y) - (x - a.X) * (b.Y - a.Y)) / d;
                    if (u < 0 || v < 0 || u + v > 1) continue;
                    double hz = a.Z + u * (b.Z - a.Z) + v * (c.Z - a.Z);
                    if (hz >= z) continue;
                    z = hz;
                    normal = Vector3d.CrossProduct(b - a, c - a);
                }
            }
            return z < double.MaxValue;
        }
    }
}
