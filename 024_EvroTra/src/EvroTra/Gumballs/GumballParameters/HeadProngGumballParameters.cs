namespace EvroTra.Gumballs.GumballParameters
{
    /// <summary>What a prong gumball sets at one level of a prong (girdle, table or pavilion): radius, orientation and position.</summary>
    public class HeadProngGumballParameters
    {
        public HeadProngGumballParameters()
        {
        }

        public HeadProngGumballParameters(double radius, double orient, Rhino.Geometry.Point2d position)
        {
            Radius = radius;
            Orient = orient;
            Position = position;
        }

        public double Radius { get; set; }
        public double Orient { get; set; }
        /// <summary>A field, so callers can move it by its coordinates.</summary>
        public Rhino.Geometry.Point2d Position;

        /// <summary>The change from <paramref name="b"/> to <paramref name="a"/>.</summary>
        public static HeadProngGumballParameters operator -(HeadProngGumballParameters a, HeadProngGumballParameters b)
        {
            return new HeadProngGumballParameters(a.Radius - b.Radius, a.Orient - b.Orient,
                new Rhino.Geometry.Point2d(a.Position.X - b.Position.X, a.Position.Y - b.Position.Y));
        }
    }
}
