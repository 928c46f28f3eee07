/*
 * Turns mouse input in a Rhino view into brush strokes for an emboss operation, and draws a red
 * preview of the brush shape that follows the cursor and rests on the current height data. Each
 * move projects the cursor ray onto the world XY plane and rebuilds the preview there; during a
 * left-button stroke it also appends the point and raises PointAdded. A left press starts a stroke
 * only when its ray hits the project bounding box, a left release ends it, and a right click
 * without camera movement raises Cancelled. Nothing happens until Operation is set, and Dispose
 * detaches the display handlers the constructor adds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RhinoEmboss.Kernel.Operations;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;

namespace Resources
{
    class MeshProjectionTool : Rhino.UI.MouseCallback, IDisposable
    {
        /// <summary>
        /// Cleared when a left press misses the project bounding box, so moves are ignored until
        /// the next button release sets it back.
        /// </summary>
        private bool _inBound = true;
        private Point3d _mousePosOnLayerPlane;
        private bool _isDrawing;
        /// <summary>
        /// Camera location captured at a non-left press and compared on right release to tell a
        /// plain click from a view drag.
        /// </summary>
        private Point3d _prevPos;
        private EmbossOperationMouse _embossOpMouse;
        private Polyline _boundedShapePolyline;
        /// <summary>
        /// Last projected cursor position, or Unset after the ray missed the plane; while it is
        /// Unset, the next move only stores a position and shows no preview.
        /// </summary>
        private Point3d _boundaryPosition;
        /// <summary>
        /// Points of the current stroke; this stays null until the first left press inside the
        /// bounds.
        /// </summary>
        private List<Point3d> _painting;
        private Mesh _intersectionMesh;

        public MeshProjectionTool(Mesh intersectionMesh)
        {
            if (intersectionMesh == null)
                throw new Exception("IntersectionMesh is null");

            IntersectionMesh = intersectionMesh;

            Enabled = true;
            // Both handlers read _boundedShapePolyline and stay attached until Dispose.
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.DrawOverlay += DisplayPipeline_PostDrawObjects;
        }

        #region Events

        public event EventHandler PointAdded;

        public event EventHandler StrokeStarted;

        public event EventHandler StrokeEnded;

        public event EventHandler Cancelled;

        #endregion

        #region properties

        public EmbossOperationMouse Operation
        {
            get { return _embossOpMouse; }
            set { _embossOpMouse = value; }
        }

        public Point3d CurrentPoint
        {
            get { return _mousePosOnLayerPlane; }
        }

        /// <summary>
        /// Read inside a PointAdded handler, this is the prior cursor position, because
        /// _boundaryPosition is overwritten only after the event fires.
        /// </summary>
        public Point3d PreviousPoint
        {
            get { return _boundaryPosition; }
        }

        public List<Point3d> RecordedPoints
        {
            get { return _painting; }
        }

        public Mesh IntersectionMesh
        {
            get { return _intersectionMesh; }
            set { _intersectionMesh = value; }
        }

        #endregion

        public void Dispose()
        {
            Enabled = false;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.DrawOverlay -= DisplayPipeline_PostDrawObjects;
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            if (_embossOpMouse != null)
            {
                if (!_inBound)
                {
                    return;
                }

                // no more rhino zoom and manipulation tasks
                e.Cancel = true;


                // get the line
                Line l = e.View.ActiveViewport.ClientToWorld(e.ViewportPoint);
                double t;
                // The ray from the screen point meets the XY plane unless it runs parallel to it,
                // as in a side view.
                if (Rhino.Geometry.Intersect.Intersection.LinePlane(l, Plane.WorldXY, out t))
                {
                    _mousePosOnLayerPlane = l.PointAt(t);
                    _mousePosOnLayerPlane.Z = 0;
                }
                else
                {
                    // Resetting to Unset makes the next successful move skip the preview, and
                    // clearing the polyline makes the overlay draw nothing.
                    _mousePosOnLayerPlane = Point3d.Unset;
                    _boundaryPosition = Point3d.Unset;
                    _boundedShapePolyline = null;
                    return;
                }

                if (_boundaryPosition != Point3d.Unset)
                {
                    // A copy of the operation's scaled outline is moved so its origin lands on the
                    // cursor; a vertex at (1,0) with the cursor at (10,5) becomes (11,5).
                    _boundedShapePolyline = new Polyline(_embossOpMouse.ScaledShapePolyLine);
                    _boundedShapePolyline.Transform(Transform.Translation(new Vector3d(_mousePosOnLayerPlane)));

                    for (int i = 0; i < _boundedShapePolyline.Count; i++)
                    {
                        Point3d p = _boundedShapePolyline[i];
                        // Each vertex is lifted to the height sampled at its bitmap pixel so the
                        // outline drapes over the relief, and vertices off the bitmap stay at Z 0.
                        var po = (SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(p));
                        int i1 = SessionState.Instance.Project.Get1DPositionFrom2D(po.X, po.Y);
                        if (po.X < 0 || po.X >= SessionState.Instance.Project.BitmapX ||
                                      po.Y < 0 || po.Y >= SessionState.Instance.Project.BitmapY)
                        {
                            p.Z = 0;
                        }
                        else
                        {
                            p.Z = SessionState.Instance.Project.HeightsDataForShader[i1];
                        }
                        _boundedShapePolyline[i] = p;
                    }

                    // Points are recorded only between a left press inside the bounds and the left
                    // release.
                    if (_isDrawing)
                    {
                        RecordedPoints.Add(_mousePosOnLayerPlane);
                        if (PointAdded != null)
                            PointAdded(this, null);
                    }

                }
                else
                {
                    _boundedShapePolyline = null;
                }
                _boundaryPosition = new Point3d(_mousePosOnLayerPlane.X, _mousePosOnLayerPlane.Y, 0);

                // The redraw runs the overlay and bounding-box handlers below.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (_embossOpMouse != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Line l = e.View.ActiveViewport.ClientToWorld(e.ViewportPoint);
                    Interval interval;
                    // The ray is tested against the project box using the document tolerance; a
                    // miss leaves _inBound false, which blocks moves.
                    _inBound = Rhino.Geometry.Intersect.Intersection.LineBox(l, SessionState.Instance.Project.BoundingBox,
                                                                             RhinoDoc.ActiveDoc.ModelAbsoluteTolerance,
                                                                             out interval);
                    if (!_inBound)
                        return;

                    // initialize painting history and start records
                    _painting = new List<Point3d> { _mousePosOnLayerPlane };

                    _isDrawing = true;
                    e.Cancel = true;

                    if (StrokeStarted != null)
                        StrokeStarted(this, null);
                }
                else
                {
                    // Any non-left button lands here, so a middle press also stores the camera
                    // location.
                    _prevPos = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            // Any release turns moves back on after an out-of-bounds press.
            _inBound = true;

            if (e.Button == MouseButtons.Right)
            {
                // Equal camera locations mean the right drag did not rotate or pan the view, so
                // the click counts as a cancel.
                if (_prevPos == RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation)
                {
                    e.Cancel = true;
                    _prevPos = Point3d.Unset;

                    if (Cancelled != null)
                        Cancelled(this, null);

                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // StrokeEnded fires on every left release, including one whose press fell outside
                // the box and started no stroke.
                _isDrawing = false;
                if (StrokeEnded != null)
                    StrokeEnded(this, null);
            }

            base.OnMouseUp(e);
        }

        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_boundedShapePolyline != null)
            {
                // Checking Enabled hides the preview while the callback is off, even if a polyline
                // is still held.
                if (Enabled)
                {
                    e.Display.DrawPolyline(_boundedShapePolyline, Color.Red);
                }
            }
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender,
                                                          CalculateBoundingBoxEventArgs e)
        {
            if (_boundedShapePolyline != null)
            {
                // Adding the preview's box to the view bounds keeps the lifted outline from being
                // clipped by the viewport.
                e.IncludeBoundingBox(_boundedShapePolyline.BoundingBox);
            }
        }
    }
}
