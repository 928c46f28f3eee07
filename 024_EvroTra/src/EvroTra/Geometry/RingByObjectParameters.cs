using System;

namespace EvroTra.Geometry
{
    /// <summary>How objects are bent into a ring: radius, angle covered (degrees), turn and mirror switches, smoothing.</summary>
    [Serializable]
    public class RingByObjectParameters
    {
        public double Radius { get; set; }
        public double Angle { get; set; }
        public bool RotateX { get; set; }
        public bool RotateY { get; set; }
        public bool MirrorX { get; set; }
        public bool MirrorY { get; set; }
        public bool MirrorZ { get; set; }
        public bool Smooth { get; set; }
    }
}
