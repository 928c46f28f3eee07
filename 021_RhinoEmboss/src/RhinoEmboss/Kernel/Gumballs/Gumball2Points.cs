using System;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Forms;
using Rhino;
using Rhino.UI;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Geometry.Intersect;

namespace RhinoEmboss.Kernel.Gumballs
{
    /// <summary>
    /// Class defining a test Gumball.
    /// </summary>
    public class Gumball2Points : MouseCallback
    {
        #region Fields
        // flags for when user selects a point of the gumball
        private bool m_is_gumball_enable = false;
        private bool _pointFirstSelected;
        private bool _pointSecondSelected;
        private bool _pressed;
        private double _capturePointSize;

        // Events used by the controlling Custom Control
        public event EventHandler OnChange;
        public event EventHandler OnDragging;

        private Color _clrOver;

        // Pertinent Plane the gumball is upon
        private Plane _plane;

        // 2 Points defining our Bounding Box or Gumball shape.
        private Point3d _point1, _point2;

        //Rectangle
        private bool m_show_rectangle;

        private Color m_current_color;
        public bool ShowRectangle
        {
            get { return m_show_rectangle; }
            set { m_show_rectangle = value; }
        }

        /// <summary>
        /// Z is forced to 0 on both points, so the box is flattened onto the world XY plane rather
        /// than onto the gumball's plane.
        /// </summary>
        public bool SetBoundingBox(BoundingBox bbox)
        {
            _point1 = bbox.Min;
            _point1.Z = 0;
            _point2 = bbox.Max;
            _point2.Z = 0;
            return true;
        }

        public void MakeQuad()
        {
            Line ln = new Line(_point1, _point2);
            Point3d mid = ln.PointAt(.5);
            double dx = Math.Abs(_point1.X - _point2.X);
            double dy = Math.Abs(_point1.Y - _point2.Y);

            if (dx > dy)
                dy = dx;
            else
                dx = dy;

            Point3d _p1 = new Point3d(mid);
            Point3d _p2 = new Point3d(mid);
            // Shift mid outward by half the longer side both ways, so the two corners span a
            // square of that side about the old midpoint; e.g. points (0,0) and (4,2) give mid
            // (2,1), side 4, corners (4,3) and (0,-1).
            _p1.Transform(Transform.Translation(dx / 2, dy / 2, 0));
            _p2.Transform(Transform.Translation(-dx / 2, -dy / 2, 0));
            // SetBoundingBox takes Min and Max, so after this call P1 holds the lower-left corner
            // and P2 the upper-right, whatever order they had before.
            bool sbb = SetBoundingBox(new BoundingBox(_p1, _p2));

            if (this.OnChange != null)
                this.OnChange(this, null);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Applies a transformation to both defining points and the plane
        /// </summary>
        /// <param name="trans">Transformation to apply</param>
        public void ApplyTranformation(Transform trans)
        {
            // Both points and the plane are moved by the same transform, so the points keep their
            // place relative to the plane.
            _point1.Transform(trans);
            _point2.Transform(trans);
            _plane.Transform(trans);
        }

        /// <summary>
        /// _point1 is notionally the top left defining point of the Quad
        /// </summary>
        public Point3d P1
        {
            get { return _point1; }
            set { _point1 = value; }
        }
        /// <summary>
        /// _point2 is notionally the bottom right corner of the Quad
        /// </summary>
        public Point3d P2
        {
            get { return _point2; }
            set { _point2 = value; }
        }
        public double Distance
        {
            // The origin is measured against itself, so this is always 0.
            get { return _plane.Origin.DistanceTo(_plane.Origin); }
        }
        /// <summary>
        /// The non-Over Color of the Gumball
        /// </summary>
        public System.Drawing.Color Color
        {
            get { return m_current_color; }
            set { m_current_color = value; }
        }
        public Plane CurrentPlane
        {
            get { return _plane; }
            set { _plane = value; }
        }
        /// <summary>
        /// The Over Color of the Gumball when displayed
        /// </summary>
        public System.Drawing.Color ColorOver
        {
            get { return _clrOver; }
            set { _clrOver = value; }
        }

        /// <summary>
        /// Method to Enable or Disable the Gumball from being displayed. This
        /// implementation uses the Display Conduit Framework.
        /// </summary>
        public bool EnableGumball
        {
            get { return m_is_gumball_enable; }
            set
            {
                m_is_gumball_enable = value;
                // Enabled turns the mouse callback on or off; the pipeline handlers below turn
                // drawing on or off, and both follow the same flag.
                Enabled = value;
                if (m_is_gumball_enable)
                {
                    // Each set to true adds the handlers again, so setting true twice without a
                    // false in between draws the gumball twice.
                    DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
                    DisplayPipeline.DrawOverlay += new EventHandler<DrawEventArgs>(ConduitDraw);
                }
                else
                {
                    DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
                    DisplayPipeline.DrawOverlay -= new EventHandler<DrawEventArgs>(ConduitDraw);
                }
            }
        }
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Creates a new Gumball. With 2 notional Points defining a line
        /// on a plane
        /// </summary>
        /// <param name="pla">Plane on which to create the gumball</param>
        /// <param name="bbox">notional Bounding Box defining the area of interest
        /// to the gumball</param>
        public Gumball2Points(Plane pla, BoundingBox bbox)
        {
            // The box is projected onto the plane first, so the stored corners lie in the plane
            // the mouse is later intersected with.
            bbox.Transform(Transform.PlanarProjection(pla));
            Color = Color.Red;
            _clrOver = Color.YellowGreen;
            _plane = pla;
            // An invalid box, such as an empty one, falls back to a 20 by 20 square centred on the
            // plane origin.
            if (!bbox.IsValid)
            {
                _point1 = new Point3d(pla.OriginX - 10, pla.OriginY - 10, pla.OriginZ);
                _point2 = new Point3d(pla.OriginX + 10, pla.OriginY + 10, pla.OriginZ);
            }
            else
            {
                _point1 = bbox.Min;
                _point2 = bbox.Max;
            }           
        }
        #endregion Constructor

        #region Mouse Moving
        /// <summary>
        /// Method to move points when the Gumball has been enabled 
        /// </summary>
        /// <param name="e">Event</param>
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            Point pt = e.ViewportPoint;
            Line lna;
            // The mouse ray through the view is cut with the plane, so the point tracked is where
            // the cursor meets the gumball plane.
            e.View.ActiveViewport.GetFrustumLine(pt.X, pt.Y, out lna);
            double t;
            Intersection.LinePlane(lna, _plane, out t);
            var v = lna.PointAt(t);
            v.Transform(Transform.PlanarProjection(_plane));

            // While no button is held, only the hover flags change, and the view redraws only when
            // one of them flips.
            if (!_pressed)
            {
                var distPt1 = v.DistanceTo(this._point1);
                var distPt2 = v.DistanceTo(_point2);
                // _capturePointSize is set in ConduitDraw, so until the first draw it is 0 and
                // nothing can be picked.
                if (distPt1 < _capturePointSize)
                {
                    if (!_pointFirstSelected)
                    {
                        _pointFirstSelected = true;
                        e.View.Redraw();
                    }
                }
                else
                {
                    if (_pointFirstSelected)
                    {
                        _pointFirstSelected = false;
                        e.View.Redraw();
                    }
                }
                if (distPt2 < _capturePointSize)
                {
                    if (!_pointSecondSelected)
                    {
                        _pointSecondSelected = true;
                        e.View.Redraw();
                    }
                }
                else
                {
                    if (_pointSecondSelected)
                    {
                        _pointSecondSelected = false;
                        e.View.Redraw();
                    }
                }
            }
            else
            {
                if (_pointFirstSelected)
                {
                    // With Shift held the other point moves by the same amount, so the whole line
                    // moves without changing its length or direction.
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        var vmove = v - _point1;
                        _point2.Transform(Transform.Translation(vmove));
                    }
                    _point1 = v;
                }
                // If both points were within reach at the press, both move to the cursor and the
                // line shrinks to a single point.
                if (_pointSecondSelected)
                {
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        var vmove = v - _point2;
                        _point1.Transform(Transform.Translation(vmove));
                    }
                    _point2 = v;
                }
                e.View.Redraw();
                if (OnDragging != null)
                    OnDragging(this, null);
            }
            base.OnMouseMove(e);

        }
        /// <summary>
        /// Method to select the Points when the user clicks the left mouse button
        /// </summary>
        /// <param name="e">Mouse Callback Event</param>
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // The press is taken over only when a point is under the cursor; otherwise Rhino
            // handles the click as usual.
            if (_pointFirstSelected || _pointSecondSelected)
            {
                // Suppress MouseDown so parent won't process
                e.Cancel = true;
                _pressed = true;
            }
            
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Method to deselect the point when the user releases the left mouse button
        /// </summary>
        /// <param name="e">Mouse Callback Event</param>
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            // OnChange fires on every mouse-up while enabled, including releases that did not drag
            // a point.
            _pressed = false;
            if (OnChange != null)
                OnChange(this, null);
            base.OnMouseUp(e);
        }
        #endregion Mouse Moving

        #region Bounding Box
        /// <summary>
        /// Return the notional Bounding Box as defined by the two points, which
        /// has not be rotated or moved from its initial coordinates.
        /// </summary>
        /// <returns></returns>
        public BoundingBox GetBoundingBox()
        {
            // Min and Max sort the corners, so the box is valid whichever way the points were
            // dragged; Z is fixed to 0.
            double dminx = Math.Min(P1.X, P2.X);
            double dmaxx = Math.Max(P1.X, P2.X);

            double dminy = Math.Min(P1.Y, P2.Y);
            double dmaxy = Math.Max(P1.Y, P2.Y);
            return new BoundingBox(new Point3d(dminx, dminy, 0), new Point3d(dmaxx, dmaxy, 0));
        }
        #endregion Bounding Box

        #region Conduit
        /// <summary>
        /// Includes the two defining points in the bounding box of the conduit
        /// </summary>
        /// <param name="sender">Display Conduit object</param>
        /// <param name="e">Calculate Bounding Box Event</param>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBox bb = e.BoundingBox;
            bb.Union(this._point1);
            bb.Union(this._point2);

            e.IncludeBoundingBox(bb);
        }
        /// <summary>
        /// Draws the two Gumball Points in the viewport.
        /// </summary>
        /// <param name="sender">Display Conduit object</param>
        /// <param name="e">Draw Event</param>
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            double wp;
            Point3d te1 = this._point1;
            Point3d te2 = this._point2;
            if (e.Viewport.GetWorldToScreenScale(te1, out wp))
            {
                // Guards against a near-zero scale before dividing; the capture radius stays near
                // 20 pixels at any zoom.
                if (wp > RhinoMath.SqrtEpsilon)
                {
                    double factor = 20 / wp;
                    _capturePointSize = factor;
                }
            }                     

            // The arrowheads show the line direction from P1 to P2, and each one turns to the over
            // colour while its point is under the cursor.
            LineCurve conduitLine = new LineCurve(te1, te2);
            Color colorStart = Color.Red;
            Color colorEnd = Color.Red;
            if (_pointFirstSelected)
            {
                colorStart = _clrOver;
            }
            if (_pointSecondSelected)
            {
                colorEnd = _clrOver;
            }

            e.Display.DrawArrowHead(conduitLine.PointAtStart, -conduitLine.TangentAtEnd, colorStart, 25, 25);
            e.Display.DrawArrowHead(conduitLine.PointAtEnd, conduitLine.TangentAtEnd, colorEnd, 25, 25);

            if (_pointFirstSelected || _pointSecondSelected)
            {
                // The red box below is always drawn, so when m_show_rectangle is false the hover
                // box is drawn again on top of it in the over colour.
                if (!m_show_rectangle)
                {
                    e.Display.DrawBox(GetBoundingBox(), _clrOver);
                }
                e.Display.DrawLine(conduitLine.Line, _clrOver);
            }
            else
            {
                e.Display.DrawLine(conduitLine.Line, Color.Red);
            }
            e.Display.DrawBox(GetBoundingBox(), Color.Red);
        }
        #endregion Conduit
    }
}
