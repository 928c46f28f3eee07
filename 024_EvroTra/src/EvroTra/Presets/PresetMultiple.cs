using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace EvroTra.Presets
{
    /// <summary>
    /// A preset file read as a list of presets: a file whose root is PresetMultiple holds one preset file path per Preset
    /// element; any other preset file is the one preset of the list.
    /// </summary>
    public class PresetMultiple
    {
        public PresetMultiple(string filePath)
        {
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
    }
}
