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

        /// <summary>A plain bezel: a wall a tenth of the gem's width thick, from a quarter below to a fifth above the girdle.</summary>
        public static NewBezelParameters Default => new NewBezelParameters
        {
            P1 = new Point2d(0.45, -0.25), P2 = new Point2d(0.6, -0.25), P3 = new Point2d(0.6, 0.0),
            P4 = new Point2d(0.6, 0.2), P5 = new Point2d(0.5, 0.2), P6 = new Point2d(0.45, 0.0),
            Cutters = new NewCutterParameters(NewCutterParameters.Default),
        };

        /// <summary>The "no parameters" marker (compared by reference).</summary>
        public static readonly NewBezelParameters Empty = new NewBezelParameters();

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
