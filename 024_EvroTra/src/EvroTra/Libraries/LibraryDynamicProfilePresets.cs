/*
 * Keeps the dynamic profile presets stored as *.DynamicProfilePresetRG5 files anywhere under the
 * presets folder. They are loaded at construction, and the list follows the disk as presets are
 * added or deleted.
 */
using EvroTra.Geometry;
using System.Collections.Generic;
using System.IO;

namespace EvroTra.Libraries
{
	public class LibraryDynamicProfilePresets
	{
		private List<DynamicProlifePreset> _presets;

		public List<DynamicProlifePreset> Presets
		{
			get
			{
				return _presets;
			}
		}

		public LibraryDynamicProfilePresets()
		{
			_presets = new List<DynamicProlifePreset>();
			Initialise();
		}

		public void AddPreset(string name, DynamicProfile preset)
		{
			DynamicProfilePresetRG5 presetRG5 = new DynamicProfilePresetRG5(name, preset);
			// The preset is saved before it is listed. Nothing stops a second preset with the same
			// name.
			presetRG5.Save();
			Presets.Add(presetRG5);
		}

		public void DeletePreset(DynamicProlifePreset preset)
		{
			// The preset leaves the list only when its file was deleted.
			if (preset.DeleteFile())
			{
				if (Presets.Contains(preset))
				{
					Presets.Remove(preset);
				}
			}
		}

		private void Initialise()
		{
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsDynamicProfile))
			{
				Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsDynamicProfile);
			}
			Presets.Clear();
			string[] files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsDynamicProfile, "*.DynamicProfilePresetRG5", SearchOption.AllDirectories);
			foreach (string path in files)
			{
				DynamicProfilePresetRG5 presetRG = new DynamicProfilePresetRG5(path);
				Presets.Add(presetRG);
			}
		}

		/// <summary>
		/// Returns the first preset with the exact name, or null.
		/// </summary>
		public DynamicProlifePreset FindByName(string name)
		{
			foreach (DynamicProlifePreset preset in Presets)
			{
				if (preset.Name == name)
				{
					return preset;
				}
			}
			return null;
		}
	}
}
