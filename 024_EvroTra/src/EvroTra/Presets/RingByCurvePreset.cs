using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>A saved set of ring-by-curve values (its curves and profiles are chosen on use and are not kept).</summary>
    public class RingByCurvePreset : BasePreset
    {
        public RingByCurvePreset(string name, string folder, Image image, RingByCurveParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(RingByCurvePreset))
        {
            Parameters = parameters;
        }

        public RingByCurvePreset(string filePath) : base(filePath)
        {
            PresetType = typeof(RingByCurvePreset);
            Load();
        }

        public RingByCurveParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(RingByCurvePreset).Name);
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
            var p = new RingByCurveParameters();
            PresetXml.Read(root.Element("Parameters"), p);
            Parameters = p;
            return true;
        }
    }
}
