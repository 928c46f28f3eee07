/*
 * Provides an interactive 2D editor in which the user draws, drags and deletes point chains that
 * are turned into Rhino curves on a chosen plane. Points live in _drawnCurves as pixel offsets
 * from the Rhino origin with screen Y pointing down, scaled by _posZoom pixels per unit; painting
 * and hit testing add the pan offset and half the control size to reach screen positions. Mouse
 * and key handlers edit those lists, then call GenerateRhinoCurves, which divides by _posZoom,
 * maps onto the plane and fills RhinoCurves before OnDragging or OnChange is raised. AddRhinoCurve
 * and SetStartPoint neither rebuild nor repaint, so callers follow them with RecomputeCurves, as
 * SetRhinoCurves does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Collections;
using Rhino.Geometry;
using Point = System.Drawing.Point;
using RhinoGold.Properties;

namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
    /// <summary>
    /// Keeps all editing state itself; the selection, hover, pan and zoom fields are shared by the
    /// paint, mouse and keyboard handlers, so a change to any of them must keep the coordinate
    /// convention described at _drawnCurves.
    /// </summary>
    public sealed class Curve2DControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Read by the drag handler: X keeps a dragged point's Y, Y keeps its X, Enabled locks
        /// whichever axis moved less, and Unset leaves the point free; holding Shift alone swaps
        /// Unset and Enabled and turns X or Y into Unset.
        /// </summary>
        [Description("Orthogonal mode.")]
        public OrthoType Ortho;

        /// <summary>
        /// Half of this (4 px) is the half-side of each point handle, the full value is the hit
        /// tolerance per axis in GetPointIndex, and four times it (32 px) is the side of a button's
        /// hit area.
        /// </summary>
        private const int ButtonSize = 8;
        private const int PointSize = 5;
        private readonly Pen _penArrow = new Pen(Color.Blue, 1);
        private readonly Pen _penArrow2 = new Pen(Color.DodgerBlue, 1);
        private readonly Pen _penAxis = new Pen(Color.DarkGray, 1);
        private readonly Pen _penAxisH = new Pen(Color.DimGray, 2);
        private readonly Pen _penAxisHP = new Pen(Color.DarkRed, 2);
        private readonly Pen _penAxisV = new Pen(Color.DarkGreen, 2);
        private readonly Pen _penCurve = new Pen(Color.Azure, 2);
        private readonly SolidBrush _solidBrushCurve = new SolidBrush(Color.DarkGoldenrod);
        private readonly SolidBrush _solidBrushCurveActive = new SolidBrush(Color.Gold);
        private readonly SolidBrush _solidBrushCurveActive2 = new SolidBrush(Color.DarkMagenta);
        /// <summary>
        /// Background for buttons that are neither hovered nor in an active mode.
        /// </summary>
        private readonly SolidBrush _solidBrushWhiteTransparency = new SolidBrush(
            Color.FromArgb(128, Color.White));
        /// <summary>
        /// Background for the hovered button; it takes precedence over any active state.
        /// </summary>
        private readonly SolidBrush _solidBrushHighlightButton = new SolidBrush(
            Color.FromArgb(220, 255, 125, 30));
        /// <summary>
        /// Background for a button whose mode is on (mirror, ortho or snap).
        /// </summary>
        private readonly SolidBrush _solidBrushActiveButton = new SolidBrush(
            Color.FromArgb(140, 255, 125, 30));

        /// <summary>
        /// One inner list per curve, in pixels relative to the Rhino origin with Y pointing down,
        /// so Rhino (2, 1) at 36 px per unit is stored as (72, -36). Index 0 is the curve's start:
        /// it is not drawn as a handle and cannot be hit, and a curve left with fewer than two
        /// points is removed.
        /// </summary>
        private List<List<PointF>> _drawnCurves = new List<List<PointF>>();

        /// <summary>
        /// (curve index, point index) under the cursor while no button is pressed, with (-1, -1)
        /// for none; it drives the hover colour and right-click deletion.
        /// </summary>
        private KeyValuePair<int, int> _pointBeingHovered = new KeyValuePair<int, int>(-1, -1);

        /// <summary>
        /// Pixels per Rhino unit; every stored point is already multiplied by it, so it must only
        /// change through SetZoomLevel, which rescales the points too.
        /// </summary>
        private float _posZoom = 36f;

        /// <summary>
        /// Pan offset in pixels: a stored point p appears on screen at p + (Width/2, Height/2) -
        /// (_posZoomX, _posZoomY).
        /// </summary>
        private float _posZoomX;
        private float _posZoomY;

        private EventHandler _onDragged;

        private EventHandler _onDragging;

        private EventHandler _onSave;

        private PlaneType _planeType = PlaneType.Xy;

        /// <summary>
        /// Snap divisions per grid square; 0 turns snapping off and the Snap button cycles it
        /// through 0, 1 and 2.
        /// </summary>
        private int _snap;

        private IContainer components;

        #endregion

        #region Constructors

        public Curve2DControl()
        {
            InitializeComponent();

            // Double buffering with all painting done by the control in WM_PAINT keeps the full
            // repaints made on mouse moves from flickering.
            DoubleBuffered = true;

            SetStyle(ControlStyles.UserPaint, true);

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // The wheel handler is hooked here because InitializeComponent wires only the other
            // mouse and key events.
            MouseWheel += OnMouseWheel;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised with null arguments while a point is dragged and when a left press adds a point
        /// or a curve.
        /// </summary>
        [Description("Raised when a some point is moved, added or deleted.")]
        public event EventHandler OnDragging
        {
            add { _onDragging += value; }
            remove { _onDragging -= value; }
        }

        /// <summary>
        /// Backed by _onDragged; raised with null arguments after a deletion, a mirror toggle or a
        /// left release over a point.
        /// </summary>
        [Description("Raised when a some point is moved, added or deleted.")]
        public event EventHandler OnChange
        {
            add { _onDragged += value; }
            remove { _onDragged -= value; }
        }

        /// <summary>
        /// Raised with null arguments when the integrated Save button is released.
        /// </summary>
        [Description("Raised when a save button is clicked.")]
        public event EventHandler OnSave
        {
            add { _onSave += value; }
            remove { _onSave -= value; }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Selected point, set on press and on release and kept afterwards; Delete removes it, and
        /// the next press on empty space appends to it or branches from it.
        /// </summary>
        private KeyValuePair<int, int> _pointIndexBeingMouseDown = new KeyValuePair<int, int>(-1, -1);
        /// <summary>
        /// True only between a press outside every button area and the next release.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Last cursor position during a right-button pan, updated on every move so each move pans
        /// by its own delta.
        /// </summary>
        private float _prevMouseDownX;
        private float _prevMouseDownY;
        /// <summary>
        /// Reference position for ortho locking: the pressed point's position, or the press
        /// position when a point is added; NaN after release.
        /// </summary>
        private float _prevMouseDownCurveHovX;
        private float _prevMouseDownCurveHovY;
        /// <summary>
        /// Button area under the cursor, kept by hover tracking; MouseUp dispatches on it.
        /// </summary>
        private ButtonType _buttonHovered = ButtonType.Unset;

        #endregion

        #region Properties

        /// <summary>
        /// Read by GenerateRhinoCurves, so a change takes effect at the next rebuild.
        /// </summary>
        [Description("Get or set the plane where the curve will be placed.")]
        public PlaneType CustomPlaneType
        {
            get { return _planeType; }
            set { _planeType = value; }
        }

        [Description(
             "Get or set the grid Snap level (1 snap to grid, 2 divide a square in 4 squares, 3 dives a square in 9...). Default is 0 (No Snap)."
             )]
        public int CustomSnapLevel
        {
            get { return _snap; }
            set { _snap = value; }
        }

        /// <summary>
        /// Visible height of the view in Rhino units; SetZoomLevel sets _posZoom to Height divided
        /// by it, and each wheel event changes it by one.
        /// </summary>
        [Description("Set the number of units that control should reresents in current Rhino units.")]
        public float CustomRhinoUnitsInHeight { get; set; }

        /// <summary>
        /// With CustomStartCoordY, the Rhino position of the fixed first point given to every curve
        /// started by a press on empty space.
        /// </summary>
        [Description("Set the X corrdinate whe curves with no points will start in Rhino units.")]
        public float CustomStartCoordX { get; set; }

        [Description("Set the Y corrdinate whe curves with no points will start in Rhino units.")]
        public float CustomStartCoordY { get; set; }

        /// <summary>
        /// Width of the gap the reference circle leaves at its top.
        /// </summary>
        [Description("Set the angle of the circle to draw in degrees, if CustomDrawCircleRadius is higher than 0.")]
        public float CustomDrawCircleAngle { get; set; }

        [Description("Set the radius of the circle to draw, 0 or less means no circle will be drawn.")]
        public float CustomDrawCircleRadius { get; set; }

        [Description("Set the length of the line to draw, 0 or less means no line will be drawn.")]
        public float CustomDrawLineLength { get; set; }

        /// <summary>
        /// Checked only when a press would start a new curve; appending to the last point of a
        /// selected curve is not limited.
        /// </summary>
        [Description("Set the Maximum curves allowed to draw by the user, less than 1 means no limit.")]
        public float CustomMaxCurvesAllowed { get; set; }

        /// <summary>
        /// Affects only the preview: GenerateRhinoCurves does not mirror, and a toggle by the
        /// button is reported through OnChange.
        /// </summary>
        [Description("Set Mirror curves in X axis.")]
        public bool CustomMirrorX { get; set; }

        /// <summary>
        /// Rebuilt by GenerateRhinoCurves: null when there are no curves, with a null entry for any
        /// curve of fewer than two points.
        /// </summary>
        [Description("Get generated Rhino curves.")]
        public List<Curve> RhinoCurves { get; private set; }

        [Description("If enabled it shows a button to make zoom extension.")]
        public bool ShowIntergratedButtonZoomExtens { get; set; }

        [Description("If enabled it shows a button to draw lines in orthogonal axis.")]
        public bool ShowIntergratedButtonOrthogonal { get; set; }

        [Description("If enabled it shows a button to make curve mirrors.")]
        public bool ShowIntergratedButtonMirror { get; set; }

        [Description("If enabled it shows a grid snap button.")]
        public bool ShowIntergratedButtonSnap { get; set; }

        [Description("If enabled it shows a save button.")]
        public bool ShowIntergratedButtonSave { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the control points.
        /// </summary>
        /// <param name="pixelsPerUnit">The pixels per unit.</param>
        /// <returns>List&lt;List&lt;PointF&gt;&gt;.</returns>
        public List<List<PointF>> GetNativePoints(out float pixelsPerUnit)
        {
            pixelsPerUnit = _posZoom;
            // Only the outer list is copied; the inner point lists are the ones the control edits,
            // so changing them changes the drawing.
            return new List<List<PointF>>(_drawnCurves);
        }

        public void SetNativePoints(List<List<PointF>> curves, float piselxPerUnit)
        {
            // The scale must come with the points, as stored points only make sense at the zoom
            // they were made with; the list is kept as given, not copied.
            _posZoom = piselxPerUnit;
            _drawnCurves = curves;
            RecomputeCurves();
        }

        public void AddRhinoCurve(NurbsCurve curve)
        {
            if (curve == null)
                return;
            // Working on a duplicate leaves the caller's curve alone; projecting onto world XY
            // drops Z, so the curve's X and Y are used whatever CustomPlaneType is.
            var nurbs = curve.DuplicateCurve()
                .ToNurbsCurve();
            nurbs.Transform(Rhino.Geometry.Transform.PlanarProjection(Plane.WorldXY));
            // Greville points, one per control point, become the editable points.
            var pointList3d = nurbs.GrevillePoints();

            // Guards the scale before it multiplies the points below.
            if (_posZoom < double.Epsilon)
                _posZoom = 30f;

            // Scales to pixels and flips Y; RhinoCurves is not rebuilt and nothing repaints until
            // RecomputeCurves.
            _drawnCurves.Add(pointList3d.Select(p => new PointF((float) p.X*_posZoom, (float) p.Y*-_posZoom)).ToList());
        }

        public void SetRhinoCurves(IEnumerable<NurbsCurve> curves, bool center)
        {
            // Finds, among all curve start and end points, the one with the lowest Y and moves
            // every curve so that point lands on the origin; the translation is applied to the
            // caller's own curve objects.
            if (center)
            {
                Point3d pMin = new Point3d(double.MaxValue, double.MaxValue, double.MaxValue);
                foreach (var nurbsCurve in curves)
                {
                    if (nurbsCurve.PointAtStart.Y < pMin.Y)
                        pMin = nurbsCurve.PointAtStart;
                    if (nurbsCurve.PointAtEnd.Y < pMin.Y)
                        pMin = nurbsCurve.PointAtEnd;
                }

                Vector3d moveVec = new Vector3d(-pMin);

                foreach (var nrbCurve in curves)
                    nrbCurve.Translate(moveVec);
            }

            // Existing curves are replaced, not merged.
            _drawnCurves.Clear();

            foreach (var nc in curves)
            {
                AddRhinoCurve(nc);
            }

            RecomputeCurves();
        }

        public void ZoomExtens()
        {

            // Bounding box of every stored point in pixels, converted to Rhino units below.
            double minX = double.MaxValue;
            double minY = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;

            var p = new List<List<PointF>>( _drawnCurves);
            foreach (var item in p)
            {
                foreach (PointF pointF in item)
                {
                    if (pointF.X > maxX)
                        maxX = pointF.X;
                    if (pointF.X < minX)
                        minX = pointF.X;

                    if (pointF.Y > maxY)
                        maxY = pointF.Y;
                    if (pointF.Y < minY)
                        minY = pointF.Y;


                }
            }

            minX /= _posZoom;
            minY /= _posZoom;
            maxX /= _posZoom;
            maxY /= _posZoom;

            // NaN bounds are replaced by 1.
            if (double.IsNaN(minX))
                minX = 1;
            if (double.IsNaN(minY))
                minY = 1;
            if (double.IsNaN(maxX))
                maxX = 1;
            if (double.IsNaN(maxY))
                maxY = 1;

            var dy = maxY - minY;
            var dx = maxX - minX;

            // A zero extent would give an infinite zoom, so a zero height, or else a zero width,
            // is set to 10 units; points from x 0 to 4 on one horizontal line give dy 0, so the
            // view shows 10 units.
            if (Math.Abs(dy) < double.Epsilon)
                dy = 10;
            else if (Math.Abs(dx) < double.Epsilon)
                dx = 10;

            // The larger extent is fitted to the control height: a 6 by 3 unit box in a 360 px
            // control gives 60 px per unit.
            var maxSize = dy;
            if (dx > dy) maxSize = dx;

            SetZoomLevel((float)maxSize);

            // The centre is scaled by the new _posZoom, since SetZoomLevel has just rescaled the
            // stored points, and becomes the pan offset so the box sits in the middle.
            var cx = (minX + maxX) / 2;
            var cy = (minY + maxY) / 2;
            cx *= _posZoom;
            cy *= _posZoom;

            SetTranslation((float)cx, (float)cy);
        }

        public void RecomputeCurves()
        {
            // Needed after loading points from outside, since SetNativePoints aside, AddRhinoCurve
            // and SetStartPoint neither rebuild nor repaint.
            RhinoCurves = GenerateRhinoCurves();
            Refresh();
        }
        #endregion
        /// <summary>
        /// Uses startPt's X and Z as the drawing's horizontal and vertical, matching the Zx plane
        /// mapping. Every curve loses the points lying lower than the start and gets the start
        /// prepended; nothing is rebuilt or repainted here.
        /// </summary>
        public void SetStartPoint(Point3d startPt)
        {
	        PointF pStart = new PointF((float) startPt.X * _posZoom, (float) startPt.Z * -_posZoom);
        
	        foreach( List<PointF> curve in _drawnCurves )
	        {
		        List<PointF> pointsRemove = new List<PointF>();

		        foreach (var p in curve)
		        {
			        // Larger screen Y means lower in Rhino: with 36 px per unit and Z 1, pStart.Y
			        // is -36, so a point at Y -10 is dropped.
			        if (p.Y > pStart.Y)
				        pointsRemove.Add(p);
		        }

		        // Removal happens after the scan because a list cannot change while it is
		        // enumerated; Remove takes the first equal point.
		        foreach( PointF p in pointsRemove )
			        curve.Remove( p );
		        // Index 0 is the curve's fixed start, which cannot be hit or dragged.
		        curve.Insert(0, pStart);
	        }
        }
        #region Private Methods

        private static List<Point3d> ConvertPoints(List<Point3d> list)
        {
            return list.Select(p => new Point3d(p.X, p.Y*-1, p.Z)).ToList();
        }

        /// <summary>
        /// Three or more points give a degree-3 curve through all of them, two give a line, and
        /// fewer give null, which becomes a null entry in RhinoCurves.
        /// </summary>
        private static Curve CreateCurve(IList<Point3d> list)
        {
            if (list.Count() > 2)
                return Curve.CreateInterpolatedCurve(list, 3);
            if (list.Count > 1)
                return new LineCurve(list[0], list[1]);
            return null;
        }

        /// <summary>
        /// Corners of the handle square drawn for a point, ButtonSize/2 = 4 px to each side of it.
        /// </summary>
        private static PointF[] GetCenteredSquarePoint(PointF p)
        {
            var p1 = new PointF(p.X - ButtonSize/2, p.Y - ButtonSize/2);
            var p2 = new PointF(p.X + ButtonSize/2, p.Y - ButtonSize/2);
            var p3 = new PointF(p.X + ButtonSize/2, p.Y + ButtonSize/2);
            var p4 = new PointF(p.X - ButtonSize/2, p.Y + ButtonSize/2);
            return new[] {p1, p2, p3, p4};
        }
        /// <summary>
        /// True when the mouse is strictly inside the 32 by 32 px square whose top-left corner is
        /// the button's location, the same square DrawButtonController fills.
        /// </summary>
        private bool checkButtonMouse(Point mouseLoc, ButtonType button)
        {

            var buttonPoint = GetButtonLocation(button);
            if (mouseLoc.X > buttonPoint.X && mouseLoc.Y > buttonPoint.Y
                && mouseLoc.X < (buttonPoint.X + ButtonSize*4)
                && mouseLoc.Y < (buttonPoint.Y + ButtonSize*4))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests the button areas in enum order, skipping Unset, and returns the first hit; the
        /// Show flags are not consulted here, only in painting and in MouseUp.
        /// </summary>
        private ButtonType GetButtonByMouseButtonLocation(Point mouseLoc)
        {
            var enumType = typeof(ButtonType);
            foreach (ButtonType button in Enum.GetValues(enumType))
            {
                if (button == ButtonType.Unset)
                    continue;
                if (checkButtonMouse(mouseLoc, button))
                    return button;
            }
            return ButtonType.Unset;
        }
        /// <summary>
        /// Positions are anchored to the control's corners: Save top-left, ZoomExtension top-right,
        /// Mirror bottom-right, Snap bottom-left and Ortho right of Snap, with offsets taken from
        /// the button images' sizes, so they follow the control as it resizes.
        /// </summary>
        private Point GetButtonLocation(ButtonType button)
        {
            int x;
            int y;


            switch (button)
            {
                case ButtonType.ZoomExtension:
                    x = this.Width-Resources.zoomExt.Width-5;
                    y = 5;
                    break;
                case ButtonType.Mirror:
                    x = this.Width-Resources.ortho.Width-5;
                    y = this.Height-Resources.ortho.Height-5;
                    break;
                case ButtonType.Snap:
                    x = 5;
                    y = this.Height- Resources.ortho.Height-5;
                    break;
                case ButtonType.Ortho:
                    x = Resources.ortho.Width+10;
                    y = this.Height - Resources.ortho.Height-5;
                    break;
                case ButtonType.Save:
                    x = 5;
                    y = 5;
                    break;
                default:
                    return Point.Empty;
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Infinite or NaN offsets are ignored, so the pan always stays finite.
        /// </summary>
        private void SetTranslation(float value1, float value2)
        {
            if (float.IsInfinity(value1) || float.IsNaN(value1) || float.IsInfinity(value2) || float.IsNaN(value2))
                return;

            _posZoomX = value1;
            _posZoomY = value2;
            Refresh();
        }

        /// <summary>
        /// Makes the control height show the given number of Rhino units: with Height 360 and 10
        /// units _posZoom becomes 36, and the clamp keeps it at least 1 px per unit, so 400 units
        /// in 360 px still give 1.
        /// </summary>
        private void SetZoomLevel(float rhinoUnitsInHeight)
        {
            CustomRhinoUnitsInHeight = rhinoUnitsInHeight;
            var oldZoom = _posZoom;
            _posZoom = Convert.ToSingle(RhinoMath.Clamp(
                1, // since grid size cannot be 0
                double.MaxValue, // since grid size cannot be negative
                Height/CustomRhinoUnitsInHeight));

            // Stored points are in pixels, so they are rescaled by the zoom ratio; otherwise the
            // curves would change size in Rhino units.
            ScaleControlPoints(oldZoom, _posZoom);
            Refresh();

            // The Rhino coordinates stay the same up to rounding, because points and zoom were
            // scaled together.
            RhinoCurves = GenerateRhinoCurves();
        }

        /// <summary>
        /// Multiplies every stored point by newZoom / oldZoom: from 30 to 36 px per unit the factor
        /// is 1.2 and (60, -30) becomes (72, -36).
        /// </summary>
        private void ScaleControlPoints(float oldZoom, float newZoom)
        {
            var difzoom = newZoom/oldZoom;
            for (int i = 0; i < _drawnCurves.Count; i++)
            {
                for (int j = 0; j < _drawnCurves[i].Count; j++)
                {
                    _drawnCurves[i][j] = new PointF(_drawnCurves[i][j].X*difzoom,
                        _drawnCurves[i][j].Y*difzoom);
                }
            }
        }

        /// <summary>
        /// Maps each stored curve onto the chosen plane with Y flipped back to point up, divides by
        /// _posZoom and builds a curve; (72, -36) at 36 px per unit gives (2, 1, 0) on Xy, (0, 2,
        /// 1) on Yz and (2, 0, 1) on Zx.
        /// </summary>
        private List<Curve> GenerateRhinoCurves()
        {
            // No curves gives null rather than an empty list.
            if (_drawnCurves == null || !_drawnCurves.Any())
            {
                return null;
            }

            var curvesPoints = new List<Point3d>[_drawnCurves.Count];
            for (var i = 0; i < _drawnCurves.Count; i++)
            {
                curvesPoints[i] = new List<Point3d>();
            }


            switch (CustomPlaneType)
            {
                case PlaneType.Xy:
                    for (var i = 0; i < _drawnCurves.Count; i++)
                    {
                        for (var j = 0; j < _drawnCurves[i].Count; j++)
                        {
                            curvesPoints[i].Add(new Point3d(_drawnCurves[i][j].X, -_drawnCurves[i][j].Y, 0));
                        }
                    }
                    break;
                case PlaneType.Yz:
                    for (var i = 0; i < _drawnCurves.Count; i++)
                    {
                        for (var j = 0; j < _drawnCurves[i].Count; j++)
                        {
                            curvesPoints[i].Add(new Point3d(0, _drawnCurves[i][j].X, -_drawnCurves[i][j].Y));
                        }
                    }
                    break;
                case PlaneType.Zx:
                    for (var i = 0; i < _drawnCurves.Count; i++)
                    {
                        for (var j = 0; j < _drawnCurves[i].Count; j++)
                        {
                            curvesPoints[i].Add(new Point3d(_drawnCurves[i][j].X, 0, -_drawnCurves[i][j].Y));
                        }
                    }
                    break;
                default:
                    // Only the three planes handled above are accepted.
                    throw new ArgumentOutOfRangeException();
            }


            for (var i = 0; i < _drawnCurves.Count; i++)
            {
                for (var j = 0; j < _drawnCurves[i].Count; j++)
                {
                    // Scaling comes after the plane mapping; dividing the whole Point3d scales
                    // each axis alike.
                    curvesPoints[i][j] = curvesPoints[i][j]/_posZoom;
                }
            }
            return curvesPoints.Select(CreateCurve).ToList();
        }

        /// <summary>
        /// Undoes the paint translation to turn a mouse position into stored pixel coordinates,
        /// optionally rounded to a snap grid: with 36 px per unit and snap 2 the step is 18 px, so
        /// X 25 becomes 18 and X 30 becomes 36.
        /// </summary>
        private PointF ScreenToNative(MouseEventArgs e, int snap = 0)
        {
            var point = new PointF(e.Location.X - Width/2 + _posZoomX,
                e.Location.Y - Height/2 + _posZoomY);

            if (snap > 0)
            {
                var realSnap = _posZoom / snap;
                point.X = (int)Math.Round(point.X/realSnap)*realSnap;
                point.Y = (int)Math.Round(point.Y/realSnap)*realSnap;
            }

            return point;
        }

        /// <summary>
        /// Returns the first (curve, point) pair whose point lies within ButtonSize px on both
        /// axes, a 16 px square target; index 0 of each curve is skipped, and (-1, -1) means no
        /// hit.
        /// </summary>
        private KeyValuePair<int, int> GetPointIndex(PointF pt)
        {
            for (var i = 0; i < _drawnCurves.Count; i++)
            {
                if (_drawnCurves[i] != null)
                {
                    if (_drawnCurves[i].Count >= 2)
                    {
                        for (var j = 1; j < _drawnCurves[i].Count; j++)
                        {
                            if (
                                Math.Abs(pt.X - _drawnCurves[i][j].X) <= ButtonSize
                                &&
                                Math.Abs(pt.Y - _drawnCurves[i][j].Y) <= ButtonSize
                                )
                            {
                                return new KeyValuePair<int, int>(i, j);
                            }
                        }
                    }
                }
            }
            return new KeyValuePair<int, int>(-1, -1);
        }

        /// <summary>
        /// Removing a curve's last editable point leaves fewer than two points, so the whole curve
        /// goes: deleting point 1 of [start, p1] removes the curve. A null curve is dropped
        /// outright, and the selection is cleared after a point is removed.
        /// </summary>
        private void RemovePoint(KeyValuePair<int, int> pointIndex)
        {
            // Check if curve index is valid
            if (pointIndex.Key < 0 || pointIndex.Key >= _drawnCurves.Count)
                return;
            if (_drawnCurves[pointIndex.Key] == null)
            {
                _drawnCurves.RemoveAt(pointIndex.Key);
                return;
            }

            // Check if point index is valid
            if (pointIndex.Value < 0 || pointIndex.Value >= _drawnCurves[pointIndex.Key].Count)
                return;
            // Delete the point
            _drawnCurves[pointIndex.Key].RemoveAt(pointIndex.Value);


            if (_drawnCurves[pointIndex.Key].Count < 2)
                _drawnCurves.RemoveAt(pointIndex.Key);

            _pointIndexBeingMouseDown = new KeyValuePair<int, int>(-1, -1);
        }

        /// <summary>
        /// Runs in the translated coordinates set by OnPaint, so (0, 0) is the Rhino origin. Lines
        /// every _posZoom px reach half the control size plus the absolute pan each way, enough to
        /// fill the view wherever it is panned; then come the border of that area and the
        /// half-axes, +X dark red, +Y (up the screen) dark green, and the negative halves dim gray.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            var px = Math.Abs(_posZoomX);
            var py = Math.Abs(_posZoomY);
            var mx = Width/2f + px;
            var my = Height/2f + py;

            // HORIZONTAL RIGHT
            for (var x = _posZoom; x < mx; x += _posZoom)
                g.DrawLine(_penAxis, new PointF(x, -my), new PointF(x, +my));
            // HORIZONTAL LEFT              
            for (var x = 0f; x > -mx; x -= _posZoom)
                g.DrawLine(_penAxis, new PointF(x, -my), new PointF(x, my));
            // VERTICAL DOWN             
            for (var y = _posZoom; y < my; y += _posZoom)
                g.DrawLine(_penAxis, new PointF(-mx, y), new PointF(mx, y));
            // VERTICAL UP            
            for (var y = 0f; y > -my; y -= _posZoom)
                g.DrawLine(_penAxis, new PointF(-mx, y), new PointF(mx, y));

            // EXTREMOS
            g.DrawLine(_penAxis, new PointF(-mx, -my), new PointF(-mx, +my));
            g.DrawLine(_penAxis, new PointF(mx - 1, -my), new PointF(mx - 1, +my));
            g.DrawLine(_penAxis, new PointF(-mx, -my), new PointF(mx, -my));
            g.DrawLine(_penAxis, new PointF(-mx, +my - 1), new PointF(mx, +my - 1));

            // Pos X
            g.DrawLine(_penAxisHP, new PointF(0, 0), new PointF(Width/2f + px, 0));
            // Pos Y
            g.DrawLine(_penAxisV, new PointF(0, 0), new PointF(0, Height/-2f - py));
            // Neg Y
            g.DrawLine(_penAxisH, new PointF(0, 0), new PointF(0, Height/2f + py));
            // Neg X
            g.DrawLine(_penAxisH, new PointF(0, 0), new PointF(Width/-2f - px, 0));
        }

        #endregion

        #region UI Redered methods

        /// <summary>
        /// Paints in two passes: grid, guides and curves under a translation that puts the Rhino
        /// origin at the control centre minus the pan, then the buttons in plain screen coordinates
        /// once that is undone.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            var aux1 = Width/2f - _posZoomX;
            var aux2 = Height/2f - _posZoomY;

            e.Graphics.TranslateTransform(aux1,
                    aux2);

            DrawGrid(e.Graphics);

            // A circle of CustomDrawCircleRadius units with a gap of CustomDrawCircleAngle degrees
            // centred at the top. GDI angles run clockwise from +X with Y down, so -90 is straight
            // up; an angle of 60 gives start -60 and sweep 300, leaving the gap from -120 to -60.
            if (CustomDrawCircleRadius > 0)
            {
                var radius = (CustomDrawCircleRadius * _posZoom);
                var size = radius * 2;
                var customAngleHalf = CustomDrawCircleAngle / 2f;
                var startPoint = -90f + customAngleHalf;
                var sweepAngle = 360f - CustomDrawCircleAngle;
                e.Graphics.DrawArc(_penCurve, -radius, -radius, size, size, startPoint, sweepAngle);
            }

            // A vertical guide of CustomDrawLineLength units centred on the origin.
            if (CustomDrawLineLength > 0)
            {
                float halfLine = (CustomDrawLineLength * _posZoom) / 2;
                e.Graphics.DrawLine(_penCurve, 0, halfLine, 0, -halfLine);
            }

            for (var i = 0; i < _drawnCurves.Count; i++)
            {
                // Only curves of two or more points are drawn; handles start at index 1 to match
                // the hit test.
                if (_drawnCurves[i].Count >= 2)
                {
                    for (var j = 1; j < _drawnCurves[i].Count; j++)
                    {
                        var active1 = _pointIndexBeingMouseDown.Key == i
                                      && _pointIndexBeingMouseDown.Value == j;
                        var active2 = _pointBeingHovered.Key == i
                                      && _pointBeingHovered.Value == j;

                        // The hover colour wins over the selection colour when both apply.
                        var brush = active2 ? _solidBrushCurveActive : active1 ? _solidBrushCurveActive2 : _solidBrushCurve;

                        e.Graphics.FillPolygon(brush, GetCenteredSquarePoint(_drawnCurves[i][j]));
                    }

                    if (_drawnCurves[i].Count > 1)
                    {
                        var array = _drawnCurves[i].ToArray();
                        // DrawCurve draws a GDI cardinal spline, a preview that need not match the
                        // degree-3 interpolated curve built for Rhino exactly.
                        e.Graphics.DrawCurve(_penArrow, array);

                        if (CustomMirrorX)
                        {
                            // The mirror copy negates X about the vertical axis and is only drawn,
                            // never stored.
                            PointF[] arrayRef = new PointF[array.Length];
                            for (int j = 0; j < array.Length; j++)
                            {
                                arrayRef[j] = new PointF(-array[j].X, array[j].Y);
                            }
                            e.Graphics.DrawCurve(_penArrow2, arrayRef);
                        }
                    }
                }
            }

           

            // Undoing the translation puts the buttons at the same screen positions
            // GetButtonLocation gives the hit test.
            e.Graphics.TranslateTransform(-aux1,
                -aux2);

            DrawButtonController(ButtonType.Mirror,e);
            DrawButtonController(ButtonType.Ortho, e);
            DrawButtonController(ButtonType.Save, e);
            DrawButtonController(ButtonType.Snap, e);
            DrawButtonController(ButtonType.ZoomExtension, e);

            base.OnPaint(e);
        }

        /// <summary>
        /// Draws a button only when its Show flag is set: a 32 px square background, then its image
        /// at the same corner. A hovered button gets the highlight brush, an active mode the orange
        /// brush, and anything else translucent white.
        /// </summary>
        private void DrawButtonController(ButtonType button, PaintEventArgs e)
        {
            var selected = _buttonHovered == button;
            System.Drawing.Brush brush = null;


            Image img;


            if (ShowIntergratedButtonMirror && button == ButtonType.Mirror)
            {
                if (CustomMirrorX && !selected)
                    brush = _solidBrushActiveButton;
                img = Resources.mirrorX2H;
            }
            else if (ShowIntergratedButtonOrthogonal && button == ButtonType.Ortho)
            {
                bool orthoEnabled = Ortho != OrthoType.Unset;
                // Shift alone flips the shown state the way it flips the mode while dragging, so
                // the button shows the mode a drag would use.
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Shift)
                    orthoEnabled = !orthoEnabled;
                if (!selected)
                    brush = orthoEnabled ? _solidBrushActiveButton : _solidBrushWhiteTransparency;
                img = Resources.ortho;
            }
            else if (ShowIntergratedButtonSnap && button == ButtonType.Snap)
            {

                if (!selected)
                    brush = CustomSnapLevel > 0 ? _solidBrushActiveButton : _solidBrushWhiteTransparency;
                // The image tells whether snapping is finer than one step per grid square.
                img = CustomSnapLevel > 1 ? Resources.snapX2 : Resources.snapX1;
            }
            else if (ShowIntergratedButtonZoomExtens && button == ButtonType.ZoomExtension)
            {
                if (!selected)
                    brush = _solidBrushWhiteTransparency;
                img = Resources.zoomExt;
            }
            else if (ShowIntergratedButtonSave && button == ButtonType.Save)
            {
                if (!selected)
                    brush = _solidBrushWhiteTransparency;
                img = Resources.saveCurve;
            }
            else
                return;
            

            // Reached for a hovered button, and for Mirror while not mirrored.
            if(brush == null)
            {

                brush = selected ? _solidBrushHighlightButton : _solidBrushWhiteTransparency;
            }
            var p = GetButtonLocation(button);
            // 32 px matches the ButtonSize * 4 hit area in checkButtonMouse.
            e.Graphics.FillRectangle(brush, p.X, p.Y, 32, 32);
            e.Graphics.DrawImage(img, p);
        }

        #endregion

        #region UI Control events

        /// <summary>
        /// Runs when the control loads: a units value below 1 falls back to 10, and SetZoomLevel
        /// then derives _posZoom from the real Height and rescales any points loaded before.
        /// </summary>
        private void CageEditForm2_Load(object sender, EventArgs e)
        {
            _pointIndexBeingMouseDown = new KeyValuePair<int, int>(-1, -1);
            if (CustomRhinoUnitsInHeight < 1) CustomRhinoUnitsInHeight = 10;
            SetZoomLevel(CustomRhinoUnitsInHeight);
        }

        /// <summary>
        /// While the left button holds a selected point it drags that point, while the right button
        /// is held it pans, and with no press it tracks the hovered point and button.
        /// </summary>
        private void CageEditForm_MouseMove(object sender, MouseEventArgs e)
        {
            if(mouseDown)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if(_pointIndexBeingMouseDown.Key != -1 && _pointIndexBeingMouseDown.Value != -1)
                    {
                        // Snapping applies to dragging, but not to the hover test below.
                        var location = ScreenToNative(e, CustomSnapLevel);

                        var mode = Ortho;
                        if (Control.ModifierKeys == Keys.Shift)
                            mode = mode == OrthoType.Unset ? OrthoType.Enabled : OrthoType.Unset;

                        switch (mode)
                        {
                            case OrthoType.X:
                                location.Y = _prevMouseDownCurveHovY;
                                break;
                            case OrthoType.Y:
                                location.X = _prevMouseDownCurveHovX;
                                break;
                            // Locks the axis that moved less from the reference: from (100, 50) to
                            // (130, 60) X moved 30 and Y 10, so Y stays 50 and the move is
                            // horizontal.
                            case OrthoType.Enabled:
                                var difx = Math.Abs(location.X - _prevMouseDownCurveHovX);
                                var dify = Math.Abs(location.Y - _prevMouseDownCurveHovY);
                                if (difx > dify)
                                {
                                    location.Y = _prevMouseDownCurveHovY;
                                }
                                else
                                {
                                    location.X = _prevMouseDownCurveHovX;
                                }
                                break;
                            default:
                                break;
                        }
                        // Echoes the new pixel position to the Rhino command line on every move.
                        Rhino.RhinoApp.WriteLine(location.ToString());

                        // The point is updated and the Rhino curves rebuilt before OnDragging, so
                        // handlers read the new RhinoCurves.
                        _drawnCurves[_pointIndexBeingMouseDown.Key][_pointIndexBeingMouseDown.Value] = location;
                        RhinoCurves = GenerateRhinoCurves();
                        Refresh();

                        //Send Message to Parent
                        if (_onDragging != null)
                        {
                            _onDragging(this, null);
                        }
                    }
                    
                }
            }
                

            if (mouseDown)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Moving the mouse right by 10 px lowers the pan X by 10, so the drawing
                    // follows the cursor; the stored position is then updated so the next move
                    // uses only its own delta.
                    var difx = _prevMouseDownX - e.X;
                    var dify = _prevMouseDownY - e.Y;
                    _prevMouseDownX = e.X;
                    _prevMouseDownY = e.Y;
                    SetTranslation(_posZoomX + difx, _posZoomY + dify);
                }
            }
            if (!mouseDown)
            {
               
                var p = ScreenToNative(e);

                var pt = GetPointIndex(p);
                // Repaints only when the hovered point changes, not on every move; the same holds
                // for the hovered button below.
                if (!_pointBeingHovered.Equals(pt))
                {
                    _pointBeingHovered = pt;
                    Refresh();
                }
                    

                var oldButtonHovered = _buttonHovered;
                _buttonHovered = GetButtonByMouseButtonLocation(e.Location);
                if (oldButtonHovered != _buttonHovered)
                    Refresh();

            }
        }

        /// <summary>
        /// Ends any press and acts on the release: a right release over a point deletes it, a
        /// release over a shown button runs that button, and any other release sets the selection
        /// to the point under the cursor.
        /// </summary>
        private void CageEditForm_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
            // NaN marks the ortho reference as unset until the next press.
            _prevMouseDownCurveHovX = float.NaN;
            _prevMouseDownCurveHovY = float.NaN;

            // The hit test here uses the snapped position, unlike MouseDown.
            var p = ScreenToNative(e, CustomSnapLevel);
            var pt = GetPointIndex(p);

            if (e.Button == MouseButtons.Right)
            {
                if (pt.Key != -1)
                {
                    if (pt.Value != -1)
                    {
                        // Removes the point recorded by hover tracking, then rebuilds RhinoCurves
                        // and reports it through OnChange; the repaint comes at the end.
                        RemovePoint(_pointBeingHovered);
                        RhinoCurves = GenerateRhinoCurves();
                        if (_onDragged != null)
                        {
                            _onDragged(this, null);
                        }
                    }
                }
                else
                {
                    if (pt.Key == _pointIndexBeingMouseDown.Key)
                    {
                        if (pt.Value == _pointIndexBeingMouseDown.Value)
                        {
                            _pointIndexBeingMouseDown = new KeyValuePair<int, int>(-1, -1);
                        }
                    }
                }
            }
            else if (ShowIntergratedButtonMirror && _buttonHovered == ButtonType.Mirror)
            {
                // Buttons react only to releases other than the right button, which the first
                // branch takes.
                CustomMirrorX = !CustomMirrorX;
                if (_onDragged != null)
                {
                    _onDragged(this, null);
                }
            }
            else if (ShowIntergratedButtonSnap && _buttonHovered == ButtonType.Snap)
            {
                // The snap level cycles 0, 1, 2, 0.
                if (CustomSnapLevel == 2)
                    CustomSnapLevel = 0;
                else
                    CustomSnapLevel++;
            }
            else if (ShowIntergratedButtonOrthogonal && _buttonHovered == ButtonType.Ortho)
            {
                // An X or Y mode set from code becomes Enabled on the first click.
                Ortho = Ortho == OrthoType.Enabled ? OrthoType.Unset : OrthoType.Enabled;
            }
            else if (ShowIntergratedButtonZoomExtens && _buttonHovered == ButtonType.ZoomExtension)
            {
                ZoomExtens();
            }
            else if (ShowIntergratedButtonSave && _buttonHovered == ButtonType.Save)
            {
                if (_onSave != null)
                {
                    _onSave(this, null);
                }
            }
            else
            {
                // A release over empty space selects nothing, so the next press there starts a new
                // curve instead of extending the old one.
                _pointIndexBeingMouseDown = pt;
                if (_pointIndexBeingMouseDown.Key != -1)
                {
                    if (_pointIndexBeingMouseDown.Value != -1)
                    {
                        if (_onDragged != null)
                        {
                            _onDragged(this, null);
                        }
                    }
                }
            }

            Refresh();
        }

        /// <summary>
        /// Starts a press unless the cursor is over a button area, whose click is handled on
        /// release. A press on a point records its position as the ortho reference, and a left
        /// press on empty space adds a point.
        /// </summary>
        private void CageEditForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Returning here leaves mouseDown false, so moves over a button area keep hover
            // tracking instead of dragging or panning.
            if (_buttonHovered != ButtonType.Unset)
                return;
            mouseDown = true;

            _prevMouseDownX = e.X;
            _prevMouseDownY = e.Y;

            var p = ScreenToNative(e);
            var pt = GetPointIndex(p);
            if (pt.Key != -1)
            {
                if (pt.Value != -1)
                {
                    _prevMouseDownCurveHovX = _drawnCurves[pt.Key][pt.Value].X;
                    _prevMouseDownCurveHovY = _drawnCurves[pt.Key][pt.Value].Y;
                }
            }


            if (e.Button == MouseButtons.Left)
            {
                // Left press on empty space: with no selection it starts a new curve from the
                // CustomStart coordinates to the press; with the last point of a curve selected it
                // appends; with an inner point selected it branches a new two-point curve from it.
                // Only new curves count against CustomMaxCurvesAllowed.
                if (pt.Key == -1)
                {
                    if (pt.Value == -1)
                    {
                        var withoutLimit = CustomMaxCurvesAllowed < 1 || _drawnCurves.Count < CustomMaxCurvesAllowed;
                        // The press position becomes the ortho reference for dragging the new
                        // point.
                        _prevMouseDownCurveHovX = p.X;
                        _prevMouseDownCurveHovY = p.Y;

                        if (_pointIndexBeingMouseDown.Key == -1 && _pointIndexBeingMouseDown.Value == -1)
                        {
                            if (withoutLimit)
                            {
                                _drawnCurves.Add(new List<PointF>
                                {
                                    new PointF(CustomStartCoordX*_posZoom, CustomStartCoordY*-_posZoom),
                                    p
                                });

                            }
                        }
                        else
                        {
                            if (_pointIndexBeingMouseDown.Value == _drawnCurves[_pointIndexBeingMouseDown.Key].Count - 1)
                            {
                                _drawnCurves[_pointIndexBeingMouseDown.Key].Add(p);
                            }
                            else
                            {
                                if (withoutLimit)
                                    _drawnCurves.Add(new List<PointF>
                                    {
                                        _drawnCurves[_pointIndexBeingMouseDown.Key][_pointIndexBeingMouseDown.Value], p
                                    });
                            }
                        }
                        RhinoCurves = GenerateRhinoCurves();
                        if (_onDragging != null)
                        {
                            _onDragging(this, null);
                        }
                    }
                }
            }

            // Testing again after an add selects the point just placed under the cursor, so
            // holding the left button drags it; a point of an earlier curve within 8 px would be
            // found first.
            _pointIndexBeingMouseDown = GetPointIndex(p);
            Refresh();
        }

        /// <summary>
        /// Removes the point under the cursor, if any, and always ends with ZoomExtens, which
        /// rebuilds RhinoCurves through SetZoomLevel; OnChange is not raised.
        /// </summary>
        private void CageEditForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var p = ScreenToNative(e, CustomSnapLevel);
            var pt = GetPointIndex(p);
            if (pt.Key != -1)
            {
                if (pt.Value != -1)
                {
                    RemovePoint(pt);
                }
            }
            ZoomExtens();
        }

        /// <summary>
        /// Each wheel event changes the visible height by one unit whatever the delta: scrolling up
        /// (positive Delta) shows one unit fewer and zooms in, so 10 units become 9 and _posZoom
        /// becomes Height/9. A result of 0 or less is ignored.
        /// </summary>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            var newUnitsInHeight = CustomRhinoUnitsInHeight + RhinoMath.Clamp(-1, 1, e.Delta * -1);
            if (newUnitsInHeight <= 0)
                return;
            SetZoomLevel(newUnitsInHeight);
        }

        /// <summary>
        /// Delete removes the selected point, rebuilds RhinoCurves, reports it through OnChange and
        /// repaints; key events arrive only while the control has focus.
        /// </summary>
        private void CageEditForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (_pointIndexBeingMouseDown.Key != -1)
                {
                    if (_pointIndexBeingMouseDown.Value != -1)
                    {
                        RemovePoint(_pointIndexBeingMouseDown);
                        RhinoCurves = GenerateRhinoCurves();
                        if (_onDragged != null)
                        {
                            _onDragged(this, null);
                        }

                        Refresh();
                    }
                }
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the load, key and mouse handlers; the wheel handler is added by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "";
            this.Load += new System.EventHandler(this.CageEditForm2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CageEditForm_KeyUp);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CageEditForm_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CageEditForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CageEditForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CageEditForm_MouseUp);
            this.ResumeLayout(false);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Unset means no button; the others are tested in this order by
        /// GetButtonByMouseButtonLocation.
        /// </summary>
        private enum ButtonType
        {
            Unset,
            ZoomExtension,
            Mirror,
            Snap,
            Ortho,
            Save
        }

        #endregion
    }
}
