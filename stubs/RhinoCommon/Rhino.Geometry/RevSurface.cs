// Stand-in for RhinoCommon's Rhino.Geometry.RevSurface: a surface of revolution (a plain object, as the stand-in's
// surfaces are; its brep carries no shape).
using System;

namespace Rhino.Geometry
{
    public class RevSurface : Surface
    {
        Curve m_curve;
        Line m_axis;
        double m_start, m_end;

        public static RevSurface Create(Curve revoluteCurve, Line axisOfRevolution, double startAngleRadians, double endAngleRadians)
        {
            if (revoluteCurve == null || !axisOfRevolution.IsValid) return null;
            return new RevSurface { m_curve = revoluteCurve.DuplicateCurve(), m_axis = axisOfRevolution, m_start = startAngleRadians, m_end = endAngleRadians };
        }

        public override BoundingBox GetBoundingBox(bool accurate) => m_curve == null ? BoundingBox.Empty : m_curve.GetBoundingBox(accurate);
        public override bool Transform(Transform xform) => m_curve != null && m_curve.Transform(xform);
        protected override GeometryBase DuplicateShallowCore() => new RevSurface { m_curve = m_curve?.DuplicateCurve(), m_axis = m_axis, m_start = m_start, m_end = m_end };
    }
}
