/*
 * Builds the data for a round brush. GetBitmap turns the selected curves into pixel polygons. If
 * no curves are selected, it uses a rectangle over the whole project box instead. It then draws
 * the grayscale project image, clipped to those polygons, onto a blank canvas the size of the
 * project bitmap. GetHeigth turns a distance from the brush centre into a height by sampling a
 * profile curve from the shared brush library. Its radius is the half size kept by the inherited
 * Size setter, which the constructor sets from Size 2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;
using Resources;
using Point = System.Drawing.Point;


namespace RhinoEmboss.Kernel.Operations
{
  public class EmbossOperationCarbonBrush : EmbossOperationMouse, IHasHeight
  {
    private double _height;
    /// <summary>
    /// Brush picked from the session library by a fixed position; its curve becomes the height
    /// profile.
    /// </summary>
    private readonly BrushTemplate _template;
    private readonly Curve _profile;
    private bool _acumulate;

    public EmbossOperationCarbonBrush()
    {
      var random = new Random();

      Enable = true;
      // Random.Next(255) excludes 255, so each colour component is 0 to 254.
      Color = Color.FromArgb(random.Next(255), random.Next(255), random.Next(255));
      CurvesID = new List<Guid>();
      Height = 0.2;
      NeedToBeCalculate = false;
      DeleteInsideNestedCurves = false;

      if (SessionState.Instance.BrushLibrary.Brushes.Count > 26)
      {
        _template = SessionState.Instance.BrushLibrary.Brushes[26];
      }

      _profile = _template.Curve;

      // The base Size setter also sets the half size to 1 and rebuilds the scaled circle;
      // GetHeigth divides by that half size.
      Size = 2;
    }

    public double Height
    {
      get { return _height; }
      set
      {
        _height = value;
        RaiseModified();
        RaiseModified();
      }
    }

    public bool Acumulate
    {
      get { return _acumulate; }
      set { _acumulate = value; }
    }

    public override EmbossOperation Duplicate()
    {
      var newOp = new EmbossOperationByHeight()
      {
        Color = Color,
        Enable = Enable,
        Height = Height,
        CurvesID = CurvesID != null ? new List<Guid>(CurvesID) : null,
        NeedToBeCalculate = NeedToBeCalculate,
        Position = Position,
        DeleteInsideNestedCurves = DeleteInsideNestedCurves,
      };

      if (Bitmap != null)
      {
        newOp.Bitmap = new Bitmap(Bitmap);
      }

      return newOp;
    }

    /// <summary>
    /// Get the bitmap of all nested curves that are selected, to be applied on current Height Map bitmap
    /// </summary>
    public Bitmap GetBitmap()
    {
      List<NestedCurvesOneLevel> nestedCurves = GetNestedCurves();

      //If there's no curve, selected with this brush, the entire heigh map bitmap, will be fill with height.
      if (nestedCurves == null || !nestedCurves.Any())
      {
        // Corners of the project box at z = 0, closed by repeating the first point, so the whole
        // image area becomes one polygon.
        BoundingBox bbox = SessionState.Instance.Project.BoundingBox;
        Point3d topLeft = new Point3d(bbox.Min.X, bbox.Min.Y, 0);
        Point3d bottomLeft = new Point3d(bbox.Min.X, bbox.Max.Y, 0);
        Point3d bottomRight = new Point3d(bbox.Max.X, bbox.Max.Y, 0);
        Point3d topRight = new Point3d(bbox.Max.X, bbox.Min.Y, 0);

        NestedCurvesOneLevel wholeSurface = new NestedCurvesOneLevel(new PolylineCurve(new[] { topLeft, bottomLeft, bottomRight, topRight, topLeft }));

        nestedCurves = new List<NestedCurvesOneLevel>() { wholeSurface };
      }

      Point3d pointIni;

      if (
        SessionState.Instance.Project.PlaceImageMesh == null
        )
      {
        return null;
      }

      // The lower corner of the mesh box, converted to pixels, is where the height image is placed
      // on the canvas.
      pointIni = SessionState.Instance.Project.PlaceImageMesh.GetBoundingBox(true).Min;

      Point pointToBitmap = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pointIni);

      int sizeX = SessionState.Instance.Project.BitmapX;
      int sizeY = SessionState.Instance.Project.BitmapY;

      Bitmap brushBitmap = new Bitmap(sizeX, sizeY);

      //Converting nested Curves to Draw paths
      List<List<PointF>> nestedCurvesPointFs = new List<List<PointF>>();

      // Each top curve and each inside curve becomes its own polygon; curves TryGetPolyline cannot
      // convert are skipped without notice.
      foreach (var nestedCurve in nestedCurves)
      {
        if (nestedCurve.TopCurve != null)
        {
          Polyline pol;
          List<PointF> pointFs = new List<PointF>();

          if (nestedCurve.TopCurve.TryGetPolyline(out pol))
          {

            for (int i = 0; i < pol.Count; i++)
            {
              Point pointOnBitmap = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pol[i]);

              pointFs.Add(new PointF(pointOnBitmap.X, pointOnBitmap.Y));
            }

            nestedCurvesPointFs.Add(pointFs);
          }
        }
        if (nestedCurve.InsideCurves != null)
        {
          if (nestedCurve.InsideCurves.Any())
          {

            foreach (PolylineCurve polylineCurve in nestedCurve.InsideCurves)
            {
              Polyline pol;
              List<PointF> pointFs = new List<PointF>();

              if (polylineCurve.TryGetPolyline(out pol))
              {

                for (int i = 0; i < pol.Count; i++)
                {
                  Point pointOnBitmap = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pol[i]);

                  pointFs.Add(new PointF(pointOnBitmap.X, pointOnBitmap.Y));
                }

                nestedCurvesPointFs.Add(pointFs);
              }
            }
          }

        }
      }

      //Opening Heigh map
      Bitmap heigMapBitmap;

      using (Bitmap original = new Bitmap(SessionState.Instance.Project.PlaceImageBitmap))
      {
        heigMapBitmap = Tools.Graphical.GrayScale(original);
      }

      // Rotating 180 degrees and flipping on X amounts to a vertical flip.
      heigMapBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

      using (Graphics graphics = Graphics.FromImage(brushBitmap))
      {
        GraphicsPath gp = new GraphicsPath();

        // GraphicsPath uses the alternate fill rule by default, so an inside curve within its top
        // curve leaves a hole the clipped drawing does not paint.
        foreach (var curvePointFs in nestedCurvesPointFs)
        {
          gp.AddPolygon(curvePointFs.ToArray());
        }

        graphics.SetClip(gp);

        graphics.DrawImage(heigMapBitmap, pointToBitmap.X, pointToBitmap.Y);
      }

      heigMapBitmap.Dispose();


      // The returned bitmap is an independent copy that the caller owns; the canvas and grayscale
      // image are disposed.
      Bitmap brushBitmapFin = new Bitmap(brushBitmap);

      brushBitmap.Dispose();

      return brushBitmapFin;

    }

    /// <summary>
    /// t = 1 - distance / half size is read as a normalised parameter of the profile, and the
    /// curve's Y there times Height is returned. With Size 2 (half size 1), distance 0.25 gives t =
    /// 0.75; distance 0 samples the curve's end and distance 1 its start.
    /// </summary>
    public double GetHeigth(double distance)
    {

      var profile = _profile;

      double t = 1 - distance / _sizeMid;

      var tCuver = profile.Domain.ParameterAt(t);

      var tCuverDomain = profile.PointAt(tCuver);

      return tCuverDomain.Y * Height;
    }
  }
}
