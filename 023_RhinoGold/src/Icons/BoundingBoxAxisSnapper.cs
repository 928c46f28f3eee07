/*
 * Lets the user pick a section plane through a bounding box by hovering over one of three axis
 * lines drawn through the box's center. Assigning Bounds rebuilds the axis lines and three
 * cross-section quad meshes. Turning SnappingActive on enables the mouse callback and hooks the
 * overlay drawing and bounding-box events. Each mouse move finds the enabled axis nearest the
 * cursor ray, stores it as the active axis and previews a translucent copy of that axis's quad
 * slid to the hovered point. A left click while previewing fixes ConstraintPlane there, a right
 * click that didn't rotate the view clears it, and both raise Changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Display;


namespace Icons
{
    class BoundingBoxAxisSnapper : Rhino.UI.MouseCallback, IDisposable
    {
        /// <summary>
        /// When true, each mouse move recomputes snapTolerance from the current zoom and snaps the
        /// hovered point to the quarter, half or three-quarter point of the axis; when false the
        /// hovered point is used as is.
        /// </summary>
        public bool UseScreenScale;

        /// <summary>
        /// World-unit length of 20 screen pixels at the box center; only assigned and read when
        /// UseScreenScale is true.
        /// </summary>
        private double snapTolerance;
        /// <summary>
        /// Camera direction captured on right mouse down and compared on right mouse up, to tell a
        /// plain right click from a right-drag rotation; reset to Unset after a matched click.
        /// </summary>
        private Vector3d rightClickCameraDirection;

        /// <summary>
        /// Set once a preview quad has been built for a hovered axis; a left click captures a plane
        /// only while this is true.
        /// </summary>
        private bool isPreviewing;
        private BoundingBox bounds;
        private DragAxis activeAxis;
        /// <summary>
        /// Plane.Unset until a left click captures one, and again after a right click resets it.
        /// </summary>
        private Plane constraintPlane;

        /// <summary>
        /// Translated duplicate of one of the three quads; null means no quad is drawn in the
        /// overlay.
        /// </summary>
        private Mesh previewMesh;

        /// <summary>
        /// Each quad passes through the box center, lies perpendicular to its own axis and spans
        /// the box's other two extents; all three are rebuilt whenever Bounds is set.
        /// </summary>
        private Mesh xPlaneMesh;
        private Mesh yPlaneMesh;
        private Mesh zPlaneMesh;
        private readonly DisplayMaterial previewMaterial;

        /// <summary>
        /// Each line crosses the box along one world axis through the center, from its minimum to
        /// its maximum on that axis, so parameter 0 is on the min face and 1 on the max face.
        /// </summary>
        private Line xAxisLine;
        private Line yAxisLine;
        private Line zAxisLine;

        /// <summary>
        /// A disabled axis is neither drawn nor considered when picking the axis nearest the
        /// cursor.
        /// </summary>
        public bool xAxisEnabled;
        public bool yAxisEnabled;
        public bool zAxisEnabled;

        public BoundingBoxAxisSnapper(BoundingBox boundingBox)
        {
            xAxisEnabled = true;
            yAxisEnabled = true;
            zAxisEnabled = true;

            // Red at 0.5 transparency, so the preview quad leaves the model behind it visible.
            previewMaterial = new DisplayMaterial(Color.Red, 0.5);
            // Goes through the property so the axis lines and quads exist before the first mouse
            // move or draw.
            Bounds = boundingBox;
        }


        /// <summary>
        /// Raised with null event args whenever the constraint plane is captured or cleared.
        /// </summary>
        public event EventHandler Changed;


        /// <summary>
        /// Setting true enables the mouse callback and subscribes the three display handlers;
        /// setting false removes them, which Dispose relies on.
        /// </summary>
        public bool SnappingActive
        {
            get { return Enabled; }
            set
            {
                Enabled = value;
                if (SnappingActive)
                {
                    // Adding the box to the scene extents keeps the overlay lines and preview quad
                    // inside what the display computes, and zoom extents frames the box.
                    DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;
                    DisplayPipeline.DrawOverlay += OnDrawOverlay;
                }
                else
                {
                    DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;
                    DisplayPipeline.DrawOverlay -= OnDrawOverlay;
                }
            }
        }

        public BoundingBox Bounds
        {
            get { return bounds; }
            set
            {
                bounds = value;
                UpdateGeometry();
            }
        }

        public Plane ConstraintPlane
        {
            get { return constraintPlane; }
        }

        /// <summary>
        /// Last axis picked by OnMouseMove; a right click resets it to None.
        /// </summary>
        public DragAxis ActiveAxis
        {
            get { return activeAxis; }
        }


        protected override void OnMouseUp(Rhino.UI.MouseCallbackEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Exact vector equality: any camera rotation between press and release, as in a
                // right-drag orbit, makes the vectors differ and leaves the plane alone.
                if (e.View.ActiveViewport.CameraDirection == rightClickCameraDirection)
                {
                    e.Cancel = true;
                    // Cleared so a later release without a matching press cannot reset the plane
                    // again.
                    rightClickCameraDirection = Vector3d.Unset;

                    activeAxis = DragAxis.None;
                    constraintPlane = Plane.Unset;

                    if (Changed != null)
                        Changed(this, null);
                }
            }


            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(Rhino.UI.MouseCallbackEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                rightClickCameraDirection = e.View.ActiveViewport.CameraDirection;

            else if (e.Button == MouseButtons.Left)
            {
                if (isPreviewing)
                {
                    // Cancelling keeps the click from being passed on to Rhino's default handling.
                    e.Cancel = true;

                    // Each axis maps to the world plane whose normal is that axis, e.g. X to
                    // WorldYZ.
                    switch (ActiveAxis)
                    {
                        case DragAxis.None:
                            constraintPlane = Plane.Unset;
                            break;
                        case DragAxis.X:
                            constraintPlane = Plane.WorldYZ;
                            break;
                        case DragAxis.Y:
                            constraintPlane = Plane.WorldZX;
                            break;
                        case DragAxis.Z:
                            constraintPlane = Plane.WorldXY;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The preview quad's center lies on the hovered axis point. For a box
                    // (0,0,0)-(10,4,2) previewed on X at parameter 0.25, the origin is (2.5,2,1).
                    constraintPlane.Origin = previewMesh.GetBoundingBox(true).Center;

                    if (Changed != null)
                        Changed(this, null);
                }
            }


            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(Rhino.UI.MouseCallbackEventArgs e)
        {
            // Turns the cursor pixel into a world-space line through the view.
            Line mouseLine = e.View.ActiveViewport.ClientToWorld(e.ViewportPoint);

            double mouseParam, xParam = -1, yParam = -1, zParam = -1;
            double xMouseParam, yMouseParam;

            // Each call gives the parameters of the closest pair of points between the cursor line
            // and one axis line, one parameter on each line.
            Intersection.LineLine(mouseLine, xAxisLine, out xMouseParam, out xParam);
            Intersection.LineLine(mouseLine, yAxisLine, out yMouseParam, out yParam);
            Intersection.LineLine(mouseLine, zAxisLine, out mouseParam, out zParam);

            var mousePoint = mouseLine.PointAt(mouseParam);

            var xPoint = xAxisLine.PointAt(xParam);
            var yPoint = yAxisLine.PointAt(yParam);
            var zPoint = zAxisLine.PointAt(zParam);

            // The gap between each closest pair measures how near the cursor ray passes to that
            // axis.
            var xDistance = mouseLine.PointAt(xMouseParam).DistanceTo(xPoint);
            var yDistance = mouseLine.PointAt(yMouseParam).DistanceTo(yPoint);
            var zDistance = mousePoint.DistanceTo(zPoint);

            // With no axis enabled minDistance stays MaxValue, no branch below matches and
            // activeAxis keeps its previous value.
            var minDistance = double.MaxValue;
            if (xAxisEnabled && xDistance < minDistance) minDistance = xDistance;
            if (yAxisEnabled && yDistance < minDistance) minDistance = yDistance;
            if (zAxisEnabled && zDistance < minDistance) minDistance = zDistance;

            if (UseScreenScale)
            {
                var scale = GetScreenScale();
                // GetWorldToScreenScale gives pixels per world unit at the box center, so this is
                // 20 pixels in world units: at 4 pixels per unit the tolerance is 5 units.
                snapTolerance = 20 / scale;
            }


            // Exact match against the minimum picks the nearest axis; on a tie X wins over Y and Y
            // over Z.
            if (xAxisEnabled && Math.Abs(minDistance - xDistance) < double.Epsilon)
            {
                // A closest point beyond the box's X extent means the cursor is past the end of
                // the line, so no axis is active.
                if (xPoint.X > bounds.Max.X || xPoint.X < bounds.Min.X)
                    activeAxis = DragAxis.None;
                else
                {
                    if (UseScreenScale)
                    {
                        // Candidate snap points at 1/4, 1/2 and 3/4 of the line, tested in that
                        // order; the first one within snapTolerance replaces xParam, moving the
                        // preview to parameter 0.25, 0.5 or 0.75.
                        var xMid = (xAxisLine.To + xAxisLine.From) * 0.5;
                        var xQuarter = (xAxisLine.From + xMid) * 0.5;
                        var xThreeQuarter = (xMid + xAxisLine.To) * 0.5;
                        if (xPoint.DistanceTo(xQuarter) < snapTolerance)
                            xParam = xAxisLine.ClosestParameter(xQuarter);
                        else if (xPoint.DistanceTo(xMid) < snapTolerance)
                            xParam = xAxisLine.ClosestParameter(xMid);
                        else if (xPoint.DistanceTo(xThreeQuarter) < snapTolerance)
                            xParam = xAxisLine.ClosestParameter(xThreeQuarter);
                    }

                    activeAxis = DragAxis.X;
                }
            }

            else if (yAxisEnabled && Math.Abs(minDistance - yDistance) < double.Epsilon)
            {
                // Same range test and snapping as the X branch, applied to the Y extent.
                if (yPoint.Y > bounds.Max.Y || yPoint.Y < bounds.Min.Y)
                    activeAxis = DragAxis.None;
                else
                {
                    if (UseScreenScale)
                    {
                        var yMid = (yAxisLine.To + yAxisLine.From) * 0.5;
                        var yQuarter = (yAxisLine.From + yMid) * 0.5;
                        var yThreeQuarter = (yMid + yAxisLine.To) * 0.5;
                        if (yPoint.DistanceTo(yQuarter) < snapTolerance)
                            yParam = yAxisLine.ClosestParameter(yQuarter);
                        else if (yPoint.DistanceTo(yMid) < snapTolerance)
                            yParam = yAxisLine.ClosestParameter(yMid);
                        else if (yPoint.DistanceTo(yThreeQuarter) < snapTolerance)
                            yParam = yAxisLine.ClosestParameter(yThreeQuarter);
                    }

                    activeAxis = DragAxis.Y;
                }
            }

            else if (zAxisEnabled && Math.Abs(minDistance - zDistance) < double.Epsilon)
            {
                // Same range test and snapping as the X branch, applied to the Z extent.
                if (zPoint.Z > bounds.Max.Z || zPoint.Z < bounds.Min.Z)
                    activeAxis = DragAxis.None;
                else
                {
                    if (UseScreenScale)
                    {
                        var zMid = (zAxisLine.To + zAxisLine.From) * 0.5;
                        var zQuarter = (zAxisLine.From + zMid) * 0.5;
                        var zThreeQuarter = (zMid + zAxisLine.To) * 0.5;
                        if (zPoint.DistanceTo(zQuarter) < snapTolerance)
                            zParam = zAxisLine.ClosestParameter(zQuarter);
                        else if (zPoint.DistanceTo(zMid) < snapTolerance)
                            zParam = zAxisLine.ClosestParameter(zMid);
                        else if (zPoint.DistanceTo(zThreeQuarter) < snapTolerance)
                            zParam = zAxisLine.ClosestParameter(zThreeQuarter);
                    }

                    activeAxis = DragAxis.Z;
                }
            }


            switch (ActiveAxis)
            {
                // Clearing previewMesh removes the quad from the overlay, and isPreviewing false
                // stops left clicks from being captured.
                case DragAxis.None:
                    isPreviewing = false;
                    previewMesh = null;
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    break;
                case DragAxis.X:
                    // The quad is only previewed when the parameter is above -1; otherwise the
                    // previous preview and isPreviewing stay as they were.
                    if (xParam + 1 > double.Epsilon)
                    {
                        isPreviewing = true;
                        // A duplicate is moved so the stored quad stays centered and is reused on
                        // every move.
                        previewMesh = xPlaneMesh.DuplicateMesh();
                        // The axis line already has the center's other two coordinates, so this
                        // shifts only along X: parameter 0.25 on a box from X=0 to 10 moves the
                        // quad by -2.5.
                        previewMesh.Translate(xAxisLine.PointAt(xParam) - bounds.Center);
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                    break;
                case DragAxis.Y:
                    if (yParam + 1 > double.Epsilon)
                    {
                        isPreviewing = true;
                        previewMesh = yPlaneMesh.DuplicateMesh();
                        previewMesh.Translate(yAxisLine.PointAt(yParam) - bounds.Center);
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                    break;
                case DragAxis.Z:
                    if (zParam + 1 > double.Epsilon)
                    {
                        isPreviewing = true;
                        previewMesh = zPlaneMesh.DuplicateMesh();
                        previewMesh.Translate(zAxisLine.PointAt(zParam) - bounds.Center);
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                    break;
            }

            base.OnMouseMove(e);
        }


        private void UpdateGeometry()
        {
            // Line(start, direction) ends at start plus direction, and the direction is the box's
            // X extent, so the line runs from Min.X to Max.X at the center Y and Z: for
            // (0,0,0)-(10,4,2) it goes from (0,2,1) to (10,2,1).
            var xDirection = new Point3d(bounds.Max.X, bounds.Min.Y, bounds.Min.Z) - Bounds.Min;
            var xStart = new Point3d(bounds.Min.X, bounds.Center.Y, bounds.Center.Z);
            xAxisLine = new Line(xStart, xDirection);
            var yDirection = new Point3d(bounds.Min.X, bounds.Max.Y, bounds.Min.Z) - Bounds.Min;
            var yStart = new Point3d(bounds.Center.X, bounds.Min.Y, bounds.Center.Z);
            yAxisLine = new Line(yStart, yDirection);
            var zDirection = new Point3d(bounds.Min.X, bounds.Min.Y, bounds.Max.Z) - Bounds.Min;
            var zStart = new Point3d(bounds.Center.X, bounds.Center.Y, bounds.Min.Z);
            zAxisLine = new Line(zStart, zDirection);

            xPlaneMesh = new Mesh();
            yPlaneMesh = new Mesh();
            zPlaneMesh = new Mesh();

            // Corners listed in order around the rectangle at X = center, so the single face
            // 0-1-2-3 forms a proper quad.
            var xPlanePoints = new[]
            {
                new Point3d(bounds.Center.X, bounds.Min.Y, bounds.Min.Z),
                new Point3d(bounds.Center.X, bounds.Min.Y, bounds.Max.Z),
                new Point3d(bounds.Center.X, bounds.Max.Y, bounds.Max.Z),
                new Point3d(bounds.Center.X, bounds.Max.Y, bounds.Min.Z)
            };
            xPlaneMesh.Vertices.AddVertices(xPlanePoints);
            xPlaneMesh.Faces.AddFace(0, 1, 2, 3);
            xPlaneMesh.Normals.ComputeNormals();

            var yPlanePoints = new[]
            {
                new Point3d(bounds.Min.X, bounds.Center.Y, bounds.Min.Z),
                new Point3d(bounds.Min.X, bounds.Center.Y, bounds.Max.Z),
                new Point3d(bounds.Max.X, bounds.Center.Y, bounds.Max.Z),
                new Point3d(bounds.Max.X, bounds.Center.Y, bounds.Min.Z)
            };
            yPlaneMesh.Vertices.AddVertices(yPlanePoints);
            yPlaneMesh.Faces.AddFace(0, 1, 2, 3);
            yPlaneMesh.Normals.ComputeNormals();

            var zPlanePoints = new[]
            {
                new Point3d(bounds.Min.X, bounds.Min.Y, bounds.Center.Z),
                new Point3d(bounds.Min.X, bounds.Max.Y, bounds.Center.Z),
                new Point3d(bounds.Max.X, bounds.Max.Y, bounds.Center.Z),
                new Point3d(bounds.Max.X, bounds.Min.Y, bounds.Center.Z)
            };
            zPlaneMesh.Vertices.AddVertices(zPlanePoints);
            zPlaneMesh.Faces.AddFace(0, 1, 2, 3);
            zPlaneMesh.FaceNormals.ComputeFaceNormals();
            zPlaneMesh.Normals.ComputeNormals();
        }

        private double GetScreenScale()
        {
            double scale;
            // Measured at the box center, so the tolerance follows the zoom near the box rather
            // than at the cursor.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetWorldToScreenScale(bounds.Center, out scale);

            return scale;
        }


        void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            // An invalid box draws nothing, not even a leftover preview.
            if (!bounds.IsValid)
                return;

            if (xAxisEnabled && xAxisLine.IsValid)
                e.Display.DrawLine(xAxisLine, Color.Red, 3);
            if (yAxisEnabled && yAxisLine.IsValid)
                e.Display.DrawLine(yAxisLine, Color.Green, 3);
            if (zAxisEnabled && zAxisLine.IsValid)
                e.Display.DrawLine(zAxisLine, Color.Blue, 3);

            // Shaded with the half-transparent red material built in the constructor.
            if (previewMesh != null)
                e.Display.DrawMeshShaded(previewMesh, previewMaterial);
        }


        void OnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (!bounds.IsValid) return;
            e.IncludeBoundingBox(bounds);
        }

        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (!bounds.IsValid) return;
            e.IncludeBoundingBox(bounds);
        }
        

        #region Implementation of IDisposable

        /// <summary>
        /// Turning snapping off disables the callback and unhooks the display handlers, so the
        /// pipeline stops calling into this object.
        /// </summary>
        public void Dispose()
        {
            SnappingActive = false;
        }

        #endregion


        /// <summary>
        /// None means no axis is under the cursor within the box's range.
        /// </summary>
        public enum DragAxis
        {
            None,
            X,
            Y,
            Z
        }
    }
}
