/*
 * Builds one prong solid for a gem head. Three profile curves (table, girdle, pavillion) from a
 * HeadProngParameters are centered, sized to their radii and turned into the gem plane. They are
 * then moved to the prong's plane on the gem curve, spun to their orientations, and lofted and
 * capped into a Brep. Compute drives this whole path and calls the private orient helpers, and the
 * Brep property runs it lazily the first time the solid is read. The parameters object is shared,
 * not copied, and Compute writes back into it: it recomputes PlaneProng, and in straight mode it
 * overwrites TablePoint and may reset PavillionPoint's X. The placed profiles are kept as the
 * ProngG, ProngP and ProngT curves.
 */
using Rhino;
using Rhino.Geometry;

using System.Collections.Generic;

namespace EvroTra.Geometry.Head.HeadProngs
{
    public class HeadProngGeometry
    {
        public const double ScaleFactor = 0.07;
        /// <summary>
        /// Recomputes PlaneProng from the current NormalizedPosition at once, so the passed-in
        /// parameters gain a plane even if Compute is never called.
        /// </summary>
        public HeadProngGeometry(HeadProngParameters p)
        {
            _p = p;
            _p.RecalculateProngPlane(p.NormalizedPosition);
        }

        private readonly HeadProngParameters _p;
        public HeadProngParameters Parameters { get { return _p; } }
        private Brep _headProng;
        private bool _isComputed;
        private Curve _prongG;
        private Curve _prongP;
        private Curve _prongT;

        public Curve ProngGCurve { get { return _prongG; } }
        public Curve ProngTCurve { get { return _prongT; } }
        public Curve ProngPCurve { get { return _prongP; } }
        public Brep Brep
        {
            get
            {
                // Compute runs only while no solid is cached; after _headProng is set, later
                // parameter changes show up only if a caller invokes Compute directly.
                if (this._headProng == null)
                    Compute();
                return this._headProng;
            }
        }
        
        /// <summary>
        /// Orient the base girdle/table/pavillion curve at the right angle 
        /// </summary>
        /// <param name="gemPlane">the plane of the gem</param>
        /// <param name="radius">the radius</param>
        /// <param name="curve">curve</param>
        /// <param name="orientation">orientation</param>
        private void OrientTableCurve(Plane gemPlane, double radius,ref Curve curve, double orientation)
        {

            // An invalid circle, for example one with radius zero, makes the method return and
            // leaves the curve unturned.
            Circle circle = new Circle(gemPlane, radius);
            if (!circle.IsValid) return;


            // The reference circle is forced counterclockwise about the gem plane, so the
            // orientation fraction always sweeps in the same sense.
            NurbsCurve circlecurve = circle.ToNurbsCurve();
            
            //now come back on plane start of orientation

            if (!(circlecurve.ClosedCurveOrientation(_p.GemPlane) == CurveOrientation.CounterClockwise))
                circlecurve.Reverse();

            // movedOrigin is the circle's start point, one radius along the plane's X axis; it is
            // the zero-orientation reference.
            Point3d movedOrigin = new Point3d(gemPlane.Origin);
            movedOrigin.Transform(Transform.Translation(gemPlane.XAxis * radius));
            
            // rotate curve to oriente it like origin

            double t2;
            // First rotation: the direction from the prong origin to the circle point nearest the
            // curve's start is turned onto the X-axis direction, so the curve's start lies at
            // orientation zero.
            Point3d pAt = curve.PointAtNormalizedLength(0); 
            circlecurve.ClosestPoint(pAt, out t2);
            pAt = circlecurve.PointAt(t2);
            
            bool transformArgs = curve.Transform(Transform.Rotation(pAt - _p.PlaneProng.Origin, movedOrigin - _p.PlaneProng.Origin, gemPlane.Origin));

            // Second rotation: the curve turns from that reference to the point at the given
            // fraction of the circle's length; 0.25 gives a quarter turn and 0.5 a half turn.
            pAt = circlecurve.PointAtNormalizedLength(orientation);

            transformArgs = curve.Transform(Transform.Rotation(movedOrigin - _p.PlaneProng.Origin, pAt - _p.PlaneProng.Origin, gemPlane.Origin));
        }

        /// <summary>
        /// Orient the prong curve at the right angle from the girdle curve and the table/pavillion points into the prong plane
        /// </summary>
        /// <param name="gemPlane">the plane of the gem</param>
        /// <param name="pp">the 2D point slightly translated from the plane origin</param>
        /// <param name="pp0">Origin of the plane + the translation applied</param>
        /// <param name="curve">The curve to be rotated</param>
        /// <returns>A vector representing the move on of the curve</returns>
        private Vector3d OrientProngCurveFromTable(Plane gemPlane, Point2d pp,Point3d pp0, ref Curve curve)
        {
            // In the calls from Compute pp0 is the prong origin, so v1 is pp.X along PlaneProng's
            // X axis plus pp.Y along its Y axis; TablePoint (0, 1) gives one unit along Y.
            Point3d prongPoint = this._p.PlaneProng.PointAt(pp.X, pp.Y);

            Vector3d v1 = prongPoint - pp0;

            Vector3d v2 = new Vector3d(v1);
            // For points with negative Y the target direction is reversed, so the curve's normal
            // is turned onto -v1 instead of v1; the translation below still uses v1.
            if(pp.Y<0)
                v2 = -v2;

            // The rotation is about the prong origin and comes before the move, so the curve is
            // tilted in place and then carried out to the point.
            curve.Transform(Transform.Rotation(gemPlane.Normal, v2, _p.PlaneProng.Origin));

            curve.Transform(Transform.Translation(v1));

            return v1;
        }

        /// <summary>
        /// Recalculate the girdle (which acts as center) and then translate all the curve to fit table/pavillion points.
        /// </summary>
        /// <param name="girdle">the girdle base curve</param>
        /// <param name="pavillion">the pavillion base curve</param>
        /// <param name="table">the table base curve</param>
        /// <param name="vectorT">the move on on the table to get back to the curve </param>
        /// <returns>The new center of the girdle</returns>
        private Point3d OrientProngHeadCurvesFromTablePavillionPoint(ref Curve girdle, ref Curve pavillion, ref Curve table, out Vector3d vectorT)
        {
            Point3d tablePoint = _p.PlaneProng.PointAt(_p.TablePoint.X, _p.TablePoint.Y);
            Point3d pavillionPoint = _p.PlaneProng.PointAt(_p.PavillionPoint.X, _p.PavillionPoint.Y);

            // Takes the direction from the pavillion point back to the prong origin; its angle to
            // +Y (0 to π) tilts all three curves. PavillionPoint (0.3, -0.4) gives unit (-0.6,
            // 0.8) and an angle of about 0.6435 rad.
            Point2d table2dPoint = new Rhino.Geometry.Point2d(0, 0) - _p.PavillionPoint;
            Vector3d table2dMoveVector = new Vector3d(table2dPoint.X, table2dPoint.Y, 0);
            table2dMoveVector.Unitize();
            double angle = Vector3d.VectorAngle(table2dMoveVector, new Vector3d(0, 1, 0));
            
            double yTravelGirdle;
            double xTravelGirdle;
            // A pavillion point with negative X gets no tilt: it is snapped onto X = 0 in the
            // shared parameters, and the curves are not shifted.
            if (_p.PavillionPoint.X < 0) {
                xTravelGirdle = _p.RadiusGirdle;
                yTravelGirdle = 0;
                angle = 0;
                _p.PavillionPoint = new Point2d(0, _p.PavillionPoint.Y);
                pavillionPoint = _p.PlaneProng.PointAt(_p.PavillionPoint.X, _p.PavillionPoint.Y);
            }
            else {
                // Continuing the example with RadiusGirdle 1: sin is 0.6 and cos is 0.8, so after
                // rotating, every curve shifts 0.2 along X and -0.6 along Y.
                yTravelGirdle = System.Math.Sin(angle) * _p.RadiusGirdle;
                xTravelGirdle = System.Math.Cos(angle) * _p.RadiusGirdle;            
            }

            Plane _planeProng = _p.PlaneProng;
            Point3d newOrigin = new Point3d(_planeProng.Origin);

            // The same rotate-then-shift is applied to girdle, pavillion, table and the origin, so
            // they keep their relative positions; newOrigin becomes the shifted girdle center.
            bool transformArgs = girdle.Transform(Transform.Rotation(angle, _planeProng.ZAxis, _planeProng.Origin));
            transformArgs = girdle.Transform(Transform.Translation(_planeProng.XAxis * (_p.RadiusGirdle - xTravelGirdle)));
            transformArgs = girdle.Transform(Transform.Translation(_planeProng.YAxis * -yTravelGirdle));
            
            transformArgs = pavillion.Transform(Transform.Rotation(angle, _planeProng.ZAxis, _planeProng.Origin));
            transformArgs = pavillion.Transform(Transform.Translation(_planeProng.XAxis * (_p.RadiusGirdle - xTravelGirdle)));
            transformArgs = pavillion.Transform(Transform.Translation(_planeProng.YAxis * -yTravelGirdle));

            transformArgs = table.Transform(Transform.Rotation(angle, _planeProng.ZAxis, _planeProng.Origin));
            transformArgs = table.Transform(Transform.Translation(_planeProng.XAxis * (_p.RadiusGirdle - xTravelGirdle)));
            transformArgs = table.Transform(Transform.Translation(_planeProng.YAxis * -yTravelGirdle));

            newOrigin.Transform(Transform.Translation(_planeProng.XAxis * (_p.RadiusGirdle - xTravelGirdle)));
            newOrigin.Transform(Transform.Translation(_planeProng.YAxis * -yTravelGirdle));

            double tableDistance = (tablePoint - newOrigin).Length;
            double pavillionDistance = (pavillionPoint - newOrigin).Length;

            // vectorP is the unit direction from the pavillion point toward the prong origin. The
            // pavillion moves against it and the table along it, each by its own distance, so both
            // sit on a line through the shifted center.
            Vector3d vectorP = _planeProng.Origin - _planeProng.PointAt(_p.PavillionPoint.X, _p.PavillionPoint.Y); vectorP.Unitize();

            transformArgs = pavillion.Transform(Transform.Translation(-vectorP * pavillionDistance));
            
            transformArgs = table.Transform(Transform.Translation(vectorP * tableDistance));

            vectorT = vectorP * tableDistance;
            return newOrigin;
        }

        /// <summary>
        /// A missing input (parameters, shapes, prong plane, gem plane or a profile curve) returns
        /// without touching _headProng, so any earlier solid stays.
        /// </summary>
        public void Compute()
        {
            if (_isComputed)
                return;
           
            if (Parameters == null)
            {
                return;
            }

            if (!Parameters.HasShapes)
            {
                return;
            }

            if (Parameters.PlaneProng == Plane.Unset)
            {
                return;
            }
            if (Parameters.ShapeTable == null)
            {
                return;
            }
            if (Parameters.ShapeGirdle == null)
            {
                return;
            }
            if (Parameters.ShapePavillion == null)
            {
                return;
            }

            // _isComputed guards against a re-entrant call while running; every exit after this
            // point resets it to false, so the next call recomputes from scratch.
            _isComputed = true;

            {
                //Recalculate the plane.
                _p.RecalculateProngPlane(_p.NormalizedPosition);
            }

            //Prongs
            //Get the Curves

            var curveT = Parameters.ShapeTable.Curve.DuplicateCurve();
            // The profiles are duplicated so the shared shape curves are never transformed.
            var curveG = Parameters.ShapeGirdle.Curve.DuplicateCurve();
            var curveP = Parameters.ShapePavillion.Curve.DuplicateCurve();
            
            Point3d centerT = curveT.GetBoundingBox(true).Center;
            // Each profile is centered on the world origin by its bounding-box center, so the
            // scaling and plane mapping below pivot on that center.
            Point3d centerG = curveG.GetBoundingBox(true).Center;
            Point3d centerP = curveP.GetBoundingBox(true).Center;

            if (centerG != Point3d.Origin)
                curveG.Translate(-new Vector3d(centerG));

            if (centerT != Point3d.Origin)
                curveT.Translate(-new Vector3d(centerT));

            if (centerP != Point3d.Origin)
                curveP.Translate(-new Vector3d(centerP));

            if ((curveT == null) || (curveG == null) || (curveP == null))
            {
                _isComputed = false;
                return;
            }
           
            // All three profiles are made clockwise in WorldXY so the loft sections run the same
            // way.
            if (curveG.ClosedCurveOrientation(Plane.WorldXY) == CurveOrientation.CounterClockwise)
                curveG.Reverse();

            if (curveT.ClosedCurveOrientation(Plane.WorldXY) == CurveOrientation.CounterClockwise)
                curveT.Reverse();

            if (curveP.ClosedCurveOrientation(Plane.WorldXY) == CurveOrientation.CounterClockwise)
                curveP.Reverse();
          

            Plane gemPlane = _p.GemPlane;

            //Move center to world origin and place the orientation to world;
            if (gemPlane == Plane.Unset)
            {
                _isComputed = false;
                
                return;

            }

            // Maps WorldXY onto the gem plane, carrying the origin-centered profiles to the gem's
            // center and orientation.
            Transform trPlaneOrient = Transform.PlaneToPlane(Plane.WorldXY, gemPlane);

            //Scale here the curve to fit the Parameters
            BoundingBox bb = curveT.GetBoundingBox(true);
            // The scale is the target radius over half the X width. A profile spanning X -1..1
            // with RadiusTable 0.5 scales by 0.5 in X and Y; Z stays at 1.
            double scaleT = _p.RadiusTable / ((bb.Max.X - bb.Min.X) / 2);

            bb = curveG.GetBoundingBox(true);
            double scaleG = _p.RadiusGirdle / ((bb.Max.X - bb.Min.X) / 2);

            bb = curveP.GetBoundingBox(true);
            double scaleP = _p.RadiusPavillion / ((bb.Max.X - bb.Min.X) / 2);


            curveT.Transform(Transform.Scale(Plane.WorldXY, scaleT, scaleT, 1));
            curveG.Transform(Transform.Scale(Plane.WorldXY, scaleG, scaleG, 1));
            curveP.Transform(Transform.Scale(Plane.WorldXY, scaleP, scaleP, 1));

            //Move to gem orientation
            curveT.Transform(trPlaneOrient);
            curveG.Transform(trPlaneOrient);
            curveP.Transform(trPlaneOrient);


            Plane _planeProng = _p.PlaneProng;


            //Move curve to prong plane
            Vector3d move = _planeProng.Origin - gemPlane.Origin;
            // Shifts by the offset from the gem center to the prong origin, which places each
            // profile's center on the prong.
            bool success = curveT.Transform(Transform.Translation(move));
            success = curveG.Transform(Transform.Translation(move));
            success = curveP.Transform(Transform.Translation(move));


            //Transform _planeProng to GemPlane:
            Plane _planeProngRotation = new Plane(_planeProng.Origin, _p.GemPlane.Normal);

            // Builds a plane at the prong origin with the gem normal and turns its X axis toward
            // the gem center; if that flips the normal, a half turn about X restores it.
            // Orientation zero therefore points a profile's start toward the gem center.
            _planeProngRotation.Transform(Transform.Rotation(_planeProngRotation.XAxis, _p.GemPlane.Origin - _planeProng.Origin, _planeProng.Origin));
            Vector3d _vecXProng = new Vector3d(_planeProngRotation.XAxis);
            _vecXProng.Unitize();

            if (_planeProngRotation.Normal != _p.GemPlane.Normal)
            {
                _planeProngRotation.Transform(Transform.Rotation(System.Math.PI, _planeProngRotation.XAxis, _planeProngRotation.Origin));
            }
            
            // Each profile is matched to a circle of its own radius; the orientation values are
            // fractions of a full turn.
            OrientTableCurve(_planeProngRotation, _p.RadiusTable, ref curveT, _p.OrientationTable);
            OrientTableCurve(_planeProngRotation, _p.RadiusGirdle, ref curveG, _p.OrientationGirdle);
            OrientTableCurve(_planeProngRotation, _p.RadiusPavillion, ref curveP, _p.OrientationPavillion);

            Point3d ccen = new Point3d(_planeProng.Origin);

            Vector3d v;
            // Non-straight: the table and pavillion are tilted and moved to their own 2D points,
            // while the girdle stays at the prong origin; ccen ends at the table position.
            if (!_p.Straight)
            {
                v = OrientProngCurveFromTable(gemPlane, _p.TablePoint, this._p.PlaneProng.Origin, ref curveT);
                OrientProngCurveFromTable(gemPlane, _p.PavillionPoint, this._p.PlaneProng.Origin, ref curveP);
                ccen.Transform(Transform.Translation(v));         
            } else
            {
                // Straight: all three curves are tilted along the pavillion direction; ccen
                // becomes the table center, and its PlaneProng coordinates are written back as
                // TablePoint.
                ccen = OrientProngHeadCurvesFromTablePavillionPoint(ref curveG, ref curveP, ref curveT, out v);
                ccen.Transform(Transform.Translation(v));
                _p.PlaneProng.RemapToPlaneSpace(ccen, out Point3d ccenprong);
                _p.TablePoint = new Point2d(ccenprong.X, ccenprong.Y);
            }


            // The copies are stored before lofting, so the exposed curves are the final placed
            // profiles.
            this._prongG = curveG.DuplicateCurve();
            this._prongP = curveP.DuplicateCurve();
            this._prongT = curveT.DuplicateCurve();

            //Loft everything to create the rest
            NurbsCurve nurbsCurveT = curveT.DuplicateCurve().ToNurbsCurve();
            NurbsCurve nurbsCurveG = curveG.DuplicateCurve().ToNurbsCurve();
            NurbsCurve nurbsCurveP = curveP.DuplicateCurve().ToNurbsCurve();


            // The loft order is table, girdle, pavillion, and only the first returned Brep is
            // used.
            Brep[] res = Rhino.Geometry.Brep.CreateFromLoft(new List<Curve>() { nurbsCurveT, nurbsCurveG,nurbsCurveP }, Point3d.Unset, Point3d.Unset, LoftType.Normal, false);


            Brep[] preCapBrep = res;
            var centerCurve = _prongT.GetBoundingBox(true).Center;

            //cap by curve
            Brep capBrep = null;
            // A positive cap height builds a cap on the table curve. On pointOutside, the loft
            // with planar ends is stored; the block below still runs and replaces it if its own
            // capping succeeds.
            if (_p.CapHeight > 0)
            {
                CapPlannarCurve.DynamicCapCurve(_prongT, _p.CapHeight, ref centerCurve, false, false, out CapPlannarCurve.dynamicCapError errorM, out capBrep);
                if (errorM == CapPlannarCurve.dynamicCapError.pointOutside){
                    if ((preCapBrep != null) && (preCapBrep.Length > 0))
                    {
                        Rhino.Geometry.Brep ret = preCapBrep[0];
                        Brep joinBrep = ret.CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                        if (joinBrep != null)
                        {
                            if (joinBrep.SolidOrientation == BrepSolidOrientation.Inward)
                                joinBrep.Flip();
                            this._headProng = joinBrep;
                        }
                    }
                    _isComputed = false;
                }

            }


            if ((preCapBrep != null) && (preCapBrep.Length > 0))
            {
                Rhino.Geometry.Brep ret = preCapBrep[0];
                if (capBrep != null)
                {
                    // Join and CapPlanarHoles use the active document's absolute tolerance, so an
                    // open Rhino document is needed here.
                    ret.Join(capBrep, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, true);
                }
                Brep joinBrep = ret.CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                if (joinBrep != null)
                {
                    // An inward-facing solid is flipped so the stored Brep faces outward.
                    if (joinBrep.SolidOrientation == BrepSolidOrientation.Inward)
                        joinBrep.Flip();
                    this._headProng = joinBrep;
                }
            }
            _isComputed = false;
        }
    }
}
