// Stand-in for the CAD host SDK's Rhino.Geometry.Cone: a right circular cone whose apex is the plane's origin and whose
// base circle lies at the given height along the plane's normal.
namespace Rhino.Geometry
{
    public struct Cone
    {
        public Cone(Plane plane, double height, double radius)
        {
            Plane = plane;
            Height = height;
            Radius = radius;
        }

        public Plane Plane { get; set; }
        public double Height { get; set; }
        public double Radius { get; set; }
        public Point3d ApexPoint => Plane.Origin;
        public Point3d BasePoint => Plane.Origin + Plane.Normal * Height;
        public bool IsValid => Plane.IsValid && Height != 0 && Radius > 0;
    }
}
