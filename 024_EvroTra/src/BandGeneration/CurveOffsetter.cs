using System;
using System.Collections.Generic;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace BandGeneration {
    /// <summary>
    /// A class to offset a closed curve in a plane
    /// The result is returned as a NurbsCurve when the offset can be joined into a single curve
    /// </summary>
    internal class CurveOffsetter {
        private const double Tolerance = 0.001;
        private readonly Rhino.Geometry.Curve curve;
        private Rhino.Geometry.Plane plane;

        private double offsetDistance = 0;
        private Rhino.Geometry.CurveOffsetCornerStyle cornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Sharp;
        private bool alignSeam = false;
        private bool ensureCounterClockwise = false;
        
        public CurveOffsetter(Rhino.Geometry.Curve curve, 
                            double offsetDistance, 
                            Rhino.Geometry.Plane plane) {
            this.curve = curve;
            this.offsetDistance = offsetDistance;
            this.plane = plane;
            this.cornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Sharp;
        }

        public Rhino.Geometry.CurveOffsetCornerStyle CornerStyle {
            set {
                this.cornerStyle = value;
            }
        }
        public bool AlignSeam {
            set {
                this.alignSeam = value;
            }
        }
        public bool EnsureCounterClockwise {
            set {
                this.ensureCounterClockwise = value;
            }
        }
        public double OffsetDistance {
            set {
                this.offsetDistance = value;
            }
        }
        /// <summary>
        /// Returns the closed parallel curve
        /// </summary>
        public Rhino.Geometry.Curve GetOffsetCurve() {
            Rhino.Geometry.Curve result;
            // When the offset fails, result still holds the source as a NurbsCurve, and it is
            // returned without reversal or seam alignment.
            if (this.TryOffset(out result)) {
                if ((this.ensureCounterClockwise && 
                     ((result.ClosedCurveOrientation(this.plane.ZAxis) == Rhino.Geometry.CurveOrientation.Clockwise)))) {
                    result.Reverse();
                }

                // AlignSeamToPlane edits result in place, so no reassignment is needed.
                if (this.alignSeam)
                    this.AlignSeamToPlane(result);
                
            }
            return result;
        }
        // Offset the given curve and, if closed, return a NurbsCurve
        private bool TryOffset(out Rhino.Geometry.Curve result) {

            // An existing NurbsCurve is used directly rather than copied. With a zero distance,
            // later reversal or seam changes act on the caller's curve.
            Rhino.Geometry.NurbsCurve nurbs = curve is Rhino.Geometry.NurbsCurve ? curve as Rhino.Geometry.NurbsCurve : curve.ToNurbsCurve();
            result = nurbs;

            // The control point count and degree are captured from the source so that a rebuild
            // keeps the same layout.
            int pointCount = nurbs.Points.Count;
            int degree = nurbs.Degree;
            // A zero distance skips offsetting, and the result is the source curve itself.
            if (Math.Abs(offsetDistance) < double.Epsilon) return true;

            var curves = nurbs.Offset(this.plane, 
                                                offsetDistance, 
                                                Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, 
                                                this.cornerStyle);
            if (curves == null) return false;

            // With no offset pieces, the array is empty and the bridging below adds nothing, so
            // the method returns false.
            Rhino.Geometry.Curve[] joined = Rhino.Geometry.Curve.JoinCurves(curves);
            if (joined.Length == 1) {
                result = joined[0].ToNurbsCurve();
                if (result.IsClosed) {
                    Rhino.Geometry.Curve[] segments = result.DuplicateSegments();
                    // Move the seam to the end of the first segment
                    if (segments.Length > 1) {
                        // Duplicated segments keep the parent's parameterization, so T1 of the
                        // first segment is a valid parameter on result.
                        result.ChangeClosedCurveSeam(segments[0].Domain.T1);
                    }
                    List<Rhino.Geometry.Curve> segmentCurves;
                    List<double> segmentParameters;

                    // The offset is rebuilt only when the helper returns false for the source
                    // curve.
                    if (!CurveSegmentHelper.SplitAtKinks(nurbs, out segmentCurves, out segmentParameters)) {
                        // A rebuild keeps the end tangents. If it returns null, the joined curve
                        // is kept unchanged.
                        Rhino.Geometry.NurbsCurve rebuilt = result.Rebuild(pointCount, degree, true);
                        if (rebuilt != null) result = rebuilt.ToNurbsCurve();
                    }
                }
                return true;
            }

            // In case that the open curves can't be joined continue to deal with it as if it was a closed curve by joining
            // each segment with an interpolated curve
            List<Rhino.Geometry.Curve> closingCurves;
            closingCurves = new List<Rhino.Geometry.Curve>();
            // Each piece is bridged from its end to the start of the next, and the last wraps to
            // the first, so n pieces yield n bridges.
            for (int i = 0; i <= joined.Length - 1; i++) {
                // Get the start and end points
                List<Rhino.Geometry.Point3d> points;
                points = new List<Rhino.Geometry.Point3d>(1);
                int next = i + 1;
                if (next == joined.Length) next = 0;
                Rhino.Geometry.Vector3d endTangent = new Rhino.Geometry.Vector3d(joined[i].TangentAt(joined[i].Domain.Max));
                Rhino.Geometry.Vector3d startTangent = new Rhino.Geometry.Vector3d(joined[next].TangentAt(joined[next].Domain.Min));
                endTangent.Unitize(); 
                startTangent.Unitize();
                Rhino.Geometry.Point3d endPoint = joined[i].PointAt(joined[i].Domain.Max);
                Rhino.Geometry.Point3d startPoint = joined[next].PointAt(joined[next].Domain.Min);
                points.Add(endPoint); points.Add(startPoint);
                // A degree 3 curve through two points, with the neighbours' unit tangents at both
                // ends, so each bridge meets the pieces smoothly.
                Rhino.Geometry.Curve bridge = Rhino.Geometry.Curve.CreateInterpolatedCurve(points, 3, Rhino.Geometry.CurveKnotStyle.Uniform, endTangent, startTangent);
                Rhino.Geometry.NurbsCurve bridgeNurbs = bridge.ToNurbsCurve();
                
                closingCurves.Add(bridgeNurbs);
            }
            // Bridges and pieces are mixed in one list; JoinCurves finds the order from matching
            // endpoints.
            closingCurves.AddRange(joined);

            if (closingCurves.Count > 1) {
                // Join the segments and the curves and return
                Rhino.Geometry.Curve[] rejoined = Rhino.Geometry.Curve.JoinCurves(closingCurves);
                // Success is reported only when everything joins into a single curve.
                if (rejoined.Length == 1) {
                    result = rejoined[0];
                    return true;
                }
            }
            return (false);
        }

        // Simple method to move the seam of the curve onto the X axis of the plane
        private void AlignSeamToPlane(Rhino.Geometry.Curve target) {
            BandGeneration.SeamAligner aligner = new BandGeneration.SeamAligner(target, plane);
            aligner.GetAlignedCurve();
        }
    }
}
