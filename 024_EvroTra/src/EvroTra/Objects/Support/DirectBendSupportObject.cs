using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>
    /// A support bent at one point on its way from the base to the point it holds: straight up from the base to
    /// its height, then through the bend point to the top.
    /// </summary>
    public class DirectBendSupportObject : SupportObject, ISupportHeight
    {
        private double height;
        private bool roundedEnds;

        public DirectBendSupportObject(Point3d basePoint, Point3d top, Point3d bendPoint, double height, double radiusBottom, double radiusMid, double radiusTop, bool roundedEnds)
        {
            position = basePoint;
            positionTop = top;
            BendPoint = bendPoint;
            this.height = height;
            radius = radiusBottom;
            RadiusMid = radiusMid;
            this.radiusTop = radiusTop;
            this.roundedEnds = roundedEnds;
            SetMesh(ComputeMesh());
        }

        public Point3d BendPoint { get; set; }

        public double RadiusMid { get; set; }

        /// <summary>The height of the straight part above the base.</summary>
        public double GetHeight() => height;

        public void Setheight(double value) => height = value;

        public override Mesh ComputeMesh(bool redraw = false, bool detailed = false)
        {
            int segments = detailed ? 32 : 16;
            var mid = position + Vector3d.ZAxis * height;
            var mesh = Column(position, radius, radius, mid, RadiusMid, RadiusMid, segments);
            mesh.Append(Column(mid, RadiusMid, RadiusMid, BendPoint, RadiusMid, RadiusMid, segments));
            mesh.Append(Column(BendPoint, RadiusMid, RadiusMid, positionTop, radiusTop, radiusTop, segments));
            return mesh;
        }

        public override void Transform(Rhino.Geometry.Transform xform)
        {
            var bend = BendPoint;
            bend.Transform(xform);
            BendPoint = bend;
            base.Transform(xform);
        }
    }
}
