using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Geometry.Intersect;

namespace EvroTra.RhinoShoe.Scale2D
{
    public class Scale2DCurveParameters
    {
        /// <summary>
        /// the current curve guid , changed once we replace curve
        /// </summary>
        private readonly Guid m_guidCurve;

        /// <summary>
        /// the original base curve
        /// </summary>
        private readonly NurbsCurve m_crvBase;

        /// <summary>
        /// change point operator or none
        /// </summary>
        private Scale2dParameters.ScaleOperation m_operation;

        /// <summary>
        /// the plane origin to be scaled based on
        /// </summary>
        private Point3d m_basePoint;

        /// <summary>
        /// the xplane axis
        /// </summary>
        private Vector3d m_planeXaxis;

        /// <summary>
        /// the yplane axis
        /// </summary>
        private Vector3d m_planeYaxis;

        /// <summary>
        /// determine if this object is a first row curve or a child of another one
        /// </summary>
        private bool m_bSole;

        /// <summary>
        /// construct the scale object
        /// </summary>
        public Scale2DCurveParameters(Guid id, Curve crv, bool sole)
        {
            // The plane starts as world XY at the world origin, so GetOperationPlane is usable
            // before SetNewBase or SetNewAxis is called.
            this.m_guidCurve = id;
            this.m_operation = Scale2dParameters.ScaleOperation.Scale;
            this.m_basePoint = Plane.WorldXY.Origin;
            this.m_planeXaxis = Plane.WorldXY.XAxis;
            this.m_planeYaxis = Plane.WorldXY.YAxis;
            this.m_bSole = sole;
            this.m_crvBase = FixCurveStart(crv);
        }
        /// <summary>
        /// contruct the scaled object when a new operation is selected
        /// </summary>
        /// <param name="id"></param>
        /// <param name="crv"></param>
        /// <param name="sole"></param>
        /// <param name="oper"></param>
        public Scale2DCurveParameters(Guid id, Curve crv, bool sole, Scale2dParameters.ScaleOperation oper) : this(id, crv, sole)
        {
            // Runs after the chained constructor, so it overrides the default Scale operation.
            this.m_operation = oper;
        }

        /// <summary>
        /// construct the scale object from a parent to be similar with it or nearly
        /// </summary>
        public Scale2DCurveParameters(Guid id, Curve crv, Scale2DCurveParameters parent)
        {
            this.m_guidCurve = id;
            // Unlike the other constructors, the seam is not moved here, so a child keeps the
            // start of the curve it was given.
            this.m_crvBase = crv.DuplicateCurve().ToNurbsCurve();
            this.m_operation = Scale2dParameters.ScaleOperation.Scale;
            // Only the base point and axes are taken from the parent; the operation is reset to
            // Scale.
            this.m_basePoint = parent.m_basePoint;
            this.m_planeXaxis = parent.m_planeXaxis;
            this.m_planeYaxis = parent.m_planeYaxis;
            // A curve built from a parent is never a first row curve.
            this.m_bSole = false;
        }
        /// <summary>
        /// Moves the seam of a closed curve to the point nearest the bounding box max corner, so
        /// every curve handled here starts at a comparable spot. Works on a copy; the caller's
        /// curve is not changed.
        /// </summary>
        private NurbsCurve FixCurveStart(Curve crv)
        {
            Curve c = crv.DuplicateCurve();
            var bbox = c.GetBoundingBox(true);
            
            double param;
            c.ClosestPoint(bbox.Max, out param);
            // The result is not checked; if the seam cannot be moved, the copy keeps its own
            // start.
            c.ChangeClosedCurveSeam(param);
            return c.ToNurbsCurve();
        }
        /// <summary>
        /// determine if curve is a single numeric row or it has children
        /// </summary>
        /// <returns></returns>
        public bool IsSole()
        {
            return m_bSole;

        }
        /// <summary>
        /// set the new base point of the curve to be based on
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public bool SetNewBase(Point3d b)
        {
            // An invalid point is rejected and the old base point is kept.
            if (b.IsValid)
            {
                m_basePoint = b;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both axes must be valid or neither is stored. They are not checked for being parallel or
        /// zero length; the Plane constructor gets them as they are.
        /// </summary>
        public bool SetNewAxis(Vector3d x, Vector3d y)
        {
            if (x.IsValid)
            {
                if (y.IsValid)
                {
                    this.m_planeXaxis = x;
                    this.m_planeYaxis = y;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// get the base plane based on the current xyz
        /// </summary>
        /// <returns></returns>
        public Plane GetOperationPlane()
        {
            return new Plane(this.m_basePoint, this.m_planeXaxis, this.m_planeYaxis);
        }
        /// <summary>
        /// get the current curve guid
        /// </summary>
        /// <returns></returns>
        public Guid GetId()
        {
            return m_guidCurve;
        }
        /// <summary>
        /// get the nurbs curve spatial geometry
        /// </summary>
        /// <returns></returns>
        public NurbsCurve GetCurve()
        {
            // Returns a copy so callers cannot change the stored base curve.
            return m_crvBase.DuplicateCurve() as NurbsCurve;
        }
        /// <summary>
        /// the current operation method
        /// </summary>
        /// <returns></returns>
        public Scale2dParameters.ScaleOperation GetOperation()
        {
            return m_operation;
        }
        /// <summary>
        /// the point based on which the scale should be set
        /// </summary>
        /// <returns></returns>
        public Point3d GetBase()
        {
            return new Point3d(this.m_basePoint);
        }
        /// <summary>
        /// set the scale operation
        /// </summary>
        /// <param name="op"></param>
        public void SetOperation(Scale2dParameters.ScaleOperation op)
        {
            m_operation = op;
        }
    }

    public class CancellationsParameters
    {
        private readonly NurbsCurve m_bottomCurve;
        private readonly NurbsCurve m_topCurve;
        private readonly Cancellations m_cancellation;

        public CancellationsParameters(Cancellations cancellation, NurbsCurve boundaryBottom, NurbsCurve boundaryTop)
        {
            this.m_topCurve = boundaryTop.DuplicateCurve() as NurbsCurve;
            this.m_bottomCurve = boundaryBottom.DuplicateCurve() as NurbsCurve;
            this.m_cancellation = cancellation;
        }

        /// <summary>
        /// False when either boundary is missing or the list is empty. Otherwise the result depends
        /// on the exact double key, so the size must match the stored value.
        /// </summary>
        public bool HasCancellations(double targetSize)
        {
            if (m_bottomCurve == null || m_topCurve == null)
            {
                return false;
            }
            if (m_cancellation == null || m_cancellation.CancellationsList == null || m_cancellation.CancellationsList.Count <= 0)
            {
                return false;
            }
            if (m_cancellation.CancellationsList.ContainsKey(targetSize))
            {
                return true;
            }
            return false;
        }

        public double GetCancellation(string targetSize)
        {
            // The string is turned into the same double key that HasCancellations uses. An absent
            // key throws, so call HasCancellations first.
            double doubleSize = Factors.SizeDoubleFromString(targetSize);
            return m_cancellation.CancellationsList[doubleSize];
        }
        
        public NurbsCurve GetTopCurve()
        {
            return this.m_topCurve.DuplicateCurve() as NurbsCurve;
        }
        public NurbsCurve GetBottomCurve()
        {
            return this.m_bottomCurve.DuplicateCurve() as NurbsCurve;
        }
    }

    /// <summary>
    /// One graded size and the curves scaled for it; the list starts empty, never null.
    /// </summary>
    public class Scale2DResult
    {
        public string Size;

        public List<Curve> ScaledCurves;

        public Scale2DResult()
        {
            ScaledCurves = new List<Curve>();
        }

    }

}
