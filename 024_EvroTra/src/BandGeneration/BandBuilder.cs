/*
 * Builds the two sides of a ring band around the world origin in the ZX plane. At construction,
 * every visible brep in the active document is meshed into one analysis mesh. Build then casts
 * lines through that mesh to trace a back path and a front path, falling back to circles, and
 * scales both paths and offsets them sideways. A profile is swept around a base circle of the band
 * radius, with a separate gem section when a partial gem interval is set. FlowSpaceMorph then
 * bends copies of that sweep onto the two paths, and a side strip morphed alongside yields the gem
 * planes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Morphs;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Band;
using static EvroTra.Kernel;

namespace BandGeneration
{
    internal class BandBuilder
    {
        #region Fields

        /// <summary>
        /// Shared by every sweep in this class, so its closed-sweep and miter settings apply to the
        /// gem, plain and side-strip sweeps alike.
        /// </summary>
        private readonly SweepOneRail _railSweeper = new SweepOneRail { ClosedSweep = true, MiterType = 1 };

        /// <summary>
        /// Paths traced by CreateComfortPath and used by BuildBands as morph targets; Build resets
        /// both to null before each run.
        /// </summary>
        private Curve _bandPathFront;
        private Curve _bandPathBack;
        /// <summary>
        /// Union of the analysis meshes of all visible document breps, filled once in the
        /// constructor; CreateComfortPath intersects its sample lines against it.
        /// </summary>
        private Mesh _meshPath;
        /// <summary>
        /// Set only after MySweep succeeds, and Build turns it into the result, so Success is
        /// reported once the sweep works, whether or not the morph step keeps geometry.
        /// </summary>
        private bool _bandsSwept;
        #endregion
        
        /// <summary>
        /// Recreated and filled only when Build is asked for a display mesh; a build without one
        /// leaves the previous mesh in place.
        /// </summary>
        internal Mesh DisplayMesh { get; private set; }

        /// <summary>
        /// Looked up from the gem template library during BuildBands using the girdle ratio;
        /// cleared at each Build, so it stays null if the sweep fails.
        /// </summary>
        internal Gem Gem { get; set; }
        /// <summary>
        /// Gem placement planes per side, cleared at each Build and replaced by a non-null list
        /// when that side's morph succeeds.
        /// </summary>
        internal List<Plane> GemPlanesBack { get; private set; }
        internal List<Plane> GemPlanesFront { get; private set; }
        /// <summary>
        /// Brep outputs, set only when no display mesh is requested and only for the sides
        /// Parameters.Side selects.
        /// </summary>
        internal Brep GeometryBack { get; private set; }
        internal Brep GeometryFront { get; private set; }
        internal BandParameters Parameters { get; set; }

        #region Constructors
        /// <summary>
        /// Document geometry is read here, once, so objects added or unhidden later are not seen by
        /// this instance's Build calls.
        /// </summary>
        internal BandBuilder(BandParameters paraSettings)
        {
            GemPlanesFront = new List<Plane>();
            GemPlanesBack = new List<Plane>();
            Parameters = paraSettings;

            InitialiseMesh();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Every output is reset first so a failed build leaves nothing from the previous run. Only
        /// Success or ProfileFailed is returned: failing to trace the paths or to sweep exactly one
        /// brep gives ProfileFailed.
        /// </summary>
        internal BuildResult Build(bool buildDisplaymesh)
        {
            GeometryFront = null;
            GeometryBack = null;
            GemPlanesFront.Clear();
            GemPlanesBack.Clear();
            Gem = null;
            _bandPathFront = null;
            _bandPathBack = null;

            if (!CreateComfortPath())
                return BuildResult.ProfileFailed;

            // Written on the channel before BuildBands runs; the comfort offset is stored negated.
            Parameters.Channel.ThicknessComfort = -RhinoGoldSettings.Settings.ComfortHeavy;

            _bandsSwept = false;
            BuildBands(buildDisplaymesh);

            return _bandsSwept ? BuildResult.Success : BuildResult.ProfileFailed;
        }

        /// <summary>
        /// Reshapes curve1 so its segments line up with curve0's, for index-by-index pairing in
        /// MySweep. If curve0 has at least as many segments, its own segments are returned; if no
        /// compared segment differs, the result is null.
        /// </summary>
        private static List<Curve> MergeCurves(Curve curve0, Curve curve1)
        {
            if (curve0 == null || curve1 == null) return null;

            Curve[] crv0Segements = curve0.DuplicateSegments();
            Curve[] crv1Segements = curve1.DuplicateSegments();
            if (crv0Segements.Length >= crv1Segements.Length) return crv0Segements.ToList();

            List<Curve> segmentCurves = new List<Curve>();

            int i;
            for (i = 0; i < crv0Segements.Length; i++)
            {
                // Segments match only when both endpoints are exactly equal; the first mismatch is
                // handled inside the else branch, which returns.
                if (crv0Segements[i].PointAtStart == crv1Segements[i].PointAtStart && crv0Segements[i].PointAtEnd == crv1Segements[i].PointAtEnd)
                {
                    segmentCurves.Add(crv0Segements[i]);
                }
                else
                {
                    segmentCurves.Add(crv1Segements[i]);
                    var count = i + 1;
                    var totalLine = 0.0;
                    var lineSegmentEndParameters = new List<double> { 0 };
                    // Walks curve1 from the segment after the mismatch until one ends where
                    // curve0's mismatched segment ends, recording running lengths. Example:
                    // skipped lengths 2 and 3 give running ends {0, 2, 5}.
                    for (; crv0Segements[i].PointAtEnd != crv1Segements[count].PointAtEnd; count++)
                    {
                        totalLine += crv1Segements[count].GetLength();
                        lineSegmentEndParameters.Add(totalLine);
                    }
                    // The skipped curve1 segments are replaced by one straight chord, cut in
                    // proportion to their lengths: running ends {0, 2, 5} give pieces spanning
                    // line parameters 0 to 0.4 and 0.4 to 1. When nothing is skipped no piece is
                    // made, so the zero total is never divided by.
                    Line crv0p0Tocrv1p0Line = new Line(crv1Segements[i].PointAtEnd, crv1Segements[count].PointAtStart);
                    // This is the summed segment length, so dividing each running length by it
                    // gives a Line parameter from 0 to 1.
                    double totalDistance = totalLine;
                    for (int k = 1; k < lineSegmentEndParameters.Count; k++)
                    {
                        segmentCurves.Add(new Line(crv0p0Tocrv1p0Line.PointAt(lineSegmentEndParameters[k - 1] / totalDistance), crv0p0Tocrv1p0Line.PointAt(lineSegmentEndParameters[k] / totalDistance)).ToNurbsCurve());
                    }
                    // The matching curve1 segment closes the replaced run; the tail then comes
                    // from curve0, starting after the mismatched index.
                    segmentCurves.Add(crv1Segements[count]);
                    i++;
                    // Add the rest of the segments in the original curve 
                    for (; i < crv0Segements.Length; i++)
                    {
                        segmentCurves.Add(crv0Segements[i]);
                    }

                    return segmentCurves;
                }
            }
            return null;
        }

        /// <summary>
        /// Places a profile's ZX curve at a rail point: profile X maps to world Y (the band width)
        /// and profile Y to the radial direction from the origin, so the section stands across the
        /// ring at that point.
        /// </summary>
        private static Curve MakeSignedCurve(IProfileSource profile, Point3d pointOnCurve)
        {
            Plane sidePlaneZX = new Plane(pointOnCurve, Vector3d.YAxis, new Vector3d(pointOnCurve));
            Curve xyPlaneCurve = profile.curveZX.DuplicateCurve();
            bool unused = xyPlaneCurve.Transform(Transform.PlaneToPlane(Plane.WorldXY, sidePlaneZX));
            return xyPlaneCurve;
        }

        private void InitialiseMesh()
        {
            _meshPath = new Mesh();
            // Only Brep objects are collected. Hidden ones are skipped, and each visible one gets
            // smooth analysis meshes built before they are appended.
            var rhinomeshes = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep).ToList();

            if (!rhinomeshes.Any()) return;

            foreach (var rhinomesh in rhinomeshes)
            {
                if (rhinomesh == null || rhinomesh.IsHidden)
                    continue;

                var unused = rhinomesh.CreateMeshes(MeshType.Analysis, MeshingParameters.Smooth, false);
                var meshes = rhinomesh.GetMeshes(MeshType.Analysis);
                foreach (var mesh in meshes)
                    _meshPath.Append(mesh);
            }
        }

        /// <summary>
        /// Used for straight bands: replaces each traced path with a circle of radius Radius +
        /// ComfortHeavy, centred on the path's bounding box and tilted in the YZ plane along the
        /// box diagonal. Returns false if either circle is invalid.
        /// </summary>
        private bool MakeSignedCurves()
        {
            if (_bandPathBack == null || _bandPathFront == null)
                return false;

            var boundingBoxFront = _bandPathFront.GetBoundingBox(false);
            var crvFrontZXPtMin = new Point3d(0, boundingBoxFront.Min.Y, boundingBoxFront.Min.Z);
            var crvFrontZXPtMax = new Point3d(0, boundingBoxFront.Max.Y, boundingBoxFront.Max.Z);
            var circleFrontZX = new Plane(boundingBoxFront.Center, -Vector3d.XAxis, crvFrontZXPtMax - crvFrontZXPtMin);

            var crvFrontZX = new Circle(circleFrontZX, Parameters.Radius + RhinoGoldSettings.Settings.ComfortHeavy);
            if (!crvFrontZX.IsValid)
                return false;

            _bandPathFront = crvFrontZX.ToNurbsCurve();

            var boundingBoxBack = _bandPathBack.GetBoundingBox(false);
            // The back diagonal runs from max Y to min Y, mirroring the front one, so the back
            // circle leans the opposite way in Y.
            var crvBackZXPtMin = new Point3d(0, boundingBoxBack.Max.Y, boundingBoxBack.Min.Z);
            var crvBackZXPtMax = new Point3d(0, boundingBoxBack.Min.Y, boundingBoxBack.Max.Z);
            var circleBackZX = new Plane(boundingBoxBack.Center, -Vector3d.XAxis, crvBackZXPtMax - crvBackZXPtMin);

            var crvBackZX = new Circle(circleBackZX, Parameters.Radius + RhinoGoldSettings.Settings.ComfortHeavy);
            if (!crvBackZX.IsValid)
                return false;

            _bandPathBack = crvBackZX.ToNurbsCurve();

            return true;
        }

        /// <summary>
        /// Traces the two paths the band is morphed onto, then reseams, scales and offsets them.
        /// Must run before BuildBands; returns false only when straight mode cannot make its
        /// circles.
        /// </summary>
        private bool CreateComfortPath()
        {
            var boundingBox = _meshPath.GetBoundingBox(false);
            // Sampling circle of radius Radius + ComfortHeavy, centred one unit below the mesh's
            // minimum Y.
            var curve = new Circle(Plane.WorldZX, new Point3d(0.0, boundingBox.Min.Y - 1, 0.0), Parameters.Radius + RhinoGoldSettings.Settings.ComfortHeavy).ToNurbsCurve();

            if (_meshPath.IsValid)
            {
                List<Point3d> backIntersectionPts = new List<Point3d>();
                List<Point3d> frontIntersectionPts = new List<Point3d>();

                // Straight bands always sample 150 points; otherwise the RebuildPoints setting is
                // used.
                double[] crvParams = curve.DivideByCount(Parameters.Straight ? 150 : Parameters.RebuildPoints, true);
                if (crvParams != null && crvParams.Any())
                {
                    foreach (var crvParam in crvParams)
                    {
                        Point3d crvParamMidPt = curve.PointAt(crvParam);
                        // Line from the sample to its mirror across the plane Y = 0; with a
                        // minimum Y of -5 it runs from Y = -6 to Y = 6.
                        Line closingLine = new Line(crvParamMidPt, new Point3d(crvParamMidPt.X, crvParamMidPt.Y * -1, crvParamMidPt.Z));

                        int[] arrMeshFaceIndices;
                        Point3d[] arrPtHits = Intersection.MeshLine(_meshPath, closingLine, out arrMeshFaceIndices);

                        if (arrPtHits == null || !arrPtHits.Any())
                        {
                            continue;
                        }

                        // Sentinels: with at least one finite hit, both are replaced; the hit with
                        // the smallest Y becomes the back point and the one with the largest Y the
                        // front point.
                        Point3d backPt = new Point3d(double.NaN, double.MaxValue, double.NaN);
                        Point3d frontPt = new Point3d(double.NaN, double.MinValue, double.NaN);
                        foreach (var pnt in arrPtHits)
                        {
                            if (pnt.Y < backPt.Y)
                                backPt = pnt;

                            if (pnt.Y > frontPt.Y)
                                frontPt = pnt;
                        }

                        if (!double.IsNaN(backPt.X))
                            backIntersectionPts.Add(backPt);
                        if (!double.IsNaN(frontPt.X))
                            frontIntersectionPts.Add(frontPt);
                    }
                }

                // At least three points are needed. The first point is appended again to close the
                // loop before a degree-3 interpolation with both end tangents along X.
                if (backIntersectionPts.Count > 2)
                {
                    backIntersectionPts.Add(new Point3d(backIntersectionPts[0]));
                    _bandPathBack = Curve.CreateInterpolatedCurve(backIntersectionPts, 3, CurveKnotStyle.Uniform, Vector3d.XAxis, Vector3d.XAxis);
                }

                if (frontIntersectionPts.Count > 2)
                {
                    frontIntersectionPts.Add(new Point3d(frontIntersectionPts[0]));
                    _bandPathFront = Curve.CreateInterpolatedCurve(frontIntersectionPts, 3, CurveKnotStyle.Uniform, Vector3d.XAxis, Vector3d.XAxis);
                }
            }

            // Fallback when tracing produced no path or the mesh was invalid: a flat circle at the
            // mesh's minimum Y (back) or maximum Y (front).
            if(_bandPathBack == null)
                _bandPathBack = new Circle(Plane.WorldZX, new Point3d(0.0, boundingBox.Min.Y, 0.0), Parameters.Radius + RhinoGoldSettings.Settings.ComfortHeavy).ToNurbsCurve();

            if (_bandPathFront == null)
                _bandPathFront = new Circle(Plane.WorldZX, new Point3d(0.0, boundingBox.Max.Y, 0.0), Parameters.Radius + RhinoGoldSettings.Settings.ComfortHeavy).ToNurbsCurve();

            if (Parameters.Straight)
                if (!MakeSignedCurves())
                    return false;

            // Moves the seam of both paths to the point nearest the ring bottom, so they start
            // where the base rail from CreateZxCurve starts.
            bool unused1 = _bandPathBack.ClosestPoint(new Point3d(0, 0, -Parameters.Radius - RhinoGoldSettings.Settings.ComfortHeavy), out double param0);
            bool unused2 = _bandPathBack.ChangeClosedCurveSeam(param0);

            bool unused3 = _bandPathFront.ClosestPoint(new Point3d(0, 0, -Parameters.Radius - RhinoGoldSettings.Settings.ComfortHeavy), out double param1);
            bool unused4 = _bandPathFront.ChangeClosedCurveSeam(param1);
            
            // Shrinks the paths from the comfort radius to the band radius; Curve.Scale scales
            // about the world origin. Example: Radius 8 and ComfortHeavy 0.5 give 8 / 8.5 ≈ 0.941.
            double radiusFactor = (Parameters.Radius) / (Parameters.Radius + RhinoGoldSettings.Settings.ComfortHeavy);
            bool unused5 = _bandPathFront.Scale(radiusFactor);
            bool unused6 = _bandPathBack.Scale(radiusFactor);

            // Pushes the paths apart by the channel centre plus half its length plus the margin:
            // front toward +Y, back toward -Y.
            double distFromCenter = Parameters.Channel.Width.Center + Parameters.Channel.Width.Length / 2 + Parameters.Margin;
            bool unused7 = _bandPathFront.Translate(Vector3d.YAxis * distFromCenter);
            bool unused8 = _bandPathBack.Translate((-Vector3d.YAxis) * distFromCenter);
            
            // BuildBands reverses the base rail before flowing onto this path, so the reversed
            // pair runs the same way.
            bool unused9 = _bandPathFront.Reverse();

            return _bandPathFront != null && _bandPathBack != null;
        }

        /// <summary>
        /// Sweeps the band profile around the base rail. With gems off, or a gem interval of length
        /// 0 or 1, one profile is swept along the whole rail. Otherwise the gem arc, two short
        /// transitions and the plain arc are swept separately and joined. Succeeds only when
        /// exactly one brep results.
        /// </summary>
        private bool MySweep(Curve railCurve, out GeometryBase outGeometryMirror, out GeometryBase outGeometryOriginal)
        {
            outGeometryMirror = null;
            outGeometryOriginal = null;
            
            // Ensures Min <= Max, since the bounds are used directly as normalized rail positions
            // below.
            Parameters.GemsInterval.MakeIncreasing();

            var curves = new List<Curve>();
            
            // Both builders are sized to half the faceted girdle width. This GemProfileBuilder
            // curve serves where no gems sit (gems off, zero interval, plain arc); the
            // BandProfileBuilder curve serves the full interval and the gem arc.
            var gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored = new GemProfileBuilder { ChannelWidth = Parameters.Channel.Width.GirdleFacetedHalf() };
            gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored.Build();
            gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored.MakeClosed(true);

            var gemSideSignedGemTemplateZXPlaneCurveSameAsReal = new BandProfileBuilder(Parameters.Channel.Width.GirdleFacetedHalf());
            gemSideSignedGemTemplateZXPlaneCurveSameAsReal.Build();
            gemSideSignedGemTemplateZXPlaneCurveSameAsReal.MakeClosed(true);


            List<Brep> geometryBreps = new List<Brep>();
            Brep[] finalSweepBreps;
            if (!Parameters.EnableGems || Parameters.GemsInterval.Length < double.Epsilon || Math.Abs(Parameters.GemsInterval.Length - 1.0) < double.Epsilon)
            {
                IProfileSource gemSideSignedGemTemplateZXPlaneCurve;
                if (!Parameters.EnableGems || Parameters.GemsInterval.Length < double.Epsilon)
                    gemSideSignedGemTemplateZXPlaneCurve = gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored;
                else
                    gemSideSignedGemTemplateZXPlaneCurve = gemSideSignedGemTemplateZXPlaneCurveSameAsReal;
                var signedGemSideXYCurve = gemSideSignedGemTemplateZXPlaneCurve.curveZX.DuplicateCurve();
                // Single section at the ring bottom (0, 0, -Radius), facing along the rail; since
                // no partial sweep is collected here, the whole rail is swept with it further
                // down.
                Plane plane = new Plane(new Point3d(0, 0, -Parameters.Radius), Vector3d.YAxis, -Vector3d.ZAxis);
                signedGemSideXYCurve.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
                curves.Add(signedGemSideXYCurve);
            }
            else
            {
                // Rail positions as normalized lengths: 0 is the seam at the ring bottom, and the
                // gem arc runs from Min to Max with a 0.001 gap at each end for the transitions.
                var gemSideZXMiddle = railCurve.PointAtNormalizedLength(0.0);
                var gemSideZXStart = railCurve.PointAtNormalizedLength(Parameters.GemsInterval.Min);
                var gemSideZXStartAfterGap = railCurve.PointAtNormalizedLength(Parameters.GemsInterval.Min + 0.001);
                var gemSideZXStartToSettingGap = railCurve.PointAtNormalizedLength(Parameters.GemsInterval.Min);
                var gemSideZXEndBeforeSettingGap = railCurve.PointAtNormalizedLength(Parameters.GemsInterval.Max - 0.001);
                var gemSideZXEndAfterSettingGap = railCurve.PointAtNormalizedLength(Parameters.GemsInterval.Max);
                var gemSideZXEnd = railCurve.PointAtNormalizedLength(Parameters.GemsInterval.Max);

                var firstSignedGemSideXYCurveMirrored = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored, gemSideZXMiddle);

                var signedGemSideXYStartCurveMirrored = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored, gemSideZXStart);
                var signedGemSideXYStartAfterGapCurve = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsReal, gemSideZXStartAfterGap);
                var signedGemSideXYStartToSettingGapCurve = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsReal, gemSideZXStartToSettingGap);
                var signedGemSideXYEndCurve = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsReal, gemSideZXEnd);
                var signedGemSideXYEndBeforeSettingGapCurve = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsReal, gemSideZXEndBeforeSettingGap);
                var signedGemSideXYEndAfterSettingGapCurve = MakeSignedCurve(gemSideSignedGemTemplateZXPlaneCurveSameAsRealMirrored, gemSideZXEndAfterSettingGap);

                // Pairs the plain and gem profiles at each end of the gem arc; the merged list is
                // then matched segment by segment with the gem profile 0.001 further in.
                var betweenGemsReal = MergeCurves(signedGemSideXYStartCurveMirrored, signedGemSideXYStartToSettingGapCurve);
                var betweenGemsRealMirrored = MergeCurves(signedGemSideXYEndAfterSettingGapCurve, signedGemSideXYEndCurve);


                curves.Add(signedGemSideXYStartAfterGapCurve);
                curves.Add(signedGemSideXYEndBeforeSettingGapCurve);

                var strokeSegments = signedGemSideXYStartAfterGapCurve.DuplicateSegments();
                List<Brep> sweepBrepList = new List<Brep>();

                // Each transition face uses a merged segment and the matching gem-profile segment
                // as two rails, with a straight line between their starts as the shape; merged
                // segments beyond the gem profile's count are skipped.
                for (int j = 0; j < betweenGemsReal.Count; j++)
                {
                    if (j < strokeSegments.Length)
                        sweepBrepList.Add(Brep.CreateFromSweep(betweenGemsReal[j], strokeSegments[j], new Line(betweenGemsReal[j].PointAtStart, strokeSegments[j].PointAtStart).ToNurbsCurve(), false, 0.001)[0]);
                }
                finalSweepBreps = Brep.JoinBreps(sweepBrepList, 0.001);
                if (finalSweepBreps != null && finalSweepBreps.Any())
                    geometryBreps.Add(finalSweepBreps[0]);

                // Gem arc: a copy of the rail trimmed to the interval, swept with the two gem
                // profiles placed just inside its ends.
                Curve r = railCurve.DuplicateCurve();
                // Trims the rail to the gem interval, taken as normalized lengths like the profile
                // points above.
                bool unusedT0 = r.NormalizedLengthParameter(Parameters.GemsInterval.Min, out double gemT0);
                bool unusedT1 = r.NormalizedLengthParameter(Parameters.GemsInterval.Max, out double gemT1);
                Interval interval = new Interval(gemT0, gemT1);
                Curve d = r.Trim(interval);
                finalSweepBreps = _railSweeper.PerformSweep(d, curves);
                if (finalSweepBreps != null && finalSweepBreps.Any())
                    geometryBreps.Add(finalSweepBreps[0]);

                strokeSegments = signedGemSideXYEndBeforeSettingGapCurve.DuplicateSegments();
                sweepBrepList = new List<Brep>();
                for (int j = 0; j < betweenGemsRealMirrored.Count; j++)
                {
                    if (j < strokeSegments.Length)
                        sweepBrepList.Add(Brep.CreateFromSweep(betweenGemsRealMirrored[j], strokeSegments[j], new Line(betweenGemsRealMirrored[j].PointAtStart, strokeSegments[j].PointAtStart).ToNurbsCurve(), false, 0.001)[0]);
                }
                finalSweepBreps = Brep.JoinBreps(sweepBrepList, 0.001);
                if (finalSweepBreps != null && finalSweepBreps.Any())
                    geometryBreps.Add(finalSweepBreps[0]);

                // Plain arc: the plain profile at the end of the gem arc, at the seam, and at the
                // start of the gem arc.
                curves.Clear();
                curves.Add(signedGemSideXYEndAfterSettingGapCurve);
                curves.Add(firstSignedGemSideXYCurveMirrored);
                curves.Add(signedGemSideXYStartCurveMirrored);

                r = railCurve.DuplicateCurve();
                // Moving the seam to the middle of the domain makes this trim keep the
                // opposite arc, so the plain section covers the rest of the ring.
                bool unused1 = r.ChangeClosedCurveSeam(r.Domain.Mid);
                // Drops half the interval length from each end of the reseamed domain; a length of
                // 0.4 keeps the middle 60 percent.
                interval = new Interval(r.Domain.T0 + r.Domain.Length * Parameters.GemsInterval.Length / 2, r.Domain.T1 - r.Domain.Length * Parameters.GemsInterval.Length / 2);
                d = r.Trim(interval);
                finalSweepBreps = _railSweeper.PerformSweep(d, curves);
                if (finalSweepBreps != null && finalSweepBreps.Any())
                    geometryBreps.Add(finalSweepBreps[0]);
                
            }
            // No partial sweep was collected (the single-profile case, or every partial sweep
            // failed), so the whole rail is swept with the current curves.
            if (geometryBreps.Count == 0)
                finalSweepBreps = _railSweeper.PerformSweep(railCurve, curves);
            else
            {
                finalSweepBreps = Brep.JoinBreps(geometryBreps, 0.001);
            }
            // Both outputs are separate copies of the one joined brep, since each side is later
            // morphed in place.
            if (finalSweepBreps == null || finalSweepBreps.Count() != 1)
                return false;

            outGeometryMirror = finalSweepBreps[0].DuplicateBrep();
            outGeometryOriginal = finalSweepBreps[0].DuplicateBrep();                
            return true;
        }

        /// <summary>
        /// Base rail for both the sweep and the morph: a circle of the band radius in the ZX plane
        /// with its seam moved to the bottom point (0, 0, -Radius). Returns the seam change result.
        /// </summary>
        private bool CreateZxCurve(out Curve curveZx)
        {
            curveZx = new Circle(Plane.WorldZX, Parameters.Radius).ToNurbsCurve();
            if (curveZx == null)
                return false;

            Point3d rootPoint = new Point3d(0, 0, -Parameters.Radius);
            curveZx.ClosestPoint(rootPoint, out double param);
            return curveZx.ChangeClosedCurveSeam(param);
        }

        /// <summary>
        /// Order matters here: the front side is morphed before the base rail is reversed in place
        /// for the back side.
        /// </summary>
        private void BuildBands(bool buildDisplaymesh)
        {
            if (!CreateZxCurve(out Curve outCurveZx0))
                return;

            if(!MySweep(outCurveZx0, out GeometryBase mirroredBandGeometry1, out GeometryBase bandGeometry1))
                return;
            _bandsSwept = true;

            // Side strip: a circle of radius |y| swept with a line across the channel centre
            // width, used only to locate gem planes; y serves as the Z height. Example: Radius 8,
            // split-shank thickness 1 and comfort thickness 0 give y = -9.
            var y = -Parameters.Radius - Parameters.Channel.Width.Thickness4SplitShank + Parameters.Channel.Width.ThicknessComfort;
            var sidePointStart = new Point3d(0, -Parameters.Channel.Width.Center / 2, y);
            var sidePointEnd = new Point3d(0, Parameters.Channel.Width.Center / 2, y);
            var railCurveZX = new LineCurve(sidePointStart, sidePointEnd);
            var crossSectionCurveZX = new Circle(Plane.WorldZX, Math.Abs(y)).ToNurbsCurve();
            var unused1 = crossSectionCurveZX.ClosestPoint(new Point3d(0, 0, y), out double r);
            bool unused2 = crossSectionCurveZX.ChangeClosedCurveSeam(r);

            // The circle is the rail and the line is the shape, so the result is one strip running
            // around the ring.
            Brep[] signedBreps = _railSweeper.PerformSweep(crossSectionCurveZX, railCurveZX);

            Gem = LibraryGemTemplates.GetGem(StringTable.Get(31915), Parameters.Channel.RatioConstraint.Ratio.XGirdle);

            if (buildDisplaymesh)
                DisplayMesh = new Mesh();

            // The front side is flowed onto _bandPathBack and, below, the back side onto
            // _bandPathFront; geometry is kept only when CreateWithHook returns true.
            if (Parameters.Side == BandSide.Front || Parameters.Side == BandSide.Both)
            {
                if (CreateWithHook(ref bandGeometry1, signedBreps, outCurveZx0, _bandPathBack, buildDisplaymesh, out List<Plane> gemPlanesFront))
                {
                    GemPlanesFront = gemPlanesFront ?? new List<Plane>();

                    if(buildDisplaymesh)
                        DisplayMesh.Append(bandGeometry1 as Mesh);
                    else
                        GeometryFront = bandGeometry1 as Brep;
                }
            }

            if (Parameters.Side == BandSide.Back || Parameters.Side == BandSide.Both)
            {
                // Reversed in place, so it stays reversed for the rest of this build; the next
                // Build creates a fresh rail.
                var unused = outCurveZx0.Reverse();

                if (CreateWithHook(ref mirroredBandGeometry1, signedBreps, outCurveZx0, _bandPathFront, buildDisplaymesh, out List<Plane> gemPlanesBack))
                {
                    GemPlanesBack = gemPlanesBack ?? new List<Plane>();

                    if(buildDisplaymesh)
                        DisplayMesh.Append(mirroredBandGeometry1 as Mesh);
                    else
                        GeometryBack = mirroredBandGeometry1 as Brep;
                }
            }
        }

        /// <summary>
        /// Flows baseBand from the base rail onto crvTarget in place, first converting it to a mesh
        /// when a display mesh is wanted, and flows a copy of the single side strip the same way to
        /// derive gem planes. Returns true without work when an input is null, leaving outPlanes
        /// null. Returns false when signedBreps does not hold exactly one brep, though baseBand has
        /// already been morphed by then.
        /// </summary>
        private bool CreateWithHook(ref GeometryBase baseBand,
            IList<Brep> signedBreps, Curve outCurveZx0, Curve crvTarget, bool buildDisplaymesh, out List<Plane> outPlanes)
        {
            outPlanes = null;
            if (baseBand == null || signedBreps == null || outCurveZx0 == null || crvTarget == null)
                return true;

            if (buildDisplaymesh)
            {
                Mesh baseBandMesh = new Mesh();
                if (baseBand is Brep)
                {
                    var basebandBreps = Mesh.CreateFromBrep(baseBand as Brep);
                    foreach (Mesh m in basebandBreps)
                        baseBandMesh.Append(m);

                }
                else if (baseBand is Mesh)
                    baseBandMesh.Append(baseBand as Mesh);

                baseBand = baseBandMesh;
            }

            // Not stretched to the target length; QuickPreview is on only for the display-mesh
            // path.
            FlowSpaceMorph flowSpaceMorph = new FlowSpaceMorph(outCurveZx0, crvTarget, false) { PreserveStructure = true, QuickPreview = buildDisplaymesh };

            flowSpaceMorph.Morph(baseBand);
            
            if (signedBreps.Count() == 1)
            {
                Brep baseBrepSends = signedBreps[0].DuplicateBrep();
                var unused2 = flowSpaceMorph.Morph(baseBrepSends);
                // Gem planes are read from the strip's first face, so they are computed only when
                // the morphed strip stays a single face.
                if (baseBrepSends.Faces.Count == 1)
                {
                    outPlanes = Parameters.GemsInterval.Length > 0 ? GetGemPlanes(baseBrepSends) : new List<Plane>();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Samples the mid-width isocurve of the morphed strip, restricts it to the gem interval
        /// and spaces planes along it.
        /// </summary>
        private List<Plane> GetGemPlanes(Brep brep)
        {
            var brepFace = brep.Faces[0];
            Curve tempcrv = brepFace.IsoCurve(0, brepFace.Domain(1).Mid);
            if (Parameters.GemsInterval.Length > 0 && Parameters.GemsInterval.Length < 1)
            {
                // Maps the normalized gem interval onto the isocurve domain, then cuts half a
                // girdle plus the seat width off each end. The curve is reversed between cuts so
                // the same length-parameter call trims the other end, and it stays reversed.
                // Example: XGirdle 2 and SeatWidth 0.3 trim 1.3 from each end.
                var bounds = tempcrv.Domain.ParameterIntervalAt(Parameters.GemsInterval);
                tempcrv = tempcrv.Trim(bounds);
                tempcrv.LengthParameter(Parameters.Channel.RatioConstraint.Ratio.XGirdle / 2 + Parameters.Channel.RatioConstraint.SeatWidth, out double temp);
                tempcrv = tempcrv.Trim(temp, tempcrv.Domain.Max);
                var temp1 = tempcrv.Reverse();
                tempcrv.LengthParameter(Parameters.Channel.RatioConstraint.Ratio.XGirdle / 2 + Parameters.Channel.RatioConstraint.SeatWidth, out temp);
                tempcrv = tempcrv.Trim(temp, tempcrv.Domain.Max);
            }

            var planes = new List<Plane>();


            if (tempcrv != null && Parameters.EnableGems)
            {
                int count;
                // A count of -1 means fitting as many gems as the largest gap allows: length 20,
                // gap 0.5 and girdle 2 give (int)(20 / 2.5) = 8.
                if (Parameters.Channel.RatioConstraint.GemsCount == -1)
                {
                    var length = tempcrv.GetLength();
                    count = (int)(length / (Parameters.Channel.RatioConstraint.GemsLargestGap + Parameters.Channel.RatioConstraint.Ratio.XGirdle));
                }
                else
                {
                    count = Parameters.Channel.RatioConstraint.GemsCount;
                }
                // Dividing an open curve into count segments with ends included yields count + 1
                // parameters, so 8 gives 9 planes; a null result returns an empty list.
                var testPoints = tempcrv.DivideByCount(count, true);
                if (testPoints == null)
                    return planes;

                foreach (double testPoint in testPoints)
                {

                    var tempPoint = tempcrv.PointAt(testPoint);

                    Point3d closest;
                    ComponentIndex Id;
                    double u;
                    double v;
                    Vector3d normal;
                    // Only the surface normal at the nearest strip point is used, searched within
                    // a distance of 0.1.
                    var unused = brep.ClosestPoint(tempPoint, out closest, out Id, out v, out u, 0.1, out normal);

                    var tangentC = tempcrv.TangentAt(testPoint);
                    var crossP = Vector3d.CrossProduct(normal, tangentC);

                    // The X axis is the tangent and the Y axis is normal × tangent. For a unit
                    // tangent perpendicular to the normal, X × Y equals the normal, so each
                    // plane's Z axis follows the strip surface.
                    var testPlane = new Plane(tempPoint, tangentC, crossP);
                    planes.Add(testPlane);
                }

                return planes;
            }

            return planes;
        }
        #endregion
        /// <summary>
        /// Build returns only Success and ProfileFailed.
        /// </summary>
        internal enum BuildResult
        {
            Success,
            Partial,
            Skipped,
            ProfileFailed,
            Cancelled
        }
    }
}
