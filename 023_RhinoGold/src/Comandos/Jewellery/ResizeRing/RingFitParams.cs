using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    /// <summary>How a ring is resized: the centre of its finger hole, the finger radius it has and the one it gets, and the opening angle (radians) of the part kept at the top.</summary>
    public class RingFitParams
    {
        public Point3d CenterFingerPt { get; set; }
        public double AngleFixed { get; set; }
        public double RadiusSource { get; set; }
        public double RadiusTarget { get; set; }
    }
}
