using System.Collections.Generic;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Tools
{
    public static class PreviewExtensions
    {
        /// <summary>Adds the boxes of previewed geometry that is not in the document to the view's extents.</summary>
        public static void IncludeGeometry(this IEnumerable<GeometryBase> geometry, CalculateBoundingBoxEventArgs e)
        {
            foreach (var g in geometry)
                if (g != null) e.IncludeBoundingBox(g.GetBoundingBox(false));
        }
    }
}
