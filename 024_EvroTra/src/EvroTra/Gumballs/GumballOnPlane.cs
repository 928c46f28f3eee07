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
  /// A handle at a plane's origin that the user drags within the plane. CurrentPlane follows the
  /// drag; OnDragging fires at every move step.
  /// </summary>
  public class GumballOnPlane : MouseCallback, IDisposable
  {
    private bool _enabled;
    private bool _isDragging;
    private bool _mouseOver;
    private double _pickRadius;

    public event EventHandler OnChange;

    public event EventHandler OnDragging;

    public GumballOnPlane(Plane plane)
    {
      CurrentPlane = plane;
      OriginPlane = plane;
    }

    public Plane CurrentPlane { get; set; }

    /// <summary>The plane the handle was made on; offsets are measured from its origin along its axes.</summary>
    public Plane OriginPlane { get; private set; }

    /// <summary>The handle's offset from the origin plane's origin, along the origin plane's X and Y axes.</summary>
    public void GetValuesFromOriginPlane(out double x, out double y)
    {
      var delta = CurrentPlane.Origin - OriginPlane.Origin;
      x = delta * OriginPlane.XAxis;
      y = delta * OriginPlane.YAxis;
    }

    /// <summary>Moves the handle to the given offset from the origin plane's origin.</summary>
    public void SetValues(double x, double y)
    {
      var plane = CurrentPlane;
      plane.Origin = OriginPlane.PointAt(x, y);
      CurrentPlane = plane;
    }

    /// <summary>How the handle is drawn; Pin draws it as a pin head at the plane's origin.</summary>
    public enum GumballOnPlaneStyle { Pin }

    public GumballOnPlaneStyle Style { get; set; }

    /// <summary>Switches the handle on or off (the same switch as Enabled).</summary>
    public bool EnableGumball
    {
      get { return Enabled; }
      set { Enabled = value; }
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
        // The cursor ray is cut with the plane; the origin moves to the hit point.
        double t;
        if (Rhino.Geometry.Intersect.Intersection.LinePlane(lin, CurrentPlane, out t))
        {
          var plane = CurrentPlane;
          plane.Origin = lin.PointAt(t);
          CurrentPlane = plane;
          OnDragging?.Invoke(this, EventArgs.Empty);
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
        OnChange?.Invoke(this, EventArgs.Empty);
      _isDragging = false;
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
      Enabled = false;
      OnChange?.GetInvocationList().ToList().ForEach(c => OnChange -= c as EventHandler);
      OnDragging?.GetInvocationList().ToList().ForEach(c => OnDragging -= c as EventHandler);
    }
  }
}
