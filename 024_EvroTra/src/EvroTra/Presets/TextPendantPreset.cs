using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Text;

namespace EvroTra.Presets
{
    /// <summary>A saved text pendant: the word, its font and size, the bend and the bails.</summary>
    public class TextPendantPreset : BasePreset
    {
        public TextPendantPreset(string name, string folder, Image image, TextPendantParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(TextPendantPreset))
        {
            Parameters = parameters;
        }

        public TextPendantPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(TextPendantPreset);
            Load();
        }

        public TextPendantParameters Parameters { get; private set; }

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
            writer.WriteStartElement(typeof(TextPendantPreset).Name);
            writer.WriteElementString("Word", p.Word ?? string.Empty);
            writer.WriteElementString("FontName", p.FontName ?? string.Empty);
            writer.WriteElementString("FontStyle", p.FontStyle.ToString());
            writer.WriteElementString("TextSize", Text(p.TextSize));
            writer.WriteElementString("TextWidth", Text(p.TextWidth));
            writer.WriteElementString("TextExtrusion", Text(p.TextExtrusion));
            writer.WriteElementString("Curvature", Text(p.Curvature));
            writer.WriteElementString("LetterDistance", Text(p.DistanceBetweenLetters));
            foreach (var b in p.BailParameters)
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
            var p = new TextPendantParameters();
            p.Word = (string)root.Element("Word") ?? p.Word;
            p.FontName = (string)root.Element("FontName") ?? p.FontName;
            FontStyle style;
            if (System.Enum.TryParse((string)root.Element("FontStyle"), out style)) p.FontStyle = style;
            p.TextSize = Number(root, "TextSize", p.TextSize);
            p.TextWidth = Number(root, "TextWidth", p.TextWidth);
            p.TextExtrusion = Number(root, "TextExtrusion", p.TextExtrusion);
            p.Curvature = Number(root, "Curvature", p.Curvature);
            p.DistanceBetweenLetters = Number(root, "LetterDistance", p.DistanceBetweenLetters);
            foreach (var e in root.Elements("Bail"))
            {
                var b = new RoundBailParameters { internalRadius = Number(e, "Radius", 2), thickness = Number(e, "Thickness", 1) };
                RoundBailShape shape;
                if (System.Enum.TryParse((string)e.Element("Shape"), out shape)) b.Shape = shape;
                var plane = Rhino.Geometry.Plane.WorldXY;
                plane.Origin = new Rhino.Geometry.Point3d(Number(e, "X", 0), Number(e, "Y", 0), Number(e, "Z", 0));
                b.Plane = plane;
                p.BailParameters.Add(b);
            }
            Parameters = p;
            return true;
        }
    }
}
