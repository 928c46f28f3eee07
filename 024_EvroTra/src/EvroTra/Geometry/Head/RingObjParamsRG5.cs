using System;

namespace EvroTra.Geometry.Head
{
    /// <summary>A ring of a head (gallery ring): its shape, size, height on the prongs and bend.</summary>
    [Serializable]
    public class RingObjParamsRG5
    {
        public double Radius;
        public double Position;
        public double Orient;
        public double RadiusBend;
        public double XFactor;
        public double YFactor;
        public RGCurve Shape;
    }
}
