using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.SignetRingAdvanced;

namespace EvroTra.Presets
{
    /// <summary>A saved advanced signet ring: its sizes and angles (its profile curves and point distances are chosen on use).</summary>
    public class SignetRingAdvancedPreset : BasePreset
    {
        public SignetRingAdvancedPreset(string name, string folder, Image image, SignetRingAdvancedParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(SignetRingAdvancedPreset))
        {
            Parameters = parameters;
        }

        public SignetRingAdvancedPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(SignetRingAdvancedPreset);
            Load();
        }

        public SignetRingAdvancedParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(SignetRingAdvancedPreset).Name);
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
            var p = new SignetRingAdvancedParameters();
            PresetXml.Read(root.Element("Parameters"), p);
            Parameters = p;
            return true;
        }
    }
}
