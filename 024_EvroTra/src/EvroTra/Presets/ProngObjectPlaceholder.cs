using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Geometry.Text;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Presets
{
    /// <summary>
    /// The model of a text ring: its band, built round the finger circle (radius plus comfort) on world XY from the lateral
    /// profile (at the sides and on its top, under the word: the panel keeps it lower than the letters' depth) and the
    /// bottom profile (at the bottom), joined with the word's letters on its top, is the preview the panel shows and commits.
    /// </summary>
    public class ProngObjectPlaceholder
    {
        public TextRingParameters Parameters { get; set; }
        public Brep PreviewBrep { get; private set; }

        public RebuildResult UpdatePreview()
        {
            PreviewBrep = null;
            if (Parameters == null || Parameters.RingRadius <= 0) return RebuildResult.Failed;
            var profiles = new Dictionary<int, ProfileParametersNew>();
            // Positions of the wizard's rail: 0 where it starts (the side), 9 and 27 the top and bottom, 18 the other side.
            if (Parameters.ProfileLateral != null)
            {
                profiles[0] = Parameters.ProfileLateral;
                profiles[9] = Parameters.ProfileLateral;
                profiles[18] = Parameters.ProfileLateral;
            }
            if (Parameters.ProfileBottom != null)
                profiles[27] = Parameters.ProfileBottom;
            PreviewBrep = RingWizard.CreateRing(new RingWizardParameters(Plane.WorldXY, Parameters.RingRadius, Parameters.Comfort, profiles));
            var letters = CreateLetters();
            if (PreviewBrep != null && letters.Count > 0)
                PreviewBrep = Brep.CreateBooleanUnion(letters.Prepend(PreviewBrep), 0.001)?.FirstOrDefault() ?? PreviewBrep;
            return PreviewBrep != null ? RebuildResult.Success : RebuildResult.Failed;
        }

        /// <summary>
        /// The word's letters: the outlines of its characters in the font and style, TextSize high, DistanceBetweenLetters
        /// apart, spread over TextPercentage of the turn centred on the ring's top (+Y), read from outside with their tops
        /// along the finger axis (+Z) and centred on the band, each Height deep outward from the finger circle.
        /// </summary>
        private List<Brep> CreateLetters()
        {
            var letters = new List<Brep>();
            if (string.IsNullOrEmpty(Parameters.Word) || Parameters.TextSize <= 0 || Parameters.Height <= 0 || Parameters.TextPercentage <= 0)
                return letters;
            // The letters are laid flat in a row along X, their depth along Z, then bent round the finger circle of the band.
            var box = BoundingBox.Empty;
            double x = 0;
            foreach (char c in Parameters.Word)
            {
                var outlines = char.IsWhiteSpace(c) ? new List<Curve>() : TextOnCurve.GetChar(c, Parameters.TextSize, Parameters.Font, Parameters.Style.HasFlag(FontStyle.Bold), Parameters.Style.HasFlag(FontStyle.Italic));
                var glyph = BoundingBox.Empty;
                foreach (var outline in outlines)
                    glyph.Union(outline.GetBoundingBox(true));
                var letter = glyph.IsValid ? TextOnCurve.Extrude(outlines, new Interval(0, Parameters.Height)) : null;
                if (letter != null)
                {
                    letter.Translate(x - glyph.Min.X, 0, 0);
                    box.Union(letter.GetBoundingBox(true));
                    letters.Add(letter);
                }
                // A space is a third of the text size wide.
                x += (glyph.IsValid ? glyph.Max.X - glyph.Min.X : Parameters.TextSize / 3) + Parameters.DistanceBetweenLetters;
            }
            if (letters.Count == 0)
                return letters;
            var bend = new RingBend(box, Math.Max(0, Parameters.RingRadius) + Math.Max(0, Parameters.Comfort), 2 * Math.PI * Parameters.TextPercentage);
            foreach (var letter in letters)
                bend.Morph(letter);
            return letters;
        }

        /// <summary>
        /// Bends the row of letters round the finger circle: its length over the angle (centred on +Y, its start towards +X),
        /// its depth outward from the circle and its height along Z, centred on the ring's plane.
        /// </summary>
        private class RingBend : SpaceMorph
        {
            private readonly BoundingBox row;
            private readonly double radius, angle;

            public RingBend(BoundingBox row, double radius, double angle)
            {
                this.row = row;
                this.radius = radius;
                this.angle = angle;
            }

            public override Point3d MorphPoint(Point3d point)
            {
                double a = Math.PI / 2 - angle / 2 + angle * (point.X - row.Min.X) / Math.Max(row.Max.X - row.Min.X, 1e-9);
                double r = radius + point.Z;
                return new Point3d(r * Math.Cos(a), r * Math.Sin(a), point.Y - row.Center.Y);
            }
        }

        /// <summary>The profiles shape the whole band, so a profile change rebuilds it.</summary>
        public RebuildResult UpdateProfiles()
        {
            return UpdatePreview();
        }
    }
}
