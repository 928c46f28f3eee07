using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Iso-curves of a surface for the parametric iso-curve command
    /// </summary>
    public static class IsoCurve
    {
        /// <summary>
        /// The iso-curve at the normalized trim value: direction false takes it across the V domain (a curve
        /// running in U), true across the U domain (a curve running in V).
        /// </summary>
        public static Curve ComputeParametricIsoCurve(Surface surface, bool direction, double trimValue)
        {
            if (surface == null) return null;
            return direction
                ? surface.IsoCurve(1, surface.Domain(0).ParameterAt(trimValue))
                : surface.IsoCurve(0, surface.Domain(1).ParameterAt(trimValue));
        }

        /// <summary>
        /// The iso-curve kept between the curve parameters min and max (the whole curve when they give no piece).
        /// </summary>
        public static Curve ComputeParametricIsoCurve(Surface surface, bool direction, double trimValue, double min, double max)
        {
            var curve = ComputeParametricIsoCurve(surface, direction, trimValue);
            if (curve == null) return null;
            var trimmed = curve.Trim(System.Math.Min(min, max), System.Math.Max(min, max));
            return trimmed ?? curve;
        }

        /// <summary>
        /// Splits the curve at the normalized parameters d1 and d2: the piece between them is kept (previewCurves),
        /// the pieces before and after are cut away (cutters).
        /// </summary>
        public static void CreateAllCurves(out List<Curve> cutters, out List<Curve> previewCurves, Curve curve, double d1, double d2)
        {
            cutters = new List<Curve>();
            previewCurves = new List<Curve>();
            if (curve == null) return;
            var domain = curve.Domain;
            var t1 = domain.ParameterAt(System.Math.Min(d1, d2));
            var t2 = domain.ParameterAt(System.Math.Max(d1, d2));
            if (t1 > domain.Min) cutters.Add(curve.Trim(domain.Min, t1));
            if (t2 < domain.Max) cutters.Add(curve.Trim(t2, domain.Max));
            previewCurves.Add(t2 > t1 ? curve.Trim(t1, t2) : null);
        }
    }
}
