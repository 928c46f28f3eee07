using System;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A cutter's shape under a gem: top and bottom sizes (percent of the gem), five stacked heights (in gem heights),
    /// overall scale, rotation (degrees), taper (percent), the bottom point's offset, and the outline curve.
    /// </summary>
    [Serializable]
    public class CutterParameters
    {
        public double SizeTop { get; set; }
        public double SizeBottom { get; set; }
        public double Height1 { get; set; }
        public double Height2 { get; set; }
        public double Height3 { get; set; }
        public double Height4 { get; set; }
        public double Height5 { get; set; }
        public double Scale { get; set; }
        public double Rotation { get; set; }
        public double Tape { get; set; }
        public double OffsetXBottomPoint { get; set; }
        public double OffsetYBottomPoint { get; set; }
        public RGCurve Curve { get; set; }
    }
}
