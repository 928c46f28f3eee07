using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Rhino.Geometry;

namespace EvroTra.Manufacturing.Export
{
    /// <summary>
    /// Writes curves as an HPGL plotter file: each curve, flattened to points, becomes a pen-up
    /// move to its start and a pen-down stroke through its points, in plotter units (40 per mm)
    /// of the curves' X and Y.
    /// </summary>
    public static class HPGL
    {
        private const double UnitsPerMillimetre = 40.0;
        private const double SegmentLength = 0.1;

        /// <summary>Writes the file; false when it cannot be written.</summary>
        public static bool CrearHPGL(string filePath, Curve[] curves)
        {
            var sb = new StringBuilder();
            sb.Append("IN;SP1;");
            foreach (var curve in curves)
            {
                if (curve == null || !curve.IsValid) continue;
                var points = new List<Point3d>();
                var ts = curve.DivideByLength(SegmentLength, true);
                if (ts == null)
                    ts = new[] { curve.Domain.T0, curve.Domain.T1 };
                foreach (var t in ts)
                    points.Add(curve.PointAt(t));
                sb.Append("PU").Append(Coord(points[0])).Append(';');
                sb.Append("PD");
                for (int i = 1; i < points.Count; i++)
                {
                    if (i > 1) sb.Append(',');
                    sb.Append(Coord(points[i]));
                }
                sb.Append(';');
            }
            sb.Append("PU;SP0;");
            try
            {
                File.WriteAllText(filePath, sb.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Coord(Point3d p)
        {
            var x = (long)Math.Round(p.X * UnitsPerMillimetre);
            var y = (long)Math.Round(p.Y * UnitsPerMillimetre);
            return x.ToString(CultureInfo.InvariantCulture) + "," + y.ToString(CultureInfo.InvariantCulture);
        }
    }
}
