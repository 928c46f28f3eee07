using System;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A bezel's wall profile: six points (radius, height) in units of the gem's girdle width, the optional bumps on
    /// its top, outer, bottom and inner sides, and the cutters made through it.
    /// </summary>
    [Serializable]
    public class NewBezelParameters
    {
        public Point2d P1, P2, P3, P4, P5, P6;
        public Point2d TopBump = Point2d.Unset, OutSideBump = Point2d.Unset, BottomBump = Point2d.Unset, InSideBump = Point2d.Unset;
        public NewCutterParameters Cutters;

        public NewBezelParameters() { }

        public NewBezelParameters(NewBezelParameters source)
        {
            P1 = source.P1; P2 = source.P2; P3 = source.P3; P4 = source.P4; P5 = source.P5; P6 = source.P6;
            TopBump = source.TopBump; OutSideBump = source.OutSideBump; BottomBump = source.BottomBump; InSideBump = source.InSideBump;
            Cutters = source.Cutters == null ? null : new NewCutterParameters(source.Cutters);
        }

        /// <summary>The closed wall profile P1..P6 in the gem's plane space (radius along X, height along Z), scaled by the gem's width.</summary>
        internal Point3d[] Profile(double scale)
        {
            var points = new[] { P1, P2, P3, P4, P5, P6 };
            var result = new Point3d[points.Length + 1];
            for (var i = 0; i < points.Length; i++) result[i] = new Point3d(points[i].X * scale, 0, points[i].Y * scale);
            result[points.Length] = result[0];
            return result;
        }
    }
}
