using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry.Patterns;

namespace EvroTra.Tools
{
    /// <summary>Turns pattern curves into solids.</summary>
    public static class BrepConverter
    {
        /// <summary>
        /// Beads of the parameters' diameter set along the curve, one diameter plus the gap apart (a closed curve is
        /// filled evenly; an open one gets beads at both ends when includeEnds).
        /// </summary>
        public static List<Brep> ConvertCurveToBreps(Curve curve, ConversionParameters parameters, bool includeEnds)
        {
            var result = new List<Brep>();
            if (curve == null || parameters == null || parameters.Diameter <= 0) return result;
            var pitch = parameters.Diameter + Math.Max(0, parameters.Gap);
            var count = Math.Max(1, (int)Math.Floor(curve.GetLength() / pitch));
            var ts = curve.DivideByCount(count, includeEnds && !curve.IsClosed);
            if (ts == null) return result;
            foreach (var t in ts)
            {
                var mesh = Mesh.CreateFromSphere(new Sphere(curve.PointAt(t), parameters.Diameter / 2), 12, 8);
                var bead = Brep.CreateFromMesh(mesh, false);
                if (bead != null) result.Add(bead);
            }
            return result;
        }

        /// <summary>
        /// Millgrain beads of the radius along the curve, each overlapping the next by overlap (so one diameter less
        /// the overlap apart). With adjust the spacing is stretched so the beads fill the curve evenly; last adds a
        /// bead at the end of an open curve. transforms takes a sphere at the world origin to each bead.
        /// </summary>
        public static List<Brep> ConvertCurveToBreps(Curve curve, double radius, double overlap, bool adjust, bool last, out List<Transform> transforms)
        {
            transforms = new List<Transform>();
            var result = new List<Brep>();
            if (curve == null || radius <= 0) return result;
            var pitch = 2 * radius - overlap;
            if (pitch <= 0) return result;
            var length = curve.GetLength();
            var count = Math.Max(1, adjust ? (int)Math.Round(length / pitch) : (int)Math.Floor(length / pitch));
            var ts = adjust ? curve.DivideByCount(count, last && !curve.IsClosed) : Enumerable.Range(0, count + (last && !curve.IsClosed ? 1 : 0))
                .Select(i => curve.Domain.ParameterAt(Math.Min(1.0, i * pitch / length))).ToArray();
            if (ts == null) return result;
            var template = Brep.CreateFromMesh(Mesh.CreateFromSphere(new Sphere(Point3d.Origin, radius), 12, 8), false);
            foreach (var t in ts)
            {
                var move = Transform.Translation(curve.PointAt(t) - Point3d.Origin);
                transforms.Add(move);
                if (template == null) continue;
                var bead = template.DuplicateBrep();
                bead.Transform(move);
                result.Add(bead);
            }
            return result;
        }
    }
}
