using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;
using Rhino.Geometry;

namespace EvroTra.Presets
{
    /// <summary>A saved bezel: its wall profile and cutters, and the gem it was made on.</summary>
    public class BezelPreset : BasePreset
    {
        public BezelPreset(string name, string folder, Bitmap image, NewBezelParameters parameters, MainGemInformation gemInformation)
            : base(name, folder, image, typeof(BezelPreset))
        {
            Parameters = parameters;
            if (gemInformation != null) MainGem = new MainGemInformation(gemInformation);
        }

        public BezelPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(BezelPreset);
            Load();
        }

        public NewBezelParameters Parameters { get; private set; }
        public MainGemInformation MainGem { get; private set; }

        static string Text(Point2d p) => string.Format(CultureInfo.InvariantCulture, "{0};{1}", p.X, p.Y);

        static Point2d Point(string text)
        {
            var parts = text.Split(';');
            return new Point2d(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var p = Parameters;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(BezelPreset).Name);
            writer.WriteElementString("P1", Text(p.P1));
            writer.WriteElementString("P2", Text(p.P2));
            writer.WriteElementString("P3", Text(p.P3));
            writer.WriteElementString("P4", Text(p.P4));
            writer.WriteElementString("P5", Text(p.P5));
            writer.WriteElementString("P6", Text(p.P6));
            writer.WriteElementString("TopBump", Text(p.TopBump));
            writer.WriteElementString("OutSideBump", Text(p.OutSideBump));
            writer.WriteElementString("BottomBump", Text(p.BottomBump));
            writer.WriteElementString("InSideBump", Text(p.InSideBump));
            if (p.Cutters != null)
            {
                var c = p.Cutters;
                writer.WriteStartElement("Cutters");
                writer.WriteElementString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                writer.WriteElementString("Heigth", c.Heigth.ToString(CultureInfo.InvariantCulture));
                writer.WriteElementString("Rotate", c.Rotate.ToString(CultureInfo.InvariantCulture));
                writer.WriteElementString("RotatePos", c.RotatePos.ToString(CultureInfo.InvariantCulture));
                writer.WriteElementString("Position", Text(c.Position));
                writer.WriteElementString("Num", c.Num.ToString(CultureInfo.InvariantCulture));
                writer.WriteElementString("ToCenter", c.ToCenter.ToString());
                writer.WriteElementString("Shape", c.Shape?.Name ?? string.Empty);
                writer.WriteEndElement();
            }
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
                var p = new NewBezelParameters
                {
                    P1 = Point(root.Element("P1").Value), P2 = Point(root.Element("P2").Value), P3 = Point(root.Element("P3").Value),
                    P4 = Point(root.Element("P4").Value), P5 = Point(root.Element("P5").Value), P6 = Point(root.Element("P6").Value),
                    TopBump = Point(root.Element("TopBump").Value), OutSideBump = Point(root.Element("OutSideBump").Value),
                    BottomBump = Point(root.Element("BottomBump").Value), InSideBump = Point(root.Element("InSideBump").Value)
                };
                var cutters = root.Element("Cutters");
                if (cutters != null)
                {
                    Func<string, double> number = name => double.Parse(cutters.Element(name).Value, CultureInfo.InvariantCulture);
                    p.Cutters = new NewCutterParameters
                    {
                        Width = number("Width"), Heigth = number("Heigth"), Rotate = number("Rotate"), RotatePos = number("RotatePos"),
                        Position = Point(cutters.Element("Position").Value), Num = (int)number("Num"),
                        ToCenter = bool.Parse(cutters.Element("ToCenter").Value),
                        Shape = Kernel.LibraryBaseCurves?.FindByName(cutters.Element("Shape").Value)
                    };
                }
                var gem = root.Element("MainGem");
                if (gem != null)
                {
                    MainGem = new MainGemInformation();
                    if (!MainGem.ReadXml(gem)) MainGem = null;
                }
                var preview = root.Element(PreviewElement);
                if (preview != null) Preview = Image.FromStream(new MemoryStream(Convert.FromBase64String(preview.Value))) as Bitmap;
                Parameters = p;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
