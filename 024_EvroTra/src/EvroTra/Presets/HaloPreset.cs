using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.Halo;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Presets
{
    /// <summary>A saved halo: its channel, gems and prongs, and the main gem it was made round (the rail comes from that gem).</summary>
    public class HaloPreset : BasePreset
    {
        public HaloPreset(string name, string folder, Image image, HaloParametersChannel parameters, MainGemInformation gemInformation)
            : base(name, folder, image as Bitmap ?? (image == null ? null : new Bitmap(image)), typeof(HaloPreset))
        {
            Parameters = parameters;
            if (gemInformation != null) MainGem = new MainGemInformation(gemInformation);
        }

        public HaloPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(HaloPreset);
            Load();
        }

        /// <summary>A preset read back from the text that Save wrote in StringMode.</summary>
        public static HaloPreset FromString(string text)
        {
            var preset = new HaloPreset(string.Empty, string.Empty, null, null, null) { StringMode = true, PresetString = text };
            return preset.Load() ? preset : null;
        }

        public HaloParametersChannel Parameters { get; private set; }
        public MainGemInformation MainGem { get; private set; }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);
        static double Number(XElement e, string name) => double.Parse(e.Element(name).Value, CultureInfo.InvariantCulture);

        static void WriteProng(XmlWriter writer, string name, ProngParameters p)
        {
            writer.WriteStartElement(name);
            writer.WriteElementString("TableHeight", Text(p.TableHeight));
            writer.WriteElementString("PavillionHeight", Text(p.PavillionHeight));
            writer.WriteElementString("Radius", Text(p.RadiusMid));
            writer.WriteElementString("CapHeight", Text(p.CapHeight));
            writer.WriteElementString("SmoothCap", p.SmoothCap.ToString());
            writer.WriteElementString("GemInside", Text(p.GemInside));
            writer.WriteElementString("Shape", p.Shape?.Name ?? string.Empty);
            writer.WriteEndElement();
        }

        static ProngParameters ReadProng(XElement e)
        {
            var p = new ProngParameters();
            p.TableHeight = Number(e, "TableHeight");
            p.PavillionHeight = Number(e, "PavillionHeight");
            p.RadiusTop = p.RadiusMid = p.RadiusBottom = Number(e, "Radius");
            p.CapHeight = Number(e, "CapHeight");
            p.SmoothCap = bool.Parse(e.Element("SmoothCap").Value);
            p.GemInside = Number(e, "GemInside");
            p.Shape = Kernel.LibraryBaseCurves?.FindByName(e.Element("Shape").Value);
            return p;
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            var c = Parameters.Channel;
            var s = c.Settings ?? ChannelSettings.Default;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(HaloPreset).Name);
            writer.WriteStartElement("Channel");
            writer.WriteElementString("Offset", Text(s.Offset));
            writer.WriteElementString("Angle", Text(s.Angle));
            writer.WriteElementString("Depth", Text(s.Depth));
            writer.WriteElementString("Size", Text(s.Size));
            writer.WriteElementString("InnerWidth", Text(s.InnerWidth));
            writer.WriteElementString("Width", Text(s.Width));
            writer.WriteElementString("Base", Text(s.Base));
            writer.WriteElementString("Profile", s.Profile?.Name ?? string.Empty);
            writer.WriteElementString("OpeningAngle", Text(c.OpeningAngle));
            writer.WriteElementString("Spacing", Text(c.Spacing));
            writer.WriteElementString("Thickness", Text(c.GemSetting.Thickness));
            writer.WriteElementString("Template", c.GemSetting.TemplateName ?? string.Empty);
            writer.WriteEndElement();
            writer.WriteElementString("GemSize", Text(Parameters.Gems.GemSizes.XGirdle));
            WriteProng(writer, "ProngsIn", Parameters.ProngsIn);
            WriteProng(writer, "ProngsOut", Parameters.ProngsOut);
            writer.WriteElementString("ProngsEnabled", Parameters.ProngsEnabled.ToString());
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
                var c = root.Element("Channel");
                var p = new HaloParametersChannel();
                p.Channel.Settings = new ChannelSettings
                {
                    Offset = Number(c, "Offset"), Angle = Number(c, "Angle"), Depth = Number(c, "Depth"), Size = Number(c, "Size"),
                    InnerWidth = Number(c, "InnerWidth"), Width = Number(c, "Width"), Base = Number(c, "Base"),
                    Profile = Kernel.LibraryChannelProfiles?.FindByName(c.Element("Profile").Value)
                };
                p.Channel.OpeningAngle = Number(c, "OpeningAngle");
                p.Channel.Spacing = Number(c, "Spacing");
                p.Channel.GemSetting.Thickness = Number(c, "Thickness");
                p.Channel.GemSetting.TemplateName = c.Element("Template").Value;
                p.Gems.GemSizes.SetSize(Number(root, "GemSize"));
                p.ProngsIn = ReadProng(root.Element("ProngsIn"));
                p.ProngsOut = ReadProng(root.Element("ProngsOut"));
                p.ProngsEnabled = bool.Parse(root.Element("ProngsEnabled").Value);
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
