using Rhino.Geometry;

namespace EvroTra.Geometry
{
    public class DynamicBendParameters
    {
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }
        public Point3d Bendpoint { get; set; }
        public bool Preserve { get; set; }
        public bool Straight { get; set; }
        public bool Rigid { get; set; }
    }
}
