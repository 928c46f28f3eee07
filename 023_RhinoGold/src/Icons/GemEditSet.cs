/*
 * Holds gem items edited together and the one material they share. Each Apply method changes every
 * item and marks it edited; Material resolves lazily from the first item and caches the result.
 */
using Rhino;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using System.Collections.Generic;
using System.Linq;

namespace Icons {
	internal class GemEditSet {
		private readonly List<
			GemEditItem> items;
		private RhinoGoldMaterial
			material;
		public GemEditSet() =>
			items =
				new List<GemEditItem>();

		public List<GemEditItem>
			Items =>
				items;

		/// <summary>
		/// Falls back to the default gem material setting, or else the library's first gem
		/// material, in any of these cases: there is no first object, its material index is −1, or
		/// its id is not a valid Guid or is not found. If the index maps to no library id, the
		/// field stays null and the lookup reruns on the next read.
		/// </summary>
		public RhinoGoldMaterial
			Material {
			get {
				if (material == null) {
					if (Items == null ||
						!Items.Any() ||
						Items[index: 0] == null ||
						Items[index: 0]
							.OriginalGemObject == null) {
						material =
							RhinoGoldSettings.Settings.DefaultGemMaterial != null
							? RhinoGoldSettings.Settings.DefaultGemMaterial
							: Kernel.LibraryMaterial.GetFirstGemMaterial();
						return material;
					}
					var mi = Items[0]
						.OriginalGemObject.Attributes.MaterialIndex;
					if (mi == -1) {
						material =
							RhinoGoldSettings.Settings.DefaultGemMaterial != null
							? RhinoGoldSettings.Settings.DefaultGemMaterial
							: Kernel.LibraryMaterial.GetFirstGemMaterial();
						return material;
					}
					if (Kernel.LibraryMaterial
						.GetMaterialIdFromRhinoMaterialIndex(mi, out var materialId)) {
						var badId = false;
						try {
							if (!Kernel.LibraryMaterial.GetMaterialFromId(
								new System.Guid(materialId),
								out material))
								badId = true;
						} catch (System.FormatException) {
							badId = true;
						}
						if (badId) {
							material =
								RhinoGoldSettings.Settings.DefaultGemMaterial != null
								? RhinoGoldSettings.Settings.DefaultGemMaterial
								: Kernel.LibraryMaterial.GetFirstGemMaterial();
						}
					}
				}
				return material;
			}
		}

		public void ApplyGemTemplate(
			GemTemplate template) {
			foreach (
				var item in items) {
				// This changes the gem in place and does not go through the EditedGem setter, so
				// HasBeenEdit is set here.
				item.EditedGem.GemTemplate =
					template;
				item.HasBeenEdit = true;
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		public void ApplyGemSize(
			GemSize size) {
			// Each item is replaced, in the same order, by a new GemEditItem that holds a new Gem
			// with the given sizes; that constructor marks it edited.
			var objs =
				new List<GemEditItem>();
			foreach (
				var item in items) {
				var gem = new Gem(item.EditedGem);
				gem.SetSizes(size);
				objs.Add(
					new GemEditItem(item.OriginalGemObject,
						gem));
			}
			items.Clear();
			items.AddRange(objs);
		}

		public void ApplyMaterial(
			RhinoGoldMaterial
			newMaterial) {
			// Filling the cache makes Material return this value without any lookup.
			material = newMaterial;
			foreach (
				var item in items) item.HasBeenEdit = true;
		}

		public void Clear() =>
			items.Clear();
	}
}
