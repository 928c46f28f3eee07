using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>A saved cutter: its sizes, heights, taper, scale, rotation and outline curve, and the gem it was made on.</summary>
    public class CutterPreset : BasePreset
    {
        public CutterPreset(string name, string folder, Image image, CutterParameters parameters, MainGemInformation gemInformation)
            : base(name, folder, image as Bitmap, typeof(CutterPreset))
        {
            Parameters = parameters;
            if (gemInformation != null) MainGem = new MainGemInformation(gemInformation);
        }

        public CutterPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(CutterPreset);
            Load();
        }

        public CutterParameters Parameters { get; private set; }
        public MainGemInformation MainGem { get; private set; }

        static string Text(double value) => value.ToString(CultureInfo.InvariantCulture);

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(CutterPreset).Name);
            writer.WriteElementString("SizeTop", Text(p.SizeTop));
            writer.WriteElementString("SizeBottom", Text(p.SizeBottom));
            writer.WriteElementString("Height1", Text(p.Height1));
            writer.WriteElementString("Height2", Text(p.Height2));
            writer.WriteElementString("Height3", Text(p.Height3));
            writer.WriteElementString("Height4", Text(p.Height4));
            writer.WriteElementString("Height5", Text(p.Height5));
            writer.WriteElementString("Tape", Text(p.Tape));
            writer.WriteElementString("Scale", Text(p.Scale));
            writer.WriteElementString("Rotation", Text(p.Rotation));
            writer.WriteElementString("Curve", p.Curve?.Name ?? string.Empty);
            MainGem?.WriteXml(writer);
            SavePreview(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return true;
        }

        protected override bool Load()
        {
            try
            {
                var root = string.IsNullOrEmpty(PresetString) ? XElement.Load(FilePath) : XElement.Parse(PresetString);
                Func<string, double> number = name => double.Parse(root.Element(name).Value, CultureInfo.InvariantCulture);
                Parameters = new CutterParameters(number("SizeTop"), number("SizeBottom"), number("Height1"), number("Height2"),
                    number("Height3"), number("Height4"), number("Height5"), number("Tape"), number("Scale"), number("Rotation"),
                    Kernel.LibraryBaseCurves?.FindByName(root.Element("Curve").Value));
                var gem = root.Element("MainGem");
                if (gem != null)
                {
                    MainGem = new MainGemInformation();
                    if (!MainGem.ReadXml(gem)) MainGem = null;
                }
                var preview = root.Element(PreviewElement);
                if (preview != null) Preview = Image.FromStream(new MemoryStream(Convert.FromBase64String(preview.Value))) as Bitmap;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
