using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Patterns
{
    /// <summary>
    /// The XY rectangle a pattern is laid out in (the outline's bounding box): clips the pattern's
    /// infinite lines to the rectangle.
    /// </summary>
    public class BoundingBox2D
    {
        public BoundingBox2D(BoundingBox box)
        {
            Min = new Point3d(box.Min.X, box.Min.Y, 0);
            Max = new Point3d(box.Max.X, box.Max.Y, 0);
        }

        public Point3d Min { get; private set; }
        public Point3d Max { get; private set; }

        public bool IsPointInside(Point3d p) =>
            p.X >= Min.X - 1e-9 && p.X <= Max.X + 1e-9 && p.Y >= Min.Y - 1e-9 && p.Y <= Max.Y + 1e-9;

        /// <summary>True when the infinite line through the segment crosses the rectangle.</summary>
        public bool Intersect(Line line)
        {
            Interval clip;
            return Clip(line, out clip);
        }

        /// <summary>
        /// Clips the infinite line to the rectangle; the piece inside (in the line's parameters) is returned in
        /// intervals. False when the line misses the rectangle.
        /// </summary>
        public bool LineRectangleIntersectionCheck(Line line, Curve outline, out List<Interval> intervals, List<Curve> curvesToTrim = null)
        {
            intervals = new List<Interval>();
            Interval clip;
            if (!Clip(line, out clip)) return false;
            if (clip.Length > 0) intervals.Add(clip);
            return true;
        }

        bool Clip(Line line, out Interval clip)
        {
            double t0 = double.NegativeInfinity, t1 = double.PositiveInfinity;
            var d = line.To - line.From;
            var o = line.From;
            clip = default(Interval);
            if (!Slab(o.X, d.X, Min.X, Max.X, ref t0, ref t1)) return false;
            if (!Slab(o.Y, d.Y, Min.Y, Max.Y, ref t0, ref t1)) return false;
            clip = new Interval(t0, t1);
            return true;
        }

        static bool Slab(double o, double d, double min, double max, ref double t0, ref double t1)
        {
            if (Math.Abs(d) < 1e-12) return o >= min && o <= max;
            double a = (min - o) / d, b = (max - o) / d;
            if (a > b) { var x = a; a = b; b = x; }
            t0 = Math.Max(t0, a);
            t1 = Math.Min(t1, b);
            return t0 <= t1;
        }
    }
}
