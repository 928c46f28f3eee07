using Rhino.Geometry;

namespace EvroTra.Geometry.Text
{
    /// <summary>
    /// The settings of a text laid along a curve (TextOnCurve).
    /// </summary>
    public class TextOnCurveParameters
    {
        /// <summary>Optional surface whose normal the letters stand on; null follows the curve's plane.</summary>
        public Brep OrientSurface { get; set; }
        public AlignHorizontal AlignHorizontal { get; set; } = AlignHorizontal.Left;
        public AlignVertical AlignVertical { get; set; } = AlignVertical.Bottom;
        /// <summary>Letter height.</summary>
        public double FontSize { get; set; } = 1.0;
        /// <summary>Runs the text the other way along the rail.</summary>
        public bool MirrorHorizontal { get; set; }
        /// <summary>Turns the letters upside down about the rail.</summary>
        public bool MirrorVertical { get; set; }
        public bool Italic { get; set; }
        public bool Bold { get; set; }
        /// <summary>Gap between two letters.</summary>
        public double DistanceBetweenLetters { get; set; }
        /// <summary>Depth of the letters along the normal.</summary>
        public double ExtrusionLength { get; set; } = 1.0;
        /// <summary>Extrudes ExtrusionLength to both sides of the rail instead of one.</summary>
        public bool ExtrusionBothSides { get; set; }
        public string FontName { get; set; }
        /// <summary>Turn of each letter about its normal, in degrees.</summary>
        public double RotationAngle { get; set; }
    }
}
