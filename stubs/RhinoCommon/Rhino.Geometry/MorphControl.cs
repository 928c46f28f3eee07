// Stand-in for RhinoCommon's Rhino.Geometry.MorphControl: bends space so that one curve lands on another.
using System;

namespace Rhino.Geometry
{
    public class MorphControl
    {
        readonly NurbsCurve m_from, m_to;

        public MorphControl(NurbsCurve originCurve, NurbsCurve targetCurve)
        {
            m_from = originCurve; m_to = targetCurve;
        }

        public double SpaceMorphTolerance { get; set; }

        /// <summary>
        /// Moves each point with the curve: the point's offset from its closest point on the origin curve is turned
        /// from that curve's tangent to the target's tangent at the same fraction of length and added there.
        /// </summary>
        public bool Morph(GeometryBase geometry)
        {
            if (geometry == null || m_from == null || m_to == null) return false;
            double fromLength = m_from.GetLength(), toLength = m_to.GetLength();
            return geometry.MorphPoints(p =>
            {
                double t;
                if (!m_from.ClosestPoint(p, out t)) return p;
                var s = m_from.GetLength(new Interval(m_from.Domain.T0, t)) / fromLength;
                double u;
                if (!m_to.LengthParameter(s * toLength, out u)) return p;
                var offset = p - m_from.PointAt(t);
                offset.Transform(Transform.Rotation(m_from.TangentAt(t), m_to.TangentAt(u), Point3d.Origin));
                return m_to.PointAt(u) + offset;
            });
        }
        public bool PreserveStructure { get; set; }
        public bool QuickPreview { get; set; }
    }
}
