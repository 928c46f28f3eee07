using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>The gem one end of a prongs-in-line setting rests on.</summary>
    public class ProngInLineParams
    {
        public Plane Plane;
        public Curve GemCurve;
        public double GemX;
        /// <summary>Height of the prong's top above the gem's girdle.</summary>
        public double Height;
        /// <summary>Depth of the prong's foot below the gem's girdle.</summary>
        public double HeightUnderGirdle;

        public ProngInLineParams(Plane plane, Curve gemCurve, double gemX, double height, double heightUnderGirdle)
        {
            Plane = plane;
            GemCurve = gemCurve;
            GemX = gemX;
            Height = height;
            HeightUnderGirdle = heightUnderGirdle;
        }
    }
}
