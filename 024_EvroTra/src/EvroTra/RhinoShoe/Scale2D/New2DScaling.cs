/*
 * Resizes a set of planar outline curves to one size or to each size in a range. For a target
 * size, it reads an absolute X/Y increment and turns it into ratios against the extents of the
 * first curve. It then applies those ratios to each curve according to that curve's operation.
 * When the size has cancellations, sole curves are instead rebuilt from two trimmed pieces.
 * Results collect in a map keyed by curve id, which ApplyOffsets then edits so offset children
 * keep their original gap to their parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using EvroTra.RhinoShoe.Settings;

namespace EvroTra.RhinoShoe.Scale2D
{
    public static class NewScale2D
    {
        public static Scale2DResult Scale(Scale2dParameters parameters, string targetSize)
        {
            // The factor holds absolute increments, not ratios; they are turned into ratios just
            // below.
            var scaleFacor = parameters.Factor.GetScaleFactor(targetSize, parameters.ActualSize);

            // Every curve is scaled by ratios taken from the first curve's extents, so Curves must
            // hold at least one curve, and that curve sets the reference width and length.
            var bb = parameters.Curves[0].GetCurve().GetBoundingBox(true);
            var xchange = bb.Max.X - bb.Min.X;
            var ychange = bb.Max.Y - bb.Min.Y;

            // Example: a first curve 250 wide with XFactor 6.5 gives (250 + 6.5) / 250 = 1.026; a
            // zero extent divides by zero.
            var xFactor = (xchange + scaleFacor.XFactor)/xchange;
            var yFactor = (ychange + scaleFacor.YFactor)/ychange;

            var scale2DResult = new Scale2DResult();
            scale2DResult.Size = targetSize;

            // Keyed by curve id; only curves that reach this map appear in the result, so curves
            // with operation None or a failed sole rebuild are dropped.
            var curvesMap = new Dictionary<Guid, NurbsCurve>();

            foreach (var curve in parameters.Curves)
            {
                var operationPlane = curve.GetOperationPlane();
                // Z stays 1 here, so the plain 2D scale never changes height, unlike the
                // cancellation transform below.
                var scale = Transform.Scale(operationPlane, xFactor, yFactor, 1);
                var c = curve.GetCurve();
                if (parameters.HasCancellations(targetSize))
                {
                    // Only sole curves take the cancellation path; other curves fall through to
                    // their normal operation even when the size has cancellations.
                    if (curve.IsSole())
                    {
                        var cancellationSize = parameters.Cancellations.GetCancellation(targetSize);
                        // The cancellation size is also scaled from the actual size, so the piece
                        // cut by the bottom curve follows the cancellation size while the rest
                        // follows the target size.
                        var cancelFactor = parameters.Factor.GetScaleFactor(cancellationSize, parameters.ActualSize);
                        var xchangeCancelation = (xchange + cancelFactor.XFactor)/xchange;
                        var ychangeCancelation = (ychange + cancelFactor.YFactor)/ychange;
                        var scalecancel = Transform.Scale(operationPlane, xchangeCancelation, ychangeCancelation,
                                                          cancelFactor.ZFactor);
                        bool res = CloseCurveToCancelations(ref c, parameters.Cancellations.GetBottomCurve(),
                                                            parameters.Cancellations.GetTopCurve(), scale, scalecancel);
                        // When the rebuild fails the sole is left out of the result rather than
                        // falling back to a plain scale.
                        if (!res) continue;
                        curvesMap.Add(curve.GetId(), c);
                        continue;
                    }
                }

                if (TransformCurve(c, scale, curve.GetOperation()))
                {
                    // A repeated id keeps the first transformed curve.
                    if (!curvesMap.ContainsKey(curve.GetId()))
                    {
                        curvesMap.Add(curve.GetId(), c);
                    }
                }
            }

            // Offsets run only after every curve is transformed, because they measure against the
            // scaled parent taken from the map.
            ApplyOffsets(parameters.Offsets, ref curvesMap, parameters);
            scale2DResult.ScaledCurves = new List<Curve>(curvesMap.Values);

            return scale2DResult;
        }

        /// <summary>
        /// Only TargetSize is read from each generated factor; the per-size overload computes the
        /// factor again itself.
        /// </summary>
        public static List<Scale2DResult> Scale(Scale2dParameters parameters)
        {
            var results = new List<Scale2DResult>();
            var scaleFactors = parameters.Factor.GetScaleFactors(parameters.ActualSize, parameters.From, parameters.To, parameters.Step);
            foreach (var scaleFactor in scaleFactors)
            {
                results.Add(Scale(parameters, scaleFactor.TargetSize));
            }
            return results;
        }

        /// <summary>
        /// For each offset child, measures at each of 200 rebuilt control points the gap to the
        /// unscaled parent. It then moves the matching points of the scaled child so their gap to
        /// the scaled parent is the same, and rebuilds the child from those points. A child whose
        /// unscaled shape is round is instead replaced by that unscaled shape moved to the new
        /// center, and the other members of its groups move with it.
        /// </summary>
        private static void ApplyOffsets(List<OffsetPair> offsets, ref Dictionary<Guid, NurbsCurve> curvesMap, Scale2dParameters settings)
        {
            if (offsets == null)
            {
                return;
            }
            foreach (var offsetPair in offsets)
            {
                if (!curvesMap.ContainsKey(offsetPair.Parent))
                {
                    continue;
                }
               
                // baseCurve is the parent before scaling; parent is the scaled one from the map.
                var baseCurve = settings.GetCurve(offsetPair.Parent);
                Curve parent = (Curve)curvesMap[offsetPair.Parent];
                NurbsCurve c1 = parent.ToNurbsCurve().Rebuild(200, 3, false);
                if (baseCurve == null)
                {
                    continue;
                }
                foreach (var offsetChild in offsetPair.ToOffset)
                {
                    var offsetbaseCurve = settings.GetCurve(offsetChild);
                    if (offsetbaseCurve == null)
                        continue;
                    // Rebuilding the unscaled and the scaled child to the same 200 degree-3
                    // control points lets index i refer to corresponding points on both.
                    NurbsCurve c2 = offsetbaseCurve.ToNurbsCurve().Rebuild(200, 3, false);
                    var distances = new double[c2.Points.Count];
                    for (int i = 0; i < c2.Points.Count; i++)
                    {
                        double offparam;
                        // distances[i] is the original gap between child control point i and the
                        // unscaled parent.
                        if (baseCurve.ClosestPoint(c2.Points[i].Location, out offparam))
                        {
                            distances[i] = (baseCurve.PointAt(offparam) - c2.Points[i].Location).Length;
                        }
                        else distances[i] = -1;
                    }
                    // A child that has no entry in the map, such as one whose operation was None,
                    // is skipped.
                    if (!curvesMap.ContainsKey(offsetChild))
                        continue;
                    var scaledCur = ((Curve)curvesMap[offsetChild]).ToNurbsCurve();
                    scaledCur = scaledCur.Rebuild(200, 3, false);
                    var points = new List<Point3d>();
                    for (int i = 0; i < c2.Points.Count; i++)
                    {
                        // Points whose closest-point search on the scaled parent fails are
                        // skipped, so the rebuilt child can have fewer control points than c2.
                        if (i < scaledCur.Points.Count)
                        {
                            double param;
                            if (c1.ClosestPoint(scaledCur.Points[i].Location, out param))
                            {
                                // Worked example: original gap 3 and scaled gap 3.6 give 0.6, and
                                // the point moves 0.6 toward the parent so the gap is 3 again; a
                                // scaled gap of 2.5 gives -0.5 and the point moves away.
                                var distance = (c1.PointAt(param) - scaledCur.Points[i].Location).Length - distances[i];
                                var dir = c1.PointAt(param) - scaledCur.Points[i].Location;
                                dir.Unitize();
                                var p = new Point3d(scaledCur.Points[i].Location);
                                var translate = Transform.Translation(dir * distance);
                                p.Transform(translate);
                                points.Add(p);
                            }
                        }
                    }
                    curvesMap[offsetChild] = Curve.CreateControlPointCurve(points, 3).ToNurbsCurve();
                    // The round test uses the unscaled child, and such a shape keeps its original
                    // size and is only moved.
                    if (IsClose(offsetbaseCurve))
                    {
                        var curveCenter = curvesMap[offsetChild].GetBoundingBox(true).Center;
                        var curveBaseCenter = offsetbaseCurve.GetBoundingBox(true).Center;
                        var myCurve = offsetbaseCurve.DuplicateCurve();
                        // translateBack carries the unscaled child's box center onto the center of
                        // the offset-corrected curve.
                        var translateBack = Transform.Translation(curveCenter - curveBaseCenter);
                        myCurve.Transform(translateBack);

                        curvesMap[offsetChild] = myCurve.ToNurbsCurve();
                        // Group lookup uses the active Rhino document; without a document object
                        // or any group, the child keeps the moved shape and the loop goes on to
                        // the next child.
                        var parentObj = RhinoDoc.ActiveDoc.Objects.Find(offsetChild);
                        if (parentObj == null) continue;
                        var groups = parentObj.Attributes.GetGroupList();
                        if (groups == null) continue;
                        if (!groups.Any()) continue;
                        foreach (var groupId in groups)
                        {
                            var groupObjects = RhinoDoc.ActiveDoc.Objects.FindByGroup(groupId);
                            foreach (var obj in groupObjects)
                            {
                                if (obj.Id == offsetChild) continue;
                                // Curve members not in the map are added from their document
                                // geometry, so they enter the result moved but unscaled; members
                                // already in the map are moved on top of their own transform;
                                // non-curve members are skipped.
                                if (!curvesMap.ContainsKey(obj.Id))
                                {
                                    var objGeometry = obj.Geometry;
                                    if (objGeometry == null || objGeometry.ObjectType != ObjectType.Curve)
                                        continue;
                                    var crv = objGeometry.Duplicate() as Curve;
                                    if (crv == null)
                                        continue;
                                    curvesMap.Add(obj.Id, crv.ToNurbsCurve());
                                }
                                var myCrv = curvesMap[obj.Id].DuplicateCurve();
                                myCrv.Transform(translateBack);
                                curvesMap[obj.Id] = myCrv.ToNurbsCurve();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tests whether a closed planar curve is round about its box center. The start point is
        /// rotated around the plane normal in 200 steps of π/100, and each rotated point must lie
        /// within the model absolute tolerance of the curve. A null, invalid, open or non-planar
        /// curve returns false.
        /// </summary>
        private static bool IsClose(Curve curve)
        {
            if (curve == null) return false;
            if (!curve.IsValid) return false;
            if (!curve.IsClosed) return false;
            if (!curve.IsPlanar()) return false;
            Plane plane;
            if (!curve.TryGetPlane(out plane))
                return false;
            var p = curve.PointAtStart;
            var c = curve.GetBoundingBox(true).Center;
            for (double a = 0; a < 2 * Math.PI; a = a + (Math.PI / 100))
            {
                var p1 = new Point3d(p);
                p1.Transform(Transform.Rotation(a, plane.Normal, c));
                double st;
                if (!curve.ClosestPoint(p1, out st, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds a sole from two pieces: the part between the first two intersections with the
        /// bottom curve, scaled to the cancellation size, and the part between the top-curve
        /// intersections, scaled to the target size. Curvature-continuous blends bridge both gaps
        /// and the four pieces are joined, replacing parent through ref. Returns false when either
        /// cut curve meets the sole fewer than two times or the join returns null.
        /// </summary>
        private static bool CloseCurveToCancelations(ref NurbsCurve parent, NurbsCurve bottom, NurbsCurve top, Transform scale , Transform scaleCancel)
        {
            var parentCurve = ((NurbsCurve)parent).DuplicateCurve().ToNurbsCurve();
            var int01 = Intersection.CurveCurve(parentCurve, bottom, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance,
                                              RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            // ParameterA is the parameter on the sole, and intersections are taken in the order
            // Rhino returns them.
            if (int01.Count < 2) return false;
            var vert1 = parentCurve.Trim(int01[0].ParameterA, int01[1].ParameterA).ToNurbsCurve();
            parentCurve = ((NurbsCurve)parent).DuplicateCurve().ToNurbsCurve();
            var int02 = Intersection.CurveCurve(parentCurve, top, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance,
                                              RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (int02.Count < 2) return false;
            var vert2 = parentCurve.Trim(int02[1].ParameterA, int02[0].ParameterA).ToNurbsCurve();
            var bBox = vert1.DuplicateCurve().GetBoundingBox(true);

            var center = bBox.Center;
            var bCenter = new Point3d(center);
            var curCenter = new Point3d(center);

            bCenter.Transform(scaleCancel);

            curCenter.Transform(scale);

            // move shifts the cancellation-scaled bottom piece so its box center lands where the
            // target scale would put it; e.g. a center at x 10 with ratios 1.05 and 1.02 about the
            // origin gives 10.5 and 10.2, so move is 0.3 along X.
            var v1 = curCenter - center;
            var v2 = bCenter - center;
            var move = Transform.Translation(v1 - v2);

            vert2.Transform(scale);
            vert1.Transform(scaleCancel);
            vert1.Transform(move);

            // The first blend joins the start of the bottom piece to the end of the top piece, the
            // second joins its end to the top piece's start, closing the outline.
            var result = Curve.CreateBlendCurve(vert1, vert1.Domain.Min, true, BlendContinuity.Curvature, vert2,
                                                vert2.Domain.Max, false, BlendContinuity.Curvature);

            var result1 = Curve.CreateBlendCurve(vert1, vert1.Domain.Max, false, BlendContinuity.Curvature, vert2,
                                                vert2.Domain.Min, true, BlendContinuity.Curvature);

            Curve[] results = Curve.JoinCurves(new Curve[] { vert1, result, vert2, result1 });
            if (results != null)
            {
                // Only the first joined curve is kept.
                parent = results[0].ToNurbsCurve();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies one curve's operation in place and reports whether the curve enters the result.
        /// Scale transforms the shape, Move only translates it so its box center goes where the
        /// transform sends that center, Copy leaves it unchanged, and None returns false so the
        /// curve is dropped.
        /// </summary>
        private static bool TransformCurve(NurbsCurve curve, Transform operationPlane, Scale2dParameters.ScaleOperation operation)
        {
            switch (operation)
            {
                case Scale2dParameters.ScaleOperation.Scale:
                    if (curve.Transform(operationPlane))
                    {
                        return true;
                    }
                    break;
                case Scale2dParameters.ScaleOperation.Move:
                    // Example: a center at (100, 40) under ratios 1.05 and 1.02 about a plane at
                    // the origin goes to (105, 40.8), so the curve moves by (5, 0.8) without
                    // changing size.
                    var b = curve.GetBoundingBox(false);
                    var center = b.Center;
                    var trans = new Point3d(center);
                    trans.Transform(operationPlane);
                    var t = Transform.Translation(trans - center);
                    if (curve.Transform(t))
                    {
                        return true;
                    }
                    break;
                case Scale2dParameters.ScaleOperation.Copy:
                    if (curve != null)
                    {
                        return true;
                    }
                    break;
                case Scale2dParameters.ScaleOperation.None:
                    return false;
            }
            return false;
        }
    }

    /// <summary>
    /// A parent curve and the child curves that keep their original gap to it after scaling.
    /// </summary>
    public class OffsetPair
    {
        public Guid Parent;
        public List<Guid> ToOffset;
    }

    /// <summary>
    /// Input for the 2D scaling: size range, factor table, curves with their operation and plane,
    /// optional cancellations and offset pairs.
    /// </summary>
    public class Scale2dParameters
    {
        public Factors Factor;
        public string ActualSize;
        public string From;
        public string To;
        public ScaleFactor.SizeStep Step;
        public readonly List<Scale2DCurveParameters> Curves;
        public CancellationsParameters Cancellations;
        public List<OffsetPair> Offsets;
        public enum ScaleOperation
        {
            Copy =0, 
            Move=1,
            Scale=2,
            None=3
        };

        /// <summary>
        /// Factor defaults to the first entry of the settings' factor list; Curves is readonly, so
        /// callers fill the list created here.
        /// </summary>
        public Scale2dParameters()
        {
            Curves = new List<Scale2DCurveParameters>();
            Factor = Settings.Settings.Factors[0];
        }

        /// <summary>
        /// Without cancellations every size gives false; otherwise the size string is converted to
        /// a number before asking the cancellations.
        /// </summary>
        public bool HasCancellations(string targetSize)
        {
            if (Cancellations == null)
            {
                return false;
            }
            var tSize = Factors.SizeDoubleFromString(targetSize);
            return Cancellations.HasCancellations(tSize);
        }

        /// <summary>
        /// Sets the operation on each curve whose id is listed; listed ids with no curve are
        /// ignored, as in SetNewAxis and SetNewBase.
        /// </summary>
        public void SetOperation(List<Guid> scaleCurves, ScaleOperation scale)
        {
            foreach (var curveParameters in Curves)
            {
                if (scaleCurves.Contains(curveParameters.GetId()))
                {
                    curveParameters.SetOperation(scale);
                }
            }
        }

        public void SetNewAxis(Vector3d dirX, Vector3d dirY, List<Guid> newAxisIds)
        {
            foreach (var curveParameters in Curves)
            {
                if (newAxisIds.Contains(curveParameters.GetId()))
                {
                    curveParameters.SetNewAxis(dirX, dirY);
                    
                }
            }
        }

        public void SetNewBase(Point3d newBase, List<Guid> newBaseIds)
        {
            foreach (var curveParameters in Curves)
            {
                if (newBaseIds.Contains(curveParameters.GetId()))
                {
                    curveParameters.SetNewBase(newBase);
                }
            }
        }

        /// <summary>
        /// Returns the unscaled curve of the first entry with this id, or null when none matches;
        /// ApplyOffsets relies on it for the original shapes.
        /// </summary>
        public Curve GetCurve(Guid id)
        {
            foreach (var scale2DCurveParameterse in Curves)
            {
                if (scale2DCurveParameterse.GetId() != id)
                    continue;
                return scale2DCurveParameterse.GetCurve();
            }
            return null;
        }

        public Scale2DCurveParameters GetParameters(Guid parent)
        {
            if (Curves == null)
            {
                return null;
            }
            foreach (var curve in Curves)
            {
                if (curve.GetId() == parent)
                {
                    return curve;
                }
            }
            return null;
        }
    }
}
