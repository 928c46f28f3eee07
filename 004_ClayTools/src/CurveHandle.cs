/*
 * Provides a draggable point that slides along a curve in the viewport, with an optional direction
 * arrow that can be clicked to reverse the curve. The handle keeps the full curve for drawing, for
 * parameter lookup and for reversal, plus a working copy that is either a duplicate or a trim of
 * it; picking snaps only to that copy. The hover tests in OnPointRejected set the active and
 * preview latches that OnDrawOverlay uses for colors and for the reversed arrow. OnDrawOverlay in
 * turn stores the arrow segment that the next hover test measures against. Dragging, reversing and
 * mouse release are reported through the three events.
 */
using System;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.UI;
using System.Drawing;

namespace ClayTools
{
    class CurveHandle : PointPickTool2
    {
        public event EventHandler PointMoved;
        public event EventHandler CurveReversed;
        /// <summary>
        /// Raised from OnMouseUp only while the tool is active, and passes the mouse arguments
        /// through.
        /// </summary>
        public event EventHandler<MouseCallbackEventArgs> MouseDragged;

        #region PUBLIC PROPRIETY
        bool showPoint;

        Color auxColor;

        Color color;
        Color curveColor;
        #endregion PUBLIC PROPRIETY

        #region CURVE VARIABLES

        Curve curve;

        /// <summary>
        /// True if the Curve is started from the finish
        /// </summary>
        bool isReversed;

        Interval domain;

        /// <summary>
        /// Segment from the anchor along the drawn arrow, rebuilt on each overlay draw while
        /// direction is shown; OnPointRejected measures the pick line against it to detect hovering
        /// over the arrow.
        /// </summary>
        Line directionLine;

        /// <summary>
        /// Position of the point on the curve; picking moves it, and CurveParameter converts it
        /// back to a parameter on the full curve.
        /// </summary>
        Point3d anchorPoint;

        // curva duplicata
        Curve workCurve;
        #endregion CURVE VARIABLES


        #region UTILITIES CONSTRUCTOR

        /// <summary>
        /// Starts the anchor at the middle of the domain, e.g. at parameter 5 for a domain of 0 to
        /// 10.
        /// </summary>
        public CurveHandle(Curve sourceCurve) : this(sourceCurve, sourceCurve.Domain.Mid) { }

        public CurveHandle(Curve sourceCurve, double startParameter)
        {
            curve = sourceCurve;
            parameter = startParameter;
            anchorPoint = sourceCurve.PointAt(parameter);
            domain = curve.Domain;

            // Until TrimDomain is set, picking snaps to this full-length copy.
            workCurve = curve.DuplicateCurve();

            DrawCurve = false;
            CurveThinkness = 1;

            enabled2 = true;
            showPoint = true;
        }
        #endregion UTILITIES CONSTRUCTOR

        #region PROPRIETY
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// Replaces the curve and resets the domain and working copy to the whole new curve,
        /// dropping any earlier trim; the anchor point is left where it was.
        /// </summary>
        public Curve TargetCurve
        {
            set 
            {
                domain = value.Domain;
                curve = value;
                workCurve = curve.DuplicateCurve();
            }
        }

        public Color ColorCurve
        {
            get { return curveColor; }
            set { curveColor = value; }
        }
        /// <summary>
        /// Draw or not the reference curve
        /// </summary>
        public bool DrawCurve
        {
            get { return drawCurve; }
            set { drawCurve = value; }
        }
        bool drawCurve;

        public Color ColorGumball
        {
            get { return gumballColor; }
            set { gumballColor = value; }
        }
        Color gumballColor;

        /// <summary>
        /// Color of the point along the curve
        /// </summary>
        public Color ColorPointOver
        {
            get { return pointOverColor; }
            set { pointOverColor = value; }
        }
        Color pointOverColor;

        public bool Enabled2
        {
            get { return enabled2; }
            // Disabling hides the point only on open curves, and closed curves keep it visible;
            // enabling always shows it.
            set
            {
                enabled2 = value;
                if (!enabled2)
                {
                    if (curve.IsClosed == false)
                        showPoint = false;
                    else
                        showPoint = true;
                }
                else
                    showPoint = true;
            }
        }
        bool enabled2;

        /// <summary>
        /// Show a arrow to direction along the curve
        /// </summary>
        public bool ShowDirection
        {
            get { return showDirection; }
            set { showDirection = value; }
        }
    
        bool showDirection;

        public int CurveThinkness
        {
            get { return curveThickness; }
            set { curveThickness = value; }
        }
        int curveThickness;
        /// <summary>
        /// Point along the curve of the gumball anchor
        /// </summary>
        public double CurveParameter
        {
            get 
            {
                // Recomputes the parameter from the anchor on the full curve, because picking
                // moves the anchor without updating the stored parameter.
                curve.ClosestPoint(anchorPoint, out parameter);
               return parameter;
            }
            set
            {
                parameter = value;
                anchorPoint = curve.PointAt(parameter);
            }
        }
        double parameter;

        /// <summary>
        /// Interval along wich the curve is trimmed
        /// </summary>
        public Interval TrimDomain
        {
            get
            {
                return domain;
            }
            set
            {
                domain = value;
                // The trim is taken from the full curve, and the result becomes what OnPointPicked
                // snaps to, so dragging stays inside this interval.
                workCurve = curve.Trim(domain);
            }
        }
        #endregion PROPRIETY

        protected override void OnPointClicked()
        {
            // Both curves and the stored domain are flipped together, so the drawn curve, the
            // snapping copy and TrimDomain keep the same direction.
            bool reversed = curve.Reverse();
            isReversed = !isReversed;

            bool re = workCurve.Reverse();
            domain.Reverse();
            if (this.CurveReversed != null) CurveReversed(this, null);
        }
        protected override void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            base.TryUpdateScale(e);

            // The point takes the pointer-over color while ActiveState is latched by the hover
            // test.
            if (showPoint)
                e.Display.DrawPoint(anchorPoint, PointStyle.Simple, 5, ActiveState ? ColorPointOver : Color);
                      

            if (showDirection)
            {
                // The arrow follows the tangent at the curve start, not at the anchor, so
                // reversing the curve flips it.
                Vector3d tangent = curve.TangentAtStart;
                e.Display.DrawDirectionArrow(anchorPoint, tangent, System.Drawing.Color.White);

                if (showPreview)
                {
                    // While the arrow is hovered, a black arrow pointing the opposite way previews
                    // what clicking would do.
                    tangent.Reverse();
                    e.Display.DrawDirectionArrow(anchorPoint, tangent, System.Drawing.Color.Black);
                }
                // The segment is the tangent scaled by SizeOf60Pixels; while the preview is
                // showing, it uses the reversed tangent.
                directionLine = new Line(anchorPoint, tangent * SizeOf60Pixels);
            }
        }

        protected override void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Draws the full curve, not the trimmed working copy.
            if (DrawCurve)
                e.Display.DrawCurve(curve, GumballColors.CurveColor);
        }

        protected override void OnPointPicked()
        {

            Point3d curvePoint;
            Point3d linePoint;
            // Snaps to the point on the working copy that is closest to the pick line, which keeps
            // the anchor inside TrimDomain.
            bool found = workCurve.ClosestPoints(new LineCurve(PickLine), out curvePoint, out linePoint);
            
            anchorPoint = curvePoint;
            if (PointMoved != null) PointMoved(this, null);

            NeedsRedraw = true;
        }


        protected override void OnPointRejected()
        {
           // The point counts as hovered when the pick line passes within SizeOf60Pixels of the
           // anchor.
           ToggleLatch(PickLine.MinimumDistanceTo(anchorPoint) < SizeOf60Pixels, out NeedsRedraw, ref ActiveState);

            double arrowDistance = double.MaxValue;
            double pointDistance = PickLine.ClosestPoint(anchorPoint, false).DistanceTo(anchorPoint);

            // Without a stored arrow segment the distance stays at double.MaxValue, so the arrow
            // test below cannot succeed.
            if (directionLine != Line.Unset)
                arrowDistance = directionLine.MinimumDistanceTo(PickLine);


            // The arrow is tested only when the pointer is away from the point, so the point wins
            // where the two overlap.
            if (pointDistance >= SizeOf60Pixels)
            {
                if (showDirection) 
                {
                    ToggleLatch(arrowDistance < SizeOf60Pixels, out NeedsRedraw, ref showPreview);
                }
            }
            // A hidden point cannot stay active, even if the test above latched it.
            if (showPoint == false)
                ActiveState = false;
        }

        internal override void OnMouseUp(object sender, MouseCallbackEventArgs e)
        {

            // Releases are passed on and reported only while IsToolActive is set.
            if (IsToolActive)
            {
                base.OnMouseUp(sender, e);
                if (this.MouseDragged != null) MouseDragged(this, e);
            }
                       
        }


       
    }
}
