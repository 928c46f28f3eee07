using System;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;
using Newtonsoft.Json;

namespace EvroTra.Presets
{
    /// <summary>
    /// A saved eternity ring: its parameters (the library curves it uses kept by name, found again with
    /// LibraryCurves.RecoverProfileCurve) and its preview.
    /// </summary>
    public class EternityRingPreset : BasePreset
    {
        const string ParametersElement = "Parameters";

        public EternityRingPreset(string name, string folder, Bitmap image, EternityRingParameters parameters)
            : base(name, folder, image, typeof(EternityRingPreset))
        {
            Parameters = parameters;
        }

        public EternityRingPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(EternityRingPreset);
            Load();
        }

        public EternityRingParameters Parameters { get; private set; }

        /// <summary>Reads the preset from its saved text.</summary>
        public bool LoadFromString(string presetString)
        {
            PresetString = presetString;
            return Load();
        }

        static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings { Converters = { new CurveNameConverter() } };

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Parameters == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(EternityRingPreset).Name);
            writer.WriteElementString(ParametersElement, JsonConvert.SerializeObject(Parameters, JsonSettings));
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
                Parameters = JsonConvert.DeserializeObject<EternityRingParameters>(root.Element(ParametersElement).Value, JsonSettings);
                var preview = root.Element(PreviewElement);
                if (preview != null) Preview = Image.FromStream(new MemoryStream(Convert.FromBase64String(preview.Value))) as Bitmap;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes a library curve as its name and reads it back as a curve of that name (to be found in the library).</summary>
        class CurveNameConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType) => objectType == typeof(RGCurve);

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                writer.WriteValue((value as RGCurve)?.Name);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                var name = reader.Value as string;
                return name == null ? null : new RGCurve { Name = name };
            }
        }
    }
}
