using System;
using Rhino.Geometry;

namespace EvroTra.Geometry.Pearl
{
    /// <summary>
    /// Builds a pearl (a sphere resting on Parameters.Plane), its calotte (a cap under it) and its wire.
    /// </summary>
    public class Pearl
    {
        public Pearl() : this(new PearlParameters()) { }

        public Pearl(PearlParameters parameters)
        {
            Parameters = parameters;
        }

        public PearlParameters Parameters { get; set; }
        public Brep BrepPearl { get; private set; }
        public Brep BrepCalotte { get; private set; }
        public Brep BrepWire { get; private set; }

        public void Compute()
        {
            var p = Parameters;
            double r = p.PearlDiameter / 2.0;
            var plane = p.Plane;
            // The pearl sits on its plane: its centre is one radius above the origin.
            BrepPearl = new Sphere(plane.Origin + plane.ZAxis * r, r).ToBrep();
            BrepWire = null;
            BrepCalotte = null;
            if (p.EnableWire)
            {
                var wirePlane = new Plane(plane.Origin - plane.ZAxis * (p.EnableCalotte ? p.CalotteThickness : 0), plane.XAxis, plane.YAxis);
                BrepWire = new Cylinder(new Circle(wirePlane, p.WireDiameter / 2.0), p.WireLength).ToBrep(true, true);
            }
            if (p.EnableCalotte)
            {
                // The cap covers CalotteAngle degrees of the pearl around its bottom point.
                double half = Math.PI / 180.0 * p.CalotteAngle / 2.0;
                double capR = r * Math.Sin(half);
                double capH = r - r * Math.Cos(half);
                var capPlane = new Plane(plane.Origin - plane.ZAxis * p.CalotteThickness, plane.XAxis, plane.YAxis);
                BrepCalotte = new Cylinder(new Circle(capPlane, capR + p.CalotteThickness), capH + p.CalotteThickness).ToBrep(true, true);
            }
        }
    }
}
