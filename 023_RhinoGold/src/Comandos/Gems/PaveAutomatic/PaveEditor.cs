/*
 * Lets the user pick and drag nodes of an AdvancedPave on its user mesh inside a Rhino viewport.
 * Each mouse move casts a ray from the cursor onto the mesh. On a hit, it either finds the hovered
 * node or, during a drag, sends the hit point through MoveNode for one selected node or MoveNodes
 * for several. Pressing away from any node starts a box selection, which the foreground draw
 * handler renders each frame and mouse-up turns into selected node indices. Node positions are
 * cached from the pave and must be reloaded through Update or SetPave after the pave changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography.X509Certificates;
using Rhino.UI;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Display;
using System.Linq;
using System.Windows.Forms;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Collections;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry.Collections;
using EvroTra.Geometry.Pave;
using Point = System.Drawing.Point;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public class PaveEditor : MouseCallback, IDisposable
    {
        /// <summary>
        /// Caches the pave's node points, then leaves mouse handling off while hooking the display
        /// handlers, so the box drawing and bounding box hooks are live before Enable is called.
        /// </summary>
        public PaveEditor(ref AdvancedPave pav)
        {
            m_pav = pav;
            m_current_pos = Point3d.Unset;
            Selected = new List<int>();
            if (null != m_pav)
                m_nodes = m_pav.GetNodesPoint().ToList();
            Enable(false);
            addOrRemove(true);
        }


        /// <summary>
        /// Index into the cached node list of the node within 2 units of the last mesh hit, or null
        /// when no node is that near or the cursor misses the mesh.
        /// </summary>
        public int? MouseOver;
        /// <summary>
        /// Indices into the cached node list; they only mean the right nodes while that list's
        /// order matches the pave's nodes.
        /// </summary>
        public List<int> Selected;
        private Point3d m_current_pos;
        /// <summary>
        /// Previous drag point: each MoveNodes event spans from it to the new hit, and then it
        /// takes the new hit, so a listener gets one step at a time.
        /// </summary>
        private Point3d m_current_pos2;
        private bool m_move_node;
        /// <summary>
        /// Box corners in viewport pixels: m_begin is where the press happened, m_start follows the
        /// cursor, and m_third and m_fourth are the two other corners.
        /// </summary>
        private Point m_begin;
        private Point m_start;
        private Point m_third;
        private Point m_fourth;
        private AdvancedPave m_pav;

        private List<Point3d> m_nodes;
        private bool m_rectangle;
        private Plane m_calc_plane;
        private Polyline m_p_rect;
        /// <summary>
        /// Last draw event seen; OnEndRectangle does nothing while it is null.
        /// </summary>
        private DrawEventArgs m_e;
        /// <summary>
        /// Box corners in screen pixels, used for the hit test so that nodes and box share one
        /// coordinate space.
        /// </summary>
        private Point m_screenBegin;
        private Point m_screenCurrent;

        public event EventHandler<NewPositionEventArgs> MoveNode;
        public event EventHandler<TranslationEventArgs> MoveNodes;


        ~PaveEditor()
        {
            Enabled = false;
        }

        /// <summary>
        /// Swaps in another pave, reloading its nodes and clearing the selection, since old indices
        /// say nothing about the new nodes; display hooks are left as they are.
        /// </summary>
        public void SetPave(ref AdvancedPave pave)
        {
            m_pav = pave;
            if (null != m_pav)
                m_nodes = m_pav.GetNodesPoint().ToList();
            Selected = new List<int>();
            Enabled = true;
        }

        /// <summary>
        /// Reloads node positions after the pave changes, without clearing the selection.
        /// </summary>
        public void Update()
        {
            if (null != m_pav)
                m_nodes = m_pav.GetNodesPoint().ToList();
        }

        public void Dispose()
        {
            Enabled = false;
            addOrRemove(false);
        }

        /// <summary>
        /// Always clears the selection. Removing the handlers before adding them keeps each display
        /// handler subscribed at most once, however often this is called.
        /// </summary>
        public void Enable(bool b)
        {
            Selected = new List<int>();

            Enabled = b;
            addOrRemove(false);
            addOrRemove(b);
        }

        private void addOrRemove(bool b)
        {
            if (b)
            {
                DisplayPipeline.DrawForeground += forDrawForeground;
                DisplayPipeline.CalculateBoundingBox += forCalculateBoundingBoxEventHandler;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += forCalculateBoundingBoxEventHandler;
            }
            else
            {
                DisplayPipeline.DrawForeground -= forDrawForeground;
                DisplayPipeline.CalculateBoundingBox -= forCalculateBoundingBoxEventHandler;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= forCalculateBoundingBoxEventHandler;
            }
        }


        /// <summary>
        /// Ends any node drag and, if a box was open, turns it into selected nodes and redraws.
        /// </summary>
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            m_move_node = false;
            e.Cancel = false;
            //Rectangle
            if (m_rectangle)
            {
                m_rectangle = false;
                OnEndRectangle();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            m_start = e.ViewportPoint;
            m_screenCurrent = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);
            Line l;
            var rc = e.View.ActiveViewport.GetFrustumLine(
                e.ViewportPoint.X,
                e.ViewportPoint.Y,
                out l);
            // Ray starting at the frustum line's end point and pointing back along it, cast onto
            // the pave's user mesh.
            var r = new Ray3d(l.To, -l.Direction);

            double v = -1;
            // Without nodes the mesh is not queried, so the hit value stays at -1, which the code
            // treats as a miss.
            if (m_nodes != null && m_nodes.Count > 0)
            {
                v = Intersection.MeshRay(m_pav.UserMesh, r);
            }

            if (v != -1)
            {
                var pp = r.PointAt(v);

                // A drag with one selected node sends the absolute hit point together with that
                // node's index.
                if (m_move_node && Selected.Count == 1)
                {
                    m_current_pos = pp;

                    if (MoveNode != null)
                    {
                        RhinoApp.WriteLine(RGLocalization.Localize.sDragging_node);
                        MoveNode(this, new NewPositionEventArgs(m_current_pos, Selected[0]));
                    }
                }
                else if (m_move_node && Selected.Count > 1)
                {
                    m_current_pos = pp;

                    if (MoveNodes != null)
                        MoveNodes(this, new TranslationEventArgs(m_current_pos2, m_current_pos, Selected));
                    m_current_pos2 = m_current_pos;
                }
                else
                {
                    // With no drag, the nearest cached node counts as hovered only within 2 world
                    // units; for example, a node 1.5 units from the hit is hovered, while one 2.5
                    // units away is not.
                    m_current_pos = pp;
                    var pc = new PointCloud(m_nodes);
                    int i = pc.ClosestPoint(pp);
                    double d = pc[i].Location.DistanceTo(pp);
                    if (d < 2)
                        MouseOver = i;
                    else
                        MouseOver = null;
                }

                e.View.Redraw();
            }
            else
            {
                // A miss clears the hover but does not redraw the view.
                MouseOver = null;
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MouseOver.HasValue)
                {
                    // Seeds the drag origin with the hit under the cursor, so the first MoveNodes
                    // step starts there.
                    m_current_pos2 = m_current_pos;

                    // Modifiers are compared exactly, so Shift held together with Ctrl falls to
                    // the default case and replaces the selection.
                    switch (Control.ModifierKeys)
                    {
                        case Keys.ShiftKey:
                        case Keys.Shift:
                            if (MouseOver.HasValue)
                            {
                                int over = MouseOver.Value;
                                if (!Selected.Contains(over))
                                    Selected.Add(over);
                            }

                            break;

                        // Ctrl removes the hovered node, yet the drag below still starts and moves
                        // any nodes left selected.
                        case Keys.ControlKey:
                        case Keys.Control:
                            if (MouseOver.HasValue)
                            {
                                int over = MouseOver.Value;
                                if (Selected.Contains(over))
                                    Selected.Remove(over);
                            }

                            break;

                        default:
                            Selected.Clear();
                            if (MouseOver.HasValue)
                                Selected.Add(MouseOver.Value);
                            break;
                    }

                    // Cancelling keeps Rhino from handling the press itself while a node drag
                    // begins.
                    e.Cancel = true;
                    m_move_node = true;
                }
            }

            //Select in rectangle
            if (e.Button == MouseButtons.Left && !MouseOver.HasValue)
            {
                // A press away from every node starts a box; only Shift on its own keeps the
                // current selection, so the box adds to it.
                if (Control.ModifierKeys != Keys.Shift)
                    Selected.Clear();
                e.Cancel = true;
                m_begin = e.ViewportPoint;
                m_start = e.ViewportPoint;
                m_screenBegin = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);
                m_screenCurrent = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);
                m_rectangle = true;
            }

            base.OnMouseDown(e);
        }

        private void forDrawForeground(object sender, DrawEventArgs e)
        {
            // Kept so the end of the box selection knows that a frame has been drawn.
            m_e = e;
            if (m_rectangle)
            {
                // Each corner pixel becomes a world line through the view, and that line's
                // crossing with the camera-facing plane gives a 3D corner.
                Line a = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(m_begin);
                Line b = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(m_start);

                m_third = new Point(m_begin.X, m_start.Y);
                m_fourth = new Point(m_start.X, m_begin.Y);

                Line c = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(m_third);
                Line d = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToWorld(m_fourth);

                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumTopPlane(out m_calc_plane);
                // The box is projected onto a plane through the world origin that faces the
                // camera direction.
                m_calc_plane = new Plane(
                    Point3d.Origin,
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection);

                m_p_rect = new Polyline();

                double t;
                Intersection.LinePlane(a, m_calc_plane, out t);
                Point3d aInt = a.PointAt(t);

                Intersection.LinePlane(c, m_calc_plane, out t);
                Point3d cInt = c.PointAt(t);

                Intersection.LinePlane(d, m_calc_plane, out t);
                Point3d dInt = d.PointAt(t);

                Intersection.LinePlane(b, m_calc_plane, out t);
                Point3d bInt = b.PointAt(t);

                // Corners go begin, fourth, current, third and back to begin, tracing the box edge
                // in order as a closed polyline.
                m_p_rect.Add(aInt);
                m_p_rect.Add(dInt);
                m_p_rect.Add(bInt);
                m_p_rect.Add(cInt);
                m_p_rect.Add(aInt);

                    e.Display.DrawPolyline(m_p_rect, Color.DarkGray);
                
            }
        }

        /// <summary>
        /// Adds the last box polyline to the view extents so it is not clipped; the polyline stays
        /// set after the box ends.
        /// </summary>
        private void forCalculateBoundingBoxEventHandler(Object sender, CalculateBoundingBoxEventArgs e)
        {
            if (m_p_rect == null)
                return;

            e.IncludeBoundingBox(m_p_rect.BoundingBox);
        }

        /// <summary>
        /// Builds the screen rectangle whichever way the box was dragged. With begin (300,100) and
        /// current (200,250), ss becomes (200,250) and ee becomes (300,100), giving x 200, y 100,
        /// width 100 and height 150.
        /// </summary>
        private void OnEndRectangle()
        {
            if (m_nodes == null || m_p_rect == null || m_calc_plane == Plane.Unset || m_e == null)
                return;
            Point ss, ee;

            if (m_screenBegin.X <= m_screenCurrent.X)
            {
                ss = m_screenBegin;
                ee = m_screenCurrent;
            }
            else
            {
                ss = m_screenCurrent;
                ee = m_screenBegin;
            }

            Rectangle rec = new Rectangle(ss.X, Math.Min(ss.Y, ee.Y), ee.X - ss.X, Math.Abs(ee.Y - ss.Y));

            // Nodes are tested in screen pixels, matching the box built from screen points.
            // Nodes already selected are skipped, so a shift box selection adds each index once.
            for (int i = 0; i < m_nodes.Count; i++)
            {
                if (!Selected.Contains(i) && isInside(m_nodes[i], rec))
                    Selected.Add(i);
            }
        }

        /// <summary>
        /// Maps the node to client pixels and then to screen pixels before the containment test;
        /// Rectangle.Contains counts the left and top edges but not the right and bottom ones.
        /// </summary>
        private bool isInside(Point3d p, Rectangle r)
        {
            Point2d xx = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldToClient(p);
            Point ss = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ClientToScreen(xx);
            return r.Contains(ss);
        }
    }
}
