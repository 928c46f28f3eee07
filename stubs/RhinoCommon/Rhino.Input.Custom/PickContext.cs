// Stand-in for RhinoCommon's Rhino.Input.Custom.PickContext: a pick through a view. The pick transform maps the pick
// region to the clip cube (-1..1), so a point is inside the pick frustum when its transformed x and y lie within -1..1.
using System;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace Rhino.Input.Custom
{
    public class PickContext : IDisposable
    {
        public enum MeshPickStyle
        {
            WireframePicking = 0,
            ShadedModePicking = 1,
            VertexOnlyPicking = 2,
        }

        public enum MeshHitFlag
        {
            Invalid = -1,
            Vertex = 0,
            Edge = 1,
            Face = 2,
        }

        Transform m_pickTransform = Transform.Identity;

        public RhinoView View { get; set; }
        public Line PickLine { get; set; }
        public PickStyle PickStyle { get; set; }
        public PickMode PickMode { get; set; }

        public void SetPickTransform(Transform transform)
        {
            m_pickTransform = transform;
        }

        public bool PickFrustumTest(Point3d point, out double depth, out double distance)
        {
            double x = m_pickTransform.M00 * point.X + m_pickTransform.M01 * point.Y + m_pickTransform.M02 * point.Z + m_pickTransform.M03;
            double y = m_pickTransform.M10 * point.X + m_pickTransform.M11 * point.Y + m_pickTransform.M12 * point.Z + m_pickTransform.M13;
            double z = m_pickTransform.M20 * point.X + m_pickTransform.M21 * point.Y + m_pickTransform.M22 * point.Z + m_pickTransform.M23;
            double w = m_pickTransform.M30 * point.X + m_pickTransform.M31 * point.Y + m_pickTransform.M32 * point.Z + m_pickTransform.M33;
            depth = distance = 0;
            if (w <= 0)
                return false;
            x /= w; y /= w; z /= w;
            depth = z;
            distance = Math.Sqrt(x * x + y * y);
            return Math.Abs(x) <= 1 && Math.Abs(y) <= 1;
        }

        /// <summary>Tests the point of the segment nearest the pick line.</summary>
        public bool PickFrustumTest(Line line, out double t, out double depth, out double distance)
        {
            double s;
            Intersection.LineLine(line, PickLine, out t, out s, 0, false);
            t = double.IsNaN(t) ? 0 : Math.Max(0, Math.Min(1, t));
            return PickFrustumTest(line.PointAt(t), out depth, out distance);
        }

        /// <summary>The first face the pick line passes through.</summary>
        public bool PickFrustumTest(Mesh mesh, MeshPickStyle pickStyle, out Point3d hitPoint, out double depth, out double distance, out MeshHitFlag hitFlag, out int hitIndex)
        {
            int[] faces;
            var hits = Intersection.MeshLine(mesh, PickLine, out faces);
            hitFlag = MeshHitFlag.Invalid;
            hitIndex = -1;
            hitPoint = Point3d.Unset;
            depth = distance = 0;
            if (hits.Length == 0)
                return false;
            hitPoint = hits[0];
            hitIndex = faces[0];
            hitFlag = MeshHitFlag.Face;
            depth = PickLine.ClosestParameter(hitPoint);
            return true;
        }

        public void Dispose()
        {
        }
    }
}
