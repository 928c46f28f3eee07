using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EvroTra.Geometry.Bail;
using Rhino.Geometry;

namespace EvroTra.Geometry.Text
{
    /// <summary>A text pendant: the word and its font, the plate's size and bend, and the round bails it hangs from.</summary>
    [Serializable]
    public class TextPendantParameters
    {
        public TextPendantParameters()
        {
            Plane = Plane.WorldXY;
            Word = "Text";
            FontName = "Arial";
            FontStyle = FontStyle.Regular;
            TextSize = 10;
            TextWidth = 30;
            TextExtrusion = 1.5;
            BailParameters = new List<RoundBailParameters>();
        }

        public TextPendantParameters(TextPendantParameters other)
        {
            Plane = other.Plane;
            Word = other.Word;
            FontName = other.FontName;
            FontStyle = other.FontStyle;
            TextSize = other.TextSize;
            TextWidth = other.TextWidth;
            TextExtrusion = other.TextExtrusion;
            Curvature = other.Curvature;
            DistanceBetweenLetters = other.DistanceBetweenLetters;
            BailParameters = (other.BailParameters ?? new List<RoundBailParameters>()).Select(b => new RoundBailParameters(b)).ToList();
        }

        public Plane Plane { get; set; }
        public string Word { get; set; }
        public string FontName { get; set; }
        public FontStyle FontStyle { get; set; }
        public double TextSize { get; set; }
        public double TextWidth { get; set; }
        public double TextExtrusion { get; set; }
        /// <summary>How far the text bends: the sag of its middle, along the plane's Y axis.</summary>
        public double Curvature { get; set; }
        public double DistanceBetweenLetters { get; set; }
        public List<RoundBailParameters> BailParameters { get; set; }
    }
}
