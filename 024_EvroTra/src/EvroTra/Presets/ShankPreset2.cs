using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.ChannelCutter;
using EvroTra.Geometry.Shank;

namespace EvroTra.Presets
{
    /// <summary>A saved shank: the values of its band and of its channel cut (the profiles, gems and prongs are chosen on use).</summary>
    public class ShankPreset2 : BasePreset
    {
        public ShankPreset2(string name, string folder, Image image, ShankParameters2 parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(ShankPreset2))
        {
            Parameters = parameters;
        }

        public ShankPreset2(string filePath) : base(filePath)
        {
            PresetType = typeof(ShankPreset2);
            Load();
        }

        public ShankParameters2 Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(ShankPreset2).Name);
            if (Parameters.Shank != null) PresetXml.Write(writer, "Shank", Parameters.Shank);
            if (Parameters.ChannelCutter != null) PresetXml.Write(writer, "ChannelCutter", Parameters.ChannelCutter);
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
            var p = new ShankParameters2 { Shank = new ShankShankParameters2() };
            PresetXml.Read(root.Element("Shank"), p.Shank);
            if (root.Element("ChannelCutter") != null)
            {
                p.ChannelCutter = new ShankCutterParameters();
                PresetXml.Read(root.Element("ChannelCutter"), p.ChannelCutter);
            }
            Parameters = p;
            return true;
        }
    }
}
