using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>
    /// Writes the curves of a selection to an SVG file, seen from the top (the XY plane, Y up).
    /// </summary>
    public static class SVG
    {
        const int Samples = 64;

        /// <summary>
        /// Each curve becomes one path through points sampled along it (a polyline curve through its own
        /// points). Objects that are not curves are skipped; with no curve at all nothing is written and the
        /// result is false.
        /// </summary>
        public static bool ExportToSvg(List<ObjRef> objects, string filePath)
        {
            var paths = new List<List<Point3d>>();
            var box = BoundingBox.Empty;
            foreach (var objRef in objects)
            {
                var curve = objRef?.Curve();
                if (curve == null) continue;
                var points = new List<Point3d>();
                Polyline polyline;
                if (curve.TryGetPolyline(out polyline)) points.AddRange(polyline);
                else
                    for (var i = 0; i <= Samples; i++) points.Add(curve.PointAt(curve.Domain.ParameterAt(i / (double)Samples)));
                foreach (var p in points) box.Union(p);
                paths.Add(points);
            }
            if (paths.Count == 0) return false;

            var inv = CultureInfo.InvariantCulture;
            var width = box.Max.X - box.Min.X;
            var height = box.Max.Y - box.Min.Y;
            var svg = new StringBuilder();
            svg.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            svg.AppendLine(string.Format(inv, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\" viewBox=\"0 0 {0} {1}\">", width, height));
            foreach (var points in paths)
            {
                var d = new StringBuilder();
                for (var i = 0; i < points.Count; i++)
                    d.AppendFormat(inv, "{0}{1} {2} ", i == 0 ? "M" : "L", points[i].X - box.Min.X, box.Max.Y - points[i].Y);
                svg.AppendLine("  <path d=\"" + d.ToString().TrimEnd() + "\" fill=\"none\" stroke=\"black\" />");
            }
            svg.AppendLine("</svg>");
            File.WriteAllText(filePath, svg.ToString());
            return true;
        }
    }
}
