using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Pendant;

namespace EvroTra.Presets
{
    /// <summary>A saved pendant by curves: its height, thickness and bails (the curves stay in the document).</summary>
    public class PendantByCurvePreset : BasePreset
    {
        public PendantByCurvePreset(string name, string folder, Image image, PendantByCurveParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(PendantByCurvePreset))
        {
            Parameters = parameters;
        }

        public PendantByCurvePreset(string filePath) : base(filePath)
        {
            PresetType = typeof(PendantByCurvePreset);
            Load();
        }

        public PendantByCurveParameters Parameters { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root?.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(PendantByCurvePreset).Name);
            writer.WriteElementString("Height", Text(p.Height));
            writer.WriteElementString("Thickness", Text(p.Thickness));
            foreach (var b in p.Bails)
            {
                writer.WriteStartElement("Bail");
                writer.WriteElementString("Radius", Text(b.internalRadius));
                writer.WriteElementString("Thickness", Text(b.thickness));
                writer.WriteElementString("Shape", b.Shape.ToString());
                writer.WriteElementString("X", Text(b.Plane.OriginX));
                writer.WriteElementString("Y", Text(b.Plane.OriginY));
                writer.WriteElementString("Z", Text(b.Plane.OriginZ));
                writer.WriteEndElement();
            }
            SavePreview(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return true;
        }

        protected override bool Load()
        {
            if (!System.IO.File.Exists(FilePath)) return false;
            XElement root = XDocument.Load(FilePath).Root;
            if (root == null) return false;
            var p = new PendantByCurveParameters
            {
                Height = Number(root, "Height", 1),
                Thickness = Number(root, "Thickness", 1)
            };
            foreach (var e in root.Elements("Bail"))
            {
                var b = new RoundBailParameters { internalRadius = Number(e, "Radius", 2), thickness = Number(e, "Thickness", 1) };
                RoundBailShape shape;
                if (System.Enum.TryParse((string)e.Element("Shape"), out shape)) b.Shape = shape;
                var plane = Rhino.Geometry.Plane.WorldXY;
                plane.Origin = new Rhino.Geometry.Point3d(Number(e, "X", 0), Number(e, "Y", 0), Number(e, "Z", 0));
                b.Plane = plane;
                p.Bails.Add(b);
            }
            Parameters = p;
            return true;
        }
    }
}
