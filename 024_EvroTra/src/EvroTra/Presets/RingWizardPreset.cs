using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Presets
{
    /// <summary>A saved ring wizard ring: its profiles (sizes, and whether each is enabled) and its comfort; the profile curves are taken from the library on use.</summary>
    public class RingWizardPreset : BasePreset
    {
        public RingWizardPreset(string name, string folder, Image image, RingPresetParameters parameters)
            : base(name, folder, image as Bitmap ?? (image != null ? new Bitmap(image) : null), typeof(RingWizardPreset))
        {
            Parameters = parameters;
        }

        public RingWizardPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(RingWizardPreset);
            Load();
        }

        public RingPresetParameters Parameters { get; private set; }

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(RingWizardPreset).Name);
            writer.WriteElementString("Comfort", Parameters.Comfort.ToString("R", CultureInfo.InvariantCulture));
            foreach (KeyValuePair<ProfileParametersNew, bool> profile in Parameters.ProfileParameters)
            {
                writer.WriteStartElement("Profile");
                writer.WriteAttributeString("Enabled", profile.Value ? "true" : "false");
                if (profile.Key != null) PresetXml.Write(writer, "Parameters", profile.Key);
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
            var p = new RingPresetParameters();
            double comfort;
            if (double.TryParse((string)root.Element("Comfort"), NumberStyles.Float, CultureInfo.InvariantCulture, out comfort)) p.Comfort = comfort;
            foreach (XElement e in root.Elements("Profile"))
            {
                var profile = new ProfileParametersNew();
                PresetXml.Read(e.Element("Parameters"), profile);
                p.ProfileParameters.Add(new KeyValuePair<ProfileParametersNew, bool>(profile, (string)e.Attribute("Enabled") == "true"));
            }
            Parameters = p;
            return true;
        }
    }
}
