using System.Collections.Generic;
using Rhino.Geometry;

namespace BandGeneration
{
    /// <summary>Splits a curve at its kinks.</summary>
    internal static class CurveSegmentHelper
    {
        /// <summary>
        /// The curve's pieces between the parameters where its tangent jumps, and those parameters; true when it has
        /// kinks (more than one piece).
        /// </summary>
        internal static bool SplitAtKinks(NurbsCurve curve, out List<Curve> segments, out List<double> parameters)
        {
            segments = new List<Curve>();
            parameters = new List<double>();
            var domain = curve.Domain;
            var start = domain.T0;
            double t;
            while (curve.GetNextDiscontinuity(Continuity.G1_continuous, start, domain.T1, out t))
            {
                parameters.Add(t);
                segments.Add(curve.Trim(start, t));
                start = t;
            }
            segments.Add(curve.Trim(start, domain.T1));
            return segments.Count > 1;
        }
    }
}
