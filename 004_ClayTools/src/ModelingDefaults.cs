/*
 * Public default values for modeling settings: sizes and ratios as floats, counts as ints, toggles
 * as bools, and eleven slot indices.
 */
namespace ClayTools
{
	public static class ModelingDefaults
	{
		/// <summary>
		/// Each public const is copied into every assembly that reads it, so changing a value here
		/// means rebuilding those assemblies too.
		/// </summary>
		public const float DefaultRadius = 50f;

		public const float HalfStrength = 0.5f;

		public const float DefaultPressure = 0.5f;

		public const float FalloffRatio = 0.7f;

		public const float ScaleMargin = 1.1f;

		public const float MinimumWeight = 0.4f;

		public const float MaxZoom = 1.5f;

		public const float MinimumStep = 0.1f;

		public const int DefaultBrushCount = 50;

		public const float MaxScale = 1.5f;

		public const int MaxUndoSteps = 100;

		public const int TextureSize = 400;

		/// <summary>
		/// Of the toggles from here to UseSmoothShading, only SnapToGrid and UseSmoothShading
		/// default to true; all the others are false.
		/// </summary>
		public const bool ShowGrid = false;

		public const bool ShowNormals = false;

		public const bool SnapToGrid = true;

		public const bool UseMirror = false;

		public const bool ShowWireframe = false;

		public const bool InvertSelection = false;

		public const bool LockAxisX = false;

		public const bool LockAxisY = false;

		public const bool LockAxisZ = false;

		public const bool EnableLogging = false;

		public const bool ShowDebugOverlay = false;

		public const bool AllowUndo = false;

		public const bool RecordHistory = false;

		public const bool UseSmoothShading = true;

		/// <summary>
		/// Each SlotN constant equals N, running from Slot0 through Slot10.
		/// </summary>
		public const int Slot0 = 0;

		public const int Slot1 = 1;

		public const int Slot2 = 2;

		public const int Slot3 = 3;

		public const int Slot4 = 4;

		public const int Slot5 = 5;

		public const int Slot6 = 6;

		public const int Slot7 = 7;

		public const int Slot8 = 8;

		public const int Slot9 = 9;

		public const int Slot10 = 10;

		/// <summary>
		/// CreaseThreshold at 0.15 sits well below SmoothThreshold at 0.8.
		/// </summary>
		public const float CreaseThreshold = 0.15f;

		public const float SmoothThreshold = 0.8f;
	}
}
