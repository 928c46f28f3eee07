using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>
    /// A post between two points of the model, bent at a middle point: from the support position to the middle
    /// (bottom radius) and from the middle to the top position (top radius).
    /// </summary>
    public class Point2PointObject : SupportObject
    {
        private bool roundedEnds;

        /// <summary>A post from start to end (while the end is not picked yet, a post of no length at start).</summary>
        public Point2PointObject(Point3d start, Point3d end, double radius, double radiusTop, bool roundedEnds)
        {
            position = start;
            positionTop = end.IsValid ? end : start;
            this.radius = radius;
            this.radiusTop = radiusTop;
            this.roundedEnds = roundedEnds;
            MiddlePos = (position + positionTop) / 2.0;
            SetMesh(ComputeMesh());
        }

        public Point3d MiddlePos { get; private set; }

        public void SetMiddlePoint(Point3d point) => MiddlePos = point;

        public override Mesh ComputeMesh(bool redraw = false, bool detailed = false)
        {
            int segments = detailed ? 32 : 16;
            var mesh = Column(position, radius, radius, MiddlePos, radius, radius, segments);
            mesh.Append(Column(MiddlePos, radiusTop, radiusTop, positionTop, radiusTop, radiusTop, segments));
            return mesh;
        }

        public override void Transform(Rhino.Geometry.Transform xform)
        {
            var middle = MiddlePos;
            middle.Transform(xform);
            MiddlePos = middle;
            base.Transform(xform);
        }
    }
}
