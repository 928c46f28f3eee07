/*
 * Lets the user drag a point along a curve in a Rhino viewport and flip the curve's direction by
 * clicking an arrow. While active, the picker draws the point and an optional direction arrow in
 * the display overlay, and it hit-tests them on mouse moves. Hovering near the point marks it hot,
 * and a left press on a hot point starts a drag. Each move during the drag snaps the point to the
 * spot on the trimmed curve closest to the cursor's view ray, and release ends the drag. The
 * overlay handler computes the screen-scaled length that the mouse handlers also use as their pick
 * tolerance, and listeners are told of moves, completed picks and direction flips through events.
 */
using Rhino;
using Rhino.UI;
using Rhino.Geometry;
using System;
using System.Linq;
using Rhino.Runtime;
using Rhino.DocObjects;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.Input.Custom;
using Rhino.Input;
using System.Drawing;

namespace Resources
{
    /// <summary>
    /// Mouse callback that picks a point on a curve
    /// </summary>
    class CurvePointPicker: MouseCallback, IDisposable
    {
        #region Private Members

        private Color cOnDrawColor;
        private Color cHotDrawColor;
        private Color cNormalDrawColor;
        private Color cPickCurveColor;
        private Color cPickEndPointColor;
        /// <summary>
        /// The caller's curve, held by reference; reversals change this object in place.
        /// </summary>
        private Curve theOutlineCurve;

        private int iHotDrawSize;
        /// <summary>
        /// True from a left press on the hot point until mouse release; while set, mouse moves drag
        /// the point instead of hit-testing.
        /// </summary>
        private bool bPicking;
        private bool bActive;

        /// <summary>
        /// True while the cursor is within pick tolerance of the direction arrow; it selects the
        /// arrow's highlight color and makes a left press reverse the curve.
        /// </summary>
        private bool bRedraw;
        private bool bDoHotDraw;
        /// <summary>
        /// True while the cursor is within pick tolerance of the point; it selects the point's
        /// highlight color and lets a left press start a drag.
        /// </summary>
        private bool bIsHotDraw;
        /// <summary>
        /// Flips on each reversal and starts false, so it is true after an odd number of reversals
        /// and picks the curve end the arrow is drawn from.
        /// </summary>
        private bool bDirection;

        private Interval theInterval;
        private bool bReverseCurve;
        private bool bShowArrow;
        /// <summary>
        /// False only when the point is hidden on an open curve; while false the point is neither
        /// drawn nor allowed to become hot.
        /// </summary>
        private bool bLooseOutlineCurve;

        /// <summary>
        /// Last arrow built by the overlay handler, kept so mouse moves can measure the cursor's
        /// distance to it.
        /// </summary>
        private Line theArrowLineSegment;
        private Point3d thePosition;
        /// <summary>
        /// World length that spans 20 screen pixels at the point, taken from the last overlay draw;
        /// it is zero until the first draw, so nothing can be hovered before then. It also serves
        /// as the pick tolerance.
        /// </summary>
        private double dArrowLength;
        /// <summary>
        /// Span of the outline the dragged point is confined to; a full copy until TrimDomain is
        /// set.
        /// </summary>
        private Curve theTrimmedOutlineCurve;

        /// <summary>
        /// Parameter last assigned or read; dragging moves only thePosition, so this can lag until
        /// CurveParameter is read.
        /// </summary>
        private double dPos;

        #endregion

        #region Public Members

        #region Delegates, Events
        /// <summary>
        /// Raised on mouse release after a drag, with null event args.
        /// </summary>
        public event EventHandler PickCompleted;

        /// <summary>
        /// Raised on every mouse move during a drag, after the point has moved.
        /// </summary>
        public event EventHandler PointMoved;

        /// <summary>
        /// Raised after each reversal of the curve direction.
        /// </summary>
        public event EventHandler DirectionChanged;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts the point at the middle of the curve's domain; for a domain from 0 to 10 that is
        /// parameter 5. The trim span is the whole domain.
        /// </summary>
        public CurvePointPicker(Curve theOutlineCurve)
        {
            this.theOutlineCurve = theOutlineCurve;
            dPos = theOutlineCurve.Domain.Mid;
            thePosition = theOutlineCurve.PointAt(dPos);
            theInterval = theOutlineCurve.Domain;
            theTrimmedOutlineCurve = theOutlineCurve.DuplicateCurve();

            bReverseCurve = false;

            cOnDrawColor = Color.Black;
            cHotDrawColor = Color.Red;
            cNormalDrawColor = Color.Yellow;
            iHotDrawSize = 1;
            bDoHotDraw = true;
            bLooseOutlineCurve = true;
            cPickEndPointColor = Color.Red;
            cPickCurveColor = Color.Yellow;
        }


        /// <summary>
        /// Same setup as the other constructor, but the point starts at the given parameter exactly
        /// as passed.
        /// </summary>
        public CurvePointPicker(Curve theOutlineCurve, double dHotPosition)
        {
            this.theOutlineCurve = theOutlineCurve;
            dPos = dHotPosition;
            thePosition = theOutlineCurve.PointAt(dPos);
            theInterval = theOutlineCurve.Domain;
            theTrimmedOutlineCurve = theOutlineCurve.DuplicateCurve();

            bReverseCurve = false;

            cOnDrawColor = Color.Black;
            cHotDrawColor = Color.Red;
            cNormalDrawColor = Color.Yellow;
            iHotDrawSize = 1;
            bDoHotDraw = true;
            bLooseOutlineCurve = true;
            cPickEndPointColor = Color.Red;
            cPickCurveColor = Color.Yellow;
        }
        #endregion //constructors

        #region Public Methods
        /// <summary>
        /// Get/Set point color
        /// </summary>
        public System.Drawing.Color PointColor
        {
            get
            {
                return cPickEndPointColor;
            }
            set
            {
                cPickEndPointColor = value;
            }
        }

        /// <summary>
        /// Get/Set highlighted point color
        /// </summary>
        public System.Drawing.Color PointHighlightColor
        {
            get
            {
                return cPickCurveColor;
            }
            set
            {
                cPickCurveColor = value;
            }
        }
   
        /// <summary>
        /// Get/Set show end point
        /// </summary>
        public bool PointVisible
        {
            get
            {
                return bDoHotDraw;
            }
            set
            {
                bDoHotDraw = value;
                // The point goes out of use only when it is hidden on an open curve; on a closed
                // curve it stays drawn and pickable even when set to false.
                if (bDoHotDraw == false && theOutlineCurve.IsClosed == false)
                {
                    bLooseOutlineCurve = false;
                }
                else
                {
                    bLooseOutlineCurve = true;
                }

            }
        }

        /// <summary>
        /// Reverses the curve direction
        /// </summary>
        public bool ReverseCurve
        {
            set
            {
                // Either true or false reverses the geometry once; the flag just keeps the
                // assigned value.
                bReverseCurve = value;
                ReverseOutlineCurve();

            }
        }

        /// <summary>
        /// Get/Set show direction arrow
        /// </summary>
        public bool ShowArrow
        {
            get
            {
                return bShowArrow;
            }
            set
            {
                bShowArrow = value;
            }
        }

        /// <summary>
        /// Get/Set curve reversed
        /// </summary>
        public bool CurveReversed
        {
            get
            {
                return bReverseCurve;
            }
            set
            {
                // Stores the flag only; unlike ReverseCurve, this leaves the geometry untouched.
                bReverseCurve = value;
            }
        }
        /// <summary>
        /// Get/Set curve color
        /// </summary>
        public System.Drawing.Color CurveColor
        {
            get
            {
                return cOnDrawColor;
            }
            set
            {
                cOnDrawColor = value;
            }
        }

        /// <summary>
        /// Get/Set accent color
        /// </summary>
        public System.Drawing.Color AccentColor
        {
            get
            {
                return cHotDrawColor;
            }
            set
            {
                cHotDrawColor = value;
            }
        }

        /// <summary>
        /// Get/Set secondary color
        /// </summary>
        public System.Drawing.Color SecondaryColor
        {
            get
            {
                return cNormalDrawColor;
            }
            set
            {
                cNormalDrawColor = value;
            }
        }

        /// <summary>
        /// Get/Set the thickness
        /// </summary>
        public int Thickness
        {
            get
            {
                return iHotDrawSize;
            }
            set
            {
                iHotDrawSize = value;
            }
        }
        
        /// <summary>
        /// Get/Set the curve parameter of the picked point
        /// </summary>
        public double CurveParameter
        {
            get
            {
                // Derives the parameter from the current 3D point rather than returning the stored
                // value, so it reflects drags and reversals; it also overwrites dPos.
                theOutlineCurve.ClosestPoint(thePosition, out dPos);
                return dPos;
            }
            set
            {
                dPos = value;
                // Evaluated on the full outline, so the point can be placed outside the trim span.
                thePosition = theOutlineCurve.PointAt(dPos);
            }
        }

        /// <summary>
        /// Get/Set the trim domain
        /// </summary>
        public Interval TrimDomain
        {
            get
            {
                return theInterval;
            }
            set
            {
                theInterval = value;
                // Trims the full outline each time, so successive assignments replace the span
                // instead of narrowing it; drags are then limited to it.
                theTrimmedOutlineCurve = theOutlineCurve.Trim(theInterval);
            }
        }

        /// <summary>
        /// Get / Set the activation switch
        /// </summary>
        public bool IsActive
        {
            get
            {
                return bActive;
            }
            set
            {
                bActive = value;
                // Enabling the base callback starts mouse events, and the subscriptions below
                // start drawing; both are undone together when set to false.
                base.Enabled = value;
                if (bActive)
                {
                    Rhino.Display.DisplayPipeline.CalculateBoundingBox += new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(CurvePointPicker_CalculateBoundingBox);
                    Rhino.Display.DisplayPipeline.DrawOverlay += new EventHandler<Rhino.Display.DrawEventArgs>(CurvePointPicker_DrawOverlay);
                }
                else
                {
                    // Removing with a new delegate works because delegates compare equal by target
                    // and method.
                    Rhino.Display.DisplayPipeline.CalculateBoundingBox -= new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(CurvePointPicker_CalculateBoundingBox);
                    Rhino.Display.DisplayPipeline.DrawOverlay -= new EventHandler<Rhino.Display.DrawEventArgs>(CurvePointPicker_DrawOverlay);
                }
            }//end set
        }//end property
        
        #endregion

           
        #region Initializer Stuff
        /// <summary>
        /// Resets the picker to a curve and a curve parameter
        /// </summary>
        /// <param name="theOutlineCurve"></param>
        /// <param name="aHotPointValue"></param>
        public void Setup(Curve theOutlineCurve, double aHotPointValue)
        {

            // Rebinds to another curve and restores the constructor defaults for position, trim
            // span and colors; bDirection, arrow visibility and activation keep their current
            // values.
            this.theOutlineCurve = theOutlineCurve;
            dPos = aHotPointValue;
            thePosition = theOutlineCurve.PointAt(dPos);
            theInterval = theOutlineCurve.Domain;
            theTrimmedOutlineCurve = theOutlineCurve.DuplicateCurve();

            bReverseCurve = false;

            cOnDrawColor = Color.Black;
            cHotDrawColor = Color.Red;
            cNormalDrawColor = Color.Yellow;
            iHotDrawSize = 1;
            bDoHotDraw = true;
            bLooseOutlineCurve = true;
            cPickEndPointColor = Color.Red;
            cPickCurveColor = Color.Yellow;

        }//end Setup
        #endregion //Initializer Stuff

        #region Executors and Handlers
        private void ReverseOutlineCurve()
        {
            // Both the outline and its trimmed copy are reversed in place, and the stored interval
            // is reversed as well, so the drag span follows the new direction.
            theOutlineCurve.Reverse();
            bDirection = !bDirection;
            bool bReversed = theTrimmedOutlineCurve.Reverse();
            theInterval.Reverse();
            // dPos is left as it was; CurveParameter recomputes it from the unchanged 3D point.
            if (DirectionChanged != null)
                DirectionChanged(this, null);
        }//end ReverseCurve

        /// <summary>
        /// DisplayConduit drawing handler 
        /// No Input, No Output
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurvePointPicker_DrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            double toScreen;
            // Converts 20 pixels to world units at the point: at 4 pixels per unit the length is
            // 5. If the scale can't be obtained or is near zero, the previous length stays.
            if (e.Viewport.GetWorldToScreenScale(thePosition, out toScreen) && toScreen > RhinoMath.SqrtEpsilon)
            {
                dArrowLength = 20 / toScreen;
            }

            // The normal point color is shown while idle and the highlight color while hot,
            // telling the user the point can be grabbed.
            if (bLooseOutlineCurve)
            {
                if (bIsHotDraw == false)
                {
                    e.Display.DrawPoint(thePosition, Rhino.Display.PointStyle.RoundControlPoint, 5, this.cPickEndPointColor);
                }

                if (bIsHotDraw == true)
                {
                    e.Display.DrawPoint(thePosition, Rhino.Display.PointStyle.RoundControlPoint, 5, this.cPickCurveColor);
                }
            }

            if (bShowArrow)
            {
                // The arrow stays at the point where the curve first started and follows the
                // curve's direction there. After an odd number of reversals that point is the end
                // point, and the arrow runs along the end tangent, so it turns round.
                Vector3d VectorOnCurve = theOutlineCurve.TangentAtStart;
                Point3d StartPoint = theOutlineCurve.PointAtStart;
                if (bDirection)
                {
                    VectorOnCurve = theOutlineCurve.TangentAtEnd;
                    StartPoint = theOutlineCurve.PointAtEnd;
                }

                // Tangents are unit length, so the arrow spans three tolerances, about 60 pixels
                // on screen.
                VectorOnCurve = VectorOnCurve * dArrowLength * 3;

                // Runs from the chosen end along the scaled tangent; stored for the hit test in
                // OnMouseMove.
                theArrowLineSegment = new Line(StartPoint, VectorOnCurve);
                // Yellow while the cursor is over the arrow, to show that a press will reverse the
                // curve.
                if (bRedraw)
                {
                    e.Display.DrawArrow(theArrowLineSegment, System.Drawing.Color.Yellow);
                }
                else
                {
                    e.Display.DrawArrow(theArrowLineSegment, System.Drawing.Color.SaddleBrown);
                }
            }
        }//end Displayconduit handler


        /// <summary>
        /// MouseCallback OnMouseMove event handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            base.OnMouseMove(e);

            System.Drawing.Point ptScreen = e.ViewportPoint;
            Rhino.Geometry.Line picking_line;
            // The frustum line is the view ray through the cursor, running from the near clipping
            // plane to the far one.
            bool success = e.View.ActiveViewport.GetFrustumLine(ptScreen.X, ptScreen.Y, out picking_line);
            // Measured to the infinite line, so the point counts as hovered at any depth along the
            // ray.
            double dHotPointDistance = picking_line.ClosestPoint(thePosition, false).DistanceTo(thePosition);
            double dIsReversedDistance = theArrowLineSegment.MinimumDistanceTo(picking_line);
            if (bPicking == false)
            {
                // The point takes priority over the arrow; the view is redrawn only when the hot
                // state changes.
                if (dHotPointDistance < dArrowLength)
                {
                    if (bIsHotDraw == false)
                    {
                        bIsHotDraw = true;
                        e.View.Redraw();
                    }
                }
                else
                {
                    // While the arrow is shown, its hover state is updated and the view redrawn on
                    // every move, changed or not.
                    if (bShowArrow)
                    {
                        if (dIsReversedDistance < dArrowLength)
                        {
                            bRedraw = true;
                            e.View.Redraw();
                        }
                        else
                        {
                            bRedraw = false;
                            e.View.Redraw();
                        }
                    }
                    if (bIsHotDraw == true)
                    {
                        bIsHotDraw = false;
                        e.View.Redraw();
                    }
                }
            }
            else
            {
                Point3d OnCurve;
                Point3d OnLine;
                LineCurve LC = new LineCurve(picking_line);
                // Snaps to the point on the trimmed curve nearest the cursor ray, so a drag cannot
                // leave the trim span.
                bool bClosestPoints = theTrimmedOutlineCurve.ClosestPoints(LC, out OnCurve, out OnLine);
                thePosition = OnCurve;
                if (PointMoved != null)
                    PointMoved(this, null);

                e.View.Redraw();
            }
            // A hidden point on an open curve never stays hot, so a press there can never start a
            // drag.
            if (bLooseOutlineCurve == false)
            {
                bIsHotDraw = false;
            }
        }//end OnMouseMove



        /// <summary>
        /// MouseCallback OnMouseDown event handler
        /// Nothing is destructted or disposed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            // Right and middle presses pass through without any handling, not even the base call.
            if (e.Button != MouseButtons.Left)
                return;

            System.Drawing.Point ptScreen = e.ViewportPoint;
            Rhino.Geometry.Line picking_line;
            e.View.ActiveViewport.GetFrustumLine(ptScreen.X, ptScreen.Y, out picking_line);

            if (bIsHotDraw)
            {
                // Stops Rhino's own handling of this press, since the picker takes the gesture
                // over.
                e.Cancel = true;
                Point3d OnCurve;
                Point3d OnLine;
                LineCurve LC = new LineCurve(picking_line);
                theTrimmedOutlineCurve.ClosestPoints(LC, out OnCurve, out OnLine);
                // From here on, mouse moves drag the point until release.
                bPicking = true;
            }
            else if (bRedraw)
            {
                // Reached only when the cursor is over the arrow and not over the point, which
                // flips the direction.
                ReverseOutlineCurve();
            }

            base.OnMouseDown(e);//do whatever else that mouse callbacks do ok.       
        }//end OnMouseDown
        
        /// <summary>
        /// MouseCallback OnMouseUp event handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            // PickCompleted follows only a drag; releasing after a plain click or an arrow press
            // raises nothing.
            if (bPicking)
            {
                if (PickCompleted != null)
                    PickCompleted(this, null);
            }
            bPicking = false;
            // Clearing the hot state means the cursor must move again to re-hover before a new
            // drag can start.
            bIsHotDraw = false;
            base.OnMouseUp(e);
        }//end OnMouseUp

        /// <summary>
        /// Rhinoceros CalculateBoundingBox event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurvePointPicker_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {

        }//end bounding handler

        /// <summary>
        /// IDisposable Responder
        /// </summary>
        public void Dispose()
        {
            // Going through the IsActive setter removes both overlay subscriptions and disables
            // the mouse callback.
            IsActive = false; //Disable the mouse callback
        }//end IDisposable
        #endregion

        #endregion

    }//end class CurvePointPicker

}//end namespace Resources
