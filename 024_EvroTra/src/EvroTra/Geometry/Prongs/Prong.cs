using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// A prong: its section (the shape curve, or a circle) swept up the prong plane's Z axis through three sizes, the
    /// bottom radius below the plane at the pavilion depth, the middle radius on the plane and the top radius at the
    /// table height, turned by the orientation; over the top a cap CapHeight high, straight up at the top radius or, with
    /// SmoothCap, rounded (a quarter ellipse) to its tip; both ends are closed flat.
    /// </summary>
    public class Prong
    {
        const int Samples = 32;
        const int CapRings = 4;
        Brep _brep;

        public Prong(ProngParameters parameters)
        {
            Parameters = parameters;
            ComputeProng();
        }

        public ProngParameters Parameters { get; set; }
        public Mesh ProngMesh { get; private set; }

        public Brep Brep() => _brep;

        public Brep ComputeProng()
        {
            var p = Parameters;
            var section = UnitSection(p.Shape?.Curve);
            var rows = new List<Point3d[]>();
            var levels = new List<Tuple<double, double>> { Tuple.Create(-p.PavillionHeight, p.RadiusBottom), Tuple.Create(0.0, p.RadiusMid), Tuple.Create(p.TableHeight, p.RadiusTop) };
            double tip = p.TableHeight + Math.Max(p.CapHeight, 0);
            if (p.CapHeight > 0 && p.SmoothCap)
                for (int k = 1; k < CapRings; k++)
                    levels.Add(Tuple.Create(p.TableHeight + p.CapHeight * Math.Sin(Math.PI / 2 * k / CapRings), p.RadiusTop * Math.Cos(Math.PI / 2 * k / CapRings)));
            else if (p.CapHeight > 0)
                levels.Add(Tuple.Create(tip, p.RadiusTop));
            foreach (var level in levels)
            {
                var row = section.Select(q =>
                {
                    double x = q.X * level.Item2, y = q.Y * level.Item2, c = Math.Cos(p.Orientation), s = Math.Sin(p.Orientation);
                    return p.PlaneProng.PointAt(x * c - y * s, x * s + y * c, level.Item1);
                }).ToArray();
                rows.Add(row);
            }
            var mesh = new Mesh();
            foreach (var row in rows) foreach (var q in row) mesh.Vertices.Add(q);
            int n = section.Length;
            for (int r = 0; r + 1 < rows.Count; r++)
                for (int i = 0; i < n; i++)
                    mesh.Faces.AddFace(r * n + i, r * n + (i + 1) % n, (r + 1) * n + (i + 1) % n, (r + 1) * n + i);
            int bottom = mesh.Vertices.Add(p.PlaneProng.PointAt(0, 0, -p.PavillionHeight));
            int top = mesh.Vertices.Add(p.PlaneProng.PointAt(0, 0, tip));
            int last = (rows.Count - 1) * n;
            for (int i = 0; i < n; i++)
            {
                mesh.Faces.AddFace(bottom, (i + 1) % n, i);
                mesh.Faces.AddFace(top, last + i, last + (i + 1) % n);
            }
            _brep = Rhino.Geometry.Brep.CreateFromMesh(mesh, false);
            return _brep;
        }

        public bool ComputeMesh()
        {
            if (_brep == null) return false;
            var meshes = Mesh.CreateFromBrep(_brep);
            if (meshes == null || meshes.Length == 0) return false;
            ProngMesh = new Mesh();
            foreach (var m in meshes) ProngMesh.Append(m);
            return true;
        }

        /// <summary>The section outline scaled to radius 1 about its centre, counter-clockwise, or a unit circle.</summary>
        static Point3d[] UnitSection(Curve shape)
        {
            if (shape == null || !shape.IsClosed)
                return Enumerable.Range(0, Samples).Select(i => new Point3d(Math.Cos(2 * Math.PI * i / Samples), Math.Sin(2 * Math.PI * i / Samples), 0)).ToArray();
            var pts = shape.DivideByCount(Samples, false).Select(shape.PointAt).ToArray();
            var box = new BoundingBox(pts);
            var half = Math.Max(box.Max.X - box.Min.X, box.Max.Y - box.Min.Y) / 2;
            if (half <= 0) half = 1;
            var result = pts.Select(q => new Point3d((q.X - box.Center.X) / half, (q.Y - box.Center.Y) / half, 0)).ToArray();
            double area = 0;
            for (int i = 0; i < result.Length; i++) area += result[i].X * result[(i + 1) % result.Length].Y - result[(i + 1) % result.Length].X * result[i].Y;
            if (area < 0) Array.Reverse(result);
            return result;
        }
    }
}
