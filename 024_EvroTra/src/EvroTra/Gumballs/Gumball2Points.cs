/*
 * Keeps two corner points on a plane and lets the user drag them in a Rhino viewport, drawing them
 * as arrowheads joined by a line and a box. Setting EnableGumball turns the mouse callback on and
 * hooks the conduit handlers. ConduitDraw works out the grip radius that OnMouseMove uses to
 * detect hovering, so no grip can be hovered before the first draw. A left press on a hovered grip
 * starts a drag, and each move then puts the grip at the cursor projected onto the plane. Mouse-up
 * raises OnChange, and a double-click squares the rectangle.
 */
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input.Custom;
using Rhino.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvroTra.Gumballs
{
    public class Gumball2Points : MouseCallback
    {
        Color _colorOver;
        /// <summary>
        /// Mirrors the callback's Enabled flag and decides whether the conduit handlers are
        /// attached.
        /// </summary>
        bool _enableGumball = false;
        /// <summary>
        /// Both hover flags can be true at once if the points lie within one grip radius of each
        /// other, and then both points follow the cursor.
        /// </summary>
        bool IsMouseOverP1 = false;
        bool IsMouseOverP2 = false;
        bool IsDraggin = false;

        Point3d _Pos1;
        Point3d _Pos2;
        Plane _PlaneGumball;
        /// <summary>
        /// World-unit radius for hover tests, set only by ConduitDraw and zero until then.
        /// </summary>
        double _pixelGripSize;

        public event EventHandler OnChange;
        public event EventHandler OnDragging;

        private bool _ShowRectangle = false;
        public bool ShowRectangle { get => _ShowRectangle; set => _ShowRectangle = value; }

        public Gumball2Points(Plane pla, BoundingBox bbox)
        {
            // The box is flattened onto the plane first, so both corners start on it.
            bbox.Transform(Transform.PlanarProjection(pla));

            Color = Color.DarkRed;
            _colorOver = Color.Red;
            _PlaneGumball = pla;

            if (!bbox.IsValid)
            {
                // An invalid box falls back to a 20-by-20 square around the origin, offset along
                // world X and Y rather than along the plane axes.
                _Pos1 = new Point3d(pla.OriginX - 10, pla.OriginY - 10, pla.OriginZ);
                _Pos2 = new Point3d(pla.OriginX + 10, pla.OriginY + 10, pla.OriginZ);
            }
            else
            {
                _Pos1 = bbox.Min;
                _Pos2 = bbox.Max;
            }
        }
        public bool SetBoundingBox(BoundingBox bbox)
        {
            _Pos1 = bbox.Min;
            // Z is forced to zero here, so the corners land in world XY whatever the current plane
            // is; the method always returns true.
            _Pos1.Z = 0;
            _Pos2 = bbox.Max;
            _Pos2.Z = 0;
            return true;
        }
        
        public void ApplyTranformation(Transform trans)
        {
            // Points and plane are moved together so later projections onto the plane still match
            // the points.
            _Pos1.Transform(trans);
            _Pos2.Transform(trans);
            _PlaneGumball.Transform(trans);
        }

        public Point3d P1 { get => _Pos1; set => _Pos1 = value; }
        public Point3d P2 { get => _Pos2; set => _Pos2 = value; }

        public double Distance { get => _PlaneGumball.Origin.DistanceTo(_PlaneGumball.Origin); }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Drawing.Color _color;

        public System.Drawing.Color Color { get => _color; set => _color = value; }
        public Plane CurrentPlane { get => _PlaneGumball; set => _PlaneGumball = value; }
        public Color ColorOver { get => _colorOver; set => _colorOver = value; }
        public bool EnableGumball
        {
            get => _enableGumball;
            set
            {
                _enableGumball = value;
                // Adding or removing the handlers on every set keeps drawing in step with mouse
                // handling; setting true twice would attach them twice.
                this.Enabled = value;
                if (_enableGumball)
                {
                    DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
                    DisplayPipeline.DrawForeground += ConduitDraw;
                }
                else
                {
                    DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
                    DisplayPipeline.DrawForeground -= ConduitDraw;
                }
            }
        }

        private string missatgeShiftToCenter = "S'ha de mantenir apretat SHIFT per treballar des del centre";
        public string MissatgeShiftToCenter { get => missatgeShiftToCenter; set => missatgeShiftToCenter = value; }

        public BoundingBox GetBoundingBox()
        {
            return new BoundingBox(_Pos1, _Pos2);
        }

        public void UnifyXandY()
        {
            // Extents are measured in world X and Y, while the offsets below run along the plane
            // axes.
            double dx = Math.Abs(P1.X - P2.X);
            double dy = Math.Abs(P1.Y - P2.Y);
            // The larger extent wins. Example on world XY: P1 (0,0,0), P2 (4,2,0) gives dx = dy =
            // 4 and center (2,1,0), so P1 becomes (0,-1,0) and P2 becomes (4,3,0).
            if (dx > dy) dy = dx;
            else dx = dy;

            BoundingBox bb = new BoundingBox(P1, P2);
            Point3d newp1 = bb.Center;
            Point3d newp2 = bb.Center;

            newp1.Transform(Transform.Translation(_PlaneGumball.XAxis * dx /2));
            newp1.Transform(Transform.Translation(_PlaneGumball.YAxis * dy /2));

            newp2.Transform(Transform.Translation(_PlaneGumball.XAxis * -dx /2));
            newp2.Transform(Transform.Translation(_PlaneGumball.YAxis * -dy /2));

            P1 = newp2;
            P2 = newp1;
        }

        #region MouseCallBacks

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            var pt = e.ViewportPoint;
            // Casts the mouse position into a world line through the view frustum so it can be cut
            // by the gumball plane.
            e.View.ActiveViewport.GetFrustumLine(pt.X, pt.Y, out Line ln);

            //Retorna el punt d' intersecció del pla actual amb el pla de la vista
            double enter;
            Intersection.LinePlane(ln, this.CurrentPlane, out enter);
            Point3d p3d = ln.PointAt(enter);
            p3d.Transform(Transform.PlanarProjection(_PlaneGumball));

            if (!IsDraggin)
            {
                var a = p3d.DistanceTo(_Pos1);
                var b = p3d.DistanceTo(_Pos2);

                // The hover state changes only when the cursor crosses the grip radius, and only
                // then is a redraw requested.
                if (a < _pixelGripSize)
                {
                    if (!IsMouseOverP1)
                    {
                        IsMouseOverP1 = true;
                        e.View.Redraw();
                    }
                }
                else
                    if (IsMouseOverP1)
                {
                    IsMouseOverP1 = false;
                    e.View.Redraw();
                }


                if (b < _pixelGripSize)
                {
                    if (!IsMouseOverP2)
                    {
                        IsMouseOverP2 = true;



                        e.View.Redraw();
                    }
                }
                else
                    if (IsMouseOverP2)
                {
                    IsMouseOverP2 = false;
                    e.View.Redraw();
                }
            }
            else
            {
                if (IsMouseOverP1)
                {
                    // The test needs exactly Shift; Shift combined with Ctrl or Alt counts as a
                    // plain drag.
                    if ((Control.ModifierKeys == Keys.Shift))
                    {
                        // With Shift, the other corner moves by the same vector, so the whole
                        // rectangle moves rigidly.
                        Vector3d vecMove = p3d - _Pos1;
                        _Pos2.Transform(Transform.Translation(vecMove));
                    }

                    _Pos1 = p3d;
                }
                if (IsMouseOverP2)
                {
                    if ((Control.ModifierKeys == Keys.Shift))
                    {
                        Vector3d vecMove = p3d - _Pos2;
                        _Pos1.Transform(Transform.Translation(vecMove));
                    }
                    _Pos2 = p3d;
                }
                // Every drag move redraws and raises OnDragging; OnChange waits for mouse-up.
                e.View.Redraw();
                OnDragging?.Invoke(this, null);

            }

            base.OnMouseMove(e);
        }
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (IsMouseOverP1 || IsMouseOverP2)
            {
                // Cancelling keeps Rhino from also treating the press as a selection click.
                e.Cancel = true;
                IsDraggin = true;
            }

            base.OnMouseDown(e);
        }
        protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
        {
            // Squares the rectangle on any double-click, hovered or not, and does not call the
            // base handler.
            UnifyXandY();
        }
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            // OnChange is raised on every mouse-up, even when no drag took place; the hover flags
            // stay as they were.
            IsDraggin = false;
            OnChange?.Invoke(this, null);
            base.OnMouseUp(e);
        }

        #endregion

        #region DrawEvents

        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBox bbox = e.BoundingBox;
            // Both points are added to the scene bounds so the view does not clip the gumball.
            bbox.Union(_Pos1);
            bbox.Union(_Pos2);
            e.IncludeBoundingBox(bbox);
        }


        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            double graphicsScale = 1;

            if (e.Viewport.GetWorldToScreenScale(_Pos1, out double pixelsPerUnit))
            {
                if (pixelsPerUnit > 1.490116119385E-08)
                {
                    // This is the world size of 20 pixels at P1, for example 5 units when
                    // pixelsPerUnit is 4, and it becomes the hover radius.
                    graphicsScale = 20 / pixelsPerUnit;
                    _pixelGripSize = graphicsScale;
                }
                else
                    graphicsScale = 1;
            }


            LineCurve bar = new LineCurve(_Pos1, _Pos2);
            Color col = Color;
            Color col2 = Color;
            if (IsMouseOverP1) col = _colorOver;
            if (IsMouseOverP2) col2 = _colorOver;
            // The start arrow points back along the line, so the two heads point away from each
            // other.
            e.Display.DrawArrowHead(bar.PointAtStart, -bar.TangentAtEnd, col, 25, 25);
            e.Display.DrawArrowHead(bar.PointAtEnd, bar.TangentAtEnd, col2, 25, 25);

            if (IsMouseOverP1 || IsMouseOverP2)
            {
                // The highlight box is drawn only while ShowRectangle is false.
                if (!_ShowRectangle) e.Display.DrawBox(new BoundingBox(_Pos1, _Pos2), _colorOver);
                e.Display.DrawLine(bar.Line, _colorOver);
                if (!IsDraggin) e.Display.Draw2dText(missatgeShiftToCenter, Color, new BoundingBox(_Pos1, _Pos2).Center, true);
            }
            else
                e.Display.DrawLine(bar.Line, Color);

            // A red box is drawn after everything else in every frame, whatever the hover state.
            e.Display.DrawBox(new BoundingBox(_Pos1, _Pos2), Color.Red);

        }
        #endregion

    }
}
