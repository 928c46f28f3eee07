/*
 * Builds capped solid lettering from a string with Rhino geometry. Build lays the characters'
 * curves out left to right in MakeText and unions their outer contours. It can bridge those
 * contours into one closed curve, then extrudes each resulting region with the holes it contains.
 * It shares glyph curves, widths and the join flag through fields, so JoinContours must be set
 * before Build, and Breps or the glyph widths read only after it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using EvroTra.Geometry.Text;



namespace BandGeneration
{
    class CurvedTextExtruder
    {
        const double Tolerance = 0.001;

        string text;

        string fontName;
        double textHeight;
        double letterSpacing;
        FontStyle fontStyle;
        double extrusionDistance;
        char[] characters;
        Brep[] breps;
        List<Tuple<List<Curve>, List<Curve>>> glyphCurves;
        BoundingBox textBounds;
        double[] glyphWidths;

        bool joinContours;

        public CurvedTextExtruder(string text, string fontName, double textHeight, double extrusionDistance, double letterSpacing, FontStyle fontStyle)
        {
            this.text = text;
            this.fontName = fontName;
            this.textHeight = textHeight;
            this.extrusionDistance = extrusionDistance;
            // A spacing within 0.001 of zero, such as 0 or -0.0005, is replaced by 0.001, so the
            // spacing is never exactly zero. The internal constructor assigns -0.03 directly and
            // skips this rule.
            this.letterSpacing = Math.Abs(letterSpacing) > Tolerance ? letterSpacing : Tolerance;
            this.fontStyle = fontStyle;
            joinContours = false;
        }

        internal CurvedTextExtruder()
        {
            text = StringTable.Get(58387);
            fontName = StringTable.Get(4175);
            textHeight = 4d;
            letterSpacing = -0.03;
            fontStyle = FontStyle.Regular;
            extrusionDistance = 1.2;
            joinContours = false;
        }

        internal Brep[] Breps => breps;


        /// <summary>
        /// glyphWidths is allocated by MakeText, so these throw if Build returned early on empty
        /// text or a tiny height.
        /// </summary>
        internal double FirstGlyphWidth => glyphWidths[0];
        internal double LastGlyphWidth => glyphWidths[glyphWidths.Length - 1];
        /// <summary>
        /// Read both per glyph in MakeText and across the whole text in Build.
        /// </summary>
        internal bool JoinContours { set { joinContours = value; } }



        internal void Build()
        {
            // Returning here leaves breps null.
            if (string.IsNullOrEmpty(text) || textHeight < Tolerance)
            {
                return;
            }


            characters = text.ToCharArray();
            glyphCurves = new List<Tuple<List<Curve>, List<Curve>>>();
            // MakeText stops at the first character whose curves intersect, so only the glyphs
            // before it reach glyphCurves; later widths stay zero.
            MakeText();

            var outlines = new List<Curve>();
            foreach (var glyph in glyphCurves)
                outlines.AddRange(glyph.Item1);

            Curve[] unionCurves;
            if (outlines.Count > 1)
            {
                // A boolean union is only attempted when there are at least two outlines; a single
                // outline is used as is.
                unionCurves = Curve.CreateBooleanUnion(outlines);

                if (joinContours)
                {
                    var merged = MergeContours(unionCurves.ToList(), true);

                    // MergeContours returns null only for an empty list, and Build then stops
                    // without producing breps.
                    if (merged == null)
                    {
                        foreach (var curve in unionCurves)
                        {
                            RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
                        }

                        return;
                    }

                    unionCurves = new Curve[] { merged };
                }
            }
            else unionCurves = outlines.ToArray();

            // With one region, the one-argument overload collects every hole of every glyph and
            // cuts them all from it.
            if (unionCurves.Length == 1)
            {
                breps = new Brep[1];
                breps[0] = MakeBrepFromCurve(unionCurves[0]);
            }
            else
            {
                // Each hole goes to the first union region, in array order, that contains it.
                // Holes that do not fit carry over to the next region, and holes inside no region
                // are dropped. For example, with regions A and B and a hole inside B, the hole is
                // passed over for A and cut from B.
                var holeQueue = new Queue<Curve>();
                foreach (var glyph in glyphCurves)
                    foreach (var hole in glyph.Item2)
                        holeQueue.Enqueue(hole);

                var result = new List<Brep>();
                for (int i = 0; i < unionCurves.Length; i++)
                {
                    List<Curve> inner = new List<Curve>();
                    List<Curve> outer = new List<Curve>();

                    while (holeQueue.Count > 0)
                    {
                        var curve = holeQueue.Dequeue();

                        if (Curve.PlanarClosedCurveRelationship(unionCurves[i], curve, Plane.WorldXY, Tolerance) == RegionContainment.BInsideA)
                            inner.Add(curve);
                        else outer.Add(curve);
                    }

                    result.Add(MakeBrepFromCurve(unionCurves[i], inner.ToArray()));
                    holeQueue = new Queue<Curve>(outer);
                }

                breps = result.ToArray();
            }

            ReorderPositions();
        }

        Brep MakeBrepFromCurve(Curve outline)
        {
            if (glyphCurves == null)
                return null;

            var holes = new List<Curve>();
            foreach (var glyph in glyphCurves)
            {
                if (glyph.Item2 == null)
                    continue;

                foreach (var hole in glyph.Item2)
                {
                    if (hole != null)
                        holes.Add(hole);
                }
            }

            return MakeBrepFromCurve(outline, holes.ToArray());
        }
        /// <summary>
        /// The outline is extruded by extrusionDistance with caps. Each hole is copied and cut as
        /// an inner profile, and the solid is shifted so its lowest point lies at Z = 0.
        /// </summary>
        Brep MakeBrepFromCurve(Curve outline, Curve[] holes)
        {
            var extrusion = Extrusion.Create(outline, extrusionDistance, true);

            // Inner profiles are expected in the extrusion's own profile coordinates, so each hole
            // copy is mapped from the path plane onto world XY.
            var pathPlane = extrusion.GetPathPlane(0);
            var toWorld = Transform.PlaneToPlane(pathPlane, Plane.WorldXY);

            foreach (Curve innerCurve in holes)
            {
                Curve profile = innerCurve.DuplicateCurve();
                profile.Transform(toWorld);
                extrusion.AddInnerProfile(profile);
            }

            var brep = extrusion.ToBrep();
            var bounds = brep.GetBoundingBox(true);
            // With a negative distance such as -1.2, the solid spans Z -1.2..0 and is lifted to
            // 0..1.2.
            brep.Translate(new Vector3d(0, 0, -bounds.Min.Z));

            return brep;
        }

        void MakeText()
        {
            textBounds = BoundingBox.Empty;
            var offsetX = 0d;

            glyphWidths = new double[characters.Length];
            for (int i = 0; i < characters.Length; ++i)
            {
                var character = characters[i];
                List<Curve> holes, outlines;
                var glyphBounds = GetCharCurves(character, out holes, out outlines);

                if (outlines == null) return;

                // Several contours of one glyph are bridged into a single curve, starting from its
                // longest contour.
                if (outlines.Count > 1 && joinContours)
                {
                    var merged = MergeContours(outlines, false);
                    outlines = new List<Curve>();
                    outlines.Add(merged);
                }

                // The shift puts the glyph's left edge at offsetX. For example, a first glyph with
                // bounds X 0.2..2.2 shifts by -0.2. With width 2 and spacing -0.03, the next glyph
                // starts at 1.97.
                var shift = new Vector3d(offsetX - glyphBounds.Min.X, 0, 0);
                glyphBounds.Transform(Transform.Translation(shift));


                textBounds.Union(glyphBounds);

                foreach (var curve in outlines)
                {
                    // Curve.Translate moves the curve in place, so the stored curves are already
                    // positioned.
                    var moved = curve.Translate(shift);
                }

                foreach (var curve in holes)
                {
                    var moved = curve.Translate(shift);
                }

                var width = glyphBounds.Max.X - glyphBounds.Min.X;
                glyphWidths[i] = width;

                offsetX += letterSpacing + width;
                glyphCurves.Add(new Tuple<List<Curve>, List<Curve>>(outlines, holes));
            }
        }

        /// <summary>
        /// Without startWithFirst, the longest curve becomes the seed. The seed is removed from the
        /// caller's list, and the remaining curves are bridged into it one at a time.
        /// </summary>
        Curve MergeContours(List<Curve> curves, bool startWithFirst)
        {
            if (curves.Count == 0)
                return null;

            var startIndex = 0;
            if (!startWithFirst)
            {
                var maxLength = curves[0].GetLength();
                for (int index = 1; index < curves.Count; index++)
                {
                    var curve = curves[index];
                    var length = curve.GetLength();

                    if (length > maxLength)
                    {
                        startIndex = index;
                        maxLength = length;
                    }
                }
            }

            var merged = curves[startIndex];
            curves.RemoveAt(startIndex);
            for (int i = 0; i < curves.Count; i++)
                merged = MergeContours(merged, curves[i]);

            return merged;
        }
        /// <summary>
        /// The two curves are opened near their closest points and connected by two straight
        /// bridges into one loop. If no closest points are found or the join gives nothing, first
        /// is returned unchanged and second is left out.
        /// </summary>
        Curve MergeContours(Curve first, Curve second)
        {
            if (first.ClosestPoints(second, out Point3d pointOnFirst, out Point3d pointOnSecond))
            {
                var openFirst = OpenAtPoint(first, pointOnFirst);
                var openSecond = OpenAtPoint(second, pointOnSecond);

                var startBridge = new Line(openFirst.PointAtStart, openSecond.PointAtStart);
                var endBridge = new Line(openFirst.PointAtEnd, openSecond.PointAtEnd);

                // If the start-to-start and end-to-end bridges intersect, they would form an X, so
                // the endpoints are paired crosswise instead.
                if (Intersection.LineLine(startBridge, endBridge, out double paramA, out double paramB, Tolerance, true))
                {
                    // in case of x crossing
                    startBridge = new Line(openFirst.PointAtStart, openSecond.PointAtEnd);
                    endBridge = new Line(openFirst.PointAtEnd, openSecond.PointAtStart);

                }

                var joined = Curve.JoinCurves(new Curve[] { openFirst, openSecond, endBridge.ToNurbsCurve(), startBridge.ToNurbsCurve() }, Tolerance);
                if (joined.Length > 0)
                    return joined[0];
            }

            return first;
        }
        /// <summary>
        /// The seam is moved to the curve parameter nearest point. Then 0.3 units of length are
        /// trimmed from each end, leaving a gap about 0.6 long centred there. If the seam cannot be
        /// moved, the copy comes back whole.
        /// </summary>
        Curve OpenAtPoint(Curve curve, Point3d point)
        {
            var id = curve.DuplicateCurve().ToNurbsCurve();
            id.ClosestPoint(point, out double t);
            if (id.ChangeClosedCurveSeam(t))
            {
                var eval1 = id.PointAtLength(0.3);
                id.ClosestPoint(eval1, out double newT1);

                var eval2 = id.PointAtLength(id.GetLength() - 0.3);
                id.ClosestPoint(eval2, out double newT2);

                var trim = id.Trim(newT1, newT2);
                if (trim != null) id = trim.ToNurbsCurve();
            }

            return id;
        }

        /// <summary>
        /// Returns the union box of all the character's curves. Outer contours come back as
        /// outlines and nested ones as holes. When the curves intersect, both lists are null and
        /// the box is Unset.
        /// </summary>
        BoundingBox GetCharCurves(char character, out List<Curve> holes, out List<Curve> outlines)
        {
            var charCurves = TextOnCurve.GetChar(character, textHeight, fontName, fontStyle.HasFlag(FontStyle.Bold), fontStyle.HasFlag(FontStyle.Italic));
            var curvesInfo = new CurveNestingAnalyzer(charCurves);

            if (curvesInfo.HasIntersections)
            {
                holes = null;
                outlines = null;
                return BoundingBox.Unset;
            }
            else
            {
                var split = curvesInfo.SplitByNesting();
                holes = split.Item2;
                outlines = split.Item1;

                var bounds = BoundingBox.Empty;
                foreach (var curve in charCurves)
                {
                    bounds.Union(curve.GetBoundingBox(true));
                }

                return bounds;
            }
        }


        /// <summary>
        /// All breps move together so the centre of their combined box sits on the XY origin, with
        /// Z untouched. For example, a box spanning X 0..10 and Y 0..4 gives an offset of (-5, -2,
        /// 0).
        /// </summary>
        private void ReorderPositions()
        {
            var bounds = BoundingBox.Empty;
            foreach (var brep in breps)
                bounds.Union(brep.GetBoundingBox(true));

            var offset = -new Vector3d(bounds.Center.X, bounds.Center.Y, 0);

            foreach (var brep in breps)
                brep.Translate(offset);
        }
    }
}
