// Stand-in for RhinoCommon's Rhino.Geometry.Morphs.TwistSpaceMorph: turns space about an axis, more along the axis.
using System;

namespace Rhino.Geometry.Morphs
{
    public class TwistSpaceMorph : SpaceMorph
    {
        public Line TwistAxis { get; set; }
        public double TwistAngleRadians { get; set; }
        /// <summary>When false the twist stops at the axis' ends; when true it goes on past them.</summary>
        public bool InfiniteTwist { get; set; }

        public override Point3d MorphPoint(Point3d point)
        {
            var axis = TwistAxis.Direction;
            var length2 = axis * axis;
            if (length2 <= 0) return point;
            var s = ((point - TwistAxis.From) * axis) / length2;
            if (!InfiniteTwist) s = Math.Max(0, Math.Min(1, s));
            var p = point;
            p.Transform(Transform.Rotation(TwistAngleRadians * s, axis, TwistAxis.From));
            return p;
        }
    }
}
