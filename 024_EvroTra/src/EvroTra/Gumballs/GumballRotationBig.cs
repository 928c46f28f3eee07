using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Gumballs
{
    /// <summary>The polar array handle: a rotation handle whose circle has the array's radius and whose grip sets the angle to fill.</summary>
    public class GumballRotationBig : GumballRotate1D
    {
        public GumballRotationBig(Plane plane, double radius, double angle, Point3d objectsCenter) : base(plane, false, true)
        {
            CircleRadius = radius;
            Angle = angle;
        }

        public double CircleRadius
        {
            get { return ScaleFactor * 10.0; }
            set { ScaleFactor = value / 10.0; }
        }

        /// <summary>How the array's items spread over the angle.</summary>
        public JustifyType Justify { get; set; }
    }
}
