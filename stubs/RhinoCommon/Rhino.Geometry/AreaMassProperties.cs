// Stand-in for RhinoCommon's Rhino.Geometry.AreaMassProperties: area and centroid of a mesh's faces or of a closed curve's region.
namespace Rhino.Geometry
{
    public class AreaMassProperties
    {
        AreaMassProperties(double area, Point3d centroid) { Area = area; Centroid = centroid; }

        public double Area { get; private set; }
        public Point3d Centroid { get; private set; }

        /// <summary>Sum of the faces' areas (quads as two triangles) and their area-weighted centre; null for no faces.</summary>
        public static AreaMassProperties Compute(Mesh mesh)
        {
            if (mesh == null || mesh.Faces.Count == 0) return null;
            double area = 0; var c = new Vector3d(0, 0, 0);
            foreach (var f in mesh.Faces)
            {
                var tris = f.IsQuad ? new[] { new[] { f.A, f.B, f.C }, new[] { f.A, f.C, f.D } } : new[] { new[] { f.A, f.B, f.C } };
                foreach (var t in tris)
                {
                    Point3d a = mesh.Vertices[t[0]], b = mesh.Vertices[t[1]], d = mesh.Vertices[t[2]];
                    var ta = Vector3d.CrossProduct(b - a, d - a).Length / 2;
                    area += ta;
                    c += (new Vector3d(a) + new Vector3d(b) + new Vector3d(d)) * (ta / 3);
                }
            }
            return area > 0 ? new AreaMassProperties(area, new Point3d(c.X / area, c.Y / area, c.Z / area)) : null;
        }

        /// <summary>Area and centroid of the region a closed curve bounds (sampled as a polygon, shoelace formula in its XY projection); null for an open curve.</summary>
        public static AreaMassProperties Compute(Curve closedPlanarCurve)
        {
            if (closedPlanarCurve == null || !closedPlanarCurve.IsClosed) return null;
            var ts = closedPlanarCurve.DivideByCount(128, true);
            if (ts == null || ts.Length < 3) return null;
            double a = 0, cx = 0, cy = 0, z = 0;
            for (int i = 0; i < ts.Length; i++)
            {
                Point3d p = closedPlanarCurve.PointAt(ts[i]), q = closedPlanarCurve.PointAt(ts[(i + 1) % ts.Length]);
                double cr = p.X * q.Y - q.X * p.Y;
                a += cr; cx += (p.X + q.X) * cr; cy += (p.Y + q.Y) * cr; z += p.Z;
            }
            a /= 2;
            if (System.Math.Abs(a) < 1e-12) return null;
            return new AreaMassProperties(System.Math.Abs(a), new Point3d(cx / (6 * a), cy / (6 * a), z / ts.Length));
        }
    }
}
