using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Presets
{
    /// <summary>A saved prong setting (<see cref="ProngPresetParameters"/>).</summary>
    public class ProngPreset : BasePreset
    {
        public ProngPreset(string name, string folder, Image image, ProngPresetParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(ProngPreset))
        {
            Parameters = parameters;
        }

        public ProngPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(ProngPreset);
            Load();
        }

        public ProngPresetParameters Parameters { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement root, string name, double fallback)
        {
            double v;
            return double.TryParse((string)root?.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(ProngPreset).Name);
            writer.WriteElementString("ProngsNumber", p.ProngsNumber.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("GemInside", p.GemInside.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TotalHeight", Text(p.TotalHeight));
            writer.WriteElementString("DepthBellowGem", Text(p.DepthBellowGem));
            writer.WriteElementString("TopDiameter", Text(p.TopDiameter));
            writer.WriteElementString("MidDiameter", Text(p.MidDiameter));
            writer.WriteElementString("BottomDiameter", Text(p.BottomDiameter));
            writer.WriteElementString("CapHeight", Text(p.CapHeight));
            writer.WriteElementString("SmoothCap", p.SmoothCap.ToString());
            writer.WriteElementString("ShapeName", p.ShapeName ?? string.Empty);
            writer.WriteElementString("MetalMaterialName", p.MetalMaterialName ?? string.Empty);
            foreach (var s in p.SingleProngParameters ?? new List<SingleProngPresetParameters>())
            {
                writer.WriteStartElement("Prong");
                writer.WriteElementString("PositionOnCurve", Text(s.PositionOnCurve));
                writer.WriteElementString("Orientation", Text(s.Orientation));
                writer.WriteEndElement();
            }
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
            var p = new ProngPresetParameters
            {
                ProngsNumber = (int)Number(root, "ProngsNumber", 4),
                GemInside = (int)Number(root, "GemInside", 0),
                TotalHeight = Number(root, "TotalHeight", 1),
                DepthBellowGem = Number(root, "DepthBellowGem", 0.5),
                TopDiameter = Number(root, "TopDiameter", 0.5),
                MidDiameter = Number(root, "MidDiameter", 0.5),
                BottomDiameter = Number(root, "BottomDiameter", 0.5),
                CapHeight = Number(root, "CapHeight", 0),
                SmoothCap = (string)root.Element("SmoothCap") == bool.TrueString,
                ShapeName = (string)root.Element("ShapeName"),
                MetalMaterialName = (string)root.Element("MetalMaterialName")
            };
            foreach (var e in root.Elements("Prong"))
                p.SingleProngParameters.Add(new SingleProngPresetParameters { PositionOnCurve = Number(e, "PositionOnCurve", 0), Orientation = Number(e, "Orientation", 0) });
            Parameters = p;
            return true;
        }
    }
}
