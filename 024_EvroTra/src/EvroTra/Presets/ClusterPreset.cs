using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Presets
{
    /// <summary>A saved cluster: its small gems' layout, the main ring, the prong count and the main gem it was made on.</summary>
    public class ClusterPreset : BasePreset
    {
        public ClusterPreset(string name, string folder, Image image, ClusterParameters parameters, MainGemInformation gemInformation)
            : base(name, folder, image as Bitmap ?? (image == null ? null : new Bitmap(image)), typeof(ClusterPreset))
        {
            Parameters = parameters;
            if (gemInformation != null) MainGem = new MainGemInformation(gemInformation);
        }

        public ClusterPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(ClusterPreset);
            Load();
        }

        public ClusterParameters Parameters { get; private set; }
        public MainGemInformation MainGem { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var g = Parameters.GemParameters;
            var r = Parameters.MainGemRingParameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(ClusterPreset).Name);
            writer.WriteElementString("GemSize", Text(g.Size));
            writer.WriteElementString("GemDistance", Text(g.Distance));
            writer.WriteElementString("GemHeight", Text(g.Height));
            writer.WriteElementString("GemInclination", Text(g.Inclination));
            writer.WriteElementString("GemSpacing", Text(g.DistanceBetweenGems));
            writer.WriteElementString("RingDiameter", Text(r.RailDiameter));
            writer.WriteElementString("RingPosition", Text(r.Position));
            writer.WriteElementString("RingX", Text(r.XProfileSizeFactor));
            writer.WriteElementString("RingY", Text(r.YProfileSizeFactor));
            writer.WriteElementString("Prongs", Parameters.ProngNumber.ToString());
            writer.WriteElementString("T", Text(Parameters.T));
            MainGem?.WriteXml(writer);
            SavePreview(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return true;
        }

        protected override bool Load()
        {
            if (string.IsNullOrEmpty(FilePath) || !System.IO.File.Exists(FilePath)) return false;
            XElement root = XDocument.Load(FilePath).Root;
            if (root == null) return false;
            var p = new ClusterParameters();
            var g = p.GemParameters;
            g.Size = Number(root, "GemSize", g.Size);
            g.Distance = Number(root, "GemDistance", g.Distance);
            g.Height = Number(root, "GemHeight", g.Height);
            g.Inclination = Number(root, "GemInclination", g.Inclination);
            g.DistanceBetweenGems = Number(root, "GemSpacing", g.DistanceBetweenGems);
            var r = p.MainGemRingParameters;
            r.RailDiameter = Number(root, "RingDiameter", r.RailDiameter);
            r.Position = Number(root, "RingPosition", r.Position);
            r.XProfileSizeFactor = Number(root, "RingX", r.XProfileSizeFactor);
            r.YProfileSizeFactor = Number(root, "RingY", r.YProfileSizeFactor);
            ProngConfiguration prongs;
            if (System.Enum.TryParse((string)root.Element("Prongs"), out prongs)) p.ProngNumber = prongs;
            p.T = Number(root, "T", 0);
            Parameters = p;
            return true;
        }
    }
}
