using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace EvroTra.Geometry.AdvancedRingCurve
{
    /// <summary>
    /// The drawing of the advanced ring curve designer: a pool of control points (designer coordinates, origin
    /// at the centre of the designer) and curves given as lists of point indices. Curves may share points. The
    /// first curve starts at the left border; the right border point (x at the right margin) closes the design.
    /// </summary>
    public class AdvancedRingCurve
    {
        /// <summary>Size, in designer units, of a drawn control point; a click this close picks the point.</summary>
        public const float CONTROL_POINT_SIZE = 8f;

        /// <summary>X of the left border, where the first curve starts.</summary>
        public const float MARGIN_LIMIT_POSITION_NEG = -120f;

        /// <summary>X of the second point of the starting curve.</summary>
        public const float SECOND_STARTING_POINT_X = -60f;

        public AdvancedRingCurve()
        {
            Points = new List<PointF>();
            Curves = new List<List<int>>();
            RightBorderPointIndex = -1;
            LastCurveIndex = -1;
            LastPointIndex = -1;
        }

        public List<PointF> Points { get; set; }

        public List<List<int>> Curves { get; set; }

        /// <summary>Index of the point on the right border; -1 while the design has none.</summary>
        public int RightBorderPointIndex { get; set; }

        public int LastCurveIndex { get; private set; }

        public int LastPointIndex { get; private set; }

        /// <summary>Index of the point within CONTROL_POINT_SIZE of pt, or -1.</summary>
        public int GetPointIndex(PointF pt)
        {
            for (int i = 0; i < Points.Count; i++)
            {
                float dx = Points[i].X - pt.X, dy = Points[i].Y - pt.Y;
                if (dx * dx + dy * dy <= CONTROL_POINT_SIZE * CONTROL_POINT_SIZE) return i;
            }
            return -1;
        }

        /// <summary>Index of the first curve that goes through the point, or -1.</summary>
        public int GetCurveIndex(int pointIndex)
        {
            if (pointIndex < 0) return -1;
            return Curves.FindIndex(c => c.Contains(pointIndex));
        }

        public List<PointF> GetPointsOfCurve(int curveIndex)
        {
            return Curves[curveIndex].Select(i => Points[i]).ToList();
        }

        public bool IsTheLastPoint(PointF pt)
        {
            return RightBorderPointIndex != -1 && GetPointIndex(pt) == RightBorderPointIndex;
        }

        /// <summary>Adds a point to the pool and returns its index.</summary>
        public int AddPoint(PointF pt)
        {
            Points.Add(pt);
            LastPointIndex = Points.Count - 1;
            return LastPointIndex;
        }

        /// <summary>Appends a pool point to a curve and returns its position in the curve.</summary>
        public int AddPointToCurve(int curveIndex, int pointIndex)
        {
            Curves[curveIndex].Add(pointIndex);
            LastCurveIndex = curveIndex;
            LastPointIndex = pointIndex;
            return Curves[curveIndex].Count - 1;
        }

        /// <summary>
        /// Adds a curve through the points; a point that lies on an existing point reuses it. Returns the new
        /// curve's index.
        /// </summary>
        public int AddCurve(IEnumerable<PointF> points)
        {
            var curve = new List<int>();
            foreach (var pt in points)
            {
                int index = GetPointIndex(pt);
                if (index == -1 || curve.Contains(index)) index = AddPoint(pt);
                curve.Add(index);
                LastPointIndex = index;
            }
            Curves.Add(curve);
            LastCurveIndex = Curves.Count - 1;
            return LastCurveIndex;
        }

        /// <summary>
        /// Takes the point out of the curve. A point no other curve uses leaves the pool (the indices after it
        /// move down); a curve left with fewer than two points is dropped.
        /// </summary>
        public void RemovePoint(int curveIndex, int pointIndex)
        {
            if (curveIndex < 0 || curveIndex >= Curves.Count) return;
            Curves[curveIndex].Remove(pointIndex);
            if (!Curves.Any(c => c.Contains(pointIndex)) && pointIndex < Points.Count)
            {
                Points.RemoveAt(pointIndex);
                foreach (var c in Curves)
                    for (int i = 0; i < c.Count; i++)
                        if (c[i] > pointIndex) c[i]--;
                if (RightBorderPointIndex == pointIndex) RightBorderPointIndex = -1;
                else if (RightBorderPointIndex > pointIndex) RightBorderPointIndex--;
            }
            Curves.RemoveAll(c => c.Count < 2);
            LastCurveIndex = Curves.Count - 1;
            LastPointIndex = Points.Count - 1;
        }

        /// <summary>The first point stays on the left border: only its height follows pt.</summary>
        public void UpdateFirstPoint(PointF pt)
        {
            if (Points.Count > 0) Points[0] = new PointF(Points[0].X, pt.Y);
        }

        /// <summary>The right border point stays on the right border: only its height follows pt.</summary>
        public void UpdateLastPoint(PointF pt)
        {
            if (RightBorderPointIndex >= 0 && RightBorderPointIndex < Points.Count)
                Points[RightBorderPointIndex] = new PointF(Points[RightBorderPointIndex].X, pt.Y);
        }

        public int UpdatePoint(int pointIndex, PointF pt)
        {
            Points[pointIndex] = pt;
            return pointIndex;
        }
    }
}
