using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>A saved signet ring: its sizes and thicknesses (its shape curves are chosen on use).</summary>
    public class SignetRingPreset : BasePreset
    {
        public SignetRingPreset(string name, string folder, Image image, SignetRingParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(SignetRingPreset))
        {
            Parameters = parameters;
        }

        public SignetRingPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(SignetRingPreset);
            Load();
        }

        public SignetRingParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(SignetRingPreset).Name);
            PresetXml.Write(writer, "Parameters", Parameters);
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
            var p = new SignetRingParameters();
            PresetXml.Read(root.Element("Parameters"), p);
            Parameters = p;
            return true;
        }
    }
}
