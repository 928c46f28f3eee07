using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino.Geometry;
using Point = System.Drawing.Point;

namespace EvroTra.Artistic.Raster2Vector
{
    /// <summary>
    /// Traces the dark areas of an image into closed outline curves (one unit per pixel, the image lying on the XY
    /// plane with its bottom-left corner at the origin) and gives the image as a flat mesh to show behind them.
    /// </summary>
    public class Raster2Vector
    {
        bool cancel;

        public string ImageFile { get; set; }
        /// <summary>0 gives polylines; above 0 the outlines are smoothed into interpolated curves.</summary>
        public int SmoothFactor { get; set; }
        /// <summary>Dark regions of at most this many pixels are dropped before tracing.</summary>
        public int CleaningPixel { get; set; }
        /// <summary>Largest distance a simplified outline may stray from the traced pixel border.</summary>
        public double Tolerance { get; set; }
        public int CornerTolerance { get; set; }
        public List<Curve> Curves { get; private set; }
        public Mesh MeshImage { get; private set; }

        public event EventHandler OnCompute;
        public event EventHandler OnComputeFinish;

        public void Cancel()
        {
            cancel = true;
        }

        public void Compute()
        {
            cancel = false;
            Curves = new List<Curve>();
            OnCompute?.Invoke(this, EventArgs.Empty);
            try
            {
                if (string.IsNullOrEmpty(ImageFile) || !System.IO.File.Exists(ImageFile))
                    return;
                using (var bitmap = new Bitmap(ImageFile))
                {
                    int w = bitmap.Width, h = bitmap.Height;
                    MeshImage = Mesh.CreateFromPlane(Plane.WorldXY, new Interval(0, w), new Interval(0, h), 1, 1);
                    var dark = new bool[w, h];
                    for (int x = 0; x < w; x++)
                        for (int y = 0; y < h; y++)
                            dark[x, h - 1 - y] = bitmap.GetPixel(x, y).GetBrightness() < 0.5f;
                    Clean(dark, w, h);
                    foreach (var loop in TraceLoops(dark, w, h))
                    {
                        if (cancel)
                            return;
                        var points = Simplify(loop, Math.Max(Tolerance, 0.0));
                        if (points.Count < 4)
                            continue;
                        Curve curve = SmoothFactor > 0
                            ? Curve.CreateInterpolatedCurve(points, 3)
                            : new PolylineCurve(points);
                        if (curve != null)
                            Curves.Add(curve);
                    }
                }
            }
            finally
            {
                OnComputeFinish?.Invoke(this, EventArgs.Empty);
            }
        }

        void Clean(bool[,] dark, int w, int h)
        {
            if (CleaningPixel <= 0)
                return;
            var seen = new bool[w, h];
            for (int x = 0; x < w; x++)
                for (int y = 0; y < h; y++)
                {
                    if (!dark[x, y] || seen[x, y])
                        continue;
                    var region = new List<Point>();
                    var stack = new Stack<Point>();
                    stack.Push(new Point(x, y));
                    seen[x, y] = true;
                    while (stack.Count > 0)
                    {
                        var p = stack.Pop();
                        region.Add(p);
                        foreach (var q in new[] { new Point(p.X + 1, p.Y), new Point(p.X - 1, p.Y), new Point(p.X, p.Y + 1), new Point(p.X, p.Y - 1) })
                            if (q.X >= 0 && q.Y >= 0 && q.X < w && q.Y < h && dark[q.X, q.Y] && !seen[q.X, q.Y])
                            {
                                seen[q.X, q.Y] = true;
                                stack.Push(q);
                            }
                    }
                    if (region.Count <= CleaningPixel)
                        foreach (var p in region)
                            dark[p.X, p.Y] = false;
                }
        }

        /// <summary>The borders between dark and light pixels, chained into closed loops of pixel corners.</summary>
        static List<List<Point3d>> TraceLoops(bool[,] dark, int w, int h)
        {
            Func<int, int, bool> at = (x, y) => x >= 0 && y >= 0 && x < w && y < h && dark[x, y];
            var next = new Dictionary<Point, List<Point>>();
            Action<Point, Point> edge = (a, b) =>
            {
                if (!next.TryGetValue(a, out var list))
                    next[a] = list = new List<Point>();
                list.Add(b);
            };
            for (int x = 0; x < w; x++)
                for (int y = 0; y < h; y++)
                {
                    if (!dark[x, y])
                        continue;
                    // Counter-clockwise around the dark area.
                    if (!at(x, y - 1)) edge(new Point(x, y), new Point(x + 1, y));
                    if (!at(x + 1, y)) edge(new Point(x + 1, y), new Point(x + 1, y + 1));
                    if (!at(x, y + 1)) edge(new Point(x + 1, y + 1), new Point(x, y + 1));
                    if (!at(x - 1, y)) edge(new Point(x, y + 1), new Point(x, y));
                }
            var loops = new List<List<Point3d>>();
            while (next.Count > 0)
            {
                var start = next.Keys.First();
                var loop = new List<Point3d>();
                var current = start;
                while (next.TryGetValue(current, out var outs))
                {
                    loop.Add(new Point3d(current.X, current.Y, 0));
                    var to = outs[outs.Count - 1];
                    outs.RemoveAt(outs.Count - 1);
                    if (outs.Count == 0)
                        next.Remove(current);
                    current = to;
                    if (current == start)
                        break;
                }
                loop.Add(loop[0]);
                loops.Add(loop);
            }
            return loops;
        }

        /// <summary>Douglas-Peucker on a closed loop (first point repeated at the end).</summary>
        static List<Point3d> Simplify(List<Point3d> loop, double tolerance)
        {
            var keep = new bool[loop.Count];
            keep[0] = keep[loop.Count - 1] = true;
            int far = 0;
            double farDist = -1;
            for (int i = 1; i < loop.Count - 1; i++)
            {
                double d = loop[0].DistanceTo(loop[i]);
                if (d > farDist) { farDist = d; far = i; }
            }
            keep[far] = true;
            Mark(loop, 0, far, tolerance, keep);
            Mark(loop, far, loop.Count - 1, tolerance, keep);
            return loop.Where((p, i) => keep[i]).ToList();
        }

        static void Mark(List<Point3d> pts, int a, int b, double tolerance, bool[] keep)
        {
            if (b - a < 2)
                return;
            var line = new Line(pts[a], pts[b]);
            int worst = -1;
            double worstDist = tolerance;
            for (int i = a + 1; i < b; i++)
            {
                double d = line.Length > 0 ? line.DistanceTo(pts[i], true) : pts[a].DistanceTo(pts[i]);
                if (d > worstDist) { worstDist = d; worst = i; }
            }
            if (worst < 0)
                return;
            keep[worst] = true;
            Mark(pts, a, worst, tolerance, keep);
            Mark(pts, worst, b, tolerance, keep);
        }
    }
}
