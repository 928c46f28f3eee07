/*
 * Converts between a Rhino curve and a list of ProfilePoint entries, each a 2D point with a break
 * flag. FromRhinoCurve samples each polycurve segment, or a single curve's Greville points, and
 * stores Y flipped as 1 - Y. A point is marked as a break where the tangent direction changes.
 * ToRhinoCurve splits the list at breaks and fits a degree-3 interpolated curve through each run.
 * It then joins the runs, mirrors Y and moves the bounding box minimum to the origin. The class is
 * serializable, so the list is what persists.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;
using Rhino.Collections;

using ProfilePoint = RhinoEmboss.Kernel.Tools.Geometry.ProfilePoint;

namespace RhinoEmboss.Kernel
{
    /// Profile NURBS curve for input of boss curves
    [Serializable]
    public class ProfileCurve
    {
        /// Property list
        public List<ProfilePoint> ProfilePointsList { get; set; }
        
        /// Constructor
        public ProfileCurve()
        {
        }

        /// Input from rhino nurbs curve
        /// a curve
        /// success of the operation
        public bool FromRhinoCurve(Curve curve)
        {
            
            // The list is replaced on every call, so earlier points never accumulate.
            ProfilePointsList = new List<ProfilePoint>();
            PolyCurve polyCurve = curve as PolyCurve;

            if (polyCurve != null)
            {
                for (int i = 0; i < polyCurve.SegmentCount; i++)
                {
                    Curve cSegment = polyCurve.SegmentCurve(i);
                    NurbsCurve bSegment = cSegment.ToNurbsCurve();
                    // By default a segment is sampled at the Greville points of its NURBS form.
                    Point3dList cPoints = bSegment.GrevillePoints();
                    // An arc has too few Greville points to keep its shape, so it is resampled at
                    // 6 points, including both ends.
                    if (cSegment.IsArc())
                    { // Arc: use more sample points
                        cPoints.Clear();
                        foreach (double t in bSegment.DivideByCount(5, true))
                            cPoints.Add(bSegment.PointAt(t));
                    }
                    for (int j = 0; j < cPoints.Count; j++)
                    {
                        bool isBreak = false;
                        // the first point of every segment after the first repeats the previous end point
                        if ((i > 0) && (j == 0))
                            continue;
                        // - new profile (last point of segment followed by a discontinuity)
                        if (j == cPoints.Count - 1)
                        {
                            // A segment's last point is a break unless the next segment starts in
                            // the same tangent direction. IsParallelTo returns 1 only for the same
                            // direction, so a reversal also counts as a break. The final segment's
                            // end is always a break.
                            isBreak = true;
                            // is the last segment of the new profile parallel with the next profile of the poly
                            if (i <= polyCurve.SegmentCount - 2)
                            {
                                Curve next = polyCurve.SegmentCurve(i + 1);
                                if (next != null)
                                {
                                    Vector3d v1 = cSegment.TangentAtEnd;
                                    
                                    if (v1.IsParallelTo(next.TangentAtStart) == 1)
                                        isBreak = false;
                                }
                            }
                        }
                        // Y is stored as 1 - Y. Example: a sample at y = 0.2 is stored as 0.8.
                        ProfilePointsList.Add(new ProfilePoint(new System.Drawing.PointF((float)cPoints[j].X, (float)(1 - cPoints[j].Y)), isBreak));
                    }
                }
            }
            else
            { //Edge case: single isolated curve
                // A lone curve's Greville points become the profile. A curve with fewer than 2
                // points leaves the list empty, yet the method still returns true.
                Point3dList p = curve.ToNurbsCurve().GrevillePoints();
                if (p != null)
                {
                    if (p.Count >= 2)
                    {
                        // The two end points are never breaks.
                        ProfilePointsList.Add(new ProfilePoint(new System.Drawing.PointF((float)p[0].X, (float)(1 - p[0].Y)), false));
                        for (int i = 1; i < p.Count - 1; i++)
                        {
                            Point3d prev = p[i - 1];
                            Point3d cur = p[i];
                            Point3d next = p[i + 1];
                            double t1, t2, t3;
                            bool isBreak;
                            // An interior point is a break when the tangent at the end of the
                            // piece before it is not parallel to the tangent at the start of the
                            // piece after it. A point whose neighbours cannot be located on the
                            // curve is dropped.
                            if (curve.ClosestPoint(prev, out t1))
                            {
                                if (curve.ClosestPoint(cur, out t2) && curve.ClosestPoint(next, out t3))
                                {
                                    Curve cPrev = curve.Trim(new Interval(t1, t2));
                                    Curve cNext = curve.Trim(new Interval(t2, t3));
                                    Vector3d v1 = cPrev.TangentAtEnd;
                                    isBreak = (v1.IsParallelTo(cNext.TangentAtStart) != 1) ? true : false;
                                    ProfilePointsList.Add(new ProfilePoint(new System.Drawing.PointF((float)p[i].X, (float)(1 - p[i].Y)), isBreak));

                                }
                            }
                        }
                        ProfilePointsList.Add(new ProfilePoint(new System.Drawing.PointF((float)p[p.Count - 1].X, (float)(1 - p[p.Count - 1].Y)), false));
                    }
                }
            }
            // Always reports success, even when no points were produced.
            return true;
          
        }


        /// Convert to rhino nurbs curve
        /// a resulting curve
        /// success of the operation
        public bool ToRhinoCurve(out Curve resultCurve)
        {
            resultCurve = null;
            List<Curve> Segments = new List<Curve>();
            List<Point3d> profile = new List<Point3d>();
            for (int i = 0; i < ProfilePointsList.Count; i++)
            {
                ProfilePoint p = ProfilePointsList[i];
                Point3d point = new Point3d(p.Pt.X, p.Pt.Y, 0);
                // A break point, or the last point, closes the current run of points.
                if (p.IsBreak == true || i == ProfilePointsList.Count - 1)
                {
                    profile.Add(point);
                    try
                    {
                        // Interpolation failure ends the whole conversion with false, leaving
                        // resultCurve null.
                        Curve aux = Curve.CreateInterpolatedCurve(profile, 3);
                        // Invalid fitted pieces are skipped without failing the conversion.
                        if (aux.IsValid)
                        {
                            Segments.Add(aux);
                        }
                    }
                    catch
                    {
                        return false;
                    }
                    finally
                    {
                        // The closing point also starts the next run, so neighbouring pieces share
                        // an end point and can be joined.
                        profile.Clear();
                        profile.Add(point);

                    }
                }
                else
                {
                    profile.Add(point);
                }
            }

            // No fitted pieces means there is no curve to return.
            if (Segments.Count == 0)
            {
                return false;
            }
            if (Segments.Count == 1)
            {
                resultCurve = Segments[0].DuplicateCurve();
                // Mirroring in the plane with normal Y negates Y, undoing the 1 - Y flip up to a
                // shift. The translation then moves the minimum to 0. Example: original heights
                // 0.8 and 0.1 are stored as 0.2 and 0.9, mirrored to -0.2 and -0.9, then shifted
                // by 0.9 to 0.7 and 0.
                resultCurve.Transform(Transform.Mirror(Plane.WorldXY.Origin, Plane.WorldXY.YAxis));
                BoundingBox boundingBox = resultCurve.GetBoundingBox(true);
                Vector3d vector = new Vector3d(boundingBox.Min);
                vector.Reverse();
                resultCurve.Transform(Transform.Translation(vector));
                return true;
            }
            if (Segments.Count > 1)
            {
                Curve[] joinedCurve = Curve.JoinCurves(Segments);
                // The pieces must join into exactly one curve. Any gap leaves several curves and
                // gives false.
                if (joinedCurve.Length != 1)
                {
                    return false;
                }
                resultCurve = joinedCurve[0].DuplicateCurve();
                resultCurve.Transform(Transform.Mirror(Plane.WorldXY.Origin, Plane.WorldXY.YAxis));
                BoundingBox boundingBox = resultCurve.GetBoundingBox(true);
                Vector3d vector = new Vector3d(boundingBox.Min);
                vector.Reverse();
                resultCurve.Transform(Transform.Translation(vector));
                return true;
            }

            return false;
        }
    }
}
