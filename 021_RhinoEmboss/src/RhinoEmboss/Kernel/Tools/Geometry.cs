using Kitware.VTK;
using LocalizationGlobal.Localization;
using Resources;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoEmboss.Kernel.Tools
{
    /// <summary>
    /// Static class for some Rhino geometry operations
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public static class Geometry
    {
        #region Flow operations
        /// <summary>
        /// Moves a list of curves along a given base curve and corresponding target shape
        /// </summary>
        /// <param name="myCurves">Curves to be deformed</param>
        /// <param name="originCrv">Base or corresponding curve in "plane view"</param>
        /// <param name="targetCrv">Target form for base curve</param>
        /// <param name="tolerance">Tolerance to be used</param>
        /// <param name="previewFast">Whether to use "QuickPreview" method</param>
        /// <param name="rotationAngle">Angle in degrees to rotate the final result about the X axis</param>
        /// <param name="rotationPoint">Base point to form X axis for rotation</param>
        /// <param name="myPlanes">Generated coordinate systems after flow operation</param>
        /// <returns>Curves after the geometry operation has been applied to every curve in the source list,
        /// returns null whether an error is detected or the input parameters are not adequate</returns>
        public static List<Curve> FlowByCurve(IEnumerable<Curve> myCurves, NurbsCurve originCrv, NurbsCurve targetCrv,
                                              double tolerance, bool previewFast,
                                              double rotationAngle, Rhino.Geometry.Point3d rotationPoint, out List<Plane> myPlanes)
        {
            myPlanes = new List<Plane>();
            if ((null == myCurves) || (null == originCrv) || (null == targetCrv))
                return null;

            // Both curves are rebuilt with 20 control points and degree 3 so the morph works on
            // comparable parametrisations. Rebuild returns new curves, and only the local
            // references are replaced.
            originCrv = originCrv.Rebuild(20, 3, true);
            targetCrv = targetCrv.Rebuild(20, 3, true);

            MorphControl mc = new MorphControl(originCrv, targetCrv)
            {
                PreserveStructure = true
            };

            // The morph tolerance is never below the active document's absolute tolerance.
            if (tolerance < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

            mc.SpaceMorphTolerance = tolerance;
            mc.QuickPreview = previewFast;

            // Generation of planes
            List<Plane> tempPlanes = new List<Plane>();
            // Materialising the input once avoids enumerating a lazy sequence three times, and an
            // input that is already an array is used as is.
            Curve[] enumCurves;
            var myEnumCurves = myCurves as Curve[];
            if (myCurves is Curve[])
            {
                enumCurves = myEnumCurves;
            }
            else
                enumCurves = myCurves.ToArray<Curve>();
            foreach (Curve myCrv in enumCurves)
            {
                Plane plane;
                // Only planar curves give a plane, so myPlanes can be shorter than the input and
                // its indices need not match curve indices.
                if (myCrv.TryGetPlane(out plane))
                {
                    Point3d ptS = new Point3d(plane.Origin);
                    Point3d ptX = new Point3d(plane.Origin);
                    Point3d ptY = new Point3d(plane.Origin);
                    // Unit segments along the plane's X and Y axes, starting at its origin.
                    // Morphing them shows how the space is bent at that spot.
                    ptX.Transform(Transform.Translation(plane.XAxis * 1)); //X axis, length one
                    ptY.Transform(Transform.Translation(plane.YAxis * 1)); //Y axis
                    LineCurve tempLineX = new LineCurve(ptS, ptX);
                    LineCurve tempLineY = new LineCurve(ptS, ptY);
                    bool bMorphedX = mc.Morph(tempLineX);
                    bool bMorphedY = mc.Morph(tempLineY);
                    // The new plane takes its origin and X direction from the morphed X segment
                    // and its Y direction from the end of the morphed Y segment. Planes come from
                    // the unrotated curves, while the returned curves are rotated before the
                    // morph.
                    Plane morphedPlane = new Plane(tempLineX.PointAtStart, tempLineX.PointAtEnd, tempLineY.PointAtEnd);
                    tempPlanes.Add(morphedPlane);
                }
            }
            myPlanes.Clear();
            myPlanes.AddRange(tempPlanes);
            //End generation of planes

            BoundingBox bboxPreMorph = BoundingBox.Empty;
            foreach (var crv in enumCurves)
                bboxPreMorph.Union(crv.GetBoundingBox(true));

            List<Curve> rotatedCurves = new List<Curve>();

            // rotate all objects around the rotation line (x axis @ base point)
            foreach (Curve crv in enumCurves)
            {
                // Rotation and morph act on a duplicate, so the input curves are not modified
                // here.
                Curve crvMod = crv.DuplicateCurve();
                bool success = crvMod.Rotate(RhinoMath.ToRadians(rotationAngle), Vector3d.XAxis, rotationPoint);
                rotatedCurves.Add(crvMod);
            }

            // perform actual curve flow
            // Curves whose morph returned false are left out, so the result can be shorter than
            // the input. An empty input gives an empty list.
            return rotatedCurves.Where(mc.Morph).ToList();
        }

        /// <summary>
        /// Converts a <see cref="Polyline"/> in a work Plane to a Point array
        /// </summary>
        /// <param name="polyline">Polyline to convert</param>
        /// <param name="pixelMm">Transformation factor from modelling mm to pixels. Four pixels for each milimeter if 4</param>
        /// <param name="bbox">Container for the whole set of elements, containing profile and preview curves</param>
        /// <returns>Point array starting from the upper-left corner of <paramref name="bbox"/></returns>
        /// <remarks>It was mainly used to draw the lines on the 2D preview bitmap</remarks>
        public static PointF[] PolylineToPointArray(Polyline polyline, double pixelMm, BoundingBox bbox)
        {
            List<PointF> pointFList = new List<PointF>();

            // Move polyline to 0,0 axis (eliminating negative values)
            polyline.Transform(Transform.Translation(-bbox.Min.X, -bbox.Min.Y, 0));

            // Scale it (600pixels) to bounding box
            // Each mm (model coordinates) = "experimental units"
            //   at 8 units/mm = 4.8 mm X panel size
            //   at 4 units/mm = 2.4 mm X panel size
            double scaleFactor = 1.0 / pixelMm;
            // Divides every coordinate by pixelMm. For example, with pixelMm 4, a point 10 units
            // from the box minimum maps to 2.5.
            Transform xScale = Transform.Scale(Plane.WorldXY, scaleFactor, scaleFactor, scaleFactor);
            polyline.Transform(xScale);

            foreach (Point3d pt in polyline)
                pointFList.Add(new PointF((float)pt.X, (float)pt.Y));

            // Remove the last point because it's coincident with first
            if (pointFList[0] == pointFList[pointFList.Count - 1])
                pointFList.RemoveAt(pointFList.Count - 1);

            return pointFList.ToArray();
        }

        #region Boundings

        /// <summary>
        /// Obtains the bounding box associated to an array of curves
        /// </summary>
        /// <param name="curves">Array to query</param>
        /// <param name="accurate">Whether the bounding box is tried to be as tighter as possible</param>
        /// <param name="boundingBox">Box containing all the curves</param>
        /// <returns>True if success</returns>
        public static bool GetBoundingBox(Curve[] curves, bool accurate, ref BoundingBox boundingBox)
        {
            try
            {
                #region error handling
                if (null == curves)
                {
                    return false;
                }
                if (curves.Length < 1)
                {
                    return false;
                }
                #endregion

                // BoundingBox is a structure and cannot be null
                boundingBox = BoundingBox.Unset;
                // Union of the Unset box with the first curve's box gives that curve's box, and
                // the remaining curves grow it.
                foreach (Curve ri_curve in curves)
                    boundingBox.Union(ri_curve.GetBoundingBox(accurate));

                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and reported as false.
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// Obtains the bounding box associated to an array of surfaces
        /// </summary>
        /// <param name="breps">Array to query</param>
        /// <param name="accurate">Whether the bounding box is tried to be as tighter as possible</param>
        /// <param name="boundingBox">Box containing all the surfaces</param>
        /// <returns>True if success</returns>
        public static bool GetBoundingBox(Brep[] breps, bool accurate, ref BoundingBox boundingBox)
        {
            try
            {
                #region error handling
                if (null == breps)
                {
                    return false;
                }
                if (breps.Length < 1)
                {
                    return false;
                }
                #endregion

                // BoundingBox is a structure and cannot be null
                boundingBox = BoundingBox.Unset;
                // Union of the Unset box with the first brep's box gives that brep's box, and the
                // remaining breps grow it.
                foreach (Brep ri_brep in breps)
                    boundingBox.Union(ri_brep.GetBoundingBox(accurate));

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()),
                                Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Moves a list of breps along a given base curve and corresponding target shape
        /// </summary>
        /// <param name="myBreps">Breps to be deformed</param>
        /// <param name="originCrv">Base or corresponding curve in "plane view"</param>
        /// <param name="targetCrv">Target form for base curve</param>
        /// <param name="tolerance">Tolerance to be used</param>
        /// <param name="doc">Document in which the curves live</param>
        /// <param name="previewFast">Whether to use "QuickPreview" method</param>
        /// <param name="myPlanes">Generated coordinate systems after flow operation</param>
        /// <returns>Breps after the geometry operation has been applied to every surface in the source list,
        /// returns null whether an error is detected or the input parameters are not adequate</returns>
        public static List<Brep> FlowByCurve(IEnumerable<Brep> myBreps, NurbsCurve originCrv, NurbsCurve targetCrv,
                                             double tolerance, RhinoDoc doc, bool previewFast,
                                             out List<Plane> myPlanes)
        {
            myPlanes = new List<Plane>();
            if ((null == myBreps) || (null == originCrv) || (null == targetCrv))
                return null;

            // duplicate work objects
            List<Brep> breps = new List<Brep>();
            foreach (Brep item in myBreps)
            {
                // The morph acts on duplicates, so the input breps are not modified by it.
                breps.Add(item.DuplicateBrep());
            }

            // redistribute curve control points in suitable way to hopefully preserve shape
            originCrv = originCrv.Rebuild(100, 3, true);
            // The target gets the same 100 control points and degree as the origin.
            targetCrv = targetCrv.Rebuild(100, 3, true);

            // flow settings
            MorphControl mc = new MorphControl(originCrv, targetCrv)
            {
                PreserveStructure = true
            };

            if (tolerance < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

            mc.SpaceMorphTolerance = tolerance;
            // Quick preview is always off for breps, whatever previewFast says.
            mc.QuickPreview = false;

            // perform actual flow
            foreach (Brep brep in breps)
            {
                // The result of Morph is ignored, so every duplicate is returned whether or not
                // its morph succeeded.
                mc.Morph(brep);
            }
            return breps;
        }

        /// <summary>
        /// Moves a list of breps along a given base curve and corresponding target shape
        /// </summary>
        /// <param name="myBreps">Breps to be deformed</param>
        /// <param name="originCrv">Base or corresponding curve in "plane view"</param>
        /// <param name="targetCrv">Target form for base curve</param>
        /// <param name="tolerance">Tolerance to be used</param>
        /// <param name="doc">Document in which the curves live</param>
        /// <param name="previewFast">Whether to use "QuickPreview" method</param>
        /// <param name="rotationAngle">Angle in degrees to rotate the final result about the X axis</param>
        /// <param name="rotationPoint">Base point to form X axis for rotation</param>
        /// <param name="myPlanes">Generated coordinate systems after flow operation</param>
        /// <returns>Breps after the geometry operation has been applied to every surface in the source list,
        /// returns null whether an error is detected or the input parameters are not adequate</returns>
        public static List<Brep> FlowByCurve(IEnumerable<Brep> myBreps, NurbsCurve originCrv, NurbsCurve targetCrv,
                                             double tolerance, RhinoDoc doc, bool previewFast,
                                             double rotationAngle, Rhino.Geometry.Point3d rotationPoint,
                                             out List<Plane> myPlanes)
        {
            myPlanes = new List<Plane>();
            if ((null == myBreps) || (null == originCrv) || (null == targetCrv))
                return null;

            // duplicate work objects
            List<Brep> breps = new List<Brep>();
            foreach (Brep item in myBreps)
            {
                // rotate all objects around the rotation line (x axis @ base point)
                Brep itemMod = item.DuplicateBrep();
                itemMod.Rotate(RhinoMath.ToRadians(rotationAngle), Vector3d.XAxis, rotationPoint);
                breps.Add(itemMod);
            }

            // redistribute curve control points in suitable way to hopefully preserve shape
            originCrv = originCrv.Rebuild(40, 3, true);
            // This overload rebuilds both curves with 40 control points.
            targetCrv = targetCrv.Rebuild(40, 3, true);

            // flow settings
            MorphControl mc = new MorphControl(originCrv, targetCrv)
            {
                PreserveStructure = true
            };

            if (tolerance < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

            mc.SpaceMorphTolerance = tolerance;
            mc.QuickPreview = false;

            // perform actual flow
            // Breps whose morph returned false are left out of the result.
            return breps.Where(mc.Morph).ToList();
        }

        /// <summary>
        /// Moves a list of curves along a given base curve and corresponding target shape
        /// </summary>
        /// <param name="myCurves">Curves to be deformed</param>
        /// <param name="originCrv">Base or corresponding curve in "plane view"</param>
        /// <param name="targetCrv">Target form for base curve</param>
        /// <param name="tolerance">Tolerance to be used</param>
        /// <param name="doc">Document in which the curves live</param>
        /// <param name="previewFast">Whether to use "QuickPreview" method</param>
        /// <param name="rotationAngle">Angle in degrees to rotate the final result about the X axis</param>
        /// <param name="rotationPoint">Base point to form X axis for rotation</param>
        /// <param name="myPlanes">Generated coordinate systems after flow operation</param>
        /// <returns>Curves after the geometry operation has been applied to every curve in the source list,
        /// returns null whether an error is detected or the input parameters are not adequate</returns>
        public static List<Curve> FlowByCurve(IEnumerable<Curve> myCurves, NurbsCurve originCrv, NurbsCurve targetCrv,
                                              double tolerance, RhinoDoc doc, bool previewFast,
                                              double rotationAngle, Rhino.Geometry.Point3d rotationPoint,
                                              out List<Plane> myPlanes)
        {
            myPlanes = new List<Plane>();
            if ((null == myCurves) || (null == originCrv) || (null == targetCrv))
                return null;

            originCrv = originCrv.Rebuild(20, 3, true);
            targetCrv = targetCrv.Rebuild(20, 3, true);

            MorphControl mc = new MorphControl(originCrv, targetCrv)
            {
                PreserveStructure = true
            };

            if (tolerance < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

            mc.SpaceMorphTolerance = tolerance;
            mc.QuickPreview = previewFast;

            // Generation of planes
            List<Plane> tempPlanes = new List<Plane>();
            // Materialises the input once, and an array input is used without copying.
            Curve[] enumCurves = myCurves as Curve[] ?? myCurves.ToArray<Curve>();
            foreach (Curve myCrv in enumCurves)
            {
                Plane plane;
                if (myCrv.TryGetPlane(out plane))
                {
                    Point3d ptS = new Point3d(plane.Origin);
                    Point3d ptX = new Point3d(plane.Origin);
                    Point3d ptY = new Point3d(plane.Origin);
                    ptX.Transform(Transform.Translation(plane.XAxis * 1)); //X axis, length one
                    ptY.Transform(Transform.Translation(plane.YAxis * 1)); //Y axis
                    LineCurve tempLineX = new LineCurve(ptS, ptX);
                    LineCurve tempLineY = new LineCurve(ptS, ptY);
                    bool bMorphedX = mc.Morph(tempLineX);
                    bool bMorphedY = mc.Morph(tempLineY);
                    Plane morphedPlane = new Plane(tempLineX.PointAtStart, tempLineX.PointAtEnd, tempLineY.PointAtEnd);
                    tempPlanes.Add(morphedPlane);
                }
            }
            // Planes come from the unrotated input curves, while the returned curves are rotated
            // before the morph.
            myPlanes.Clear();
            myPlanes.AddRange(tempPlanes);
            //End generation of planes

            BoundingBox bboxPreMorph = BoundingBox.Empty;
            foreach (var crv in enumCurves)
                bboxPreMorph.Union(crv.GetBoundingBox(true));

            List<Curve> rotatedCurves = new List<Curve>();

            // rotate all objects around the rotation line (x axis @ base point)
            foreach (Curve crv in enumCurves)
            {
                Curve crvMod = crv.DuplicateCurve();
                bool success = crvMod.Rotate( RhinoMath.ToRadians(rotationAngle), Vector3d.XAxis, rotationPoint);
                rotatedCurves.Add(crvMod);
            }

            // perform actual curve flow
            // Curves whose morph returned false are left out of the result.
            return rotatedCurves.Where(mc.Morph).ToList();
        }
        #endregion

        #region Geometry methods

        /// <summary>
        /// Flows a mesh through a flow caused by moving surface1 to coincide
        /// with surface2
        /// </summary>
        /// <param name="surface1">Reference plane to flow mesh from</param>
        /// <param name="surface2">Target surface that corresponds to surface1</param>
        /// <param name="flipU">Whether the U domain direction of the surface is flipped</param>
        /// <param name="flipV">Whether the V domain direction of the surface is flipped</param>
        /// <param name="flipW">Whether the W domain direction of the surface is flipped</param>
        /// <param name="meshOriginal">Original object to flow</param>
        /// <param name="meshResult">Mesh after flow operation</param>
        /// <returns>True if success</returns>
        public static bool FlowMesh(Surface surface1, Surface surface2,
                                    bool flipU, bool flipV, bool flipW,
                                    Mesh meshOriginal, out Mesh meshResult)
        {
            // Start from a clean result
            meshResult = new Mesh();

            if (null == surface1)
                return false;
            if (null == surface2)
                return false;
            if (null == meshOriginal)
                return false;

            meshResult = meshOriginal.DuplicateMesh();
            for (int i = 0; i < meshResult.Vertices.Count; i++)
            {
                // Get closest point
                Point3d pointOnSrf = new Point3d(meshResult.Vertices[i]);

                double u, v;
                // Locates the vertex on surface1 as parameters (u,v), which are then carried to
                // the same relative place on surface2.
                bool bResult = surface1.ClosestPoint(pointOnSrf, out u, out v);
                // Gets normalized parameters from source plane
                double normalizedU = surface1.Domain(0).NormalizedParameterAt(u);
                double normalizedV = surface1.Domain(1).NormalizedParameterAt(v);

                if (flipU)
                    normalizedU = Math.Abs(normalizedU - 1);
                if (flipV)
                    normalizedV = Math.Abs(normalizedV - 1);

                // Convert from normalized to target plane parameters
                double newU = surface2.Domain(0).ParameterAt(normalizedU);
                double newV = surface2.Domain(1).ParameterAt(normalizedV);

                // Gets plane coordinate frames
                Plane p1;
                bResult = surface1.FrameAt(u, v, out p1);
                Plane p2;
                surface2.FrameAt(newU, newV, out p2);
                // Flipping the target frame reverses its normal, so heights above surface1 end up
                // on the opposite side of surface2.
                if (flipW)
                    p2.Flip();

                // Creates transformation
                Transform xMap = Transform.PlaneToPlane(p1, p2);

                // Transforms single coordinates
                pointOnSrf.Transform(xMap);

                // Vertices are stored as floats, so the mapped point loses precision here.
                meshResult.Vertices[i] = new Point3f((float)pointOnSrf.X, (float)pointOnSrf.Y, (float)pointOnSrf.Z);
            }
            return meshResult.IsValid;
        }

        /// <summary>
        /// Determines whether a 3d point is inside a polygon.
        /// </summary>
        /// <param name="poly">polygon to check</param>
        /// <param name="point">3d point to check</param>
        /// <returns>True whether the point is on the polygon</returns>
        public static bool IsInPolygon(Point3d[] poly, Point3d point)
        {
            // For each edge poly[i]->poly[i+1], the sign of this 2D cross product tells which side
            // of the edge the point lies on, and Z is ignored. For example, edge (0,0)-(1,0) with
            // point (0.5,1) gives 1*1 - 0.5*0 = 1.
            List<double> vectProds =
                poly
                .Skip(1)
                .Select((pt, i) =>
                        (point.Y - poly[i].Y) * (pt.X - poly[i].X) -
                        (point.X - poly[i].X) * (pt.Y - poly[i].Y))
                .ToList();

            // point on polygon
            if (vectProds.Any(value => Math.Abs(value - 0) < double.Epsilon))
                return true;

            // point outside polygon
            for (int i = 1; i < vectProds.Count(); i++)
            {
                // A sign change between consecutive edges means the point is on different sides of
                // them. Equal signs throughout describe a point inside a convex polygon.
                if (vectProds[i] * vectProds[i - 1] < 0)
                    return false;
            }

            // point inside polygon
            return true;
        }

        /// <summary>
        /// Determines whether a 2d point is inside a polygon.
        /// </summary>
        /// <param name="poly">polygon to check</param>
        /// <param name="point">2d point to check</param>
        /// <returns>True whether the point is on the polygon</returns>
        public static bool IsInPolygon(List<Point2d> poly, Point2d point)
        {
            // Same side test as the Point3d overload, applied to 2D points.
            List<double> vectProds =
                poly
                .Skip(1)
                .Select((pt, i) =>
                        (point.Y - poly[i].Y) * (pt.X - poly[i].X) -
                        (point.X - poly[i].X) * (pt.Y - poly[i].Y))
                .ToList();

            // point on polygon
            if (vectProds.Any(value => Math.Abs(value - 0) < double.Epsilon))
            {
                return true;
            }

            // point outside polygon
            for (int i = 1; i < vectProds.Count(); i++)
            {
                if (vectProds[i] * vectProds[i - 1] < 0)
                    return false;
            }

            // point inside polygon
            return true;
        }

        /// <summary>
        /// Determines whether a given <see cref="Point3d"/> lies on any edge of a polygon
        /// </summary>
        /// <returns>True if 3d point is on an edge of the polygon</returns>
        public static bool IsCoincident(Point3d[] poly, Point3d point)
        {
            // Checks consecutive pairs only, so the last-to-first edge is tested only if the array
            // repeats its first point at the end.
            for (int i = 0; i < poly.Length - 1; i++)
            {
                Point3d pt = poly[i];
                Point3d pt2 = poly[i + 1];
                if (IsPointOnLine(pt, pt2, point))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Determines if a given point (<paramref name="point"/>) is on a line defined by
        /// the two other points
        /// </summary>
        /// <param name="linePointA">First point to define the line</param>
        /// <param name="linePointB">Second point to define the line</param>
        /// <param name="point">Point to query</param>
        /// <returns>True if <paramref name="point"/> is on a line defined by
        /// <paramref name="linePointA"/> and <paramref name="linePointB"/></returns>
        public static bool IsPointOnLine(Point3d linePointA, Point3d linePointB, Point3d point)
        {
            // Tests against the infinite line y = slope*x + constant in XY, not the segment, and
            // compares the Y gap with model tolerance.
            if (linePointB.X == linePointA.X)
                return Math.Abs(point.X - linePointA.X) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
            double slope = (linePointB.Y - linePointA.Y) / (linePointB.X - linePointA.X);
            double constant = linePointA.Y - (slope * linePointA.X);
            return Math.Abs(point.Y - ((slope * point.X) + constant)) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
        }

        /// <summary>
        /// Determines the minimum distance to a polygon defined by <see cref="Point3d"/>[]
        /// </summary>
        public static double MinDistancePointPoligon(Point3d pt, Point3d[] polygon, bool retWithouthSqrt)
        {
            // Returns -1 for a null array or one with fewer than two points.
            if (polygon == null || polygon.Length < 2)
                return -1;
            double minDistanceSq = double.MaxValue;
            for (int i = 0; i < polygon.Length - 1; i++)
            {
                Point3d pt1 = polygon[i];
                Point3d pt2 = polygon[i + 1];
                Point3d closest;
                // Squared distances are compared, and the square root is taken once at the end if
                // needed.
                double minDistSq = MinDistancePointLine(pt, pt1, pt2, out closest, true);
                if (minDistSq < minDistanceSq)
                    minDistanceSq = minDistSq;
            }
            if (!retWithouthSqrt)
                return (Math.Sqrt(minDistanceSq));
            return minDistanceSq;
        }

        /// <summary>
        /// Determines the minimum distance to a line
        /// </summary>
        public static double MinDistancePointLine(Point3d pt, Point3d p1, Point3d p2, out Point3d closest, bool retWithouthSqrt)
        {
            double dx = p2.X - p1.X;
            double dy = p2.Y - p1.Y;
            // When both ends coincide, the distance is measured to that single point.
            if ((dx == 0) && (dy == 0))
            {
                // It's a point not a line segment.
                closest = p1;
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
                if (retWithouthSqrt)
                    return (dx * dx + dy * dy);
                return Math.Sqrt(dx * dx + dy * dy);
            }

            // Calculate the t that minimizes the distance.
            double t = ((pt.X - p1.X) * dx + (pt.Y - p1.Y) * dy) / (dx * dx + dy * dy);

            // See if this represents one of the segment's
            // end points or a point in the middle.
            if (t < 0)
            {
                closest = new Point3d(p1.X, p1.Y, 0);
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
            }
            else if (t > 1)
            {
                closest = new Point3d(p2.X, p2.Y, 0);
                dx = pt.X - p2.X;
                dy = pt.Y - p2.Y;
            }
            else
            {
                closest = new Point3d(p1.X + t * dx, p1.Y + t * dy, 0);
                dx = pt.X - closest.X;
                dy = pt.Y - closest.Y;
            }
            if (retWithouthSqrt)
                return (dx * dx + dy * dy);
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Gets the cartesian distance between two points
        /// </summary>
        public static double DistancePointPoint(Point3d pt1, Point3d pt2)
        {
            // Measures in XY only. For example, (0,0) and (3,4) give 5.
            return Math.Sqrt((Math.Pow(Math.Abs(pt1.X - pt2.X), 2) + Math.Pow(Math.Abs(pt1.Y - pt2.Y), 2)));
        }

        /// <summary>
        /// Gets a list with the boundary curve/s from a curve array describing artwork, bordering zones
        /// and maybe another closed curves guidance/construction lines.
        /// </summary>
        /// <param name="curves">Curve array defined in XY plane</param>
        /// <returns>Single or multiple closed curves without self-intersections.</returns>
        public static List<Curve> GetBoundaryCurves(List<Curve> curves)
        {
            // Get closed curves from array (bordering zone but maybe another construction geometry such as spline)
            List<Curve> regionsCrv = new List<Curve>();
            // Open curves are ignored, since only closed curves can bound a region.
            foreach (Curve curve in curves)
            {
                if (curve.IsClosed)
                {
                    regionsCrv.Add(curve);
                }
            }
            // A single closed curve is returned as is, without the boolean union.
            if (regionsCrv.Count == 1)
                return regionsCrv;

            // Get only closed curves, resolving internal intersections (boolean union operation)
            Curve[] boundaryCurves = Curve.CreateBooleanUnion(regionsCrv);

            // Determine the bordering zone curve that is in outer extreme of other curves arrangement
            List<Curve> borderingCurves = new List<Curve>();
            if (boundaryCurves.Any())
            {
                foreach (Curve curve in boundaryCurves)
                {
                    bool bContained = true;
                    foreach (var next in boundaryCurves)
                    {
                        if (curve != next)
                        {
                            // A curve inside any other union result is dropped, so only the
                            // outermost curves remain. Every pair is compared.
                            if (Curve.PlanarClosedCurveRelationship(curve, next, Plane.WorldXY, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) ==
                                RegionContainment.AInsideB)
                            {
                                bContained = false;
                                break;
                            }
                        }
                    }
                    if (bContained)
                    {
                        borderingCurves.Add(curve);
                    }
                }
            }
            return borderingCurves;
        }
        #endregion

        #region Converters

        /// <summary>
        /// Converts a VTK polydata object to Rhino native mesh
        /// </summary>
        /// <param name="polyData">Work object</param>
        /// <param name="isDeleteBase">Whether to perform optimization operations on target mesh</param>
        /// <param name="bw"><see cref="T:System.ComponentModel.BackgroundWorker"/> to report progress. Optional</param>
        /// <returns>Rhino native mesh</returns>
        public static Mesh ConvertPolyDataToRhinoMesh(vtkPolyData polyData, bool isDeleteBase, BackgroundWorker bw = null)
        {
            Mesh targetMesh = new Mesh();

            long cellsCount = polyData.GetNumberOfCells();
            var vertsHash = new Dictionary<Point3d, int>();
            // Face slots are indexed by cell number, so face i comes from cell i.
            var faces = new MeshFace[cellsCount];
            for (int i = 0; i < cellsCount; i++)
            {
                if (null != bw)
                    bw.ReportProgress((int)(i * 100L / cellsCount));
                vtkCell poly = polyData.GetCell(i);
                vtkPoints points = poly.GetPoints();
                if (3 == poly.GetNumberOfPoints())
                {
                    double[] b0 = points.GetPoint(0);
                    double[] b1 = points.GetPoint(1);
                    double[] b2 = points.GetPoint(2);
                    var pa = new Point3d(b0[0], b0[1], b0[2]);
                    var pb = new Point3d(b1[0], b1[1], b1[2]);
                    var pc = new Point3d(b2[0], b2[1], b2[2]);

                    int ia = vertsHash.ContainsKey(pa) ? vertsHash[pa] : targetMesh.Vertices.Add(pa);
                    int ib = vertsHash.ContainsKey(pb) ? vertsHash[pb] : targetMesh.Vertices.Add(pb);
                    int ic = vertsHash.ContainsKey(pc) ? vertsHash[pc] : targetMesh.Vertices.Add(pc);
                    faces[i] = new MeshFace(ia, ib, ic);
                }
            }
            targetMesh.Faces.AddFaces(faces);

            // The true branch welds identical positions and then computes and unifies normals. The
            // other branch drops unused vertices, welds them, then unwelds at creases.
            if (isDeleteBase)
            {
                targetMesh.Vertices.CombineIdentical(true, true);
                targetMesh.Normals.ComputeNormals();
                targetMesh.UnifyNormals();
            }
            else
            {
                targetMesh.Vertices.CullUnused();
                targetMesh.Vertices.CombineIdentical(true, true);
                // Splits vertices again where adjacent faces meet at more than 15 degrees, so
                // creases keep separate hard normals.
                targetMesh.Unweld(RhinoMath.ToRadians(15), true);
            }
            return targetMesh;
        }

        /// <summary>
        /// Converts a VTK RenderWindow object to Rhino native mesh
        /// </summary>
        /// <param name="window">Work object</param>
        /// <param name="isDeleteBase">Whether to perform optimization operations on target mesh</param>
        /// <returns>Id of the imported mesh, or <see cref="Guid.Empty"/> if no mesh was imported</returns>
        public static Guid ConvertPolyDataToRhinoMesh(vtkRenderWindow window, bool isDeleteBase)
        {
            // Export Scene
            vtkOBJExporter exporter = new vtkOBJExporter();
            string sTempPath = Path.GetTempPath();
            Guid guidImportedMesh = Guid.NewGuid();
            // A new GUID names the temporary file so separate exports do not reuse a name. The
            // exporter adds the ".obj" extension to this prefix itself.
            string sTempFileBase = Path.Combine(sTempPath, guidImportedMesh.ToString());
            exporter.SetFilePrefix(sTempFileBase);
            exporter.SetInput(window);
            exporter.Write();
            exporter.Dispose();

            sTempFileBase += ".obj"; //Yeah, we know this is an OBJ exporter...

            // Opens OBJ mesh
            RhinoObject[] existingSurfaces = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Mesh).ToArray();
            // The leading dash runs Import without its dialog, and _Enter accepts the remaining
            // prompts.
            RhinoApp.RunScript(string.Format("-_Import \"{0}\" _Enter", sTempFileBase), true); // Run as script
            IEnumerable<RhinoObject> existingSurfaces2 = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Mesh);
            // The temporary file is deleted as soon as the import has run, before the result is
            // looked up.
            File.Delete(sTempFileBase);

            foreach (RhinoObject rhinoObject in existingSurfaces2)
            {
                if (!existingSurfaces.Contains(rhinoObject))
                {
                    guidImportedMesh = rhinoObject.Id;
                    return guidImportedMesh;
                }
            }
            // Returned when no new mesh object appeared after the import.
            return Guid.Empty;
        }

        /// <summary>
        /// Converts a Rhino native mesh to VTK polydata
        /// </summary>
        /// <param name="mesh">Work object</param>
        /// <param name="bw"><see cref="T:System.ComponentModel.BackgroundWorker"/> to report progress. Optional</param>
        /// <returns>VTK polydata, or null if the operation was cancelled</returns>
        public static vtkPolyData ConvertRhinoMeshToPolyData(Mesh mesh, BackgroundWorker bw = null)
        {
            // Quads are split first so every face has exactly three corners A, B and C, which are
            // the only ones read below. This changes the mesh that is passed in.
            mesh.Faces.ConvertQuadsToTriangles();
            var vtkPoints = new vtkPoints();
            var vtkCellArray = new vtkCellArray();
            // Keyed by exact position, so a vertex shared by several faces becomes one VTK point,
            // and separate Rhino vertices at the same position merge too.
            var vertsHash = new Dictionary<Point3d, long>();

            for (int i = 0; i < mesh.Faces.Count; i++)
            {
                if (null != bw)
                {
                    // For example, face 50 of 200 reports 25. Cancellation is checked on every
                    // face and returns null.
                    int progressPercentage = Convert.ToInt32((Convert.ToSingle(i) / Convert.ToSingle(mesh.Faces.Count)) * 100f);
                    bw.ReportProgress(progressPercentage);
                    if (bw.CancellationPending)
                        return null;
                }

                MeshFace face = mesh.Faces[i];
                vtkPolygon poly = new vtkPolygon();
                vtkIdList pointIds = poly.GetPointIds();
                Point3f v0 = mesh.Vertices[face.A];
                Point3f v1 = mesh.Vertices[face.B];
                Point3f v2 = mesh.Vertices[face.C];

                if (vertsHash.ContainsKey(v0))
                    pointIds.InsertNextId(vertsHash[v0]);
                else
                {
                    long v0Index = vtkPoints.InsertNextPoint(v0.X, v0.Y, v0.Z);
                    vertsHash.Add(v0, v0Index);
                    pointIds.InsertNextId(v0Index);
                }
                if (vertsHash.ContainsKey(v1))
                    pointIds.InsertNextId(vertsHash[v1]);
                else
                {
                    long v1Index = vtkPoints.InsertNextPoint(v1.X, v1.Y, v1.Z);
                    vertsHash.Add(v1, v1Index);
                    pointIds.InsertNextId(v1Index);
                }
                if (vertsHash.ContainsKey(v2))
                    pointIds.InsertNextId(vertsHash[v2]);
                else
                {
                    long v2Index = vtkPoints.InsertNextPoint(v2.X, v2.Y, v2.Z);
                    vertsHash.Add(v2, v2Index);
                    pointIds.InsertNextId(v2Index);
                }

                // One cell is inserted per face, so cell indices follow face indices.
                vtkCellArray.InsertNextCell(poly);
            }

            vtkPolyData polyData = vtkPolyData.New();
            polyData.SetPoints(vtkPoints);
            polyData.SetPolys(vtkCellArray);

            return polyData;
        }

        #endregion

        #region Cap
        /// <summary>
        /// Adds a cap to the 3d object
        /// </summary>
        /// <param name="mesh">Mesh to cap</param>
        /// <param name="type">Type of cap</param>
        /// <param name="capDistance">Distance of the cap in Z axis</param>
        public static void CapMesh(Mesh mesh, ProjectCapType type, float capDistance)
        {
            if (type == ProjectCapType.None)
                return;
            // Surface and Image caps throw here, while None has already returned with the mesh
            // unchanged.
            if (type == ProjectCapType.Surface || type == ProjectCapType.Image)
                throw new Exception("Not supported merging command on this kind of 3d representation.",
                                    new InvalidOperationException());

            if (type == ProjectCapType.Thickness)
            {
                Mesh offMesh = mesh.Offset(capDistance, true);
                if (null != offMesh)
                {
                    mesh.Faces.Clear();
                    mesh.FaceNormals.Clear();
                    mesh.Normals.Clear();
                    mesh.Vertices.Clear();
                    mesh.Append(offMesh);
                }
                return;
            }
            if (type == ProjectCapType.Mirror)
            {
                Mesh other = mesh.DuplicateMesh();
                for (int i = 0; i < other.Vertices.Count; i++)
                {
                    Point3f point = other.Vertices[i];
                    // Negating Z mirrors the copy across z=0. A mirror reverses face orientation,
                    // so the copy is flipped before it is appended.
                    point.Z = -point.Z;
                    other.Vertices[i] = point;
                }
                other.Flip(false, true, true);
                mesh.Append(other);
                // Vertices lying on z=0 exist in both halves, and welding them closes the seam
                // between the original and the mirror.
                mesh.Vertices.CombineIdentical(true, true);
                // Flips vertex normals, face normals and face orientation of the combined mesh,
                // then recomputes both kinds of normals from the resulting faces.
                mesh.Flip(true, true, true);
                mesh.FaceNormals.ComputeFaceNormals();
                mesh.Normals.ComputeNormals();
                return;
            }
            if (type == ProjectCapType.Core)
            {
                // The naked edges are read before the planar copy is appended, while only the
                // relief's own border is naked. This call also moves those border vertices of the
                // mesh to z=0.
                Polyline[] nakedEdges = GetNakedEdges_KeepingZCoord(mesh);
                Mesh copyPlanar = mesh.DuplicateMesh();
                // Projecting onto the plane z = -capDistance puts every vertex of the copy at that
                // height, which forms the base of the core.
                copyPlanar.Transform(Transform.PlanarProjection(new Plane(new Point3d(0, 0, -capDistance),
                                                                          Plane.WorldXY.Normal)));
                mesh.Append(copyPlanar);
                // Side walls are built only when the base is more than model tolerance away from
                // z=0. With a smaller gap the top border and the base would coincide and the wall
                // quads would be degenerate.
                if (capDistance > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    if (nakedEdges.Any())
                    {
                        Mesh sidesMesh = new Mesh();
                        foreach (Polyline edge in nakedEdges)
                        {
                            Mesh partialSideMesh = new Mesh();
                            foreach (Line segment in edge.GetSegments())
                            {
                                // Each border segment From->To gives the quad From, To, lowered
                                // To, lowered From. For example, segment (0,0,0)-(1,0,0) with
                                // capDistance 2 gives the corners (0,0,0), (1,0,0), (1,0,-2),
                                // (0,0,-2).
                                Point3d t = segment.To;
                                t.Z -= capDistance;
                                Point3d f = segment.From;
                                f.Z -= capDistance;
                                int p0 = partialSideMesh.Vertices.Add(segment.From);
                                int p1 = partialSideMesh.Vertices.Add(segment.To);
                                int p2 = partialSideMesh.Vertices.Add(t);
                                int p3 = partialSideMesh.Vertices.Add(f);
                                partialSideMesh.Faces.AddFace(p0, p1, p2, p3);
                            }
                            // Neighbouring quads each add their own copies of shared corners, and
                            // welding identical positions joins them into one strip per border.
                            partialSideMesh.Vertices.CombineIdentical(true, true);
                            sidesMesh.Append(partialSideMesh);
                        }
                        if (sidesMesh.IsValid)
                            mesh.Append(sidesMesh);
                    }
                }
                return;
            }
            // Reached by any enum value that is not handled above.
            throw new Exception("Not specified capping command (None selected?).",
                                new InvalidOperationException());
        }
        #endregion

        #region 2015-04-10 Usage

        /// <summary>
        /// Not yet finished code to detect the naked (free) vertices of a mesh
        /// </summary>
        /// <param name="data">Vertices to work on</param>
        /// <param name="startX">First X coord in grid array for processing. Not yet</param>
        /// <param name="endX">Last X coord in grid array for processing. Not yet</param>
        /// <param name="startY">Top Y coord in grid array for processing. Not yet</param>
        /// <param name="endY">Bottom Y coord in grid array for processing. Not yet</param>
        /// <returns>List of indexes of free vertexes found</returns>
        public static List<int> GetNakedVertices(float[] data, int startX = -1, int endX = -1, int startY = -1, int endY = -1)
        {
            List<int> val = new List<int>();
            if (null == data || !data.Any())
                return val;
            if (startX < 0 || SessionState.Instance.Project.BitmapX <= startX)
                startX = 0;
            if (endX < 0 || SessionState.Instance.Project.BitmapX <= endX || endX <= startX)
                endX = SessionState.Instance.Project.BitmapX - 1;
            if (startY < 0 || SessionState.Instance.Project.BitmapY <= startY)
                startY = 0;
            if (endY < 0 || SessionState.Instance.Project.BitmapY <= endY || endY <= startY)
                endY = SessionState.Instance.Project.BitmapY - 1;

            for (int y = startY; y < endY; y++)
            {
                for (int x = startX; x < endX; x++)
                {
                    // Border cells of the grid are skipped because all eight neighbours are read
                    // below.
                    if (x > 0 && y > 0 && x < SessionState.Instance.Project.BitmapX - 1 && y < SessionState.Instance.Project.BitmapY - 1)
                    {
                        int cellAddress = SessionState.Instance.Project.Get1DPositionFrom2D(x, y);
                        // A NaN or infinite cell is recorded once if any neighbour is finite and
                        // nonzero, and each continue moves on to the next x.
                        if (float.IsNaN(data[cellAddress]) || float.IsInfinity(data[cellAddress]))
                        {
                            int topLeft = SessionState.Instance.Project.Get1DPositionFrom2D(x - 1, y + 1);
                            int widgetTop = SessionState.Instance.Project.Get1DPositionFrom2D(x, y + 1);
                            int topRight = SessionState.Instance.Project.Get1DPositionFrom2D(x + 1, y + 1);
                            int widgetRight = SessionState.Instance.Project.Get1DPositionFrom2D(x + 1, y);
                            int bottomRight = SessionState.Instance.Project.Get1DPositionFrom2D(x + 1, y - 1);
                            int widgetBottom = SessionState.Instance.Project.Get1DPositionFrom2D(x, y - 1);
                            int bottomLeft = SessionState.Instance.Project.Get1DPositionFrom2D(x - 1, y - 1);
                            int widgetLeft = SessionState.Instance.Project.Get1DPositionFrom2D(x - 1, y);
                            if (!float.IsNaN(data[topLeft]) && !float.IsInfinity(data[topLeft]) && data[topLeft] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                            if (!float.IsNaN(data[widgetTop]) && !float.IsInfinity(data[widgetTop]) && data[widgetTop] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                            if (!float.IsNaN(data[topRight]) && !float.IsInfinity(data[topRight]) && data[topRight] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }

                            if (!float.IsNaN(data[widgetRight]) && !float.IsInfinity(data[widgetRight]) && data[widgetRight] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                            if (!float.IsNaN(data[bottomRight]) && !float.IsInfinity(data[bottomRight]) && data[bottomRight] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                            if (!float.IsNaN(data[widgetBottom]) && !float.IsInfinity(data[widgetBottom]) && data[widgetBottom] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                            if (!float.IsNaN(data[bottomLeft]) && !float.IsInfinity(data[bottomLeft]) && data[bottomLeft] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                            if (!float.IsNaN(data[widgetLeft]) && !float.IsInfinity(data[widgetLeft]) && data[widgetLeft] != 0)
                            {
                                val.Add(cellAddress);
                                continue;
                            }
                        }
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Determines if a closed curve is contained in another closed curve.
        /// </summary>
        /// <param name="outCurve">Boundary curve</param>
        /// <param name="inCurve">Possibly inner curve to check</param>
        /// <returns><c>true</c> if <paramref name="inCurve"/> is checked to be
        /// entirely contained within <paramref name="outCurve"/></returns>
        public static bool CurveContainsCurve(Curve outCurve, Curve inCurve)
        {
            Point3d[] ts;
            // Samples the inner curve at every 0.1 units, including its ends. When the curve
            // cannot be divided this way and no points come back, only its start point is tested.
            double[] parameters = inCurve.DivideByLength(0.1d, true, out ts);
            if (null == ts)
                ts = new[] { inCurve.PointAtStart };
            // A point on the boundary counts as contained, and only Outside rejects.
            return ts.All(pt => outCurve.Contains(pt) != PointContainment.Outside);
        }
        #endregion

        #region aux methods

        /// <summary>
        /// Gets the naked edges (polylines) of a mesh, moving their points and the
        /// matching mesh vertices to z=0
        /// </summary>
        /// <param name="mesh">Target mesh</param>
        /// <returns>Polylines made up of vertex of <paramref name="mesh"/></returns>
        private static Polyline[] GetNakedEdges_KeepingZCoord(Mesh mesh)
        {
            // 1.- Store vertex index for vertices as Dictionary(Point3f, int)
            Dictionary<Point3f, int> auxZHash = new Dictionary<Point3f, int>();
            // Only the first index of each position is stored. When several vertices share a
            // position, only that one vertex is moved to z=0 later.
            for (int i = 0; i < mesh.Vertices.Count; i++)
            {
                if (!auxZHash.ContainsKey(mesh.Vertices[i]))
                    auxZHash.Add(mesh.Vertices[i], i);
            }
            // 2.- Get naked edges
            Polyline[] nakedEdges = mesh.GetNakedEdges();
            if (null == nakedEdges || !nakedEdges.Any())
                return nakedEdges;
            // 3.- Reset Z coordinate to z=0
            for (int j = 0; j < nakedEdges.Length; j++)
            {
                Polyline partialPolyline = nakedEdges[j];
                for (int i = 0; i < partialPolyline.Count; i++)
                {
                    Point3d point3d = partialPolyline[i];
                    // This float copy keeps the original Z so it matches the keys stored in step
                    // 1. The lookup has to use it before the point is flattened, or no vertex
                    // would be found.
                    Point3f pointMemory = new Point3f((float)point3d.X, (float)point3d.Y, (float)point3d.Z);
                    Point3f pointAux = new Point3f((float)point3d.X, (float)point3d.Y, 0);
                    nakedEdges[j][i] = pointAux;
                    int indexVertex;
                    // A match needs the float-cast position to be exactly equal, so a border point
                    // with no such vertex changes the polyline only and leaves the mesh at its
                    // height.
                    if (auxZHash.TryGetValue(pointMemory, out indexVertex))
                        mesh.Vertices[indexVertex] = pointAux;
                }
            }
            return nakedEdges;
        }
        #endregion

        /// <summary>
        /// Point of a profile that may mark a break
        /// </summary>
        [Serializable]
        public struct ProfilePoint
        {
            public PointF Pt;
            public bool IsBreak;

            public ProfilePoint(PointF p, bool isBreakPoint)
            {
                Pt = p;
                IsBreak = isBreakPoint;
            }

            /// <summary>
            /// ProfilePoint is a struct, so calling this on a copy taken from a list or a property
            /// changes only that copy.
            /// </summary>
            public void SetPoint(PointF point)
            {
                Pt = point;
            }
        }
    }
}
