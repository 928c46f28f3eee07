using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Basket;

namespace EvroTra.Presets
{
    /// <summary>A saved basket or patterned ring: its copies, spacing, sizes, rims and the name of its solid pattern.</summary>
    public class BasketPreset : BasePreset
    {
        public BasketPreset(string name, string folder, Image image, BasketParameters parameters)
            : this(name, folder, image, parameters, null) { }

        public BasketPreset(string name, string folder, Image image, BasketParameters parameters, MainGemInformation gemInformation)
            : base(name, folder, image as Bitmap ?? (image == null ? null : new Bitmap(image)), typeof(BasketPreset))
        {
            Parameters = parameters;
            if (gemInformation != null) MainGem = new MainGemInformation(gemInformation);
        }

        public BasketPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(BasketPreset);
            Load();
        }

        public BasketParameters Parameters { get; private set; }
        public MainGemInformation MainGem { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root?.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        static void WriteEdge(XmlWriter writer, string name, BasketEdgeParameters e)
        {
            if (e == null) return;
            writer.WriteStartElement(name);
            writer.WriteElementString("Enabled", e.Enabled.ToString());
            writer.WriteElementString("Height", Text(e.Height));
            writer.WriteElementString("Overlap", Text(e.Overlap));
            writer.WriteElementString("Rotation", Text(e.Rotation));
            writer.WriteElementString("WidthOut", Text(e.WidthOut));
            writer.WriteEndElement();
        }

        static BasketEdgeParameters ReadEdge(XElement e)
        {
            var edge = new BasketEdgeParameters();
            if (e == null) return edge;
            edge.Enabled = (string)e.Element("Enabled") == bool.TrueString;
            edge.Height = Number(e, "Height", 0);
            edge.Overlap = Number(e, "Overlap", 0);
            edge.Rotation = Number(e, "Rotation", 0);
            edge.WidthOut = Number(e, "WidthOut", 0);
            return edge;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(BasketPreset).Name);
            writer.WriteElementString("CopiesX", p.CopiesX.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("CopiesY", p.CopiesY.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DistanceX", Text(p.DistanceBetweenObjectsX));
            writer.WriteElementString("DistanceY", Text(p.DistanceBetweenObjectsY));
            writer.WriteElementString("Negative", p.Negative.ToString());
            writer.WriteElementString("InterpolateX", p.InterpolateX.ToString());
            writer.WriteElementString("InterpolateY", p.InterpolateY.ToString());
            writer.WriteElementString("Thickness", Text(p.Thickness));
            writer.WriteElementString("Height", Text(p.Height));
            writer.WriteElementString("Bulge", Text(p.Bulge));
            writer.WriteElementString("IsRing", p.IsRing.ToString());
            writer.WriteElementString("Pattern", p.GeometryPatternName ?? string.Empty);
            WriteEdge(writer, "EdgeTop", p.EdgeTop);
            WriteEdge(writer, "EdgeBottom", p.EdgeBottom);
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
            var p = new BasketParameters
            {
                CopiesX = (int)Number(root, "CopiesX", 1),
                CopiesY = (int)Number(root, "CopiesY", 1),
                DistanceBetweenObjectsX = Number(root, "DistanceX", 0),
                DistanceBetweenObjectsY = Number(root, "DistanceY", 0),
                Negative = (string)root.Element("Negative") == bool.TrueString,
                InterpolateX = (string)root.Element("InterpolateX") == bool.TrueString,
                InterpolateY = (string)root.Element("InterpolateY") == bool.TrueString,
                Thickness = Number(root, "Thickness", 0),
                IsRing = (string)root.Element("IsRing") == bool.TrueString,
                GeometryPatternName = (string)root.Element("Pattern"),
                EdgeTop = ReadEdge(root.Element("EdgeTop")),
                EdgeBottom = ReadEdge(root.Element("EdgeBottom"))
            };
            p.SetHeight(Number(root, "Height", 0));
            p.SetBulge(Number(root, "Bulge", 0));
            Parameters = p;
            return true;
        }
    }
}
