using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Basket
{
    /// <summary>
    /// Builds a basket: the band between the main curve and its copy one Height away (the curve plane's
    /// normal), and the pattern solid set CopiesX times along the curve and CopiesY times across the band.
    /// </summary>
    public class Basket
    {
        public BasketParameters Parameters { get; set; }

        /// <summary>A Mesh for the preview modes, a Brep for FinalOBJ.</summary>
        public GeometryBase GeometryResult { get; set; }

        public List<Brep> Parts { get; private set; } = new List<Brep>();

        /// <summary>Computes the final solid (a Brep).</summary>
        public bool Compute() => Compute(ComputeMode.FinalOBJ);

        public bool Compute(ComputeMode mode)
        {
            GeometryResult = null;
            Parts = new List<Brep>();
            var p = Parameters;
            if (p == null || !p.IsValid(false)) return false;

            Plane plane;
            if (!p.MainCurve.TryGetPlane(out plane)) plane = Plane.WorldXY;
            var bottom = p.MainCurve.DuplicateCurve();
            var top = p.MainCurve.DuplicateCurve();
            top.Translate(plane.ZAxis * -p.Height);
            var band = Brep.CreateFromLoft(new[] { bottom, top }, Point3d.Unset, Point3d.Unset, LoftType.Normal, false);
            if (band != null) Parts.AddRange(band.Where(b => b != null));

            if (p.Pattern != null)
            {
                var length = p.MainCurve.GetLength();
                var stepY = p.Height / p.CopiesY;
                var ts = p.MainCurve.DivideByCount(Math.Max(1, p.CopiesX), true)?.Take(Math.Max(1, p.CopiesX)).ToArray();
                if (ts != null)
                    for (int j = 0; j < p.CopiesY; j++)
                        foreach (var t in ts)
                        {
                            Plane frame;
                            if (!p.MainCurve.PerpendicularFrameAt(t, out frame)) continue;
                            var copy = p.Pattern.DuplicateBrep();
                            var moved = frame;
                            // Each row in the middle of its share of the band (one row on the band's middle).
                            moved.Origin = frame.Origin + plane.ZAxis * (-stepY * (j + 0.5));
                            copy.Transform(Transform.PlaneToPlane(Plane.WorldXY, moved));
                            Parts.Add(copy);
                        }
            }
            // The basket hangs ZDistance below the girdle (the main curve).
            foreach (var part in Parts) part.Translate(plane.ZAxis * -p.ZDistance);
            if (Parts.Count == 0) return false;

            if (mode == ComputeMode.FinalOBJ)
            {
                var joined = Brep.JoinBreps(Parts, 0.01);
                GeometryResult = joined != null && joined.Length > 0 ? joined[0] : Parts[0];
            }
            else if (mode != ComputeMode.OnlyCompute)
            {
                var mesh = new Mesh();
                foreach (var part in Parts)
                {
                    var meshes = Mesh.CreateFromBrep(part);
                    if (meshes != null) foreach (var m in meshes) mesh.Append(m);
                }
                GeometryResult = mesh;
            }
            return true;
        }
    }
}
