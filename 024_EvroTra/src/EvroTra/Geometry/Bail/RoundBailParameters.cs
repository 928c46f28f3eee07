using Rhino.Geometry;

namespace EvroTra.Geometry.Bail
{
    /// <summary>The ring (torus) a bail can hang from: its plane, inner radius and wire thickness.</summary>
    public class RoundBailParameters
    {
        public Plane Plane;
        public double internalRadius;
        public double thickness;
        /// <summary>The ring's cross-section.</summary>
        public RoundBailShape Shape;

        /// <summary>A new ring with the default size.</summary>
        public static RoundBailParameters Default => new RoundBailParameters();

        public RoundBailParameters()
        {
            Plane = Plane.WorldXY;
            internalRadius = 2.0;
            thickness = 1.0;
        }

        public RoundBailParameters(RoundBailParameters other)
        {
            Plane = other.Plane;
            internalRadius = other.internalRadius;
            thickness = other.thickness;
            Shape = other.Shape;
        }
    }
}
