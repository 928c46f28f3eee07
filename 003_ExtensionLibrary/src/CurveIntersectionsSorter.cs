using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace Extension_Library
{
    /// <summary>
    /// Tidies the section curves of a slicing: pieces whose ends meet are joined, and the results
    /// are ordered largest first.
    /// </summary>
    public class CurveIntersectionsSorter
    {
        readonly List<Curve> _curves;

        public CurveIntersectionsSorter(List<Curve> curves)
        {
            _curves = curves;
        }

        /// <summary>
        /// Replaces the list's contents with the joined curves, ordered by bounding-box diagonal,
        /// longest first.
        /// </summary>
        public void SortAndJoinCurves()
        {
            if (_curves == null || _curves.Count == 0) return;
            var joined = Curve.JoinCurves(_curves).OrderByDescending(c => c.GetBoundingBox(true).Diagonal.Length).ToList();
            _curves.Clear();
            _curves.AddRange(joined);
        }
    }
}
