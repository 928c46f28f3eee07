using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A curve in the document that runs through the centres of gems, in the order given.</summary>
    public class CurveAlongGemsObject : CustomCurveObject
    {
        public CurveAlongGemsObject() { }

        public CurveAlongGemsObject(List<GemObject> gems) : this(CreateCurve(gems)) { }

        private CurveAlongGemsObject(Curve curve) : base(curve)
        {
            MyCurve = curve;
        }

        public Curve MyCurve { get; private set; }

        private static Curve CreateCurve(List<GemObject> gems)
        {
            var points = gems.Select(g => g.GetPlane().Origin).ToList();
            return Curve.CreateInterpolatedCurve(points, points.Count > 3 ? 3 : 1);
        }
    }
}
