using Rhino.Geometry;

namespace EvroTra.Geometry
{
    public static class BevelSimple
    {
        /// <summary>The outline of a bevel of constant thickness along an open planar curve; null when it can't be made.</summary>
        public static Curve BevelSimpleA(Curve curve, double thickness)
        {
            return new BevelVariable(curve, thickness, thickness).CurveResult;
        }
    }
}
