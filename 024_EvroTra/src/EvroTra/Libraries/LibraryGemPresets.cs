using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra.Geometry;

namespace EvroTra.Libraries
{
    /// <summary>The user's gem presets: one .GemPreset file per preset in the custom gems preset folder, read on creation.</summary>
    public class LibraryGemPresets
    {
        public LibraryGemPresets()
        {
            GemPresetsList = new List<GemPreset>();
            string folder = RhinoGoldSettings.Settings.FolderPresetsCustomGems;
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder, "*." + GemPreset.Extension))
            {
                GemPreset preset;
                try { preset = new GemPreset(file); }
                catch (Exception) { continue; } // an unreadable file is no preset
                if (!string.IsNullOrEmpty(preset.Name)) GemPresetsList.Add(preset);
            }
        }

        public List<GemPreset> GemPresetsList { get; private set; }

        public GemPreset FindByName(string name)
        {
            return GemPresetsList.FirstOrDefault(p => p.Name == name);
        }

        /// <summary>Saves a new preset of the gem (replacing one of the same name) and lists it.</summary>
        public void AddGemPreset(Gem gem, Guid materialId, string name)
        {
            var preset = new GemPreset(gem, materialId, name);
            if (string.IsNullOrEmpty(preset.Name)) return;
            GemPresetsList.RemoveAll(p => p.Name == name);
            preset.Save();
            GemPresetsList.Add(preset);
        }

        /// <summary>Deletes the preset's file and takes it off the list.</summary>
        public void DeleteGemPreset(GemPreset preset)
        {
            if (preset == null) return;
            preset.DeleteFile();
            GemPresetsList.Remove(preset);
        }
    }
}
