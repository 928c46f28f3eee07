using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry.CathedralRing;

namespace EvroTra.Presets
{
    /// <summary>A saved cathedral ring: its numeric and on/off settings (the profiles and the gem are not stored).</summary>
    public class CathedralPreset : BasePreset
    {
        public CathedralPreset() { PresetType = typeof(CathedralPreset); }

        public CathedralPreset(string name, string folder, Image image, CathedralParameters parameters, MainGemInformation gemInformation)
            : base(name, folder, image as Bitmap ?? (image == null ? null : new Bitmap(image)), typeof(CathedralPreset))
        {
            Parameters = parameters;
            if (gemInformation != null) MainGem = new MainGemInformation(gemInformation);
        }

        public CathedralPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(CathedralPreset);
            Load();
        }

        public CathedralParameters Parameters { get; private set; }
        public MainGemInformation MainGem { get; private set; }

        static PropertyInfo[] Stored => typeof(CathedralParameters).GetProperties()
            .Where(p => p.CanWrite && (p.PropertyType == typeof(double) || p.PropertyType == typeof(bool))).ToArray();

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(CathedralPreset).Name);
            foreach (PropertyInfo property in Stored)
                writer.WriteElementString(property.Name, Convert.ToString(property.GetValue(Parameters), CultureInfo.InvariantCulture));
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
            var parameters = new CathedralParameters();
            foreach (PropertyInfo property in Stored)
            {
                var element = root.Element(property.Name);
                if (element == null) continue;
                if (property.PropertyType == typeof(bool)) property.SetValue(parameters, element.Value == bool.TrueString);
                else
                {
                    double v;
                    if (double.TryParse(element.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) property.SetValue(parameters, v);
                }
            }
            Parameters = parameters;
            return true;
        }
    }
}
