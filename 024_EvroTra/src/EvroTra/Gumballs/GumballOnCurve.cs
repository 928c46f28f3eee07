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
  /// A handle that the user drags along a curve. T is the handle's curve parameter; OnDragging
  /// fires at every move step and OnChange when the drag ends.
  /// </summary>
  public class GumballOnCurve : MouseCallback, IDisposable
  {
    private Curve _curve;
    private double _t;
    private bool _enabled;
    private bool _isDragging;
    private bool _mouseOver;
    private double _pickRadius;

    public event EventHandler OnChange;

    public event EventHandler OnDragging;

    public GumballOnCurve(Curve curve)
      : this(curve, curve == null ? 0 : curve.Domain.Min)
    {
    }

    public GumballOnCurve(Curve curve, double t)
    {
      SetCurve(curve, t);
    }

    /// <summary>The handle's parameter, kept inside the curve's domain.</summary>
    public double T
    {
      get { return _t; }
      set { _t = _curve == null ? value : Math.Max(_curve.Domain.Min, Math.Min(_curve.Domain.Max, value)); }
    }

    public Curve Curve
    {
      get { return _curve; }
    }

    /// <summary>When set, the curve is drawn with the handle.</summary>
    public bool DrawCurve { get; set; }

    public Point3d PointOnCurve
    {
      get { return _curve == null ? Point3d.Unset : _curve.PointAt(_t); }
    }

    public void SetCurve(Curve curve, double t)
    {
      _curve = curve;
      T = t;
    }

    /// <summary>Puts the handle on another curve, at its start.</summary>
    public void SetCurve(Curve curve)
    {
      SetCurve(curve, curve == null ? 0 : curve.Domain.Min);
    }

    /// <summary>Moves the handle with its curve.</summary>
    public void Transform(Transform xform)
    {
      _curve?.Transform(xform);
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
      if (_curve == null) { base.OnMouseMove(e); return; }
      var vp = e.ViewportPoint;
      Line lin;
      e.View.ActiveViewport.GetFrustumLine(vp.X, vp.Y, out lin);
      if (_isDragging)
      {
        // The handle goes to the curve point closest to the cursor ray.
        Point3d onCurve, onRay;
        if (_curve.ClosestPoints(new LineCurve(lin), out onCurve, out onRay))
        {
          double t;
          if (_curve.ClosestPoint(onCurve, out t))
          {
            T = t;
            OnDragging?.Invoke(this, EventArgs.Empty);
            RhinoDoc.ActiveDoc.Views.Redraw();
          }
        }
      }
      else
      {
        var pt = PointOnCurve;
        bool over = lin.ClosestPoint(pt, false).DistanceTo(pt) < _pickRadius;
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
        OnChange?.Invoke(this, EventArgs.Empty);
      }
      base.OnMouseUp(e);
    }

    public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      if (_curve != null) e.IncludeBoundingBox(new BoundingBox(new[] { PointOnCurve }));
    }

    public void ConduitDraw(object sender, DrawEventArgs e)
    {
      if (_curve == null) return;
      var pt = PointOnCurve;
      double pps;
      // The handle keeps 10 pixels of radius whatever the zoom.
      if (e.Viewport.GetWorldToScreenScale(pt, out pps) && pps > RhinoMath.SqrtEpsilon)
        _pickRadius = 10 / pps;
      if (DrawCurve && _curve != null)
        e.Display.DrawCurve(_curve, Color.Black, 1);
      e.Display.DrawPoint(pt, _mouseOver ? Color.Yellow : _sphereColor);
    }

    private Color _sphereColor = Color.Black;

    /// <summary>The colour the handle is drawn in (yellow while the mouse is over it).</summary>
    public void SetColorSphere(Color color)
    {
      _sphereColor = color;
    }

    public void Dispose()
    {
      Enabled = false;
      OnChange?.GetInvocationList().ToList().ForEach(c => OnChange -= c as EventHandler);
      OnDragging?.GetInvocationList().ToList().ForEach(c => OnDragging -= c as EventHandler);
    }
  }
}
