using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Bail;

namespace EvroTra.Presets
{
    /// <summary>A saved bail: its size, profiles and ring.</summary>
    public class BailPreset : BasePreset
    {
        public BailPreset(string name, string folder, Image image, BailParameters parameters)
            : base(name, folder, image == null ? null : new Bitmap(image), typeof(BailPreset))
        {
            Parameters = parameters;
        }

        public BailPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(BailPreset);
            Load();
        }

        public BailParameters Parameters { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(BailPreset).Name);
            writer.WriteElementString("Width", Text(p.Width));
            writer.WriteElementString("Height", Text(p.Height));
            writer.WriteElementString("TopWidth", Text(p.TopProfile.Width));
            writer.WriteElementString("TopHeight", Text(p.TopProfile.Height));
            writer.WriteElementString("BottomWidth", Text(p.BottomProfile.Width));
            writer.WriteElementString("BottomHeight", Text(p.BottomProfile.Height));
            writer.WriteElementString("RoundBailActive", p.RoundBailActive.ToString());
            writer.WriteElementString("RoundBailRadius", Text(p.RoundBail.internalRadius));
            writer.WriteElementString("RoundBailThickness", Text(p.RoundBail.thickness));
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
            var p = new BailParameters();
            p.Width = Number(root, "Width", p.Width);
            p.Height = Number(root, "Height", p.Height);
            p.TopProfile.Width = Number(root, "TopWidth", p.TopProfile.Width);
            p.TopProfile.Height = Number(root, "TopHeight", p.TopProfile.Height);
            p.BottomProfile.Width = Number(root, "BottomWidth", p.BottomProfile.Width);
            p.BottomProfile.Height = Number(root, "BottomHeight", p.BottomProfile.Height);
            p.RoundBailActive = (string)root.Element("RoundBailActive") == bool.TrueString;
            p.RoundBail.internalRadius = Number(root, "RoundBailRadius", p.RoundBail.internalRadius);
            p.RoundBail.thickness = Number(root, "RoundBailThickness", p.RoundBail.thickness);
            Parameters = p;
            return true;
        }
    }
}
