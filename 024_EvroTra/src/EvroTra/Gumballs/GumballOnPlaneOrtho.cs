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
  /// A handle at a plane's origin that the user drags within the plane; with Shift held the drag
  /// keeps to the plane's X or Y axis through the point where it started (ortho). StartModification
  /// fires when a drag starts, OnChange at every move step and OnChanged when the drag ends.
  /// </summary>
  public class GumballOnPlaneOrtho : MouseCallback, IDisposable
  {
    private bool _enabled;
    private bool _isDragging;
    private bool _mouseOver;
    private double _pickRadius;
    private Point3d _dragStart;

    public event EventHandler StartModification;

    public event EventHandler OnChange;

    public event EventHandler OnChanged;

    public GumballOnPlaneOrtho(Plane plane)
    {
      CurrentPlane = plane;
    }

    public Plane CurrentPlane { get; set; }

    /// <summary>Switches the handle on or off.</summary>
    public bool EnableGumball
    {
      get { return _enabled; }
      set
      {
        if (_enabled == value) return;
        _enabled = value;
        Enabled = value;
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

    /// <summary>Moves (and turns) the handle's plane by the transform.</summary>
    public void SetTransform(Transform xform)
    {
      var plane = CurrentPlane;
      plane.Transform(xform);
      CurrentPlane = plane;
    }

    /// <summary>Puts the handle over the given world X and Y, keeping its height.</summary>
    public void SetValues(Point2d point)
    {
      var plane = CurrentPlane;
      plane.Origin = new Point3d(point.X, point.Y, plane.Origin.Z);
      CurrentPlane = plane;
    }

    protected override void OnMouseDown(MouseCallbackEventArgs e)
    {
      if (e.Button == MouseButtons.Left && _mouseOver)
      {
        e.Cancel = true;
        _isDragging = true;
        _dragStart = CurrentPlane.Origin;
        StartModification?.Invoke(this, EventArgs.Empty);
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
        double t;
        if (Rhino.Geometry.Intersect.Intersection.LinePlane(lin, CurrentPlane, out t))
        {
          var plane = CurrentPlane;
          var hit = lin.PointAt(t);
          if (e.ShiftKeyDown)
          {
            // Ortho: only the larger of the two in-plane offsets from the drag start is kept.
            var delta = hit - _dragStart;
            double x = delta * plane.XAxis, y = delta * plane.YAxis;
            hit = Math.Abs(x) >= Math.Abs(y) ? _dragStart + plane.XAxis * x : _dragStart + plane.YAxis * y;
          }
          plane.Origin = hit;
          CurrentPlane = plane;
          OnChange?.Invoke(this, EventArgs.Empty);
          RhinoDoc.ActiveDoc.Views.Redraw();
        }
      }
      else
      {
        bool over = lin.ClosestPoint(CurrentPlane.Origin, false).DistanceTo(CurrentPlane.Origin) < _pickRadius;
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
      {
        _isDragging = false;
        OnChanged?.Invoke(this, EventArgs.Empty);
      }
      base.OnMouseUp(e);
    }

    public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      e.IncludeBoundingBox(new BoundingBox(new[] { CurrentPlane.Origin }));
    }

    public void ConduitDraw(object sender, DrawEventArgs e)
    {
      double pps;
      // The handle keeps 10 pixels of radius whatever the zoom.
      if (e.Viewport.GetWorldToScreenScale(CurrentPlane.Origin, out pps) && pps > RhinoMath.SqrtEpsilon)
        _pickRadius = 10 / pps;
      e.Display.DrawPoint(CurrentPlane.Origin, _mouseOver ? Color.Yellow : Color.Black);
    }

    public void Dispose()
    {
      EnableGumball = false;
      StartModification?.GetInvocationList().ToList().ForEach(c => StartModification -= c as EventHandler);
      OnChange?.GetInvocationList().ToList().ForEach(c => OnChange -= c as EventHandler);
      OnChanged?.GetInvocationList().ToList().ForEach(c => OnChanged -= c as EventHandler);
    }
  }
}
