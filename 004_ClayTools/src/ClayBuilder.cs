/*
 * Builds a Clay mesh from the settings held by a RailRebuilder. It lays a grid of control points
 * along a rail and stacks copies of that row along the base plane normal. The grid goes to
 * ClayCreator with a crease choice, and the result is then run through Flip over all of its faces.
 * The constructor does the whole build, so GetBuiltClay only returns the stored result. Both point
 * generators share the layout points[j + v * i], with v columns per row and u rows, and create
 * must use the same u and v as the generator it picked.
 */
using System;
using System.Collections.Generic;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino.Display;
using Rhino;
using ClayKernel;
using ClayKernel.Ctor;
using ClayKernel.Operations;

namespace ClayTools
{
    class ClayBuilder
    {
        /// <summary>
        /// Read only while the constructor runs create, so changing it afterwards has no effect on
        /// _outputClay.
        /// </summary>
        private readonly RailRebuilder _values;
        /// <summary>
        /// Stays null when create returns early.
        /// </summary>
        private Clay _outputClay;

        public ClayBuilder(RailRebuilder values)
        {
            _values = values;
            create();
        }

        /// <summary>
        /// Can return null when Degree or PointCount was below 1.
        /// </summary>
        internal Clay GetBuiltClay()
        {
            return _outputClay;
        }

        private void create()
        {
            // A degree or point count below 1 would give no rows or no columns, so nothing is
            // built.
            if (_values.Degree < 1)
                return;
            if (_values.PointCount < 1)
                return;

            Point3f[] controlPoints = _values.IsSymmetric ? createUCurvePoints() : createStraightPoints();
            // Row count must match the generators: Degree + 1 rows, or 2 * Degree + 1 when
            // trimmed; e.g. Degree 2 gives 3 rows, or 5 when trimmed.
            int u = _values.Degree + 1;

            if (_values.IsTrimmed)
                u += _values.Degree;

            // Rebuild alone gives TOP, inversion alone gives BOT, both give BOTH and neither gives
            // NONE.
            ClayCreator.CreaseType crease = ClayCreator.CreaseType.NONE;

            if (_values.ShouldRebuild && _values.IsInverted)
                crease = ClayCreator.CreaseType.BOTH;
            else if (_values.ShouldRebuild)
                crease = ClayCreator.CreaseType.TOP;
            else if (_values.IsInverted)
                crease = ClayCreator.CreaseType.BOT;

            // Column count must match the generator: PointCount + 1 for the straight rail,
            // PointCount * Step + 1 for the segmented one; e.g. PointCount 4 and Step 3 give 13.
            int v = _values.IsSymmetric ? _values.Step * _values.PointCount + 1 : _values.PointCount + 1;
            ClayCreator creator = new ClayCreator(controlPoints, v, u, crease, _values.SelectedIndex, _values.SelectedIndex);
            _outputClay = creator.Clay;
            // Holds every face index from 0 to Faces.Length - 1, so Flip.GetFlip receives the
            // whole mesh, and its result replaces the output.
            List<int> mirror = new List<int>(0);


            for (int i = 0; i < _outputClay.Faces.Length; i++)
            {
                mirror.Add(i);
            }
            _outputClay = Flip.GetFlip(_outputClay, mirror);
        }

        private Point3f[] createStraightPoints()
        {
            int u;

            if (_values.IsTrimmed)
            {
                u = _values.Degree + 1 + _values.Degree;
            }
            else
            {
                u = _values.Degree + 1;
            }

            int v = _values.PointCount + 1;

            Point3f[] points = new Point3f[u * v];
            Point3d[] centrePointsPerRing;
            // Row spacing, where Degree steps make up one Tolerance; e.g. Tolerance 1 and Degree 2
            // give 0.5.
            float offset = (float)(_values.Tolerance / _values.Degree);
            // With ends included, DivideByCount gives PointCount + 1 points on an open rail but
            // only PointCount on a closed one, whose end is its start.
            _values.Rail.DivideByCount(_values.PointCount, true, out centrePointsPerRing);
            // Repeats the first point on a closed rail so both cases give v points; e.g.
            // PointCount 4 gives 4 points plus the copy, matching v = 5.
            if (_values.Rail.IsClosed)
            {
                Point3d[] temp = new Point3d[centrePointsPerRing.Length + 1];
                Array.Copy(centrePointsPerRing, temp, centrePointsPerRing.Length);
                temp[temp.Length - 1] = new Point3d(temp[0]);
                centrePointsPerRing = temp;

            }

            for (int i = 0; i < v; i++)
            {
                points[i] = new Point3f((float)centrePointsPerRing[i].X, (float)centrePointsPerRing[i].Y, (float)centrePointsPerRing[i].Z);     //!< set first row

                // Trimming moves the first row back one Tolerance against the normal. With 2 *
                // Degree + 1 rows spaced Tolerance / Degree apart, the rows then run from
                // -Tolerance to +Tolerance; e.g. Degree 2 and Tolerance 1 give -1, -0.5, 0, 0.5,
                // 1. Untrimmed rows run from 0 to Tolerance.
                if (_values.IsTrimmed)
                {
                    points[i].Z += (float)_values.Tolerance * (float)_values.BasePlane.Normal.Z * -1;     //!< extend with normal
                    points[i].Y += (float)_values.Tolerance * (float)_values.BasePlane.Normal.Y * -1;     //!< extend with normal
                    points[i].X += (float)_values.Tolerance * (float)_values.BasePlane.Normal.X * -1;     //!< extend with normal
                }

            }

            // Row i is row 0 moved i * offset along the normal, so row 0 must be complete before
            // this loop reads it.
            for (int i = 1; i < u; i++)
            {
                for (int j = 0; j < v; j++)
                {
                    Point3f newPoint = new Point3f(points[j].X, points[j].Y, points[j].Z);

                    newPoint.Z += offset * i * (float)_values.BasePlane.Normal.Z;
                    newPoint.Y += offset * i * (float)_values.BasePlane.Normal.Y;
                    newPoint.X += offset * i * (float)_values.BasePlane.Normal.X;

                    points[j + v * i] = newPoint;                                                           //!< all rows based on the first one
                }
            }

            return points;
        }

        private Point3f[] createUCurvePoints()
        {
            int u;
            // One column per division point across all segments, plus the final end point.
            int v = _values.PointCount * _values.Step + 1;

            if (_values.IsTrimmed)
            {
                u = _values.Degree + 1 + _values.Degree;
            }
            else
            {
                u = _values.Degree + 1;
            }

            Point3f[] points = new Point3f[u * v];
            Point3d[] centrePointsPerRing = new Point3d[v];


            float offset = (float)(_values.Tolerance / _values.Degree);

            int iter = 0;
            // Segments come from DuplicateRail, while the closed check below uses Rail.
            Curve[] splitCurve = _values.DuplicateRail.DuplicateSegments();

            // Each segment adds its start point and the PointCount - 1 interior points of its
            // division, which is PointCount entries per segment. The array fills exactly to v only
            // when the segment count equals Step; e.g. 3 segments with PointCount 4 give 12
            // entries, plus the end point makes 13.
            foreach (Curve curve in splitCurve)
            {
                centrePointsPerRing[iter] = curve.PointAtStart;
                iter++;

                curve.DivideByCount(_values.PointCount, true, out Point3d[] segmentPoints);

                for (int i = 1; i < segmentPoints.Length - 1; i++)
                {
                    centrePointsPerRing[iter] = segmentPoints[i];
                    iter++;
                }                
            }
            // The end of the last segment supplies the final column.
            centrePointsPerRing[iter] = splitCurve[splitCurve.Length - 1].PointAtEnd;

            if (_values.Rail.IsClosed)
            {
                Point3d[] temp = new Point3d[centrePointsPerRing.Length + 1];
                Array.Copy(centrePointsPerRing, temp, centrePointsPerRing.Length);
                temp[temp.Length - 1] = new Point3d(temp[0]);
                centrePointsPerRing = temp;
            }

            // Same row layout and normal offsets as in createStraightPoints.
            for (int i = 0; i < v; i++)
            {
                points[i] = new Point3f((float)centrePointsPerRing[i].X, (float)centrePointsPerRing[i].Y, (float)centrePointsPerRing[i].Z);

                if (_values.IsTrimmed)
                {
                    points[i].Z += (float)_values.Tolerance * (float)_values.BasePlane.Normal.Z * -1;     //!< extend with normal
                    points[i].Y += (float)_values.Tolerance * (float)_values.BasePlane.Normal.Y * -1;     //!< extend with normal
                    points[i].X += (float)_values.Tolerance * (float)_values.BasePlane.Normal.X * -1;     //!< extend with normal
                }
            }

            for (int i = 1; i < u; i++)
            {
                for (int j = 0; j < v; j++)
                {
                    Point3f newPoint = new Point3f(points[j].X, points[j].Y, points[j].Z);

                    newPoint.Z += offset * i * (float)_values.BasePlane.Normal.Z;
                    newPoint.Y += offset * i * (float)_values.BasePlane.Normal.Y;
                    newPoint.X += offset * i * (float)_values.BasePlane.Normal.X;

                    points[j + v * i] = newPoint;                                                           //!< all rows based on the first one
                }
            }

            return points;
        }
    }
}
