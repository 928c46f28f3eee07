/*
 * Pairs a document gem object with the gem being edited for it, plus a flag telling whether the
 * edit counts as a change.
 */
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Objects;
using System.Diagnostics;

namespace Icons {
	internal class GemEditItem {
		private Gem editedGem;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool hasBeenEdit;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private GemObject originalGemObject;
		/// <summary>
		/// The EditedGem setter marks the item as edited, so the flag is cleared afterwards. If
		/// DuplicateGem returns null, EditedGem stays null and the flag stays false.
		/// </summary>
		public GemEditItem(
			GemObject gemObject) {
			OriginalGemObject = gemObject;
			var gem = gemObject.DuplicateGem();
			if (gem == null)
				return;
			EditedGem = gem;
			HasBeenEdit = false;
		}

		public GemEditItem(
			GemObject gemObject, Gem
			gem) {
			OriginalGemObject = gemObject;
			EditedGem = gem;
			HasBeenEdit = true;
		}

		public bool HasBeenEdit {
			get => hasBeenEdit;
			set => hasBeenEdit = value;
		}

		public GemObject OriginalGemObject {
			get => originalGemObject;
			private set => originalGemObject = value;
		}

		public Gem EditedGem {
			get => editedGem;
			set {
				editedGem = value;
				HasBeenEdit = true;
			}
		}

		public Mesh GetGemMesh() =>
			EditedGem.GemMesh;
	}
}
