using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Veni;

namespace EvroTra.Presets
{
    /// <summary>A saved set of Veni parameters (the rail and the profile curve are chosen on use and are not kept).</summary>
    public class VeniPreset : BasePreset
    {
        public VeniPreset(string name, string folder, Bitmap image, VeniParameters parameters)
            : base(name, folder, image, typeof(VeniPreset))
        {
            Parameters = parameters;
        }

        public VeniPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(VeniPreset);
            Load();
        }

        public VeniParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(VeniPreset).Name);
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
            var p = new VeniParameters();
            PresetXml.Read(root.Element("Parameters"), p);
            Parameters = p;
            return true;
        }
    }
}
