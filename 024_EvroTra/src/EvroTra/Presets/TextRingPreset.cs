using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>A saved text ring: its text values and the sizes of its lateral and bottom profiles (the profile curves are chosen on use).</summary>
    public class TextRingPreset : BasePreset
    {
        public TextRingPreset(string name, string folder, Image image, TextRingParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(TextRingPreset))
        {
            Parameters = parameters;
        }

        public TextRingPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(TextRingPreset);
            Load();
        }

        public TextRingParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(TextRingPreset).Name);
            PresetXml.Write(writer, "Parameters", Parameters);
            if (Parameters.ProfileLateral != null) PresetXml.Write(writer, "ProfileLateral", Parameters.ProfileLateral);
            if (Parameters.ProfileBottom != null) PresetXml.Write(writer, "ProfileBottom", Parameters.ProfileBottom);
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
            var p = new TextRingParameters();
            PresetXml.Read(root.Element("Parameters"), p);
            PresetXml.Read(root.Element("ProfileLateral"), p.ProfileLateral);
            PresetXml.Read(root.Element("ProfileBottom"), p.ProfileBottom);
            Parameters = p;
            return true;
        }
    }
}
