using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.SplitShankAdvanced;

namespace EvroTra.Presets
{
    /// <summary>A saved set of split shank values (its curves and profiles are chosen on use and are not kept).</summary>
    public class SplitShankAdvancedPreset : BasePreset
    {
        public SplitShankAdvancedPreset(string name, string folder, Image image, SplitShankAdvancedParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(SplitShankAdvancedPreset))
        {
            Parameters = parameters;
        }

        public SplitShankAdvancedPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(SplitShankAdvancedPreset);
            Load();
        }

        public SplitShankAdvancedParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(SplitShankAdvancedPreset).Name);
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
            var p = new SplitShankAdvancedParameters();
            PresetXml.Read(root.Element("Parameters"), p);
            Parameters = p;
            return true;
        }
    }
}
