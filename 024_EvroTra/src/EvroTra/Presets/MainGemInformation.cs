using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Objects;

namespace EvroTra.Presets
{
    /// <summary>The main gem a preset was made on: its cut and girdle width, kept in the preset file.</summary>
    public class MainGemInformation
    {
        const string ElementName = "MainGem";

        public MainGemInformation() { }

        public MainGemInformation(IGem gem)
        {
            GemTempName = gem.GetTemplateName();
            SizeInXGirdle = gem.GetX();
        }

        public MainGemInformation(MainGemInformation other)
        {
            GemTempName = other.GemTempName;
            SizeInXGirdle = other.SizeInXGirdle;
        }

        public string GemTempName { get; set; }
        public double SizeInXGirdle { get; set; }

        public bool WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(ElementName);
            writer.WriteElementString("GemTempName", GemTempName ?? string.Empty);
            writer.WriteElementString("SizeInXGirdle", SizeInXGirdle.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            return true;
        }

        public bool ReadXml(XElement element)
        {
            var name = element.Element("GemTempName");
            var size = element.Element("SizeInXGirdle");
            double x;
            if (name == null || size == null || !double.TryParse(size.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out x)) return false;
            GemTempName = name.Value;
            SizeInXGirdle = x;
            return true;
        }
    }
}
