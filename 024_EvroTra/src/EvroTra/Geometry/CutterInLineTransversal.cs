using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Builds the solid of a row of transversal cutters: a loft through their fitted profiles.</summary>
    public static class CutterInLineTransversal
    {
        public static Brep CreateGeometry(IEnumerable<CutterInLineTransversalParameters> cutters, bool closed)
        {
            var curves = cutters?.Select(c => c.FinalCurve).Where(c => c != null).ToList();
            if (curves == null || curves.Count < 2) return null;
            var lofts = Brep.CreateFromLoft(curves, Point3d.Unset, Point3d.Unset, LoftType.Normal, closed);
            return lofts != null && lofts.Length > 0 ? lofts[0] : null;
        }
    }
}
