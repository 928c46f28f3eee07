/*
 * Turns a gem's template name, sizes and chosen material into a named preset, saves it with
 * BinaryFormatter as "<Name>.GemPreset" in the custom gems preset folder, and reads it back. The
 * capturing constructor also works out the gem's weight in that material and draws a thumbnail.
 * Save and DeleteFile build the same path from Name.
 */
using EvroTra.Geometry;
using EvroTra.Materials;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace EvroTra.Libraries
{
	[System.Serializable]
	public class GemPreset
	{
		#region Constructors

		public GemPreset(Gem gem, Guid materialID, string name)
		{
			// A null gem leaves every property at its default, so Name is null and no thumbnail is
			// made.
			if (gem == null) return;

			Name = name;
			MaterialID = materialID;
			GemTemplateName = gem.GemTemplate.Name;
			GemSizes = gem.GemSizes;

			RhinoGoldMaterial currentMaterial;
			// Weight and material name are set only when the material id is found; otherwise they
			// are still 0 and null when the thumbnail is drawn.
			if (Kernel.LibraryMaterial.GetMaterialFromId(materialID, out currentMaterial))
			{
				_weigth = gem.GetWeightInMm(currentMaterial);
				_materialName = currentMaterial.Name;
			}
			// Runs last because CreateThumbnail reads GemTemplateName, _materialName and _weigth
			// assigned above.
			Thumbnail = CreateThumbnail();
		}

		/// <summary>
		/// Loads the setting present in <paramref name="path"/> file
		/// </summary>
		/// <param name="path">Path of the preset' file</param>
		public GemPreset(string path)
		{
			// An empty or missing path gives a preset with all properties unset rather than an
			// exception.
			if (string.IsNullOrEmpty(path)) return;
			if (!File.Exists(path)) return;
			using (var FileStream = new FileStream(path, FileMode.Open))
			{
				var formatter = new BinaryFormatter();

				try
				{
					// Deserialization errors reach the caller, and the finally block still closes
					// the stream. An object of another type is ignored and leaves the properties
					// unset.
					var obj = formatter.Deserialize(FileStream);

					if (obj is GemPreset)
					{
						var preset = obj as GemPreset;

						GemTemplateName = preset.GemTemplateName;
						Name = preset.Name;
						GemSizes = preset.GemSizes;
						Thumbnail = preset.Thumbnail;
						MaterialID = preset.MaterialID;
					}
				}
				finally
				{
					FileStream?.Close();
					FileStream?.Dispose();
				}
			}
		}

		#endregion Constructors

		#region Members and Properties

		public const string Extension = "GemPreset";

		private readonly double _weigth;
		private string _materialName;

		public GemSize GemSizes { get; private set; }

		public string GemTemplateName { get; private set; }

		public Guid MaterialID { get; private set; }

		public string Name { get; private set; }

		public Bitmap Thumbnail { get; private set; }

		#endregion Members and Properties

		#region Methods

		internal bool DeleteFile()
		{
			// Returns false, deleting nothing, when the folder or the file does not exist.
			var fullName = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCustomGems, Name + ".GemPreset");
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsCustomGems)) return false;
			if (!File.Exists(fullName)) return false;
			File.Delete(fullName);
			return true;
		}

		internal void Save()
		{
			var fullName = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCustomGems, Name + ".GemPreset");
			try
			{
				if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsCustomGems))
				{
					var info = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsCustomGems);
				}

				var formatter = new BinaryFormatter();
				// FileMode.Create overwrites an existing preset of the same name.
				using (var FileStream = new FileStream(fullName, FileMode.Create))
				{
					formatter.Serialize(FileStream, this);
				}
			}
			catch
			{
				throw;
			}
		}

		private Bitmap CreateThumbnail()
		{
			// The 80x120 layout puts the material name at the top, the template thumbnail scaled
			// to 80x80 at y=25, and the weight text at y=100. An unknown template name returns the
			// blank bitmap.
			var x = new Bitmap(80, 120);
			GemTemplate gemTemplate = null;

			if (!Kernel.LibraryGemTemplates.FindByName(this.GemTemplateName, out gemTemplate)) return x;

			var fontFamily = new FontFamily("Arial");
			var release = new Font(fontFamily, 12, FontStyle.Regular, GraphicsUnit.Pixel);
			var bold = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
			var graph = Graphics.FromImage(x);
			graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			graph.DrawString(_materialName, bold, Brushes.Black, new Point(0, 0));
			if (gemTemplate.ThumbnailMergerd != null)
			{
				var newImg = new Bitmap(gemTemplate.ThumbnailMergerd, new Size(80, 80));
				graph.DrawImage(newImg, new Point(0, 25));
			}
			// Rounded to three decimals, so 1.23456 prints as "Weight: 1.235 mg".
			graph.DrawString($"Weight: {Math.Round(_weigth, 3)} mg", bold, Brushes.Black, new Point(0, 100));
			graph.Dispose();

			return x;
		}

		#endregion Methods
	}
}
