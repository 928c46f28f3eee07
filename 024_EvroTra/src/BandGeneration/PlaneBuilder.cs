/*
 * Places a row of oriented planes along a curve that runs across a Brep. The constructor joins the
 * mid-parameter isocurves of the faces into one base curve, shifts it, and splits it into
 * segments. CreateMultiPlanes then calls ComputeDivisionPoints, which refills the shared _points
 * list and returns the indices of corner points. Those indices decide which points get planes
 * built from the surface normal and which get planes built from the two segment tangents at a
 * corner. The setters take effect only on the next CreateMultiPlanes call, and the base curve
 * itself stays fixed after construction.
 */
namespace BandGeneration {
	using System;
	using System.Linq;
	using EvroTra.Geometry;
	using Rhino.Geometry;
	using System.Collections.Generic;
	using Rhino;

	internal class PlaneBuilder {
		private readonly Brep _brep;
		private readonly double _width;
		private double _spacingOffset;
		private double _offsetDistance;
		/// <summary>
		/// -1 selects spacing mode (step of width plus spacing offset), 0 yields no points, and a
		/// positive value is a target point count.
		/// </summary>
		private int _divisionCount;
		private double _startOffset;
		private double _rotationAngle;
		private NurbsCurve _baseCurve;
		private List<Curve> _segments;
		/// <summary>
		/// Rebuilt on every ComputeDivisionPoints call; its indices are the ones returned as corner
		/// indices and used to index the result list.
		/// </summary>
		private List<Point3d> _points;

		public PlaneBuilder(Brep brep, double width, Vector3d direction, double offsetDistance = 0, double rotationAngle = 0) {
			_baseCurve = BuildBaseCurve(brep, direction, offsetDistance, rotationAngle);
			// The segments are taken from the shifted curve, so corners are looked for after the
			// offset and rotation have been applied.
			if (BaseCurve != null) _segments = SmoothSegmentJoiner.JoinSmoothSegments(BaseCurve.DuplicateSegments().ToList());
			_brep = brep;
			_offsetDistance = offsetDistance;
			_divisionCount = -1;
			_width = width;
			_spacingOffset = 0;
			_startOffset = 0;
			_rotationAngle = rotationAngle;
		}

		public double OffsetDistance {
			set {
				_offsetDistance = value;
			}
		}

		public double SpacingOffset {
			set {
				_spacingOffset = value;
			}
		}

		public int DivisionCount {
			set {
				_divisionCount = value;
			}
		}

		public double StartOffset {
			set {
				_startOffset = value;
			}
		}

		/// <summary>
		/// Only rotates the corner normals in CreateMultiPlanes; the base curve keeps the angle
		/// passed to the constructor.
		/// </summary>
		public double RotationAngle {
			set {
				_rotationAngle = value;
			}
		}

		public NurbsCurve BaseCurve {
			get {
				return _baseCurve;
			}
		}

		private static NurbsCurve BuildBaseCurve(Brep brep, Vector3d direction, double offset, double angle) {
			if (brep == null) return null;
			var isoCurves = new List<Curve>();
			foreach (var face in brep.Faces) {
				var surface = face.UnderlyingSurface();
				if (surface == null) continue;
				// Takes the isocurve in the first parameter direction at the middle of the second
				// direction, giving one strip-centre curve per face.
				var midParameter = (surface.Domain(1).T0 + surface.Domain(1).T1) / 2;
				isoCurves.Add(surface.IsoCurve(0, midParameter));
			}
			var joined = Curve.JoinCurves(isoCurves);
			// Every face's isocurve must join into a single curve, otherwise no base curve exists
			// and CreateMultiPlanes returns an empty list.
			if (joined == null || joined.Length != 1) return null;
			var curve = joined[0].ToNurbsCurve();
			// The offset is split by the angle: cos part moves along the direction, sin part moves
			// sideways. For example, offset 10 at angle 0.5 rad shifts about 8.78 along the
			// direction and about 4.79 sideways.
			var directionShift = Math.Cos(angle) * offset;
			direction.Unitize();
			curve.Transform(Rhino.Geometry.Transform.Translation(direction * directionShift));
			if (Math.Abs(angle) < double.Epsilon) return curve;
			var sideShift = Math.Sin(angle);
			// A zero offset is replaced by a tiny value so a nonzero angle still produces a
			// sideways offset call.
			if (Math.Abs(offset) < double.Epsilon) offset = 0.0001;
			sideShift *= offset;
			// Sharp corners keep the segment joints of the offset curve as distinct corners; more
			// than one resulting curve counts as failure.
			var offsetCurves = curve.Offset(Rhino.Geometry.Plane.WorldXY, sideShift, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance * 4, CurveOffsetCornerStyle.Sharp);
			if (offsetCurves == null || offsetCurves.Length != 1) return null;
			return offsetCurves[0].ToNurbsCurve();
		}

		public List<MultiPlane> CreateMultiPlanes(PlaneMode mode) {
			var result = new List<MultiPlane>();
			if (BaseCurve == null) return result;
			var cornerIndices = ComputeDivisionPoints();
			var cornerNormals = new List<Vector3d>();
			if (_segments != null) {
				for (var i = 0; i < _segments.Count; i++) {
					// Wraps to the last segment so a closed curve also gets a normal at the start
					// of its first segment.
					var previous = i == 0 ? _segments.Count - 1 : i - 1;
					var start = _segments[i].PointAtStart;
					// Open curves skip the unjoined first/last pair, so cornerNormals holds one
					// fewer entry there; normalIndex below compensates by subtracting one.
					if (start.DistanceTo(_segments[previous].PointAtEnd) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) {
						var cross = Vector3d.CrossProduct(_segments[previous].TangentAtEnd, _segments[i].TangentAtStart);
						cross.Unitize();
						cornerNormals.Add(cross);
					}
				}
			}
			if (_points != null) {
				for (var i = 0; i < _points.Count; i++) {
					var point = _points[i];
					double parameter;
					if (BaseCurve.ClosestPoint(point, out parameter)) {
						var multiPlane = new MultiPlane();
						// Corner points still get an empty MultiPlane so result indices keep
						// matching _points, as long as every ClosestPoint succeeds.
						if (!cornerIndices.Contains(i)) {
							var normal = GetSurfaceNormal(_brep, point);
							var tangent = BaseCurve.TangentAt(parameter);
							// Y is normal × tangent, so the plane's own normal is the surface
							// normal component perpendicular to the tangent.
							var yAxis = Vector3d.CrossProduct(normal, tangent);
							multiPlane.CentralPlane = new Plane(point, tangent, yAxis);
						}
						result.Add(multiPlane);
					}
				}
			}
			var segments = _segments;
			if (cornerIndices != null && _points != null && segments != null) {
				for (var cornerPosition = 0; cornerPosition < cornerIndices.Count; cornerPosition++) {
					var pointIndex = cornerIndices[cornerPosition];
					var cornerPoint = _points[pointIndex];
					double cornerParameter;
					var previousIndex = pointIndex == 0 ? _points.Count - 1 : pointIndex - 1;
					if (!BaseCurve.ClosestPoint(cornerPoint, out cornerParameter)) continue;
					var normalIndex = BaseCurve.IsClosed ? cornerPosition : cornerPosition - 1;
					if (normalIndex >= 0 && normalIndex < cornerNormals.Count) {

						var cornerNormal = cornerNormals[normalIndex];

						var nextSegment = cornerPosition;
						var previousSegment = cornerPosition - 1;
						if (previousSegment == -1) previousSegment = segments.Count - 1;
						var nextTangent = segments[nextSegment].TangentAt(segments[nextSegment].Domain.T0);
						var previousTangent = segments[previousSegment].TangentAt(segments[previousSegment].Domain.T1);
						// The average of incoming and outgoing tangents bisects the corner, so the
						// central plane splits the turn evenly.
						var bisector = (nextTangent + previousTangent) / 2;
						cornerNormal.Rotate(_rotationAngle, bisector);
						// Flips the corner normal when it points more than 90° away from the
						// neighbouring point's plane normal, keeping plane orientation consistent
						// along the row.
						if (Vector3d.VectorAngle(cornerNormal, result[previousIndex].CentralPlane.Normal) > Math.PI / 2) {
							cornerNormal.Reverse();
						}
						var centralYAxis = Vector3d.CrossProduct(cornerNormal, bisector);
						switch (mode) {
							case PlaneMode.Detailed:
							var leftTangent = segments[previousSegment].TangentAt(segments[previousSegment].Domain.T1);
							var leftYAxis = Vector3d.CrossProduct(cornerNormal, leftTangent);
							result[pointIndex].LeftPlane = new Plane(cornerPoint, leftTangent, leftYAxis);
							var rightTangent = segments[nextSegment].TangentAt(segments[nextSegment].Domain.T0);
							var rightYAxis = Vector3d.CrossProduct(cornerNormal, rightTangent);
							result[pointIndex].RightPlane = new Plane(cornerPoint, rightTangent, rightYAxis);
							result[pointIndex].CentralPlane = new Plane(cornerPoint, bisector, centralYAxis);
							break;
							case PlaneMode.Simple:
							result[pointIndex].CentralPlane = new Plane(cornerPoint, bisector, centralYAxis);
							break;
						}
					}

				}
			}
			return result;
		}

		private static Vector3d GetSurfaceNormal(Brep brep, Point3d point) {
			Vector3d normal;
			Point3d closestPoint;
			ComponentIndex componentIndex;
			double s;
			double t;
			brep.ClosestPoint(point, out closestPoint, out componentIndex, out s, out t, 0, out normal);
			return normal;
		}

		private List<int> ComputeDivisionPoints() {
			var cornerIndices = new List<int>();
			_points = new List<Point3d>();
			if (_divisionCount == 0) return cornerIndices;
			var hasCorners = false;
			// A single segment whose end tangent differs from its start tangent is treated as
			// cornered too, so it goes through DivideSegments.
			if (_segments.Count > 1 || (_segments.Count == 1 && (_segments[0].TangentAtEnd - _segments[0].TangentAtStart).Length > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)) hasCorners = true;
			if (hasCorners) cornerIndices = DivideSegments(_segments);
			else {
				Curve curve;
				var trimmed = false;
				if (BaseCurve.IsClosed) {
					curve = BaseCurve.DuplicateCurve();
					// DivideBySpacing excludes the ends of an untrimmed curve, so the closed
					// curve's seam point is added explicitly.
					if (_divisionCount == -1) _points.Add(BaseCurve.PointAtStart);
				} else {
					// Trimming width/2 plus the start offset from each end keeps a full band width
					// inside the curve; a non-positive trim leaves no points.
					var trimLength = _width / 2 + _startOffset;
					if (trimLength > 0) {
						curve = BaseCurve.Trim(CurveEnd.Both, trimLength);
						trimmed = true;
					} else return cornerIndices;
				}
				if (_divisionCount == -1) DivideBySpacing(curve, trimmed);
				else DivideByCount(curve, _divisionCount);
			}
			return cornerIndices;
		}

		private void DivideBySpacing(Curve curve, bool includeEnds = false) {
			if (curve == null) return;
			var step = _width + _spacingOffset;
			// For example, length 10 with width 2 and spacing 0.5 gives step 2.5 and 4 spans: 5
			// points with ends, 3 without.
			var count = (int)(curve.GetLength() / step);
			if (count < 2) return;
			Point3d[] points;
			curve.DivideByCount(count, includeEnds, out points);
			if (_points == null) _points = new List<Point3d>();
			if (points != null) _points.AddRange(points);
		}

		private void DivideByCount(Curve curve, int count) {
			if (curve == null) return;
			// At least three points are produced: a count of 2 becomes 3, giving two spans with
			// both ends included.
			if (count - 1 < 2) count = 3;
			Point3d[] points;
			curve.DivideByCount(count - 1, true, out points);
			_points.AddRange(points);
		}

		private List<int> DivideSegments(List<Curve> segments) {
			var cornerIndices = new List<int>();
			if (segments == null || !segments.Any()) return cornerIndices;
			if (BaseCurve == null || !((Rhino.Runtime.CommonObject)BaseCurve).IsValid) return cornerIndices;
			if (_points == null) _points = new List<Point3d>();
			var trimLength = _width / 2 + _startOffset;
			if (!BaseCurve.IsClosed) {
				// Copies the list so trimming the outer segments leaves _segments untouched.
				segments = new List<Curve>(segments);
				segments[0] = segments[0].Trim(CurveEnd.Start, trimLength);
				if (segments[0] == null) return cornerIndices;
				segments[segments.Count - 1] = segments[segments.Count - 1].Trim(CurveEnd.End, trimLength);
				if (segments[segments.Count - 1] == null) return cornerIndices;
				// For open curves the trimmed end point takes index 0, so the first segment start
				// becomes the first corner index, which has no corner normal.
				_points.Add(segments[segments.Count - 1].PointAtEnd);
			}
			if (_divisionCount == -1) {
				foreach (var segment in segments) {
					_points.Add(segment.PointAtStart);
					cornerIndices.Add(_points.Count - 1);
					DivideBySpacing(segment);
				}
				return cornerIndices;
			}
			var totalLength = BaseCurve.GetLength();
			foreach (var segment in segments) {
				_points.Add(segment.PointAtStart);
				cornerIndices.Add(_points.Count - 1);
				var trimmed = segment.Trim(CurveEnd.Both, trimLength);
				if (trimmed == null) continue;
				// Points are shared by trimmed length against the whole base curve: a target of
				// 20, trimmed length 3 and total 12 give 5 points.
				var count = (int)(_divisionCount * (trimmed.GetLength() / totalLength));
				DivideByCount(trimmed, count);
			}
			return cornerIndices;
		}
		/// <summary>
		/// Simple builds only the bisector plane at corners; Detailed also adds planes along the
		/// incoming and outgoing tangents.
		/// </summary>
		public enum PlaneMode {
			Simple,
			Detailed
		}
	}
}
