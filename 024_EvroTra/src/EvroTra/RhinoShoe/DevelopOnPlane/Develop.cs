/*
 * Flattens a set of curves by morphing them from a bent centre profile onto a straight line of the
 * same length. It picks a reference curve by bounding box and projects it onto a YZ plane through
 * the box centre. It then samples that profile with 101 vertical lines evenly spaced along Y,
 * averaging each line's hits into one point. A control-point curve through those points is the
 * morph source, and a Y-aligned line of equal length is the target. Every input curve is
 * duplicated and morphed, and the two helper objects are deleted before returning.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.Geometry.Intersect;

namespace EvroTra.RhinoShoe.DevelopOnPlane
{
    public static class Develop
    {
        /// <summary>
        /// Number of equal Y steps; the loop runs one extra time so both ends of the box are
        /// sampled.
        /// </summary>
        private const int TOTALSPARROW = 100;  // all develop solution based on 100 sparrow
        public static Curve[] DevelopOnPlane(Curve[] originCurves)
        {
            Curve curve = null;
            BoundingBox bbox = BoundingBox.Empty;
            // get the surface to develop on plane
            for (int a = 0; a < originCurves.Length; a++)
            {
                if (a == 0)
                {
                    curve = originCurves[0].DuplicateCurve();
                    bbox = originCurves[0].GetBoundingBox(true);
                }
                else
                {
                    Curve c = originCurves[a];
                    BoundingBox b = c.GetBoundingBox(true);
                    if (!b.Contains(bbox))
                    {
                        continue;
                    }
                    curve = c.DuplicateCurve();
                    bbox = b;
                }
            }

            // Only an empty input array leaves curve null here.
            if (curve == null)
            {
                return null;
            }
            RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
            // setup the first plane
            var pYZ = new Plane(bbox.Center, new Vector3d(1, 0, 0));
            var crvProjected = Curve.ProjectToPlane(curve, pYZ);
            double lengthY = bbox.Max.Y - bbox.Min.Y;
            // Example: a box 250 long in Y gives Dy = 2.5, so the samples fall at Min.Y, Min.Y +
            // 2.5, and so on up to Max.Y.
            double Dy = lengthY/ ((double)TOTALSPARROW);
            double iY = 0;
            List<Point3d> intersectionsDev = new List<Point3d>();
            for (double i = 0; i <= TOTALSPARROW; i++)
            {
                double indexY = bbox.Min.Y + iY;
                var p = new Point3d(bbox.Center.X, indexY, bbox.Min.Z);// construct the perpendicular stright line from shoe
                // The line rises from the box's lowest Z for the box's diagonal length, which is
                // long enough to cross the whole profile.
                var L = new Line(p, new Vector3d(0, 0, 1)* bbox.Diagonal.Length);
                CurveIntersections intersections = Intersection.CurveCurve(L.ToNurbsCurve(), crvProjected,
                    RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                // there should be only one intersection due to find the center in case of more than one
                if (intersections.Count > 0)
                {
                    Point3d lastP = new Point3d(0, 0, 0);
                    int counter = 0;
                    // Several hits are averaged into one point. Example: hits at Z 10 and Z 30
                    // give a point at Z 20.
                    foreach( IntersectionEvent events in intersections)
                    {
                        if (events.PointA != Point3d.Unset)
                        {
                            lastP += events.PointA;
                            counter++;
                        }
                    }

                    lastP /= counter;
                    intersectionsDev.Add(lastP);
                }

                iY = iY + Dy;
                // This clamp absorbs accumulated floating-point error so the last sample never
                // falls past Max.Y.
                if (iY> lengthY)
                {
                    iY = lengthY;
                }
            }
            // Samples that missed the profile are skipped, so the number of control points equals
            // the number of lines that hit.
            var curveDevelop = Curve.CreateControlPointCurve(intersectionsDev);
            Guid newcurveGuid = RhinoDoc.ActiveDoc.Objects.Add(curveDevelop);
            double crvLength = curveDevelop.GetLength();
            // generate the second straight line based on curve length
            var p1 = new Point3d(bbox.Center.X, bbox.Min.Y, 0);
            Line lineTarget1 = new Line(p1, new Vector3d(0, 1, 0), crvLength);
            Guid newline1 = RhinoDoc.ActiveDoc.Objects.Add(lineTarget1.ToNurbsCurve());
            // now morphing the original shoe to the new plane -perpendicular to start - it is as untangled the shoe on table
            var nurbsDev =curveDevelop.ToNurbsCurve().Rebuild(20,3,true);
            var nurbsLineTarget = lineTarget1.ToNurbsCurve().Rebuild(20, 3, true);
            var ctl = new MorphControl(nurbsDev, nurbsLineTarget) {SpaceMorphTolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance};

            var results = new List<Curve>();
            // Duplicates are morphed, so the caller's curves stay unchanged.
            foreach (Curve c in originCurves)
            {
                Curve dupCurve = c.DuplicateCurve();
                ctl.Morph(dupCurve);
                results.Add(dupCurve);
            }

            RhinoDoc.ActiveDoc.Objects.Delete(newcurveGuid,true);
            RhinoDoc.ActiveDoc.Objects.Delete(newline1, true);
            return results.ToArray();
        }
    }
}
