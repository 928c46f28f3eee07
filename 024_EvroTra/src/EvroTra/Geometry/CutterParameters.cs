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
        public CutterParameters()
        {
        }

        public CutterParameters(double sizeTop, double sizeBottom, double height1, double height2, double height3, double height4,
            double height5, double tape, double scale, double rotation, RGCurve curve)
        {
            SizeTop = sizeTop;
            SizeBottom = sizeBottom;
            Height1 = height1;
            Height2 = height2;
            Height3 = height3;
            Height4 = height4;
            Height5 = height5;
            Tape = tape;
            Scale = scale;
            Rotation = rotation;
            Curve = curve;
        }

        /// <summary>A copy of the values; the outline curve is shared.</summary>
        /// <summary>A copy of another cutter's parameters.</summary>
        public CutterParameters(CutterParameters other)
            : this(other.SizeTop, other.SizeBottom, other.Height1, other.Height2, other.Height3, other.Height4, other.Height5,
                other.Tape, other.Scale, other.Rotation, other.Curve)
        {
            OffsetXBottomPoint = other.OffsetXBottomPoint;
            OffsetYBottomPoint = other.OffsetYBottomPoint;
        }

        public CutterParameters Duplicate()
        {
            return (CutterParameters)MemberwiseClone();
        }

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
