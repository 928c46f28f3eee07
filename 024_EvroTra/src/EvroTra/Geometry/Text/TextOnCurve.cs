using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Text
{
    /// <summary>
    /// Lays a text along a rail curve: each character is the solid of its outlines in the font (FontSize high, bold and
    /// italic as the font draws them, ExtrusionLength deep) standing on the rail, its base along the rail's tangent and
    /// its depth along the normal (the orient surface's normal, else the rail's plane normal).
    /// </summary>
    public class TextOnCurve
    {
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
            double railLength = Rail.GetLength();
            int n = text.Length;

            // Each character's outlines and box; the letters keep their places about the common baseline.
            var glyphs = new List<List<Curve>>();
            var boxes = new List<BoundingBox>();
            var textBox = BoundingBox.Empty;
            foreach (char c in text)
            {
                var outlines = char.IsWhiteSpace(c) ? new List<Curve>() : GetChar(c, height, p.FontName, p.Bold, p.Italic);
                var box = BoundingBox.Empty;
                foreach (var outline in outlines)
                    box.Union(outline.GetBoundingBox(true));
                glyphs.Add(outlines);
                boxes.Add(box);
                if (box.IsValid)
                    textBox.Union(box);
            }
            if (!textBox.IsValid)
                return;
            // A space (or a character the font draws nothing for) is a third of the height wide.
            var widths = boxes.Select(box => box.IsValid ? box.Max.X - box.Min.X : height / 3).ToList();

            double gap = p.DistanceBetweenLetters;
            double textLength = widths.Sum() + (n - 1) * gap;
            double start;
            switch (p.AlignHorizontal)
            {
                case AlignHorizontal.Center: start = (railLength - textLength) / 2; break;
                case AlignHorizontal.Right: start = railLength - textLength; break;
                case AlignHorizontal.Justify:
                    start = 0;
                    if (n > 1) gap = (railLength - widths.Sum()) / (n - 1);
                    break;
                default: start = 0; break;
            }

            Plane railPlane;
            var railNormal = Rail.TryGetPlane(out railPlane) ? railPlane.ZAxis : Vector3d.ZAxis;

            // The text's box stands on the rail (Bottom), is centred on it (Middle) or hangs from it (Top).
            double yMove = p.AlignVertical == AlignVertical.Top ? -textBox.Max.Y : p.AlignVertical == AlignVertical.Middle ? -textBox.Center.Y : -textBox.Min.Y;
            var zSize = p.ExtrusionBothSides ? new Interval(-p.ExtrusionLength, p.ExtrusionLength) : new Interval(0, p.ExtrusionLength);

            var result = new List<GeometryBase[]>();
            double x = start;
            for (int i = 0; i < n; i++)
            {
                // Arc length of the letter's centre; a mirrored text runs from the rail's end backwards.
                double s = x + widths[i] / 2;
                x += widths[i] + gap;
                if (glyphs[i].Count == 0)
                {
                    result.Add(new GeometryBase[0]);
                    continue;
                }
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

                var letter = Extrude(glyphs[i], zSize);
                if (letter == null)
                {
                    result.Add(new GeometryBase[0]);
                    continue;
                }
                letter.Transform(Transform.Translation(-boxes[i].Center.X, yMove, 0));
                letter.Transform(Transform.PlaneToPlane(Plane.WorldXY, letterPlane));
                result.Add(new GeometryBase[] { letter });
            }
            Geometry = result;
        }

        /// <summary>
        /// The solid of a character's outlines (closed curves in world XY) from depth.Min to depth.Max along Z: the wall of
        /// each outline, capped at both ends; with no depth, the flat letter at depth.Min.
        /// </summary>
        public static Brep Extrude(List<Curve> outlines, Interval depth)
        {
            var bottoms = outlines.Select(outline => outline.DuplicateCurve()).ToList();
            foreach (var bottom in bottoms)
                bottom.Translate(new Vector3d(0, 0, depth.Min));
            if (depth.Length == 0)
                return Brep.MergeBreps(Brep.CreatePlanarBreps(bottoms), 0.001);
            var walls = new List<Brep>();
            foreach (var bottom in bottoms)
            {
                var wall = Surface.CreateExtrusion(bottom, new Vector3d(0, 0, depth.Length))?.ToBrep();
                if (wall != null)
                    walls.Add(wall);
            }
            var letter = Brep.MergeBreps(walls, 0.001);
            return letter?.CapPlanarHoles(0.001) ?? letter;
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
            // The font's outlines come snapped to whole units of the size they are drawn at, so they are drawn large and scaled down.
            const float size = 1000f;
            double scale = height / size;
            Action close = () =>
            {
                if (contour.Count > 2)
                    curves.Add(new PolylineCurve(new List<Point3d>(contour) { contour[0] }));
                contour.Clear();
            };
            using (var family = string.IsNullOrEmpty(fontName) ? new System.Drawing.FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif) : new System.Drawing.FontFamily(fontName))
            using (var path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.AddString(character.ToString(), family, (int)style, size, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericTypographic);
                path.Flatten();
                var points = path.PathPoints;
                var types = path.PathTypes;
                for (int i = 0; i < points.Length; i++)
                {
                    if ((types[i] & 7) == 0)
                        close();
                    contour.Add(new Point3d(points[i].X * scale, -points[i].Y * scale, 0));
                    if ((types[i] & 0x80) != 0)
                        close();
                }
                close();
            }
            return curves;
        }
    }
}
