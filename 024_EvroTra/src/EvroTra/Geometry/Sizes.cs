namespace EvroTra.Geometry
{
    /// <summary>A gem's size along its plane's X and Y axes and its height along Z.</summary>
    public class Sizes
    {
        public Sizes(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }
}
