/*
 * Holds a planar profile curve with a curve parameter and places copies of it along a path.
 * PlaceAtPosition copies the mapper, stores the position's parameter, rotates the copy about world
 * Z, applies the given transform, then maps it from WorldXY onto a plane of the position; for
 * multiple positions the control points are then projected onto a plane through the central
 * origin.
 */
using Rhino.Geometry;
using EvroTra.Geometry;
using ExtensionLibrary;

namespace BandGeneration
{
    class PlanarCurveMapper
    {
        /// <summary>
        /// True until CurveParameter is assigned; only the setter clears it.
        /// </summary>
        bool hasNoParameter;
        double curveParameter;
        NurbsCurve curve;

        #region 构造函数
        internal PlanarCurveMapper()
        {
            hasNoParameter = true;
            curveParameter = -1.0;
            curve = null;
        }

        internal PlanarCurveMapper(PlanarCurveMapper source)
        {
            hasNoParameter = source.hasNoParameter;
            curveParameter = source.CurveParameter;
            // The source must already have a curve, since it is dereferenced and duplicated here.
            curve = source.curve.DuplicateCurve().ToNurbsCurve();
        }
        #endregion
        #region Public 属性
        internal double CurveParameter
        {
            get
            {
                return curveParameter;
            }
            set
            {
                curveParameter = value;
                hasNoParameter = false;
            }
        }

        internal bool HasNoParameter
        {
            get { return hasNoParameter; }
        }

        internal NurbsCurve Curve
        {
            get
            {
                return curve;
            }
            set
            {
                curve = value;
            }
        }
        #endregion
        internal PlanarCurveMapper PlaceAtPosition(Transform transform, MultiPlanePositionOncurve position, double angle = 0.0)
        {
            // Work on a copy so this mapper's curve stays unchanged for later placements.
            PlanarCurveMapper faceCreator = new PlanarCurveMapper(this);
            faceCreator.CurveParameter = position.TOnCurve;
            if (position.IsMultiple)
            {
                // Order matters: rotation about the world origin happens in profile space, before
                // the transform and plane mapping move the curve.
                faceCreator.Curve.Rotate(angle, Plane.WorldXY.ZAxis, Plane.WorldXY.Origin);
                faceCreator.Curve.Transform(transform);
                var placed = faceCreator.Curve.Transform(Transform.PlaneToPlane(Plane.WorldXY, position.LeftPlane));
                Vector3d xAxis = position.LeftPlane.XAxis;
                // Plane spanned by the central Y and Z axes, so its normal is the central X axis.
                Plane plane = new Plane(position.CentralPlane.Origin, position.CentralPlane.YAxis, position.CentralPlane.ZAxis);
                NurbsCurve nurbCuver = faceCreator.Curve.ToNurbsCurve();
                // Each control point slides along the left plane's X axis onto that plane, keeping
                // its weight; a point whose line finds no intersection keeps its left-plane
                // position.
                for (int i = 0; i < nurbCuver.Points.Count; i++)
                {
                    ControlPoint controlPoints = faceCreator.Curve.Points[i];
                    var line = new Line(controlPoints.Location, xAxis);
                    double s;
                    if (Rhino.Geometry.Intersect.Intersection.LinePlane(line, plane, out s))
                    {
                        Point3d newPosition = line.PointAt(s);
                        nurbCuver.Points[i] = new ControlPoint(newPosition, controlPoints.Weight);
                    }
                }
                faceCreator.Curve = nurbCuver;
            }
            else
            {
                faceCreator.Curve.Rotate(angle, Plane.WorldXY.ZAxis, Plane.WorldXY.Origin);
                faceCreator.Curve.Transform(transform);
                // Single positions map straight onto the central plane without projection.
                faceCreator.Curve.Transform(Transform.PlaneToPlane(Plane.WorldXY, position.CentralPlane));
            }
            return faceCreator;
        }
    }
}
