/*
 * Implements a one-axis drag handle for Rhino viewports: a line from an origin along a unit
 * direction to an end point, drawn as a dotted line with an arrow or a ball. The user can drag the
 * handle along its axis or double-click it to type a value. Origin, direction and stored distance
 * are the shared state, and UpdateEndPoint rebuilds the end point from them after each setter
 * changes one. Enabled hooks the drawing handlers into the display pipeline, and the mouse
 * overrides handle hover, press, drag and release. A drag raises OnStartModification, then
 * OnDragging for each move, then OnChange on release. Hover testing uses a size that only
 * ConduitDraw computes, so a handle cannot be hovered until it has been drawn once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using EvroTra.UI;

namespace EvroTra.Gumballs
{
  public class Gumball1D : MouseCallback, IDisposable
  {
    /// <summary>
    /// Only Length, LengthFromMiddle, Diameter, Radius and BallLenght change behaviour in this
    /// class. LengthFromMiddle and Diameter store half the value and draw a mirrored line, and
    /// BallLenght draws a ball instead of line and arrow. Every other member is handled like Length
    /// here. Aliases share the numeric value of their target, so Vector is indistinguishable from
    /// Length.
    /// </summary>
    public enum Gumball1DMode
    {
      Length,
      LengthFromMiddle,
      Diameter,
      Radius,
      None,
      BallLenght,
      Normal,
      Symmetric,
      OneArrow,
      Segment,
      Distance,
      Linear,
      ReferencedByEquation,
      MoveAlongNormal,
      MoveAlongPlaneNormal,
      // Other names the support and prong handles give these modes: arrows measure a length, the others a radius.
      Vector = Length,
      Line = Length,
      Move = Length,
      ABPoints = Length,
      Lines = Radius,
      NoArrowEnds = Radius,
      EditableDistance = Radius,
    }

    /// <summary>
    /// ColorMode maps each value to a normal and a hover colour. Aliases such as Height equal their
    /// target value, so they get the same colours as Blue and the others they point to.
    /// </summary>
    public enum GumballColorMode
    {
      Red,
      Green,
      Blue,
      Black,
      White,
      Orange,
      Yellow,
      Purple,
      MainAxis,
      Internal,
      Highlight,
      Cyan,
      Gold,
      Silver,
      Platinum,
      N18KRedGold,
      Gray,
      Length,
      Plane,
      // Other names the support handles give these colours.
      Height = Blue,
      Masterslave = Green,
      CyanRed = Cyan,
      Opposite = Orange,
    }

    /// <summary>
    /// Offset along the drag axis between the pressed point and the end point, recorded on mouse
    /// down so the handle does not jump to the cursor.
    /// </summary>
    private double _distance1;
    /// <summary>
    /// Half the shown value in LengthFromMiddle and Diameter modes, because the end point sits this
    /// far from the origin and the other half is mirrored.
    /// </summary>
    private double _distance;
    private bool _enabled;
    private GumballColorMode _gumballColor;
    private Vector3d _gumballDirection;
    private Point3d _basePoint;
    private bool _isDragging;
    /// <summary>
    /// Drag axis built on mouse down, starting at the origin and running far along the direction.
    /// </summary>
    private LineCurve _lineCurve;
    private DisplayMaterial _sphereMaterial;
    private DisplayMaterial _sphereMaterialOver;
    private Point3d _endPoint;
    /// <summary>
    /// World size of the arrow, set from the viewport scale in ConduitDraw and read by hover
    /// testing and the bounding box; it stays zero before the first draw, so hover cannot trigger.
    /// </summary>
    private double _SpehereRadius;
    private bool _showMidPoint;
    private bool _drawDistances;
    private bool _showEndPoint;
    /// <summary>
    /// Modeless number dialog opened by double-click; its FormClosed handler applies the typed
    /// value.
    /// </summary>
    private TypeNumberDlg _ptn;

    public event EventHandler OnChange;

    public event EventHandler OnDragging;

    /// <summary>
    /// Static events fire for hover changes on any instance, alongside the per-instance
    /// OnMouseEnter and OnMouseLeave.
    /// </summary>
    public static event EventHandler OnMouseOverEnter;

    public static event EventHandler OnMouseOverLeave;

    public event EventHandler OnMouseEnter;

    public event EventHandler OnMouseLeave;

    public event EventHandler OnStartModification;

    public static bool MouseOverAny { get; set; }
    public bool HideLine { get; set; }
    public bool HighLight { get; set; }
    public bool MouseOver { get; set; }
    public bool Shift { get; private set; }

    public Color Color { get; set; }

    public Color ColorOver { get; set; }

    /// <summary>
    /// Converts between the shown value and the stored half value. For example, in Diameter mode,
    /// setting 10 stores 5 and puts the end point 5 units from the origin, and reading it back
    /// returns 10.
    /// </summary>
    public double Distance
    {
      get
      {
        var dist = _distance;
        if (GumballMode == Gumball1DMode.LengthFromMiddle) dist *= 2.0;
        if (GumballMode == Gumball1DMode.Diameter) dist *= 2.0;
        return dist;
      }
      set
      {
        var dist = value;
        if (GumballMode == Gumball1DMode.LengthFromMiddle) dist /= 2.0;
        if (GumballMode == Gumball1DMode.Diameter) dist /= 2.0;
        _distance = dist;
        UpdateEndPoint();
      }
    }

    /// <summary>
    /// Turns the mouse callback on or off together with the bounding-box and foreground drawing
    /// handlers, so the handle is only seen and picked while enabled.
    /// </summary>
    public bool Enabled
    {
      get { return _enabled; }
      set
      {
        _enabled = value;
        base.Enabled = value;
        if (_enabled)
        {
          DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
          DisplayPipeline.CalculateBoundingBoxZoomExtents += ConduitCalculateBoundingBox;
          DisplayPipeline.DrawForeground += ConduitDraw;
        }
        else
        {
          DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
          DisplayPipeline.CalculateBoundingBoxZoomExtents -= ConduitCalculateBoundingBox;
          DisplayPipeline.DrawForeground -= ConduitDraw;
        }
      }
    }

    /// <summary>
    /// Zero or less means no limit. Both limits are compared with the raw origin-to-cursor
    /// distance, so in Diameter mode a maximum of 10 caps the shown diameter at 20.
    /// </summary>
    public double Maximumdistance { get; set; }

    public double Minimumdistance { get; set; }

    public Gumball1DMode GumballMode { get; set; }


    public bool ShowCenterPoint
    {
      get { return _showMidPoint; }
      set { _showMidPoint = value; }
    }

    public bool ShowEndPoint
    {
      get { return _showEndPoint; }
      set { _showEndPoint = value; }
    }

    public double SizeMutiplier { get; set; }

    /// <summary>
    /// Setting this also assigns Color and ColorOver; any value outside the named members throws.
    /// </summary>
    public GumballColorMode ColorMode
    {
      get { return _gumballColor; }
      set
      {
        _gumballColor = value;
        switch (_gumballColor)
        {
          case GumballColorMode.Purple:
            Color = System.Drawing.Color.Purple;
            ColorOver = System.Drawing.Color.Violet;
            break;
          case GumballColorMode.Red:
            Color = System.Drawing.Color.DarkRed;
            ColorOver = System.Drawing.Color.Red;
            break;
          case GumballColorMode.Green:
            Color = System.Drawing.Color.Green;
            ColorOver = System.Drawing.Color.LimeGreen;
            break;
          case GumballColorMode.Blue:
            Color = System.Drawing.Color.Blue;
            ColorOver = System.Drawing.Color.DodgerBlue;
            break;
          case GumballColorMode.Black:
            Color = System.Drawing.Color.Black;
            ColorOver = System.Drawing.Color.DimGray;
            break;
          case GumballColorMode.White:
            Color = System.Drawing.Color.White;
            ColorOver = System.Drawing.Color.LightYellow;
            break;
          case GumballColorMode.Orange:
            Color = System.Drawing.Color.DarkOrange;
            ColorOver = System.Drawing.Color.Orange;
            break;
          case GumballColorMode.Yellow:
            Color = System.Drawing.Color.Goldenrod;
            ColorOver = System.Drawing.Color.Yellow;
            break;
          case GumballColorMode.Internal:
            Color = System.Drawing.Color.DarkCyan;
            ColorOver = System.Drawing.Color.Cyan;
            break;
          case GumballColorMode.Highlight:
            Color = System.Drawing.Color.Gold;
            ColorOver = System.Drawing.Color.Yellow;
            break;
          case GumballColorMode.Cyan:
            Color = System.Drawing.Color.DarkTurquoise;
            ColorOver = System.Drawing.Color.Cyan;
            break;
          case GumballColorMode.MainAxis:
            Color = System.Drawing.Color.Crimson;
            ColorOver = System.Drawing.Color.Red;
            break;
          case GumballColorMode.Gold:
            Color = System.Drawing.Color.Goldenrod;
            ColorOver = System.Drawing.Color.Gold;
            break;
          case GumballColorMode.Silver:
            Color = System.Drawing.Color.Silver;
            ColorOver = System.Drawing.Color.Gainsboro;
            break;
          case GumballColorMode.Platinum:
            Color = System.Drawing.Color.LightSlateGray;
            ColorOver = System.Drawing.Color.LightSteelBlue;
            break;
          case GumballColorMode.N18KRedGold:
            Color = System.Drawing.Color.IndianRed;
            ColorOver = System.Drawing.Color.LightCoral;
            break;
          case GumballColorMode.Gray:
            Color = System.Drawing.Color.Gray;
            ColorOver = System.Drawing.Color.LightGray;
            break;
          case GumballColorMode.Length:
            Color = System.Drawing.Color.SeaGreen;
            ColorOver = System.Drawing.Color.MediumSeaGreen;
            break;
          case GumballColorMode.Plane:
            Color = System.Drawing.Color.SteelBlue;
            ColorOver = System.Drawing.Color.LightSkyBlue;
            break;
          default: throw new ArgumentOutOfRangeException();
        }
      }
    }

    public Point3d GumballOriginPoint
    {
      get { return _basePoint; }
    }

    public bool IsDragging
    {
      get { return _isDragging; }
    }

    public Point3d Origin
    {
      get { return GumballOriginPoint; }
      set
      {
        _basePoint = value;
        UpdateEndPoint();
      }
    }

    public bool ShowDistance
    {
      get { return _drawDistances; }
      set { _drawDistances = value; }
    }

    /// <summary>
    /// //Returns point of origin point and direction times distance
    /// </summary>
    /// <returns></returns>
    public KeyValuePair<Point3d, Point3d> GetValues()
    {
      // Line(point, vector) ends at origin plus direction times the stored distance, which is
      // where UpdateEndPoint places the end point; in mirrored modes this is the half value.
      return new
        KeyValuePair<Point3d, Point3d>(GumballOriginPoint, new Line(GumballOriginPoint, (_gumballDirection * _distance)).To);
    }
    #region Public Functions
    /// <summary>
    /// Takes only the plane's Z axis as direction and its origin as base; the stored distance is
    /// kept.
    /// </summary>
    public bool SetPlane(Plane plane)
    {
       _gumballDirection = plane.ZAxis;
      _gumballDirection.Unitize();
      _basePoint = plane.Origin;
      UpdateEndPoint();
      return true;
    }
    /// <summary>
    //     Transforms it like input transform
    /// </summary>
    /// <param name="transform"></param>
    public void SetTransform(Transform transform)
    {
      // Both ends are moved by the transform, and SetValues then recomputes direction and
      // distance, so a scaling transform changes the distance as well.
      var oldValues = GetValues();
      var oldKey = new Point3d(oldValues.Key);
      var oldValue = new Point3d(oldValues.Value);
      oldKey.Transform(transform);
      oldValue.Transform(transform);
      SetValues(oldKey,oldValue);
      UpdateEndPoint();
    }

    /// <summary>
    /// Direction, base and distance all come from the two points; if they coincide, the distance
    /// becomes zero.
    /// </summary>
    public void SetValues(Point3d basePoint, Point3d moveblePoint)
    {
      _gumballDirection = new Vector3d(moveblePoint - basePoint);
      _gumballDirection.Unitize();
      _basePoint = basePoint;
      _distance = basePoint.DistanceTo(moveblePoint);
      UpdateEndPoint();
    }
    #endregion

    /// <summary>
    ///     //Update end point
    /// </summary>
    private void UpdateEndPoint()
    {
      // End point = origin + direction × stored distance; each setter of those three calls this to
      // keep the drawn handle in step.
      _endPoint = new Point3d(GumballOriginPoint);
      _endPoint.Transform(Transform.Translation(_gumballDirection * _distance));
    }

    #region Ctors

    /// <summary>
    /// Stored distance starts at zero, so the end point equals the origin until Distance or
    /// SetValues is used.
    /// </summary>
    public Gumball1D(Point3d origin, Vector3d direction, Gumball1DMode mode = Gumball1DMode.Length)
    {
      _drawDistances = true;
      GumballMode = mode;
      SizeMutiplier = 1.5;
      ColorMode = GumballColorMode.Red;
      _showMidPoint = false;
      _showEndPoint = false;
      _gumballDirection = direction;
      _gumballDirection.Unitize();
      _basePoint = origin;
      _sphereMaterialOver = new DisplayMaterial(System.Drawing.Color.DarkOrange);
      _sphereMaterial = new DisplayMaterial(System.Drawing.Color.Bisque);
      UpdateEndPoint();
    }

    public Gumball1D(Plane pla, Gumball1DMode mode)
    {
      _drawDistances = true;
      GumballMode = mode;
      SizeMutiplier = 1.5;
      ColorMode = GumballColorMode.Red;
      _showMidPoint = false;
      _showEndPoint = false;
      _gumballDirection = pla.ZAxis;
      _gumballDirection.Unitize();
      _basePoint = pla.Origin;
      _sphereMaterialOver = new DisplayMaterial(System.Drawing.Color.DarkOrange);
      _sphereMaterial = new DisplayMaterial(System.Drawing.Color.Bisque);
      UpdateEndPoint();
    }
    /// <summary>
    /// Always uses Length mode, with the stored distance taken from the two points.
    /// </summary>
    public Gumball1D(Point3d basePoint, Point3d moveblePoint)
    {
      _drawDistances = true;
      _gumballDirection = new Vector3d(moveblePoint - basePoint);
      _gumballDirection.Unitize();
      _basePoint = basePoint;
      _distance = moveblePoint.DistanceTo(basePoint);
      _showMidPoint = false;
      _showEndPoint = false;
      ColorMode = GumballColorMode.Red;
      GumballMode = Gumball1DMode.Length;
      SizeMutiplier = 1.5;
      _sphereMaterialOver = new DisplayMaterial(System.Drawing.Color.DarkOrange);
      _sphereMaterial = new DisplayMaterial(System.Drawing.Color.Bisque);
      UpdateEndPoint();
    }
    #endregion
    #region Mouse
    /// <summary>
    /// The typed number is raised to at least the model absolute tolerance and then halved for
    /// mirrored modes. Both events are raised so listeners see the typed value like a finished
    /// drag.
    /// </summary>
    void Dlg_FormClosed(object o, FormClosedEventArgs e)
    {
      _distance = _ptn.Num;
      if (_distance < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) _distance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
      if (GumballMode == Gumball1DMode.Diameter || GumballMode == Gumball1DMode.LengthFromMiddle) _distance /= 2;
      UpdateEndPoint();
      OnDragging?.Invoke(this, null);
      OnChange?.Invoke(this, null);
    }

    /// <summary>
    /// Reverses the direction in place, so the end point moves to the other side of the origin at
    /// the same distance.
    /// </summary>
    public void Flip()
    {
      _gumballDirection.Reverse();
      UpdateEndPoint();
    }
    /// <summary>
    /// Only a hovered handle opens the dialog, seeded with the shown (doubled where mirrored) value
    /// and placed 10 pixels below the cursor. Cancel keeps Rhino from also acting on the
    /// double-click.
    /// </summary>
    protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
    {
      if (MouseOver)
      {
        var current = _distance;
        if (GumballMode == Gumball1DMode.Diameter || GumballMode == Gumball1DMode.LengthFromMiddle) current *= 2;
        _ptn = new TypeNumberDlg(current);
        _ptn.FormClosed += Dlg_FormClosed;
        var location = e.View.ClientToScreen(e.ViewportPoint);
        location.Offset(0, 10);
        _ptn.Location = location;
        _ptn.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
        e.Cancel = true;
      }
      base.OnMouseDoubleClick(e);
    }

    /// <summary>
    /// Any button press closes an open dialog, which fires Dlg_FormClosed and applies its value
    /// before a new drag can start.
    /// </summary>
    protected override void OnMouseDown(MouseCallbackEventArgs e)
    {
      if (_ptn != null)
      {
        if (_ptn.Visible) _ptn.Close();
      }
      if (e.Button != MouseButtons.Left) return;

      // A left press on a hovered handle starts a drag; a press elsewhere still clears the offset.
      _distance1 = 0;
      if (MouseOver)
      {
        Shift = Control.ModifierKeys == Keys.Shift;
        e.Cancel = true;
        // Axis length factor: a stored distance under 10 uses 250. For example, a distance of 4
        // gives an axis vector 4×250×2 = 2000 long, 20 gives 20×20×2 = 800, and 0 falls to the
        // second branch with 250×2 = 500.
        var considerat = _distance;
        if (considerat < 10) considerat = 250;
        _lineCurve = _distance > 0
          ? new LineCurve(new Line(GumballOriginPoint, _gumballDirection * _distance * considerat * 2))
          : new LineCurve(new Line(GumballOriginPoint, _gumballDirection * considerat * 2));

        var v = e.ViewportPoint;
        Line lin;
        // The frustum line is the eye ray through the cursor; its closest point on the axis is the
        // pressed position along the handle.
        e.View.ActiveViewport.GetFrustumLine(v.X, v.Y, out lin);
        Point3d ptcls, clscrv;

        _lineCurve.ClosestPoints(new LineCurve(lin), out ptcls, out clscrv);
        _distance1 = _endPoint.DistanceTo(ptcls);
        _isDragging = true;
        OnOnStartModification();
      }
      base.OnMouseDown(e);
    }

    protected virtual void OnOnStartModification()
    {
      OnStartModification?.Invoke(this, EventArgs.Empty);
    }
    /// <summary>
    /// When idle this hit-tests the arrow, and while dragging it moves the end point to the
    /// cursor's projection on the drag axis.
    /// </summary>
    protected override void OnMouseMove(MouseCallbackEventArgs e)
    {
      var vp = e.ViewportPoint;
      Line lin;
      e.View.ActiveViewport.GetFrustumLine(vp.X, vp.Y, out lin);
      // Point on the unbounded eye ray nearest the end point.
      var clst = lin.ClosestPoint(_endPoint, false);
      if (!_isDragging)
      {
        var dirTemp = new Point3d(_endPoint);
        var gdir = _gumballDirection;
        gdir.Unitize();
        // Hit sphere: centre half an arrow length past the end point, radius half an arrow length,
        // so it covers the arrow. For example, with an arrow of 30 units the centre is 15 units
        // beyond the end and the cursor ray must pass within 15 of it.
        dirTemp.Transform(Transform.Translation(gdir * (_SpehereRadius / 2.0)));
        if (clst.DistanceTo(dirTemp) < _SpehereRadius / 2.0)
        {
          // Flags and events change only on the transition, so events fire once per enter or
          // leave, not on every move.
          if (!MouseOver)
          {
            MouseOver = true;
            MouseOverAny = true;
            e.View.Redraw();
            OnMouseOverEnter?.Invoke(this, null);
            OnMouseEnter?.Invoke(this, null);
          }
        }
        else
        {
          if (MouseOver)
          {
            MouseOver = false;
            MouseOverAny = false;
          e.View.Redraw();
            OnMouseOverLeave?.Invoke(this, null);
            OnMouseLeave?.Invoke(this, null);
          }
        }
      }
      else
      {
        Point3d ptcls = Point3d.Unset, clscrv = Point3d.Unset;
        if (_lineCurve != null)
        {
          _lineCurve.ClosestPoints(new LineCurve(lin), out ptcls, out clscrv);
          // Shifting back by the press offset keeps the same part of the arrow under the cursor.
          // The hit area lies past the end point, so the picked point normally lies beyond it.
          ptcls.Transform(Transform.Translation(_lineCurve.Line.UnitTangent * -_distance1));
        }
        var temp = ptcls.DistanceTo(GumballOriginPoint);

        // A clamp places the end point at the limit along the current end direction and raises
        // OnDragging. It then returns before the view redraw and base call at the end of this
        // method.
        if (Maximumdistance > 0)
        {
          if (temp > Maximumdistance)
          {
            _distance = (Maximumdistance);
            var mep = _endPoint - GumballOriginPoint;
            mep.Unitize();
            mep *= _distance;
            _endPoint = GumballOriginPoint;
            _endPoint.Transform(Transform.Translation(mep));
            OnDragging?.Invoke(this, null);
            return;
          }
        }
        if (Minimumdistance > 0)
        {
          if (Minimumdistance > temp)
          {
            _distance = (Minimumdistance);
            var mep = _endPoint - GumballOriginPoint;
            mep.Unitize();
            mep *= _distance;
            _endPoint = GumballOriginPoint;
            _endPoint.Transform(Transform.Translation(mep));
            OnDragging?.Invoke(this, null);
            return;
          }
        }
        // If no drag axis existed, ptcls stays unset and the end point is not moved, though the
        // distance is still taken from the unset point.
        if (ptcls != Point3d.Unset) _endPoint = ptcls;
        _distance = (temp);
        Shift = Control.ModifierKeys == Keys.Shift;
        OnDragging?.Invoke(this, null);
      }
      // All views are redrawn while dragging so the arrow and distance text follow the cursor.
      if (_isDragging) RhinoDoc.ActiveDoc.Views.Redraw();
      base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseCallbackEventArgs e)
    {
      if (_isDragging)
      {
        _isDragging = false;
        // The distance is only recomputed from the end point when OnChange has subscribers.
        if (OnChange != null) _distance = _endPoint.DistanceTo(GumballOriginPoint);
        OnChange?.Invoke(this, null);
      }
      base.OnMouseUp(e);
    }
    #endregion

    #region Drawing

    public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      // The pipeline's current box is grown only with the end point and the arrow size; the origin
      // is not added.
      var bb = e.BoundingBox;
      bb.Union(_endPoint);
      // This enlarges the box by one sphere radius so the arrow drawn past the end point stays
      // inside the view's bounding box.
      bb.Inflate(_SpehereRadius);
      e.IncludeBoundingBox(bb);
    }

    /// <summary>
    /// Draws the distance label while dragging, then the dotted line (mirrored in LengthFromMiddle
    /// and Diameter modes), optional points, and finally the arrow or ball at the end point.
    /// </summary>
    public void ConduitDraw(object sender, DrawEventArgs e)
    {
      var gumballLine = new Line(GumballOriginPoint, _endPoint);

      if (_isDragging)
      {
        var sp = e.Viewport.WorldToClient(_endPoint);
        // The label sits 37.5 pixels right of and 15 pixels above the end point on screen;
        // mirrored modes show twice the line length, matching the Distance getter.
        var textpt = new Point2d(sp.X + 37.5, sp.Y - 15);
        var dist = gumballLine.Length;

        if (_drawDistances)
          switch (GumballMode)
          {
              case Gumball1DMode.Diameter: e.Display.Draw2dText(string.Format("{0}", dist*2.0), System.Drawing.Color.DarkBlue, textpt, true, 12); break;
              case Gumball1DMode.Radius: e.Display.Draw2dText(string.Format("{0}", dist), System.Drawing.Color.DarkBlue, textpt, true, 12); break;
              case Gumball1DMode.Length: e.Display.Draw2dText(string.Format("{0}", dist), System.Drawing.Color.DarkBlue, textpt, true, 12); break;
              case Gumball1DMode.LengthFromMiddle: e.Display.Draw2dText(string.Format("{0}", dist * 2.0), System.Drawing.Color.DarkBlue, textpt, true, 12); break;
            }
      }
      if (GumballMode!=Gumball1DMode.BallLenght)
      if (!HideLine)
      e.Display.DrawDottedLine(gumballLine, Color);
      // Mirroring across the plane through the origin with the direction as normal gives the
      // opposite half of the line. Its end gets a small ball sized from 10/pixels-per-unit divided
      // by 4, about 2.5 pixels.
      if (GumballMode == Gumball1DMode.LengthFromMiddle && !HideLine || GumballMode == Gumball1DMode.Diameter && !HideLine)
      {
        var l = gumballLine;
        l.Transform(Transform.Mirror(new Plane(GumballOriginPoint, _gumballDirection)));
        e.Display.DrawDottedLine(l, Color);
        double pps;
        if (e.Viewport.GetWorldToScreenScale(GumballOriginPoint, out pps))
        {
          if (pps > RhinoMath.SqrtEpsilon)
          {
            _SpehereRadius = 10 / pps;
          }
        }

        if (l.IsValid)
        {
          var mesh = Mesh.CreateFromSphere(new Sphere(l.To, _SpehereRadius / 4.0), 5, 5);
          e.Display.DrawMeshShaded(mesh, new DisplayMaterial(Color));
        }
      }
      if (_showMidPoint) e.Display.DrawPoint(GumballOriginPoint, System.Drawing.Color.Black);
      if (_showEndPoint) e.Display.DrawPoint(_endPoint, System.Drawing.Color.Black);
      // Arrow length of 60 screen pixels in world units, falling back to 1 if the viewport scale
      // is unavailable; stored for hover testing and the bounding box. For example, at 2 pixels
      // per unit it is 30 units.
      double d = 1;
      double pixpscale;
      if (e.Viewport.GetWorldToScreenScale(GumballOriginPoint, out pixpscale))
      {
        if (pixpscale > RhinoMath.SqrtEpsilon)
        {
          d = 60 / pixpscale;
          _SpehereRadius = d;
        }
      }
      var direction = _gumballDirection;
      direction.Unitize();
      // The arrow starts at the end point and points along the direction; its head size scales
      // with SizeMutiplier (30 pixels at the default 1.5).
      if (!(GumballMode==Gumball1DMode.BallLenght))
      e.Display.DrawArrow(new Line(_endPoint, direction * d),
        MouseOver || HighLight
          ? ColorOver
         : Color, 20.0 * SizeMutiplier, 2.0 *
                                        SizeMutiplier);
      else
        {
          // In BallLenght mode a ball of half the arrow length replaces the arrow. The DarkOrange
          // material is used when neither hovered nor highlighted, and Bisque otherwise.
          e.Display.DrawBrepShaded(new Sphere(_endPoint, d / 2.0).ToBrep(),!MouseOver && !HighLight
                    ? _sphereMaterialOver
         : _sphereMaterial);
        }
        }
                      
    /// <summary>
    /// Disabling unhooks the drawing handlers and the mouse callback. Emptying the static hover
    /// events removes their subscribers for every instance, not just this one.
    /// </summary>
    public void Dispose()
    {
      Enabled = false;
      OnChange?.GetInvocationList().ToList().ForEach(c=> OnChange -= c as EventHandler);
      OnDragging?.GetInvocationList().ToList().ForEach(c => OnDragging -= c as EventHandler);
      OnMouseOverEnter?.GetInvocationList().ToList().ForEach(c => OnMouseOverEnter -= c as EventHandler);
      OnMouseOverLeave?.GetInvocationList().ToList().ForEach(c => OnMouseOverLeave -= c as EventHandler);

      OnStartModification?.GetInvocationList().ToList().ForEach(c => OnStartModification -= c as EventHandler);


      DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
      DisplayPipeline.CalculateBoundingBoxZoomExtents -= ConduitCalculateBoundingBox;
      DisplayPipeline.DrawForeground -= ConduitDraw;
    }
    #endregion
  }
}
