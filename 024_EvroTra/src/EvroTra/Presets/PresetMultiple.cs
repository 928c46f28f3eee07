using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace EvroTra.Presets
{
    /// <summary>
    /// A preset file read as a list of presets: a file whose root is PresetMultiple holds one preset file path per Preset
    /// element; any other preset file is the one preset of the list.
    /// </summary>
    public class PresetMultiple : BasePreset
    {
        /// <summary>A list of presets to be saved together under filePath.</summary>
        public PresetMultiple(string filePath, List<BasePreset> presets) : base(filePath)
        {
            PresetType = typeof(PresetMultiple);
            Presets = presets;
        }

        public PresetMultiple(string filePath) : base(filePath)
        {
            PresetType = typeof(PresetMultiple);
            Presets = new List<BasePreset>();
            if (!File.Exists(filePath)) return;
            XElement root;
            try { root = XDocument.Load(filePath).Root; }
            catch (System.Xml.XmlException) { return; }
            if (root == null) return;
            if (root.Name.LocalName != typeof(PresetMultiple).Name)
            {
                BasePreset single = BasePreset.LoadPresetV2(filePath);
                if (single != null) Presets.Add(single);
                return;
            }
            foreach (XElement e in root.Elements("Preset"))
            {
                string path = Path.IsPathRooted(e.Value) ? e.Value : Path.Combine(Path.GetDirectoryName(filePath), e.Value);
                BasePreset preset = BasePreset.LoadPresetV2(path);
                if (preset != null) Presets.Add(preset);
            }
        }

        public List<BasePreset> Presets { get; private set; }

        /// <summary>Saves each preset to its own file beside this one (NAME_1, NAME_2...) and lists their file names.</summary>
        internal override bool WriteXml(XmlWriter writer)
        {
            string folder = Path.GetDirectoryName(FilePath);
            string name = Path.GetFileNameWithoutExtension(FilePath);
            var files = new List<string>();
            for (int i = 0; i < Presets.Count; i++)
            {
                BasePreset preset = Presets[i];
                preset.StringMode = false;
                preset.FilePath = Path.Combine(folder, name + "_" + (i + 1) + Path.GetExtension(FilePath));
                if (!preset.Save()) return false;
                files.Add(Path.GetFileName(preset.FilePath));
            }
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(PresetMultiple).Name);
            foreach (string file in files)
                writer.WriteElementString("Preset", file);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return true;
        }

        protected override bool Load()
        {
            return Presets.Count > 0;
        }
    }
}
