/*
 * Fixed numeric and text settings for clay surfaces, held as constants that are compiled into each
 * place that reads them.
 */
namespace ClayTools
{
	internal static class ClaySurfaceSettings
	{
		internal const float EdgeTolerance = 0.2f;

		internal const string SurfaceLabel = "Clay Surface";

		internal const string SurfaceLabelPlural = "Clay Surfaces";

		internal const int SurfaceOrder = 2;

		internal const int EdgeSegments = 2;

		internal const string EdgeLayerName = "ClayooEdges";

		/// <summary>
		/// Typed as a double, while the tolerance above is a float.
		/// </summary>
		internal const double Epsilon = 0.001;

		internal const int MaxEdgeCount = 4;
	}
}
