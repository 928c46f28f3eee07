using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Channel.Channel2;

namespace EvroTra.Presets
{
    /// <summary>
    /// A saved channel: its gem layout and open-sided section. Made without a name it is held in memory
    /// (PresetString), which is how two channel states are compared.
    /// </summary>
    public class ChannelPreset : BasePreset
    {
        public ChannelPreset()
        {
            PresetType = typeof(ChannelPreset);
            StringMode = true;
        }

        public ChannelPreset(string name, string folder, Image image, ChannelParameters parameters)
            : base(name, folder, image as Bitmap ?? (image == null ? null : new Bitmap(image)), typeof(ChannelPreset))
        {
            Parameters = parameters;
        }

        public ChannelPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(ChannelPreset);
            Load();
        }

        public ChannelParameters Parameters { get; set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var g = Parameters.ChannelBands ?? ChannelGirdleParameters.Default;
            var s = Parameters.OpenChannelSides ?? ChannelProfileData.Default;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(ChannelPreset).Name);
            writer.WriteElementString("Type", Parameters.Type ?? string.Empty);
            writer.WriteElementString("IsCurve", Parameters.IsCurve.ToString());
            writer.WriteElementString("GemCount", Text(g.Width));
            writer.WriteElementString("GemSize", Text(g.Slope.XGirdle));
            writer.WriteElementString("GemDistance", Text(g.Height));
            writer.WriteElementString("GemOffset", Text(g.Offset));
            writer.WriteElementString("OpenWidth", Text(s.openChannelWidth));
            writer.WriteElementString("OpenHeight", Text(s.openChannelHeight));
            writer.WriteElementString("Wall", Text(s.wallThickness));
            writer.WriteElementString("Ground", Text(s.groundThickness));
            writer.WriteElementString("CutterHeight", Text(s.cutterHeight));
            writer.WriteElementString("CutterWidth", Text(s.cutterWidth));
            writer.WriteElementString("CutterPosition", Text(s.cutterPosition));
            SavePreview(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return true;
        }

        protected override bool Load()
        {
            XElement root = !string.IsNullOrEmpty(PresetString) ? XElement.Parse(PresetString)
                : !string.IsNullOrEmpty(FilePath) && System.IO.File.Exists(FilePath) ? XDocument.Load(FilePath).Root : null;
            if (root == null) return false;
            var p = ChannelParameters.Default;
            p.Type = (string)root.Element("Type") ?? string.Empty;
            p.IsCurve = (string)root.Element("IsCurve") == bool.TrueString;
            p.ChannelBands.Width = Number(root, "GemCount", p.ChannelBands.Width);
            p.ChannelBands.Slope.SetSize(Number(root, "GemSize", p.ChannelBands.Slope.XGirdle));
            p.ChannelBands.Height = Number(root, "GemDistance", p.ChannelBands.Height);
            p.ChannelBands.Offset = Number(root, "GemOffset", p.ChannelBands.Offset);
            var s = p.OpenChannelSides;
            s.openChannelWidth = Number(root, "OpenWidth", s.openChannelWidth);
            s.openChannelHeight = Number(root, "OpenHeight", s.openChannelHeight);
            s.wallThickness = Number(root, "Wall", s.wallThickness);
            s.groundThickness = Number(root, "Ground", s.groundThickness);
            s.cutterHeight = Number(root, "CutterHeight", s.cutterHeight);
            s.cutterWidth = Number(root, "CutterWidth", s.cutterWidth);
            s.cutterPosition = Number(root, "CutterPosition", s.cutterPosition);
            Parameters = p;
            return true;
        }
    }
}
