/*
 * Draws three disc-shaped plane handles around a work plane, tests view rays against them and
 * turns the resulting hover and active flags into a picked handle. BuildCylinderMesh must run
 * first, because each draw copies its unit cylinder, squashes it into a disc and orients it into
 * the XY, YZ or ZX plane of WorkPlane. Each disc is stored in XyMesh, YzMesh or ZxMesh, or set to
 * null when that plane is seen nearly edge-on. IsRayClear casts a ray at the stored discs and sets
 * the three Active flags, which choose each disc's material and steer PickAxis. PickAxis reads the
 * flags in a fixed order and returns a handle kind plus either an axis line or an in-plane offset.
 */
using System.Linq;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Display;
using Rhino.UI;

namespace ClayTools
{
    abstract class TransformGizmo : GizmoBase
    {
        #region SnapLandmarks

        /// <summary>
        /// The fourth line from GetAxisLines ends at WorkPlane.Origin plus Direction times Scale,
        /// so its length equals Scale only when Direction is a unit vector.
        /// </summary>
        protected Vector3d Direction;

        /// <summary>
        /// Unit cylinder from BuildCylinderMesh: radius 1, height 1, capped at both ends. Each draw
        /// duplicates it, so this mesh itself is never transformed. It stays null until
        /// BuildCylinderMesh runs, and DrawGizmo needs it.
        /// </summary>
        protected Mesh CylinderMesh;
        /// <summary>
        /// Disc meshes are rebuilt in world position on each draw. Each is set to null while its
        /// plane is seen edge-on, and IsRayClear then skips it.
        /// </summary>
        protected Mesh XyMesh;   // disc
        protected Mesh YzMesh;   // disc
        protected Mesh ZxMesh;   // disc

        /// <summary>
        /// Centre of each disc from the last draw in which it was shown; a hidden disc leaves its
        /// previous point unchanged.
        /// </summary>
        protected Point3d XyHandlePoint;
        protected Point3d YzHandlePoint;
        protected Point3d ZxHandlePoint;
        #endregion




        /// <summary>
        /// Result of GetClosestAxis. No member has the value 0, so default(AxisHit) matches no
        /// named value.
        /// </summary>
        protected enum AxisHit
        {
            NoHit = -1,
            FirstHit = 1,
            SecondHit = 2,
            ThirdHit = 3,
            FourthHit = 4,
        }

        #region protected and public property override
        /// <summary>
        /// True while any of four hover flags or any of the three flags set by IsRayClear is true.
        /// The setter is empty, so assigning this property has no effect.
        /// </summary>
        public override bool IsToolActive
        {
            get
            {
                if (YAxisHovered == true)
                {
                    return true;
                }
                if (ZAxisHovered == true)
                {
                    return true;
                }
                if (XYPlaneHovered == true)
                {
                    return true;
                }
                if (XAxisHovered == true)
                {
                    return true;
                }
                if (XAxisActive == true)
                {
                    return true;
                }
                if (YAxisActive == true)
                {
                    return true;
                }
                if (ZAxisActive == true)
                {
                    return true;
                }
                return false;
            }
            protected set
            {
            }
        }

        /// <summary>
        /// True once PickAxis has set ZAxisPicked, XYPlaneActive, YZPlaneActive or YZPlaneHovered;
        /// otherwise it returns the base result. Assignments are ignored.
        /// </summary>
        public override bool IsPointPicked
        {
            get
            {
                if (ZAxisPicked == true)
                {
                    return true;
                }
                if (XYPlaneActive == true)
                {
                    return true;
                }
                if (YZPlaneActive == true)
                {
                    return true;
                }
                if (YZPlaneHovered == true)
                {
                    return true;
                }
                return base.IsPointPicked;
            }
            protected set
            {
            }
        }

        /// <summary>
        /// Checks the base hover test first, then adds the four hover flags.
        /// </summary>
        protected override bool IsHovered
        {
            get
            {
                if (base.IsHovered)
                {
                    return true;
                }
                if (XAxisHovered == true)
                {
                    return true;
                }
                if (YAxisHovered == true)
                {
                    return true;
                }
                if (ZAxisHovered == true)
                {
                    return true;
                }
                if (XYPlaneHovered == true)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion



        #region Internal method
        /// <summary>
        /// Casts one ray at each non-null disc and returns true only when none is hit. It first
        /// clears the three Active flags, then sets them by hit: XyMesh drives XAxisActive, YzMesh
        /// drives YAxisActive and ZxMesh drives ZAxisActive. A disc hidden by its draw method has a
        /// null mesh and counts as not hit.
        /// </summary>
        internal bool IsRayClear(Point3d origin, Vector3d direction)
        {
            Ray3d vvv = new Ray3d(origin, direction);

            XAxisActive = false;
            YAxisActive = false;
            ZAxisActive = false;
            if (XyMesh != null)
            {
                // MeshRay gives the ray parameter of the first hit, or a negative value when there
                // is none, so 0 or more means the disc was hit.
                double d = Rhino.Geometry.Intersect.Intersection.MeshRay(XyMesh, vvv);
                if (d >= 0)
                {
                    XAxisActive = true;
                }
            }
            if (YzMesh != null)
            {
                double d = Rhino.Geometry.Intersect.Intersection.MeshRay(YzMesh, vvv);
                if (d >= 0)
                {
                    YAxisActive = true;
                }
            }
            if (ZxMesh != null)
            {
                double d = Rhino.Geometry.Intersect.Intersection.MeshRay(ZxMesh, vvv);
                if (d >= 0)
                {
                    ZAxisActive = true;
                }
            }
            if (XAxisActive == false && YAxisActive == false && ZAxisActive == false)
            {
                return true;
            }
            return false;
        }


        #endregion

        #region Protected Method
        /// <summary>
        /// Only forwards the plane and flag to GizmoBase. BuildCylinderMesh still has to be called
        /// before the first DrawGizmo.
        /// </summary>
        protected TransformGizmo(Plane plane, bool flag) :
            base(plane, flag)
        {
        }

        /// <summary>
        /// Returns which of four values is smallest and puts that value in minimum. Ties go to the
        /// earlier argument: (3, 1, 1, 5) gives SecondHit and minimum 1, because the second test
        /// runs before the third. If any argument is NaN, every branch includes a false comparison,
        /// so the result is NoHit with minimum -1.
        /// </summary>
        protected AxisHit GetClosestAxis(double first, double second, double third, double fourth, out double minimum)
        {
            if (first <= second && first <= third && first <= fourth)
            {
                minimum = first;
                return AxisHit.FirstHit;
            }
            else if (second <= first && second <= third && second <= fourth)
            {
                minimum = second;
                return AxisHit.SecondHit;
            }
            else if (third <= first && third <= second && third <= fourth)
            {
                minimum = third;
                return AxisHit.ThirdHit;
            }
            else if (fourth <= first && fourth <= second && fourth <= third)
            {
                minimum = fourth;
                return AxisHit.FourthHit;
            }
            minimum = -1;
            return AxisHit.NoHit;

        }

        /// <summary>
        /// Builds a cylinder of radius 1 and height 1 on world XY, capped at both ends.
        /// CreateFromBrep returns one mesh per brep face (the side and two caps), and the meshes at
        /// indexes 0 to 2 are joined into CylinderMesh.
        /// </summary>
        protected void BuildCylinderMesh()
        {
            Cylinder cylinder = new Cylinder(new Circle(Plane.WorldXY, 1), 1);

            Mesh[] m = Mesh.CreateFromBrep(cylinder.ToBrep(true, true));
            CylinderMesh = m[0];
            CylinderMesh.Append(m[1]);
            CylinderMesh.Append(m[2]);
        }

        protected void DrawGizmo(ref DrawEventArgs args)
        {
            // This non-uniform scale flattens the unit cylinder into a disc of radius Scale/8 and
            // thickness Scale/40; with Scale 40 that is radius 5 and thickness 1.
            var scale = Rhino.Geometry.Transform.Scale(Plane.WorldXY, Scale / 8, Scale / 8, Scale / 40);
            // Unit view direction; each handle compares its plane normal against it to hide itself
            // when seen edge-on.
            Vector3d viewDirection = args.Viewport.CameraTarget - args.Viewport.CameraLocation;
            viewDirection.Unitize();
            // Besides drawing, each call rebuilds XYPlane, YZPlane or XZPlane from WorkPlane, and
            // PickAxis later intersects those planes.
            DrawXyHandle(scale, ref args, viewDirection);
            DrawYzHandle(scale, ref args, viewDirection);
            DrawZxHandle(scale, ref args, viewDirection);
        }

        /// <summary>
        /// Produces four line curves from WorkPlane.Origin, each ending at the origin plus an axis
        /// (X, Y, Z or Direction) times Scale. For example, origin (0,0,0), world axes and Scale 10
        /// give an X line ending at (10,0,0).
        /// </summary>
        protected void GetAxisLines(out LineCurve xLine, out LineCurve yLine, out LineCurve zLine, out LineCurve directionLine)
        {
            Point3d xEnd = WorkPlane.Origin;
            Point3d yEnd = WorkPlane.Origin;
            Point3d zEnd = WorkPlane.Origin;
            Point3d directionEnd = WorkPlane.Origin;

            xEnd.Transform(Rhino.Geometry.Transform.Translation(WorkPlane.XAxis * Scale));
            yEnd.Transform(Rhino.Geometry.Transform.Translation(WorkPlane.YAxis * Scale));
            zEnd.Transform(Rhino.Geometry.Transform.Translation(WorkPlane.ZAxis * Scale));
            directionEnd.Transform(Rhino.Geometry.Transform.Translation(Direction * Scale));

            xLine = new LineCurve(WorkPlane.Origin, xEnd);
            yLine = new LineCurve(WorkPlane.Origin, yEnd);
            zLine = new LineCurve(WorkPlane.Origin, zEnd);
            directionLine = new LineCurve(WorkPlane.Origin, directionEnd);
        }


        /// <summary>
        /// Tests the flags in a fixed order, and the first flag that is set decides the result.
        /// Line branches return a line from GetAxisLines in axis. Plane branches leave axis null
        /// and return offset instead. When no flag is set, the result is NoHandle with a null axis
        /// and a zero offset.
        /// </summary>
        protected PlaneGumball.HandleKind PickAxis(MouseCallbackEventArgs args, out Curve axis, out Vector3d offset)
        {
            PlaneGumball.HandleKind actTmp = PlaneGumball.HandleKind.NoHandle;
            axis = null;
            offset = new Vector3d();
            // The reset is raised before any test, so listeners get it on every pick, including
            // one that picks nothing.
            RaiseOffsetReset(this, null);

            Rhino.Geometry.LineCurve xLine = null;
            Rhino.Geometry.LineCurve yLine = null;
            Rhino.Geometry.LineCurve zLine = null;
            Rhino.Geometry.LineCurve directionLine = null;
            Line vlineFrl;
            var screenPt = args.ViewportPoint;
            // Line through the view frustum under the mouse point; only the plane branches use it.
            args.View.ActiveViewport.GetFrustumLine(screenPt.X, screenPt.Y, out vlineFrl);
            GetAxisLines(out xLine, out yLine, out zLine, out directionLine);
            if (YAxisHovered == true)
            {
                actTmp = PlaneGumball.HandleKind.XAxisPoint;
                axis = xLine;
                XYPlaneActive = true;
            }
            else if (ZAxisHovered == true)
            {
                actTmp = PlaneGumball.HandleKind.YAxisPoint;
                axis = yLine;
                YZPlaneActive = true;
            }
            else if (XYPlaneHovered == true)
            {
                actTmp = PlaneGumball.HandleKind.ZAxisPoint;
                axis = zLine;
                YZPlaneHovered = true;
            }
            else if (XAxisActive == true)
            {
                double parameter;
                // Finds where the mouse line meets XYPlane, measured from the origin. A hit at
                // (3,4,0) with the origin at (0,0,0) gives offset (3,4,0). The planar projection
                // then removes any part along the plane normal. XYPlane is the plane built by the
                // last DrawXyHandle.
                var intersected = Rhino.Geometry.Intersect.Intersection.LinePlane(vlineFrl, XYPlane, out parameter);
                offset = vlineFrl.PointAt(parameter) - WorkPlane.Origin;
                offset.Transform(Rhino.Geometry.Transform.PlanarProjection(XYPlane));
                XZPlaneHovered = true;
                IsPressed = true;
                actTmp = PlaneGumball.HandleKind.XYPlanePoint;

            }
            else if (YAxisActive == true)
            {
                double parameter;
                // Same steps as the XY branch but against YZPlane; this branch sets IsPlaneLocked
                // where the XY branch sets IsPressed.
                var intersected = Rhino.Geometry.Intersect.Intersection.LinePlane(vlineFrl, YZPlane, out parameter);
                offset = vlineFrl.PointAt(parameter) - WorkPlane.Origin;
                offset.Transform(Rhino.Geometry.Transform.PlanarProjection(YZPlane));
                XZPlaneHovered = true;
                IsPlaneLocked = true;
                actTmp = PlaneGumball.HandleKind.YZPlanePoint;

            }
            else if (ZAxisActive == true)
            {
                double parameter;
                // Intersects XZPlane, whose normal runs along the WorkPlane Y axis, and sets
                // IsAxisLocked.
                var intersected = Rhino.Geometry.Intersect.Intersection.LinePlane(vlineFrl, XZPlane, out parameter);
                offset = vlineFrl.PointAt(parameter) - WorkPlane.Origin;
                offset.Transform(Rhino.Geometry.Transform.PlanarProjection(XZPlane));
                XZPlaneHovered = true;
                IsAxisLocked = true;
                actTmp = PlaneGumball.HandleKind.XZPlanePoint;
            }
            else if (XAxisHovered == true)
            {
                // Lowest priority: returns the Direction line as a FreePoint handle.
                ZAxisPicked = true;
                axis = directionLine;
                actTmp = PlaneGumball.HandleKind.FreePoint;
            }
            // The mouse event is cancelled on every path, including NoHandle.
            args.Cancel = true;
            return actTmp;
        }




        private void DrawZxHandle(Rhino.Geometry.Transform scale, ref DrawEventArgs args, Rhino.Geometry.Vector3d viewDirection)
        {
            // Built from Z then X, so this plane's X axis is WorkPlane Z, its Y axis is WorkPlane
            // X and its normal lies along WorkPlane Y.
            XZPlane = new Plane(WorkPlane.Origin, WorkPlane.ZAxis, WorkPlane.XAxis);
            double angle = Vector3d.VectorAngle(XZPlane.Normal, viewDirection);
            // The disc is hidden while the angle between normal and view is strictly between 70
            // and 110 degrees, i.e. within 20 degrees of edge-on. At 60 or 120 degrees it is
            // drawn.
            if (angle > Rhino.RhinoMath.ToRadians(70d))
            {
                if (angle < Rhino.RhinoMath.ToRadians(110d))
                {
                    ZxMesh = null;
                    return;
                }
            }
            Point3d handlePoint = XZPlane.Origin;
            // The disc centre is half of Scale along each of the plane's two axes. With Scale 10
            // it is 5 along each axis, about 7.07 from the origin.
            handlePoint.Transform(Rhino.Geometry.Transform.Translation((XZPlane.YAxis + XZPlane.XAxis) * Scale / 2));
            ZxMesh = CylinderMesh.DuplicateMesh();
            // Transforms apply right to left: first scale to disc size at the world origin, then
            // map world XY onto the plane, then move to the centre. The move is handlePoint minus
            // WorkPlane.Origin because PlaneToPlane already brings the disc to the plane origin.
            ZxMesh.Transform(Rhino.Geometry.Transform.Translation(handlePoint - WorkPlane.Origin) * Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, XZPlane) * scale);
            // Drawn opaque while IsRayClear last found this disc under the ray (ZAxisActive),
            // translucent otherwise.
            args.Display.DrawMeshShaded(ZxMesh, ZAxisActive ? OpaqueMaterial : TranslucentMaterial);
            ZxHandlePoint = handlePoint;
        }

        private void DrawYzHandle(Rhino.Geometry.Transform scale, ref DrawEventArgs args, Rhino.Geometry.Vector3d viewDirection)
        {
            // This plane's normal is Y cross Z, the WorkPlane X axis. The remaining steps match
            // DrawZxHandle, with YAxisActive choosing the material.
            YZPlane = new Plane(WorkPlane.Origin, WorkPlane.YAxis, WorkPlane.ZAxis);
            double angle = Vector3d.VectorAngle(YZPlane.Normal, viewDirection);
            if (angle > Rhino.RhinoMath.ToRadians(70d))
            {
                if (angle < Rhino.RhinoMath.ToRadians(110d))
                {
                    YzMesh = null;
                    return;
                }
            }

            Point3d handlePoint = YZPlane.Origin;
            handlePoint.Transform(Rhino.Geometry.Transform.Translation((YZPlane.YAxis + YZPlane.XAxis) * Scale / 2));
            YzMesh = CylinderMesh.DuplicateMesh();
            YzMesh.Transform(Rhino.Geometry.Transform.Translation(handlePoint - WorkPlane.Origin) * Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, YZPlane) * scale);
            args.Display.DrawMeshShaded(YzMesh, YAxisActive ? OpaqueMaterial : TranslucentMaterial);
            YzHandlePoint = handlePoint;
        }

        private void DrawXyHandle(Rhino.Geometry.Transform scale, ref DrawEventArgs args, Rhino.Geometry.Vector3d viewDirection)
        {
            // Normal is the WorkPlane Z axis; this disc's hit state is stored in XAxisActive.
            XYPlane = new Plane(WorkPlane.Origin, WorkPlane.XAxis, WorkPlane.YAxis);
            double angle = Vector3d.VectorAngle(XYPlane.Normal, viewDirection);
            if (angle > Rhino.RhinoMath.ToRadians(70d))
            {
                if (angle < Rhino.RhinoMath.ToRadians(110d))
                {
                    XyMesh = null;
                    return;
                }
            }
            Point3d handlePoint = XYPlane.Origin;
            handlePoint.Transform(Rhino.Geometry.Transform.Translation((XYPlane.YAxis + XYPlane.XAxis) * Scale / 2));
            XyMesh = CylinderMesh.DuplicateMesh();
            XyMesh.Transform(Rhino.Geometry.Transform.Translation(handlePoint - WorkPlane.Origin) * Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, XYPlane) * scale);
            args.Display.DrawMeshShaded(XyMesh, XAxisActive ? OpaqueMaterial : TranslucentMaterial);
            XyHandlePoint = handlePoint;
        }
        #endregion
    }
}
