/*
 * Lets the user pick and drag nodes of an AdvancedPave in the viewport, with each mouse position
 * found by casting a ray onto the pave's UserMesh. On mouse move, a drag with one selected node
 * raises MoveNode with the absolute hit point, and a drag with several raises MoveNodes with the
 * previous and current points; otherwise it marks the nearest node under the cursor. Mouse down
 * edits Selected by modifier key on a hovered node, or starts a rectangle selection on empty
 * space. The rectangle is drawn in DrawForeground and tested against the nodes' screen positions
 * on mouse up. _nodes is a cached list of node points, refreshed only by the constructor, SetPave
 * and Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input.Custom;
using Rhino.UI;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using Point = System.Drawing.Point;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public class PaveEditor : MouseCallback, IDisposable
    {

        /// <summary>
        /// Index of the node within 2 model units of the cursor's mesh hit, or null when none is or
        /// the cursor misses the mesh.
        /// </summary>
        public int? MouseOver;

        private Point3d _mousePosition;
        private Point3d _lastMove;

        private bool _mouseDown;
        /// <summary>
        /// _p2 is the press point and _p1 the current point, both in client coordinates; _p3 and
        /// _p0 are the other two corners, derived while drawing.
        /// </summary>
        private Point _p0;
        private Point _p1;
        private Point _p2;
        private Point _p3;
        EvroTra.Geometry.Pave.AdvancedPave _pave;
        private List<Point3d> _nodes;
        public List<int> Selected;
        private bool _selecting;
        private Plane _plane;
        private Polyline _frame;
        /// <summary>
        /// Holds the last draw arguments; it is only checked for null before a rectangle hit test.
        /// </summary>
        private DrawEventArgs _drawEvent;
        /// <summary>
        /// Screen coordinates of the press and of the current cursor, which
        /// CheckForNodesInSelectionRectangle compares against projected nodes.
        /// </summary>
        private Point _screenDown;
        private Point _screenCurrent;

        public event EventHandler<NewPositionEventArgs> MoveNode;
        public event EventHandler<TranslationEventArgs> MoveNodes;
        public PaveEditor(ref EvroTra.Geometry.Pave.AdvancedPave pav)
        {
            _pave = pav;
            _mousePosition = Point3d.Unset;
            Selected = new List<int>();
            if (_pave != null)
                _nodes = _pave.GetNodesPoint().ToList();
            // Enable(false) unsubscribes the display handlers and the next call subscribes them
            // again, so drawing is active while the callback itself stays disabled.
            Enable(false);
            SubscribeDisplay(true);
        }
        #region Constructor, Methods
        /// <summary>
        /// The finalizer only clears Enabled; only Dispose also removes the static display
        /// handlers.
        /// </summary>
        ~PaveEditor()
        {
            this.Enabled = false;
        }

        public void SetPave(ref EvroTra.Geometry.Pave.AdvancedPave pave)
        {
            _pave = pave;
            if (_pave != null)
                _nodes = _pave.GetNodesPoint().ToList();
            // Old indices would refer to the previous pave's nodes, so the selection is reset.
            Selected = new List<int>();
            this.Enabled = true;
        }

        public void Update()
        {
            // Selected is kept here, so its indices stay meaningful only if the node order is
            // unchanged.
            if (_pave != null)
                _nodes = _pave.GetNodesPoint().ToList();
        }

        public void Dispose()
        {
            this.Enabled = false;
            this.SubscribeDisplay(false);
        }

        public void Enable(bool b)
        {
            // Enabling or disabling always drops the current selection.
            Selected = new List<int>();
            this.Enabled = b;
            SubscribeDisplay(b);

        }

        private void SubscribeDisplay(bool b)
        {
            if (b)
            {
                // Each call with true removes the handlers before adding them, so repeated calls
                // leave a single subscription.
                DisplayPipeline.DrawForeground -= PaveEditorSubRhinoView_DrawForeground;
                DisplayPipeline.CalculateBoundingBox -=
                    SubRhinoDetailView_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -=
                    SubRhinoDetailView_CalculateBoundingBox;
                DisplayPipeline.DrawForeground += PaveEditorSubRhinoView_DrawForeground;
                DisplayPipeline.CalculateBoundingBox +=
                    SubRhinoDetailView_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                    SubRhinoDetailView_CalculateBoundingBox;
            }
            else
            {
                DisplayPipeline.DrawForeground -=
                  PaveEditorSubRhinoView_DrawForeground;
                DisplayPipeline.CalculateBoundingBox -=
                    SubRhinoDetailView_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -=
                    SubRhinoDetailView_CalculateBoundingBox;
            }
        }
        #endregion

        #region MouseCallback OnEvents
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            _mouseDown = false;
            e.Cancel = false;
            // Box selection adds nodes inside the rectangle to Selected, keeping any nodes already
            // in it.
            if (_selecting)
            {
                _selecting = false;
                CheckForNodesInSelectionRectangle();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            // _p1 follows the cursor on every move, so the drawn rectangle tracks it while
            // selecting.
            _p1 = e.ViewportPoint;

            _screenCurrent = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);
            Line ptline;
            e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out ptline);

            // The ray starts at the frustum line's To end and runs back along the line by
            // reversing its direction.
            Ray3d r = new Ray3d(ptline.To, -ptline.Direction);
            // d keeps -1 when there are no nodes, which skips the hit handling and clears
            // MouseOver.
            double d = -1;
            if (_nodes != null)
                if (_nodes.Count > 0)
                    d = Rhino.Geometry.Intersect.Intersection.MeshRay(_pave.UserMesh, r);

            if (d != -1)
            {
                Point3d p = r.PointAt(d);

                // Dragging one node sends the absolute hit point on each move.
                if (_mouseDown &&
                    Selected.Count == 1)
                {
                    _mousePosition = p;
                    if (MoveNode != null)
                    {
                        RhinoApp.WriteLine(RGLocalization.Localize.sDragging_node);
                        MoveNode(this, new NewPositionEventArgs(_mousePosition, Selected[0]));
                    }
                }
                else if (_mouseDown &&
                         Selected.Count > 1)
                {
                    _mousePosition = p;
                    if (MoveNodes != null)
                        MoveNodes(this, new TranslationEventArgs(_lastMove, _mousePosition, Selected));
                    _lastMove = _mousePosition;
                }
                else
                {
                    //Find the Nearest Node


                    _mousePosition = p;
                    PointCloud nodes = new PointCloud(_nodes);
                    // A node 1.5 units from the hit is hovered; one 2.5 units away leaves
                    // MouseOver null.
                    int index = nodes.ClosestPoint(p);
                    if (nodes[index].Location.DistanceTo(p) < 2)
                        MouseOver = index;
                    else
                        MouseOver = null;
                }
                e.View.Redraw();
            }
            else
                MouseOver = null;

            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MouseOver != null)
                {
                    // This seeds the first drag delta; the hover branch sets _mousePosition to
                    // the last mesh hit, so Initial is that point on the first MoveNodes event.
                    _lastMove = _mousePosition;
                    // ModifierKeys is compared for equality, so pressing Shift and Ctrl together
                    // matches neither case and falls to default, which replaces the selection.
                    switch (Control.ModifierKeys)
                    {
                        case Keys.ShiftKey:
                        case Keys.Shift:
                            if (MouseOver != null)
                            {
                                int index = (int)MouseOver;
                                if (!Selected.Contains(index))
                                    Selected.Add(index);
                            }
                            break;

                        // Ctrl-clicking removes the node; if the selection becomes empty, later
                        // moves take the hover branch even though _mouseDown is true.
                        case Keys.ControlKey:
                        case Keys.Control:
                            if (MouseOver != null)
                            {
                                int index = (int)MouseOver;
                                if (Selected.Contains(index))
                                    Selected.Remove(index);
                            }
                            break;

                        default:
                            Selected.Clear();
                            if (MouseOver != null)
                                Selected.Add((int)MouseOver);
                            break;
                    }

                    // Cancelling keeps Rhino from handling the press itself, and _mouseDown turns
                    // the following moves into drags.
                    e.Cancel = true;
                    _mouseDown = true;
                }
            }

            if (e.Button == MouseButtons.Left && MouseOver == null)
            {
                // Shift keeps the existing selection, so the box adds to it; any other press
                // starts a fresh one.
                if (Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.ShiftKey)
                    Selected.Clear();
                e.Cancel = true;
                // Both corners start at the press point, so the rectangle has zero size until the
                // mouse moves.
                _p2 = e.ViewportPoint;
                _p1 = e.ViewportPoint;

                _screenDown = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);
                _screenCurrent = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);

                _selecting = true;
            }
            base.OnMouseDown(e);
        }
        #endregion

        #region Display Methods
        private void PaveEditorSubRhinoView_DrawForeground(object sender, DrawEventArgs e)
        {
            _drawEvent = e;

            if (_selecting)
            {
                Line topleft = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(_p2);
                Line bottomright = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(_p1);
                _p3 = new Point(_p2.X, _p1.Y);
                _p0 = new Point(_p1.X, _p2.Y);
                Line topright = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(_p3);
                Line bottomleft = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(_p0);

                bool b = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumTopPlane(out _plane);
                // The plane passes through the world origin, facing the camera direction, so all
                // four projected corners lie in one plane facing the viewer.
                _plane = new Plane(Point3d.Origin, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection);
                _frame = new Polyline();
                double type;
                // Each corner is the point where its client-to-world line crosses _plane, found
                // from the line parameter.
                bool ok = Intersection.LinePlane(topleft, _plane, out type);
                Point3d tl = topleft.PointAt(type);
                ok = Intersection.LinePlane(topright, _plane, out type);
                Point3d tr = topright.PointAt(type);
                ok = Intersection.LinePlane(bottomleft, _plane, out type);
                Point3d bl = bottomleft.PointAt(type);
                ok = Intersection.LinePlane(bottomright, _plane, out type);
                Point3d br = bottomright.PointAt(type);
                // The order tl, bl, br, tr, tl closes the outline as a loop.
                _frame.Add(tl);
                _frame.Add(bl);
                _frame.Add(br);
                _frame.Add(tr);
                _frame.Add(tl);
                e.Display.DrawPolyline(_frame, Color.DarkGray);
            }
        }

        private void SubRhinoDetailView_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // _frame is never cleared, so the last drawn frame keeps adding to the view's bounding
            // box after selection ends.
            if (_frame != null)
                e.IncludeBoundingBox(_frame.BoundingBox);
        }

        #endregion

        private void CheckForNodesInSelectionRectangle()
        {
            // This returns before any test if no frame has been drawn since the editor was
            // created, for example on a press and release without a redraw.
            if (_nodes == null || _frame == null || _plane == Plane.Unset || _drawEvent == null)
                return;

            // Normalising the corners handles drags in any direction: a press at (200,150) and
            // release at (100,50) give top-left (100,50) and bottom-right (200,150), a 100 by 100
            // rectangle.
            Point tl = new Point(Math.Min(_screenDown.X, _screenCurrent.X), Math.Min(_screenDown.Y, _screenCurrent.Y));
            Point br = new Point(Math.Max(_screenDown.X, _screenCurrent.X), Math.Max(_screenDown.Y, _screenCurrent.Y));

            Rectangle selectionRectangle = new Rectangle(tl.X, tl.Y, br.X - tl.X, br.Y - tl.Y);


            for (int i = 0; i < _nodes.Count; i++)
            {

                // Nodes that are already selected are skipped, so a shift box selection
                // adds each index once.
                if (!Selected.Contains(i) && DoesPointIntersectWithSelectionRectangle(_nodes[i], selectionRectangle))
                    Selected.Add(i);
            }
        }

        private bool DoesPointIntersectWithSelectionRectangle(Point3d point3D, Rectangle selectionRectangle)
        {
            // This uses the active viewport, the same one the frame is built from, so the
            // projection matches the frame the user saw.
            RhinoViewport viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            Point2d point2D = viewport.WorldToClient(point3D);
            Point point = viewport.ClientToScreen(point2D);

            // Rectangle.Contains excludes the right and bottom edges, and the test ignores depth,
            // so a node hidden behind the mesh is selected if its projection falls inside.
            return selectionRectangle.Contains(point);
        }
    }
}
