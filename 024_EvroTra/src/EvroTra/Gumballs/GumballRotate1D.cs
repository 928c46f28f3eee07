using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

namespace EvroTra.Gumballs
{
  /// <summary>
  /// A rotation handle: an arc round the plane's Z axis with a grip the user drags round it. Angle is the
  /// grip's angle in degrees from the plane's X axis; OnDragging fires at every move step, OnChange at the end.
  /// </summary>
  public class GumballRotate1D : MouseCallback, IDisposable
  {
    private bool _enabled;
    private bool _isDragging;
    private bool _mouseOver;
    private double _pickRadius;
    private readonly bool _fullCircle;
    private readonly bool _showAngle;

    public event EventHandler OnChange;

    public event EventHandler OnDragging;

    public GumballRotate1D(Plane plane, bool fullCircle, bool showAngle)
    {
      CurrentPlane = plane;
      _fullCircle = fullCircle;
      _showAngle = showAngle;
      ScaleFactor = 1.0;
      Color = Color.Red;
    }

    public Plane CurrentPlane { get; set; }

    public double Angle { get; set; }

    public double ScaleFactor { get; set; }

    public Color Color { get; set; }

    private double Radius => 10.0 * ScaleFactor;

    private Point3d GripPoint
    {
      get
      {
        double a = RhinoMath.ToRadians(Angle);
        return CurrentPlane.Origin + CurrentPlane.XAxis * (Math.Cos(a) * Radius) + CurrentPlane.YAxis * (Math.Sin(a) * Radius);
      }
    }

    /// <summary>Moves the handle's centre, keeping its axes.</summary>
    public void SetOriginPoint(Point3d origin)
    {
      var plane = CurrentPlane;
      plane.Origin = origin;
      CurrentPlane = plane;
    }

    public bool Enabled
    {
      get { return _enabled; }
      set
      {
        if (_enabled == value) return;
        _enabled = value;
        base.Enabled = value;
        if (_enabled)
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

    protected override void OnMouseDown(MouseCallbackEventArgs e)
    {
      if (e.Button == MouseButtons.Left && _mouseOver)
      {
        e.Cancel = true;
        _isDragging = true;
      }
      base.OnMouseDown(e);
    }

    protected override void OnMouseMove(MouseCallbackEventArgs e)
    {
      var vp = e.ViewportPoint;
      Line lin;
      e.View.ActiveViewport.GetFrustumLine(vp.X, vp.Y, out lin);
      if (_isDragging)
      {
        // The cursor ray is cut with the handle's plane; the angle follows the hit point round the centre.
        double t;
        if (Rhino.Geometry.Intersect.Intersection.LinePlane(lin, CurrentPlane, out t))
        {
          Vector3d v = lin.PointAt(t) - CurrentPlane.Origin;
          double angle = RhinoMath.ToDegrees(Math.Atan2(v * CurrentPlane.YAxis, v * CurrentPlane.XAxis));
          Angle = Math.Round(angle < 0 ? angle + 360.0 : angle);
          OnDragging?.Invoke(this, EventArgs.Empty);
          RhinoDoc.ActiveDoc.Views.Redraw();
        }
      }
      else
      {
        Point3d grip = GripPoint;
        bool over = lin.ClosestPoint(grip, false).DistanceTo(grip) < _pickRadius;
        if (over != _mouseOver)
        {
          _mouseOver = over;
          e.View.Redraw();
        }
      }
      base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseCallbackEventArgs e)
    {
      if (_isDragging)
        OnChange?.Invoke(this, EventArgs.Empty);
      _isDragging = false;
      base.OnMouseUp(e);
    }

    public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      e.IncludeBoundingBox(new Circle(CurrentPlane, Radius).BoundingBox);
    }

    public void ConduitDraw(object sender, DrawEventArgs e)
    {
      double pps;
      if (e.Viewport.GetWorldToScreenScale(GripPoint, out pps) && pps > RhinoMath.SqrtEpsilon)
        _pickRadius = 10 / pps;
      if (_fullCircle)
        e.Display.DrawCircle(new Circle(CurrentPlane, Radius), Color);
      else
        e.Display.DrawArc(new Arc(new Circle(CurrentPlane, Radius), new Interval(0, RhinoMath.ToRadians(Math.Max(Angle, 1.0)))), Color);
      e.Display.DrawPoint(GripPoint, _mouseOver ? Color.Yellow : Color);
      if (_showAngle)
        e.Display.Draw2dText(string.Format("{0}", Angle), Color, GripPoint, true, 12);
    }

    public void Dispose()
    {
      Enabled = false;
      OnChange?.GetInvocationList().ToList().ForEach(c => OnChange -= c as EventHandler);
      OnDragging?.GetInvocationList().ToList().ForEach(c => OnDragging -= c as EventHandler);
    }
  }
}
