using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Rhino.Geometry;

using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>
    /// Writes an advanced ring curve preset as NAME.xml in the advanced ring curve preset folder, and reads it back.
    /// </summary>
    public class AdvancedRingCurvePresetExporter
    {
        public const string FileExtension = ".xml";

        readonly string _name;
        readonly AdvancedRingCurvePreset _preset;

        public AdvancedRingCurvePresetExporter(string name, List<PointF> points, List<List<int>> curves, bool mirror,
            RingRegionParameters ring, Bitmap image, Plane plane)
        {
            _name = name;
            _preset = new AdvancedRingCurvePreset
            {
                Points = new List<PointF>(points),
                Curves = curves.Select(c => new List<int>(c)).ToList(),
                Mirror = mirror,
                RingRegionParams = ring,
                Plane = plane
            };
            if (image != null)
            {
                using (var ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    _preset.PreviewImage = ms.ToArray();
                }
            }
        }

        static string PathOf(string name)
        {
            return Path.Combine(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve, name + FileExtension);
        }

        static string F(double d) => d.ToString("R", CultureInfo.InvariantCulture);
        static double D(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        public void Save()
        {
            var p = _preset;
            var r = p.RingRegionParams ?? new RingRegionParameters();
            var pl = p.Plane;
            var doc = new XElement("AdvancedRingCurvePreset",
                new XAttribute("Name", _name ?? ""),
                new XAttribute("Mirror", p.Mirror),
                new XElement("Points", p.Points.Select(pt => new XElement("P", new XAttribute("X", F(pt.X)), new XAttribute("Y", F(pt.Y))))),
                new XElement("Curves", p.Curves.Select(c => new XElement("C", string.Join(" ", c)))),
                new XElement("Ring",
                    new XAttribute("Region", r.Region?.Name ?? ""),
                    new XAttribute("Size", r.Size ?? ""),
                    new XAttribute("Length", F(r.Length)),
                    new XAttribute("Diameter", F(r.Diameter))),
                new XElement("Plane", string.Join(" ", new[] { pl.Origin.X, pl.Origin.Y, pl.Origin.Z, pl.XAxis.X, pl.XAxis.Y, pl.XAxis.Z, pl.YAxis.X, pl.YAxis.Y, pl.YAxis.Z }.Select(F))),
                p.PreviewImage == null ? null : new XElement("Preview", Convert.ToBase64String(p.PreviewImage)));
            Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve);
            doc.Save(PathOf(_name));
        }

        /// <summary>Reads the preset NAME.xml from the preset folder.</summary>
        public static AdvancedRingCurvePreset Load(string name)
        {
            var doc = XElement.Load(PathOf(name));
            var p = new AdvancedRingCurvePreset
            {
                Mirror = (bool)doc.Attribute("Mirror"),
                Points = doc.Element("Points").Elements("P").Select(e => new PointF((float)D((string)e.Attribute("X")), (float)D((string)e.Attribute("Y")))).ToList(),
                Curves = doc.Element("Curves").Elements("C").Select(e => ((string)e).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList()).ToList()
            };
            var ring = doc.Element("Ring");
            string region = (string)ring.Attribute("Region");
            p.RingRegionParams = new RingRegionParameters
            {
                Region = string.IsNullOrEmpty(region) ? null : new RingRegion(region),
                Size = (string)ring.Attribute("Size"),
                Length = D((string)ring.Attribute("Length")),
                Diameter = D((string)ring.Attribute("Diameter"))
            };
            var v = ((string)doc.Element("Plane")).Split(' ').Select(D).ToArray();
            p.Plane = new Plane(new Point3d(v[0], v[1], v[2]), new Vector3d(v[3], v[4], v[5]), new Vector3d(v[6], v[7], v[8]));
            var preview = doc.Element("Preview");
            if (preview != null) p.PreviewImage = Convert.FromBase64String((string)preview);
            return p;
        }
    }
}
