using Rhino.Geometry;

namespace EvroTra.Geometry.Cabochon
{
    /// <summary>
    /// A cabochon of outline CabType, X wide and Y long, Z high above Plane: a girdle of GirdleHeight
    /// and a domed top, over a bottom of BottomHeight whose sides lean in by BottomAngle.
    /// </summary>
    public class CabochonParamaters
    {
        public CabochonType CabType { get; set; } = CabochonType.Oval;
        public double X { get; set; } = 8.0;
        public double Y { get; set; } = 6.0;
        public double Z { get; set; } = 3.0;
        public double GirdleHeight { get; set; } = 0.3;
        public double BottomHeight { get; set; } = 0.5;
        public double BottomAngle { get; set; } = 45.0;
        public Plane Plane { get; set; } = Plane.WorldXY;
    }
}
