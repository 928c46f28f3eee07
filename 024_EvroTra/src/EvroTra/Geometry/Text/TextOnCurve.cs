using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Text
{
    /// <summary>
    /// Lays a text along a rail curve: each character is a solid letter block (FontSize high, 0.6 of that wide,
    /// 0.75 when bold, slanted when italic, ExtrusionLength deep) standing on the rail, its base along the rail's
    /// tangent and its depth along the normal (the orient surface's normal, else the rail's plane normal).
    /// </summary>
    public class TextOnCurve
    {
        /// <summary>Slant of italic letters.</summary>
        private const double ItalicAngle = 12.0 * Math.PI / 180.0;

        /// <summary>The curve the text follows.</summary>
        public Curve Rail { get; set; }

        public TextOnCurveParameters Parameters { get; set; } = new TextOnCurveParameters();

        /// <summary>One entry per character of the last computed text (empty for spaces); null before Compute.</summary>
        public List<GeometryBase[]> Geometry { get; private set; }

        /// <summary>
        /// Builds the letters of text along the rail.
        /// </summary>
        public void Compute(string text)
        {
            Geometry = null;
            if (Rail == null || string.IsNullOrEmpty(text))
                return;

            var p = Parameters ?? new TextOnCurveParameters();
            double height = Math.Max(p.FontSize, 1e-6);
            double width = height * (p.Bold ? 0.75 : 0.6);
            double railLength = Rail.GetLength();
            int n = text.Length;

            double advance = width + p.DistanceBetweenLetters;
            double textLength = n * width + (n - 1) * p.DistanceBetweenLetters;
            double start;
            switch (p.AlignHorizontal)
            {
                case AlignHorizontal.Center: start = (railLength - textLength) / 2; break;
                case AlignHorizontal.Right: start = railLength - textLength; break;
                case AlignHorizontal.Justify:
                    start = 0;
                    if (n > 1) advance = (railLength - width) / (n - 1);
                    break;
                default: start = 0; break;
            }

            Plane railPlane;
            var railNormal = Rail.TryGetPlane(out railPlane) ? railPlane.ZAxis : Vector3d.ZAxis;

            double yMin = p.AlignVertical == AlignVertical.Top ? -height : p.AlignVertical == AlignVertical.Middle ? -height / 2 : 0;
            var zSize = p.ExtrusionBothSides ? new Interval(-p.ExtrusionLength, p.ExtrusionLength) : new Interval(0, p.ExtrusionLength);

            var shear = Transform.Identity;
            if (p.Italic)
                shear[0, 1] = Math.Tan(ItalicAngle);

            var result = new List<GeometryBase[]>();
            for (int i = 0; i < n; i++)
            {
                if (char.IsWhiteSpace(text[i]))
                {
                    result.Add(new GeometryBase[0]);
                    continue;
                }

                // Arc length of the letter's centre; a mirrored text runs from the rail's end backwards.
                double s = start + i * advance + width / 2;
                if (p.MirrorHorizontal)
                    s = railLength - s;
                double t;
                if (s < 0 || s > railLength || !Rail.LengthParameter(s, out t))
                {
                    result.Add(new GeometryBase[0]);
                    continue;
                }

                var origin = Rail.PointAt(t);
                var tangent = Rail.TangentAt(t);
                if (p.MirrorHorizontal)
                    tangent.Reverse();
                var normal = railNormal;
                if (p.OrientSurface != null)
                {
                    Point3d cp; ComponentIndex ci; double u, v; Vector3d surfaceNormal;
                    if (p.OrientSurface.ClosestPoint(origin, out cp, out ci, out u, out v, double.MaxValue, out surfaceNormal) && surfaceNormal.IsValid)
                        normal = surfaceNormal;
                }
                var up = Vector3d.CrossProduct(normal, tangent);
                if (p.MirrorVertical)
                    up.Reverse();
                var letterPlane = new Plane(origin, tangent, up);
                if (Math.Abs(p.RotationAngle) > 1e-12)
                    letterPlane.Rotate(p.RotationAngle * Math.PI / 180.0, letterPlane.ZAxis);

                var letter = new Box(Plane.WorldXY, new Interval(-width / 2, width / 2), new Interval(yMin, yMin + height), zSize).ToBrep();
                if (letter == null)
                {
                    result.Add(new GeometryBase[0]);
                    continue;
                }
                letter.Transform(shear);
                letter.Transform(Transform.PlaneToPlane(Plane.WorldXY, letterPlane));
                result.Add(new GeometryBase[] { letter });
            }
            Geometry = result;
        }

        /// <summary>
        /// The outlines of a character drawn height high in the font (the sans-serif font when the name is empty):
        /// one closed polyline per contour of its glyph, in the world XY plane with y up.
        /// </summary>
        public static List<Curve> GetChar(char character, double height, string fontName, bool bold, bool italic)
        {
            var style = (bold ? System.Drawing.FontStyle.Bold : 0) | (italic ? System.Drawing.FontStyle.Italic : 0);
            var curves = new List<Curve>();
            var contour = new List<Point3d>();
            Action close = () =>
            {
                if (contour.Count > 2)
                    curves.Add(new PolylineCurve(new List<Point3d>(contour) { contour[0] }));
                contour.Clear();
            };
            using (var family = string.IsNullOrEmpty(fontName) ? new System.Drawing.FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif) : new System.Drawing.FontFamily(fontName))
            using (var path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.AddString(character.ToString(), family, (int)style, (float)height, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericTypographic);
                path.Flatten();
                var points = path.PathPoints;
                var types = path.PathTypes;
                for (int i = 0; i < points.Length; i++)
                {
                    if ((types[i] & 7) == 0)
                        close();
                    contour.Add(new Point3d(points[i].X, -points[i].Y, 0));
                    if ((types[i] & 0x80) != 0)
                        close();
                }
                close();
            }
            return curves;
        }
    }
}
