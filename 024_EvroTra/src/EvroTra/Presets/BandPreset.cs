using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Band;
using EvroTra.Geometry.Channel.Channel2;

namespace EvroTra.Presets
{
    /// <summary>A saved channel band: its side, shape, gem layout and channel section.</summary>
    public class BandPreset : BasePreset
    {
        public BandPreset(string name, string folder, Image image, BandParameters parameters)
            : base(name, folder, image == null ? null : new Bitmap(image), typeof(BandPreset))
        {
            Parameters = parameters;
        }

        public BandPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(BandPreset);
            Load();
        }

        public BandParameters Parameters { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            var c = p.Channel ?? ChannelParameters.Default;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(BandPreset).Name);
            writer.WriteElementString("Side", ((int)p.Side).ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Straight", p.Straight.ToString());
            writer.WriteElementString("RebuildPoints", p.RebuildPoints.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Margin", Text(p.Margin));
            writer.WriteElementString("EnableGems", p.EnableGems.ToString());
            writer.WriteElementString("GemsFrom", Text(p.GemsInterval.T0));
            writer.WriteElementString("GemsTo", Text(p.GemsInterval.T1));
            writer.WriteElementString("GemCount", Text(c.ChannelBands.Width));
            writer.WriteElementString("GemSize", Text(c.ChannelBands.Slope.XGirdle));
            writer.WriteElementString("GemDistance", Text(c.ChannelBands.Height));
            writer.WriteElementString("GemOffset", Text(c.ChannelBands.Offset));
            writer.WriteElementString("OpenWidth", Text(c.OpenChannelSides.openChannelWidth));
            writer.WriteElementString("OpenHeight", Text(c.OpenChannelSides.openChannelHeight));
            writer.WriteElementString("Wall", Text(c.OpenChannelSides.wallThickness));
            writer.WriteElementString("Ground", Text(c.OpenChannelSides.groundThickness));
            writer.WriteElementString("CutterHeight", Text(c.OpenChannelSides.cutterHeight));
            writer.WriteElementString("CutterWidth", Text(c.OpenChannelSides.cutterWidth));
            writer.WriteElementString("CutterPosition", Text(c.OpenChannelSides.cutterPosition));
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
            var c = ChannelParameters.Default;
            c.ChannelBands.Width = Number(root, "GemCount", c.ChannelBands.Width);
            c.ChannelBands.Slope.SetSize(Number(root, "GemSize", c.ChannelBands.Slope.XGirdle));
            c.ChannelBands.Height = Number(root, "GemDistance", c.ChannelBands.Height);
            c.ChannelBands.Offset = Number(root, "GemOffset", c.ChannelBands.Offset);
            var s = c.OpenChannelSides;
            s.openChannelWidth = Number(root, "OpenWidth", s.openChannelWidth);
            s.openChannelHeight = Number(root, "OpenHeight", s.openChannelHeight);
            s.wallThickness = Number(root, "Wall", s.wallThickness);
            s.groundThickness = Number(root, "Ground", s.groundThickness);
            s.cutterHeight = Number(root, "CutterHeight", s.cutterHeight);
            s.cutterWidth = Number(root, "CutterWidth", s.cutterWidth);
            s.cutterPosition = Number(root, "CutterPosition", s.cutterPosition);
            Parameters = new BandParameters
            {
                Channel = c,
                Side = (BandSide)(int)Number(root, "Side", 0),
                Straight = (string)root.Element("Straight") == bool.TrueString,
                RebuildPoints = (int)Number(root, "RebuildPoints", 0),
                Margin = Number(root, "Margin", 0),
                EnableGems = (string)root.Element("EnableGems") == bool.TrueString,
                GemsInterval = new Rhino.Geometry.Interval(Number(root, "GemsFrom", 0), Number(root, "GemsTo", 1)),
            };
            return true;
        }
    }
}
