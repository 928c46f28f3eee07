using System;
using Rhino.Geometry;

namespace RhinoEmboss.Kernel.Operations
{


  /// <summary>
  /// Base for operations sized by a circle under the mouse; Size is a diameter and _sizeMid its
  /// radius.
  /// </summary>
  public class EmbossOperationMouse : EmbossOperation
  {
    /// <summary>
    /// Size to make circles.
    /// Value is in mm.
    /// </summary>
    protected double _size;
    /// <summary>
    /// Mid value of the Size.
    /// </summary>
    protected double _sizeMid;

    /// <summary>
    /// Curve scaled to the value of size
    /// </summary>
    protected Curve _scaledCircle;

    protected Polyline _scaledShapePolyLine;

    public EmbossOperationMouse()
    {
    }

    public double Size
    {
      get { return _size; }
      set
      {
        _size = value;
        _sizeMid = value / 2;

        this.ScaleCircle();
      }
    }

    public double SizeMid
    {
      get { return _sizeMid; }
    }

    public Polyline ScaledShapePolyLine
    {
      get { return _scaledShapePolyLine; }
    }

    public override EmbossOperation Duplicate()
    {
      // Returns null, so derived types need their own Duplicate to be copied.
      return null;
    }

    protected void ScaleCircle()
    {
      //We need to create a new nuyrbsCurve every time beacuse rods error
      var nurbsCurve = new Circle(Plane.WorldXY, 0.5).ToNurbsCurve(); ;
      _scaledCircle = nurbsCurve.ToNurbsCurve();

      _scaledCircle.Scale(_size);

      Polyline _scaledCurvePolyLine;

      // The polyline has at most 10 segments with 0.01 tolerances; if conversion fails the stored
      // polyline is left default.
      _scaledCircle.ToPolyline(0, 0, Math.PI, 10, 0, 0.01, 0.01, 10, true).TryGetPolyline(out _scaledCurvePolyLine);

      _scaledShapePolyLine = _scaledCurvePolyLine;
    }
  }
}
