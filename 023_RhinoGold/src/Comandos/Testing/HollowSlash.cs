/*
 * Slices a Brep with a plane rebuilt from the rotation parameters and turns the cut into a section
 * curve. ComputeSection drives the flow. ApplyRotations replaces Plane, the Brep is intersected
 * with it, and the curve nearest the plane origin is kept. CutSection then trims that curve and
 * OffsetSection offsets it. Parameters must be set before ComputeSection runs, since every step
 * reads it.
 */
using System;
using System.Diagnostics;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace RhinoGold.Comandos.Testing
{
    using Transform = Rhino.Geometry.Transform;
    /// <summary>
    /// Rappresenta la fetta di un solido da un piano
    /// </summary>
    public class HollowSlash
    {
        #region Constructor
        public HollowSlash(Plane plane, Brep brep)
        {
            Plane = plane;
            Brep = brep;
        }
        #endregion
        
        #region ReadOnly Members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Plane plane;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Curve section;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Brep brep;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        HollowSlahParameters parameters;
        #endregion

        #region Dynamic Members
        /// <summary>
        /// Last curve chosen by ComputeSection. It is kept across calls and only reassigned when
        /// the intersection returns curves.
        /// </summary>
        Curve intersectionCurve;
        #endregion

        #region Props and Methods
        public Plane Plane
        {
            get => plane;
            set => plane = value;
        }

        public Curve Section
        {
            get => section;
            set => section = value;
        }

        public Brep Brep
        {
            get => brep;
            set => brep = value;
        }

        public HollowSlahParameters Parameters
        {
            get => parameters;
            set => parameters = value;
        }

        /// <summary>
        /// Only the origin of the current Plane survives. The orientation is rebuilt from world XY
        /// and rotated about world X, then Y, then Z through the origin. Rotations don't commute,
        /// so reordering these steps gives a different plane. Angles go to Transform.Rotation,
        /// which expects radians.
        /// </summary>
        void ApplyRotations(Point3d origin)
        {
            var _plane = new Plane(origin, Vector3d.XAxis, Vector3d.YAxis);
            _plane.Transform(Transform.Rotation(Parameters.RotationX, Vector3d.XAxis, origin));
            _plane.Transform(Transform.Rotation(Parameters.RotationY, Vector3d.YAxis, origin));
            _plane.Transform(Transform.Rotation(Parameters.RotationZ, Vector3d.ZAxis, origin));
            Plane = _plane;
        }

        public void ComputeSection()
        {
            ApplyRotations(Plane.Origin);
            // When the intersection fails or yields no curves, Section keeps its previous value.
            if (Intersection.BrepPlane(Brep, Plane, 0.001, out var _curves, out var _points) && _curves?.Length > 0)
            {
                // Sceglie la curva il cui bounding box ha il centro più vicino all'origine del piano
                var _distance = double.MaxValue;
                foreach (var _curve in _curves)
                {
                    var _bnd = _curve.GetBoundingBox(true);
                    double _d;
                    // The >= test keeps the earlier curve when two centres are equally close.
                    if((_d = _bnd.Center.DistanceTo(Plane.Origin)) >= _distance) continue;
                    intersectionCurve = _curve;
                    _distance = _d;
                }
                // The cut runs before the offset, so the thickness is applied to the trimmed
                // curve.
                Section = CutSection(intersectionCurve);
                Section = OffsetSection(Section);
            }
        }

        Curve CutSection(Curve curve)
        {
            // A zero cut distance returns the input curve itself, not a copy.
            if(Math.Abs(Parameters.CutDistance) < double.Epsilon) return curve;
            
            var _curve = curve.DuplicateCurve();
            // Works on a copy mapped into world XY, so the cut line can be built from axis-aligned
            // box values. The last transform maps the result back onto Plane.
            _curve.Transform(Transform.PlaneToPlane(Plane, Plane.WorldXY));
            var _box = _curve.GetBoundingBox(true);
            // The cut line lies at y = Min.Y + CutDistance. For example, Min.Y = -2 and
            // CutDistance = 1 give y = -1.
            var _line = new Line(new Point3d(_box.Min.X, _box.Min.Y + Parameters.CutDistance, 0),
                                 new Point3d(_box.Max.X, _box.Min.Y + Parameters.CutDistance, 0));
            var _nurbsLine = _line.ToNurbsCurve();
            var _intersections = Intersection.CurveCurve(_curve, _nurbsLine, 0.001, 0.01);

            var _maxVertex = new Point3d(double.MaxValue, -_box.Min.Y + Parameters.CutDistance, 0);
            var _minVertex = new Point3d(double.MinValue, -_box.Min.Y + Parameters.CutDistance, 0);

            // After the loop, _maxVertex holds the hit with the smallest X and _minVertex the hit
            // with the largest X. For example, hits at X = -3 and X = 4 leave _maxVertex at -3 and
            // _minVertex at 4.
            foreach (var _intersection in _intersections)
            {
                if (_intersection.PointA.X < _maxVertex.X)
                {
                    _maxVertex = _intersection.PointA;
                }

                if (_intersection.PointA.X > _minVertex.X)
                {
                    _minVertex = _intersection.PointA;
                }
            }

            // Definisco i parametri estremi
            _curve.ClosestPoint(_maxVertex, out var _parameter1);
            _curve.ClosestPoint(_minVertex, out var _parameter2);

            // Dividing my curve introducing the intersections
            var _parameter = new Interval(_parameter1, _parameter2);
            // Ordering the two parameters lets the trims keep the span between them, whichever hit
            // comes first along the curve.
            _parameter.MakeIncreasing();
            // The first trim drops the part after the larger parameter. The second drops the part
            // before the smaller one.
            _curve = _curve.Trim(_curve.Domain.Min, _parameter.Max).ToNurbsCurve();
            _curve = _curve.Trim(_parameter.Min, _curve.Domain.Max).ToNurbsCurve();
            _curve.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane));
            return _curve;
        }

        Curve OffsetSection(Curve curve)
        {
            if (Math.Abs(Parameters.Thickness) < double.Epsilon)
            {
                return curve;
            }

            // The negated thickness picks the offset side relative to Plane, and corners are kept
            // sharp.
            var _result = curve?.Offset(Plane, -Parameters.Thickness, 0.001, CurveOffsetCornerStyle.Sharp);
            // Only a single resulting curve is accepted. A null, empty or multi-piece result is
            // logged, and the un-offset curve is returned.
            if (_result?.Length == 1) return _result[0];
            RhinoApp.WriteLine($"Error offset command while curve was divided in {_result?.Length}");
            return curve;
        }
        #endregion
    }
}
