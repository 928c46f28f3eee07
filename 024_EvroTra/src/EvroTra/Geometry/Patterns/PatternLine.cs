/*
 * Holds one line family of a hatch pattern and turns it into Rhino geometry inside a closed
 * outline. A family is built either from a parsed text row or by rotating and scaling another
 * family, and both paths finish by computing the pattern period from the dash list. The public
 * CollectGeometry picks a start point near the outline's centroid. The private recursive
 * CollectGeometry then steps parallel lines forward and backward by the rotated offset until a
 * line misses the box. Make cuts each inside interval into dashes, gaps and dots according to the
 * pattern phase.
 */
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace EvroTra.Geometry.Patterns
{
    [DataContractAttribute]
    public class PatternLine
    {
        /// <summary>
        /// Dash sequence: a positive value is a drawn segment, a negative one is a gap of that
        /// length and zero is a dot; an empty array gives solid lines.
        /// </summary>
        [DataMemberAttribute]
        public double[] LineGeometry;
        /// <summary>
        /// Step between neighbouring lines in the line's own frame: it is rotated by Rotation
        /// before use, so the first value runs along the line and the second across it.
        /// </summary>
        [DataMemberAttribute]
        public double[] Offset;
        /// <summary>
        /// Added to the outline's centroid to place the first line; it is rotated only when a copy
        /// is made with a rotation.
        /// </summary>
        [DataMemberAttribute]
        public double[] Origin;
        [DataMemberAttribute]
        public double Rotation;
        /// <summary>
        /// Sum of absolute dash values; it stays -1 until checkPatternLength runs and is set back
        /// to -1 for an empty or all-dot sequence.
        /// </summary>
        double patternTotalLength = -1;

        /// <summary>
        /// Copies source turned by rotate degrees and scaled by scale. Only Origin is rotated here,
        /// because Offset is turned by Rotation at drawing time. Example: a source Rotation of 350
        /// with rotate 20 gives 370 % 360 = 10.
        /// </summary>
        public PatternLine(PatternLine source, double rotate, double scale)
        {
            Rotation = (source.Rotation + rotate) % 360.0;
            Point3d origin = new Point3d(source.Origin[0], source.Origin[1], 0);
            origin *= scale;
            origin.Transform(Transform.Rotation(RhinoMath.ToRadians(rotate), Point3d.Origin));
            Origin = new double[] { origin[0], origin[1] };
            Offset = new double[2] { source.Offset[0] * scale, source.Offset[1] * scale };
            LineGeometry = new double[source.LineGeometry.Length];
            for (int ix = 0; ix < source.LineGeometry.Length; ix++)
                LineGeometry[ix] = source.LineGeometry[ix] * scale;
            checkPatternLength();
        }

        /// <summary>
        /// Expects rotation, origin x and y, offset x and y, then any number of dash values, all in
        /// invariant culture; fewer than five fields throws ArgumentException. Example:
        /// 45,0,0,0,0.125,0.25,-0.125 gives Rotation 45, Offset (0, 0.125), dashes [0.25, -0.125]
        /// and a period of 0.375.
        /// </summary>
        public PatternLine(string[] textLine)
        {
            try
            {
                if (null == textLine || textLine.Length < 5) throw new ArgumentException();
                var absValues = new List<double>();
                textLine.ToList().ForEach(s => absValues.Add(Convert.ToDouble(s, CultureInfo.InvariantCulture)));
                Rotation = absValues[0];
                Origin = new double[] { absValues[1], absValues[2] };
                Offset = new double[] { absValues[3], absValues[4] };
                LineGeometry = new double[absValues.Count - 5];
                // Every value after the first five goes into the dash array, which may be empty.
                Array.ConstrainedCopy(absValues.ToArray(), 5, LineGeometry, 0, LineGeometry.Length);
                checkPatternLength();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pattern repeat length, or -1 when there are no non-zero dashes.
        /// </summary>
        internal double Period
        {
            get { return patternTotalLength; }
        }

        internal List<GeometryBase> CollectGeometry(BoundingBox2D bb, Curve c, double x = 0.0, double y = 0.0, List<Curve> curvesToTrim = null)
        {
            try
            {
                if (patternTotalLength == 0) throw new System.InvalidOperationException("Empty length pattern is not valid");
                var result = new List<GeometryBase>();
                //Start Working at pattern offset
                var rotationRad = RhinoMath.ToRadians(Rotation);
                // Components are rounded to three decimals, so 90 degrees gives exactly (0, 1)
                // with no tiny cosine left over.
                Vector3d drctn = new Vector3d(Math.Round(Math.Cos(rotationRad), 3), Math.Round(Math.Sin(rotationRad), 3), 0);
                Vector3d offset = new Vector3d(Offset[0], Offset[1], 0);
                offset.Rotate(rotationRad, Vector3d.ZAxis);
                var source_ = AreaMassProperties.Compute(c).Centroid;
                // x and y shift the start from the outline's centroid and are clamped so the start
                // stays within the box.
                source_.X += RhinoMath.Clamp(x, bb.Min.X - source_.X, bb.Max.X - source_.X);
                source_.Y += RhinoMath.Clamp(y, bb.Min.Y - source_.Y, bb.Max.Y - source_.Y);
                var startPt = new Point3d(source_.X + Origin[0], source_.Y + Origin[1], 0);
                //Working forward
                var points = CollectGeometry(bb, c, startPt, drctn, offset, curvesToTrim);
                result.AddRange(points);
                //Working backward
                offset = new Vector3d(-offset[0], -offset[1], 0);
                startPt.Transform(Transform.Translation(offset));
                points = CollectGeometry(bb, c, startPt, drctn, offset, curvesToTrim);
                result.AddRange(points);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws the line through source, then recurses to the next line one offset further on;
        /// recursion stops at the first line that neither yields intervals nor touches the box, so
        /// each generated line adds one stack level.
        /// </summary>
        private List<GeometryBase> CollectGeometry(BoundingBox2D bb, Curve c, Point3d source, Vector3d drctn, Vector3d offset, List<Curve> curveToTrim = null)
        {
            try
            {
                List<GeometryBase> result = new List<GeometryBase>();
                // The line spans one direction length from source, so interval parameters are
                // distances along the direction measured from source.
                var line = new Line(source, drctn);
                List<Interval> intervals;
                bool intersects;
                // Intervals come from the box's check against outline c and the optional trim
                // curves; each one is turned into pieces by Make.
                if (bb.LineRectangleIntersectionCheck(line, c, out intervals, curveToTrim))
                {
                    if (intervals.Count > 0)
                        intervals.ForEach(i =>
                        {
                            var geo = Make(line, source, i, bb);
                            if (null != geo) result.AddRange(geo);
                        });
                    intersects = true;
                }
                else
                    intersects = bb.Intersect(line);
                if (intersects)
                {
                    Point3d origin = new Point3d(source) + new Point3d(offset[0], offset[1], 0);
                    result.AddRange(CollectGeometry(bb, c, origin, drctn, offset, curveToTrim));
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Any point lying outside the box is added to the active document; nothing is returned.
        /// </summary>
        private void checkPoint(Point3d p, BoundingBox2D bb)
        {
            if (!bb.IsPointInside(p))
            {
                RhinoDoc.ActiveDoc.Objects.AddPoint(p);
            }
        }

        private void checkPatternLength()
        {
            double length = 0;
            if (null != LineGeometry)
                LineGeometry.ToList().ForEach(segment => length += Math.Abs(segment));
            // Example: [0.25, -0.125] gives 0.375, while [0, 0] gives -1.
            patternTotalLength = length == 0 ? -1 : length;
        }

        /// <summary>
        /// Cuts one interval of line into pattern pieces whose phase comes from the distance to
        /// origin, so dashes line up across all intervals of one line. Callers pass the line's own
        /// start as origin, so t is 0.
        /// </summary>
        private List<GeometryBase> Make(Line line, Point3d origin, Interval intrv, BoundingBox2D bb)
        {
            try
            {
                List<GeometryBase> geos = new List<GeometryBase>();
                if (intrv.Min == intrv.Max)
                    return geos;
                double t = line.ClosestParameter(origin);
                // find start point
                Point3d start = line.PointAt(intrv.Min);
                Point3d end = line.PointAt(intrv.Max);
                if (LineGeometry.Length == 0)
                {
                    geos.Add(new LineCurve(start, end));
                    return geos;
                }

                var length = (origin - start).Length;
                // Phase of start within one period.
                var len = length % patternTotalLength;
                var addedPoint = start;
                int patternIndex = -1;
                checkPoint(start, bb);
                bool end_ = true;
                // Start lies behind origin, so the dashes are walked from the last one, since
                // going backward passes them in reverse; the dash that exceeds the remaining len
                // has len of its length left before its end. Example with [0.25, -0.125] and start
                // 0.6 behind: len is 0.225, the gap takes 0.125 leaving 0.1, so 0.1 is drawn and
                // cycling continues at index 1.
                if (intrv.Min < t)
                {
                    for (var pIndex = LineGeometry.Length - 1; pIndex >= 0; pIndex--)
                    {
                        var abs = Math.Abs(LineGeometry[pIndex]);
                        if (abs > len)
                        {
                            patternIndex = pIndex + 1;
                            addedPoint = start + (line.Direction * len);
                            if (line.ClosestParameter(addedPoint) >= intrv.Max)
                            {
                                addedPoint = end;
                                end_ = false;
                            }
                            checkPoint(addedPoint, bb);
                            if (LineGeometry[pIndex] > 0) geos.Add(new LineCurve(start, addedPoint));
                            break;
                        }
                        else
                            len -= abs;
                    }
                }
                else
                {
                    // Start lies at or after origin, so len is measured into a dash from its
                    // beginning and abs - len of it remains. Example: start 0.5 past origin with
                    // the same dashes gives len 0.125 and a drawn first piece of 0.125.
                    for (var pIndex = 0; pIndex < LineGeometry.Length; pIndex++)
                    {
                        var abs = Math.Abs(LineGeometry[pIndex]);
                        if (abs > len)
                        {
                            patternIndex = pIndex + 1;
                            addedPoint = start + (line.Direction * (abs - len));
                            if (line.ClosestParameter(addedPoint) >= intrv.Max)
                            {
                                addedPoint = end;
                                end_ = false;
                            }
                            checkPoint(addedPoint, bb);
                            if (LineGeometry[pIndex] > 0) geos.Add(new LineCurve(start, addedPoint));
                            break;
                        }
                        else
                            len -= abs;
                    }
                }

                // No dash exceeded the phase, so cycling starts from the first dash.
                if (patternIndex < 0) patternIndex = 0;
                patternIndex = patternIndex % LineGeometry.Length;
                // Cycles through the dashes until one reaches or passes the interval end, where
                // the last piece is cut at the end point; a sequence of only dots gives one dot.
                do
                {
                    var d = LineGeometry[patternIndex++];
                    patternIndex = patternIndex % LineGeometry.Length;
                    // A dot adds a point without moving the current position.
                    if (d == 0)
                        geos.Add(new Point(addedPoint));
                    if (Math.Abs(d) > 0)
                    {
                        var newPoint = addedPoint + (line.Direction * Math.Abs(d));
                        if (line.ClosestParameter(newPoint) >= intrv.Max)
                        {
                            end_ = false;
                            newPoint = end;
                        }
                        // Gaps only advance the position.
                        if (d > 0) geos.Add(new LineCurve(addedPoint, newPoint));
                        addedPoint = newPoint;
                    }
                }
                while (end_ && patternTotalLength > 0);
                return geos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
