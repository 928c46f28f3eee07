using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Rhino.Geometry;

namespace EvroTra.Geometry.RGCurves
{
    /// <summary>A named set of curves drawn together (the front and side curves of a split shank), kept in a curve file.</summary>
    public class RgMultipleCurve
    {
        public RgMultipleCurve(IEnumerable<Curve> curves, string name)
        {
            Curves = curves?.ToList() ?? new List<Curve>();
            Name = name;
        }

        public List<Curve> Curves { get; private set; }
        public string Name { get; private set; }

        /// <summary>Whether the curves stand for one half of a symmetric set and are used mirrored as well (the split shank's side curves); kept in the curve file.</summary>
        public bool Mirror { get; set; }

        /// <summary>The file the curves were loaded from or last saved to; null before either.</summary>
        public string FilePath { get; private set; }

        /// <summary>A 100x100 thumbnail: the curves seen from above (XY), fitted to the image.</summary>
        public System.Drawing.Bitmap Bitmap
        {
            get
            {
                var bitmap = new System.Drawing.Bitmap(100, 100);
                var polylines = Curves.Where(c => c != null).Select(c => c.ToNurbsCurve().Points.Select(p => p.Location).ToList()).Where(l => l.Count > 1).ToList();
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.White);
                    var all = polylines.SelectMany(l => l).ToList();
                    if (all.Count == 0) return bitmap;
                    double minX = all.Min(p => p.X), maxX = all.Max(p => p.X), minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
                    double scale = 90 / System.Math.Max(System.Math.Max(maxX - minX, maxY - minY), 1e-9);
                    foreach (var line in polylines)
                        g.DrawLines(System.Drawing.Pens.Black, line.Select(p => new System.Drawing.PointF((float)(5 + (p.X - minX) * scale), (float)(95 - (p.Y - minY) * scale))).ToArray());
                }
                return bitmap;
            }
        }

        /// <summary>Scales the curves about the world origin by scaleX along X and scaleY along Y.</summary>
        public void Scale(double scaleX, double scaleY)
        {
            var xform = Transform.Scale(Plane.WorldXY, scaleX, scaleY, 1);
            foreach (var curve in Curves.Where(c => c != null))
                curve.Transform(xform);
        }

        /// <summary>Deletes the curve file; false when there is none.</summary>
        public bool DeleteFile()
        {
            if (string.IsNullOrEmpty(FilePath) || !File.Exists(FilePath)) return false;
            File.Delete(FilePath);
            return true;
        }

        /// <summary>Reads a curve file written by Save; null when it can't be read.</summary>
        public static RgMultipleCurve Load(string path)
        {
            try
            {
                var doc = new XmlDocument();
                doc.Load(path);
                var root = doc.DocumentElement;
                var curves = new List<Curve>();
                foreach (XmlElement e in root.GetElementsByTagName("Curve"))
                {
                    int degree = int.Parse(e.GetAttribute("Degree"), CultureInfo.InvariantCulture);
                    var points = e.GetElementsByTagName("Point").Cast<XmlElement>().Select(p => p.InnerText.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).Select(v => new Point3d(v[0], v[1], v[2]));
                    var knots = e.GetElementsByTagName("Knot").Cast<XmlElement>().Select(k => double.Parse(k.InnerText, CultureInfo.InvariantCulture));
                    curves.Add(new NurbsCurve(degree, points.ToList(), knots.ToList()));
                }
                return new RgMultipleCurve(curves, root.GetAttribute("Name")) { FilePath = path, Mirror = root.GetAttribute("Mirror") == "true" };
            }
            catch (System.Exception e) when (e is IOException || e is XmlException || e is System.FormatException || e is System.IndexOutOfRangeException || e is System.NullReferenceException)
            {
                return null;
            }
        }

        /// <summary>Writes the curves (each as its NURBS degree, control points and knots) to the file; false when it can't be written.</summary>
        public bool Save(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            FilePath = path;
            using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement(typeof(RgMultipleCurve).Name);
                writer.WriteAttributeString("Name", Name ?? string.Empty);
                writer.WriteAttributeString("Mirror", Mirror ? "true" : "false");
                foreach (Curve curve in Curves.Where(c => c != null))
                {
                    NurbsCurve nurbs = curve.ToNurbsCurve();
                    writer.WriteStartElement("Curve");
                    writer.WriteAttributeString("Degree", nurbs.Degree.ToString(CultureInfo.InvariantCulture));
                    foreach (ControlPoint p in nurbs.Points)
                        writer.WriteElementString("Point", string.Join(" ", new[] { p.Location.X, p.Location.Y, p.Location.Z }.Select(v => v.ToString("R", CultureInfo.InvariantCulture))));
                    for (int i = 0; i < nurbs.Knots.Count; i++)
                        writer.WriteElementString("Knot", nurbs.Knots[i].ToString("R", CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            return true;
        }
    }
}
