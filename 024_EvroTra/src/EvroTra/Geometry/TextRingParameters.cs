/*
 * Holds the settings for a ring that carries text: ring radius, plane, lateral and bottom
 * profiles, comfort, and the word, font, style, percentage, letter spacing, size and height.
 * Duplicate goes through the copy constructor, which calls Duplicate on both profiles and builds a
 * new Plane from the source plane, while the other values are assigned directly.
 */
using System.Drawing;
using EvroTra.Objects.DynamicProfile;
using Rhino.Geometry;
using Rhino.Geometry.Collections;

namespace EvroTra.Geometry
{
    public class TextRingParameters
    {
        internal TextRingParameters()
        {
            // Both profiles are created here so that a new instance has non-null profiles.
            ProfileLateral = new ProfileParametersNew();
            ProfileBottom = new ProfileParametersNew();
        }

        internal TextRingParameters(TextRingParameters source)
        {
            RingRadius = source.RingRadius;
            // The source's profiles must not be null, since Duplicate is called on each; instances
            // made by the parameterless constructor meet this.
            ProfileLateral = source.ProfileLateral.Duplicate();
            ProfileBottom = source.ProfileBottom.Duplicate();
            Comfort = source.Comfort;
            RingPlane = new Plane(source.RingPlane);
            Word = source.Word;
            Font = source.Font;
            Style = source.Style;
            TextPercentage = source.TextPercentage;
            DistanceBetweenLetters = source.DistanceBetweenLetters;
            TextSize = source.TextSize;
            Height = source.Height;
        }

        /// <summary>
        /// Radius of the ring.
        /// </summary>
        public double RingRadius { get; set; }

        /// <summary>
        /// Lateral profile.
        /// </summary>
        public ProfileParametersNew ProfileLateral { get; set; }

        /// <summary>
        /// Bottom profile.
        /// </summary>
        public ProfileParametersNew ProfileBottom { get; set; }

        public double Comfort { get; set; }

        /// <summary>
        /// Plane of the ring.
        /// </summary>
        public Plane RingPlane { get; set; }

        public string Word { get; set; }
        public string Font { get; set; }
        public FontStyle Style { get; set; }
        public double TextPercentage { get; set; }
        public double DistanceBetweenLetters { get; set; }
        public double TextSize { get; set; }
        public double Height { get; set; }

        public TextRingParameters Duplicate()
        {
            return new TextRingParameters(this);
        }
    }
}
