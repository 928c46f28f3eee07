using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace RhinoEmboss.Commands.Raster2Vector
{
    /// <summary>
    /// The vectoriser behind raster to vector: the image becomes a dark/light grid (ProcessImage),
    /// then each boundary between dark and light pixels becomes a closed outline of straight
    /// segments along the pixel edges, in pixel units with rows counting down (VectorizeBitmap).
    /// </summary>
    internal static class RasterTracer
    {
        internal enum SegmentKind
        {
            LINE,
            BEZIER
        }

        /// <summary>One piece of an outline: a line V0-V1, or a cubic Bezier V0, P1, P2, V1.</summary>
        internal struct TraceSegment
        {
            public SegmentKind Type;
            public PointF V0;
            public PointF P1;
            public PointF P2;
            public PointF V1;
        }

        /// <summary>Set to stop a trace; the caller clears it.</summary>
        internal static bool CANCEL_VTRACE;

        /// <summary>Outlines enclosing fewer pixels than this are dropped.</summary>
        internal static int CLEAN_PIXEL;

        /// <summary>Corner tolerance (kept for the tracer settings; outlines are straight segments).</summary>
        internal static double SMOOTH_CURVES;

        /// <summary>Line tolerance (kept for the tracer settings; outlines are straight segments).</summary>
        internal static double ERROR_POINTARC;

        /// <summary>Joins straight runs along one pixel row or column into one segment.</summary>
        internal static bool OPTIMIZE_CURVE;

        /// <summary>
        /// Dark pixels (luminance under half) after averaging over the pixels within smoothFactor / 25
        /// of each (2 at the panels' default 50), so the outlines' pixel steps are smoothed but the
        /// shapes keep their size. Indexed [x, y].
        /// </summary>
        internal static bool[,] ProcessImage(Bitmap bitmap, float smoothFactor)
        {
            int width = bitmap.Width, height = bitmap.Height;
            var luminance = new double[width, height];
            for (int y = 0; y < height; y++)
            {
                if (CANCEL_VTRACE)
                    return null;
                for (int x = 0; x < width; x++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    // A transparent pixel counts as light.
                    luminance[x, y] = c.A == 0 ? 255 : 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                }
            }
            int r = Math.Max(0, (int)Math.Round(smoothFactor) / 25);
            var dark = new bool[width, height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double sum = 0;
                    int n = 0;
                    for (int j = Math.Max(0, y - r); j <= Math.Min(height - 1, y + r); j++)
                        for (int i = Math.Max(0, x - r); i <= Math.Min(width - 1, x + r); i++)
                        {
                            sum += luminance[i, j];
                            n++;
                        }
                    dark[x, y] = sum / n < 128;
                }
            return dark;
        }

        /// <summary>
        /// Adds one entry per outline to vectorData: an ArrayList holding the outline's TraceSegment[].
        /// </summary>
        internal static void VectorizeBitmap(bool[,] pixels, ArrayList vectorData)
        {
            if (pixels == null)
                return;
            int width = pixels.GetLength(0), height = pixels.GetLength(1);
            Func<int, int, bool> isDark = (x, y) => x >= 0 && y >= 0 && x < width && y < height && pixels[x, y];

            // Directed pixel edges with the dark side always on the same hand.
            var edges = new Dictionary<Point, List<Point>>();
            Action<int, int, int, int> add = (x0, y0, x1, y1) =>
            {
                var from = new Point(x0, y0);
                List<Point> list;
                if (!edges.TryGetValue(from, out list))
                    edges[from] = list = new List<Point>();
                list.Add(new Point(x1, y1));
            };
            for (int y = 0; y < height; y++)
            {
                if (CANCEL_VTRACE)
                    return;
                for (int x = 0; x < width; x++)
                {
                    if (!pixels[x, y])
                        continue;
                    if (!isDark(x, y - 1)) add(x + 1, y, x, y);
                    if (!isDark(x, y + 1)) add(x, y + 1, x + 1, y + 1);
                    if (!isDark(x - 1, y)) add(x, y, x, y + 1);
                    if (!isDark(x + 1, y)) add(x + 1, y + 1, x + 1, y);
                }
            }

            while (edges.Count > 0)
            {
                if (CANCEL_VTRACE)
                    return;
                var start = FirstKey(edges);
                var loop = new List<Point> { start };
                var current = start;
                while (true)
                {
                    List<Point> next;
                    if (!edges.TryGetValue(current, out next))
                        break;
                    var to = next[next.Count - 1];
                    next.RemoveAt(next.Count - 1);
                    if (next.Count == 0)
                        edges.Remove(current);
                    current = to;
                    if (current == start)
                        break;
                    loop.Add(current);
                }
                if (loop.Count < 3 || Math.Abs(Area(loop)) < Math.Max(1, CLEAN_PIXEL))
                    continue;
                if (OPTIMIZE_CURVE)
                    loop = DropStraightPoints(loop);
                var segments = new TraceSegment[loop.Count];
                for (int i = 0; i < loop.Count; i++)
                {
                    segments[i] = new TraceSegment
                    {
                        Type = SegmentKind.LINE,
                        V0 = loop[i],
                        V1 = loop[(i + 1) % loop.Count]
                    };
                }
                vectorData.Add(new ArrayList { segments });
            }
        }

        static Point FirstKey(Dictionary<Point, List<Point>> edges)
        {
            foreach (var key in edges.Keys)
                return key;
            return Point.Empty;
        }

        static double Area(List<Point> loop)
        {
            double area = 0;
            for (int i = 0; i < loop.Count; i++)
            {
                var a = loop[i];
                var b = loop[(i + 1) % loop.Count];
                area += (double)a.X * b.Y - (double)b.X * a.Y;
            }
            return area / 2;
        }

        static List<Point> DropStraightPoints(List<Point> loop)
        {
            var result = new List<Point>();
            for (int i = 0; i < loop.Count; i++)
            {
                var prev = loop[(i + loop.Count - 1) % loop.Count];
                var p = loop[i];
                var next = loop[(i + 1) % loop.Count];
                if ((p.X - prev.X) * (next.Y - p.Y) != (p.Y - prev.Y) * (next.X - p.X))
                    result.Add(p);
            }
            return result;
        }
    }
}
