/*
 * Turns a grayscale image into a repeating height pattern over the area enclosed by the selected
 * curves, and keeps a textured mesh to preview it. The curves' bounding box gives the tile size,
 * the texture intervals and the rotation centre. UpdateBoundingBox recomputes that box and then
 * calls RebuildMesh, which refreshes the display material from the image, meshes the boundary
 * curves and maps the texture through a plane turned by Angle. Setting BitmapInput stores two
 * grayscale copies: one for the texture, and one that RenderBitmap resamples, tiles, rotates and
 * clips into a bitmap of the whole project. Every property setter calls RaiseModified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using RhinoEmboss.Properties;
using RhinoEmboss.Kernel.Tools;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Render;
using Resources;
using Point = System.Drawing.Point;

namespace RhinoEmboss.Kernel.Operations
{
  [Serializable]
  internal class EmbossOperationHeightField : EmbossOperation, IHasHeight
  {
    private double _height;
    /// <summary>
    /// Not serialized, so it is null after deserialization; RebuildMesh treats a null material as a
    /// reason to rebuild it from m_Bitmap.
    /// </summary>
    [NonSerialized]
    private DisplayMaterial _displayMaterial;
    private Plane m_Plane;
    private double m_Angle;
    private Mesh m_Mesh;
    private Interval m_IntervalX, m_IntervalY;
    private BoundingBox m_BoundingBox;
    /// <summary>
    /// Grayscale image saved as the texture; m_BitmapToWork is a separate copy that RenderBitmap
    /// resamples and GetHeight reads.
    /// </summary>
    private Bitmap m_Bitmap;
    private Bitmap m_BitmapToWork;
    private double m_DistanceBboxX;
    private double m_DistanceBboxY;

    public EmbossOperationHeightField()
    {
      Enable = true;
      ShowGumballs = true;
      Color = Color.FromArgb(214, 224, 236);
      CurvesID = new List<Guid>();
      Height = 1;
      NeedToBeCalculate = true;
      DeleteInsideNestedCurves = false;
      Plane = Plane.WorldXY;
      m_Angle = 0.0;
      // With no image yet, the RebuildMesh this triggers returns at once, since there is neither a
      // material nor a bitmap.
      UpdateBoundingBox();
    }

    #region propiedades

    /// <summary>
    /// Angle for DisplayMaterial, in degrees
    /// </summary>
    public double Angle
    {
      get { return m_Angle; }
      set
      {
        m_Angle = value;
        // Default flags reuse the existing mesh and texture when present, so only the mapping's
        // rotation changes.
        RebuildMesh();
        RaiseModified();
      }
    }

    public Bitmap BitmapInput
    {
      get
      {
        if (m_Bitmap == null)
          return null;

        // A new copy on each call, owned by the caller.
        return new Bitmap(m_Bitmap);
      }
      set
      {
        // The box is refreshed first, recomputed from the curves if the stored one is invalid, so
        // the rebuild below uses current intervals.
        UpdateBoundingBox(m_BoundingBox);

        Bitmap bitmap = Tools.Graphical.GrayScale(value);
        m_Bitmap = new Bitmap(bitmap);
        m_BitmapToWork = new Bitmap(bitmap);
        bitmap.Dispose();

        // Both flags force a new texture file and a new mesh.
        RebuildMesh(true, true);

        RaiseModified();
      }
    }

    public DisplayMaterial DisplayMaterial
    {
      get
      {
        return _displayMaterial;
      }
      set
      {
        _displayMaterial = value;

        RaiseModified();

      }
    }

    public Plane Plane
    {
      get
      {
        return m_Plane;
      }
      set
      {
        m_Plane = value;
        RaiseModified();
      }
    }

    public Mesh Mesh
    {
      get { return m_Mesh; }
      set
      {
        m_Mesh = value;
        RaiseModified();
      }
    }

    public Interval IntervalX
    {
      get { return m_IntervalX; }
      set
      {
        m_IntervalX = value;
        RaiseModified();
      }
    }

    public Interval IntervalY
    {
      get { return m_IntervalY; }
      set
      {
        m_IntervalY = value;
        RaiseModified();
      }
    }

    public BoundingBox BoundingBox
    {
      get { return m_BoundingBox; }
      set
      {
        // An invalid box is replaced by one computed from the selected curves.
        UpdateBoundingBox(value);
        RaiseModified();
      }
    }

    public double Height
    {
      get { return _height; }
      set
      {
        _height = value;
        RaiseModified();
      }
    }

    #endregion

    public Bitmap RenderBitmap()
    {
      BoundingBox boundingBoxNested = BoundingBox.Empty;

      List<NestedCurvesOneLevel> nestedCurves = GetNestedCurves();

      if (nestedCurves == null
        || !nestedCurves.Any())
      { return null; }

      foreach (var nestedCurve in nestedCurves)
      {
        boundingBoxNested.Union(nestedCurve.TopCurve.GetBoundingBox(true));
      }

      List<Curve> boundariesCurves =
          Geometry.GetBoundaryCurves(
              nestedCurves.Select(c => c.TopCurve.ToNurbsCurve())
              .Cast<Curve>()
              .ToList()
          );

      List<PointF[]> nestedCurvesPointFs = new List<PointF[]>();

      // Set once any boundary converts to a polyline; if none does, null is returned.
      bool isClosed = false;
      foreach (var curve in boundariesCurves)
      {
        Polyline pol;
        if (curve.TryGetPolyline(out pol))
        {
          isClosed = true;
          PointF[] points = new PointF[pol.Count];

          for (int i = 0; i < pol.Count; i++)
          {
            Point pointOnBitmap = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pol[i]);

            points[i] = new PointF(pointOnBitmap.X, pointOnBitmap.Y);
          }

          nestedCurvesPointFs.Add(points);
        }
      }

      if (!isClosed)
      {
        return null;
      }

      // Canvas size is the project box extent over the pixel size, truncated: 100 mm at 0.5 mm per
      // pixel gives 200 pixels.
      int sizeX = (int)((Math.Abs(SessionState.Instance.Project.BoundingBox.Max.X -
                                    SessionState.Instance.Project.BoundingBox.Min.X)
                         / SessionState.Instance.Project.PixelSizeMm));
      int sizeY = (int)((Math.Abs(SessionState.Instance.Project.BoundingBox.Max.Y -
                                    SessionState.Instance.Project.BoundingBox.Min.Y)
                         / SessionState.Instance.Project.PixelSizeMm));

      // One pattern tile in pixels, taken from the curves' box: 12.3 mm at 0.5 mm per pixel
      // truncates to 24.
      int sizecurveX =
        (int)(Math.Abs(m_BoundingBox.Max.X - m_BoundingBox.Min.X) / SessionState.Instance.Project.PixelSizeMm);

      int sizecurveY =
        (int)(Math.Abs(m_BoundingBox.Max.Y - m_BoundingBox.Min.Y) / SessionState.Instance.Project.PixelSizeMm);

      Bitmap heigMapBitmap = new Bitmap(sizeX, sizeY);

      Bitmap imageSourceBitmap = new Bitmap(m_BitmapToWork, sizecurveX, sizecurveY);

      // A 2 by 2 mosaic of the resampled image, then flipped vertically.
      Bitmap bitmapTemp = new Bitmap(sizecurveX * 2, sizecurveY * 2);

      Graphics graphicsBitmapTemp = Graphics.FromImage(bitmapTemp);

      graphicsBitmapTemp.DrawImage(imageSourceBitmap, new Point(0, 0));
      graphicsBitmapTemp.DrawImage(imageSourceBitmap, new Point(sizecurveX, 0));
      graphicsBitmapTemp.DrawImage(imageSourceBitmap, new Point(0, sizecurveY));
      graphicsBitmapTemp.DrawImage(imageSourceBitmap, new Point(sizecurveX, sizecurveY));

      bitmapTemp.RotateFlip(RotateFlipType.Rotate180FlipX);

      Point topLeftInBitmap = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(new Point3d(m_BoundingBox.Min.X, m_BoundingBox.Max.Y, 0));
      Point rotationCenter = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(new Point3d(m_BoundingBox.Center));

      Graphics graphical = Graphics.FromImage(heigMapBitmap);

      // Steps the tile origin back by whole tiles until it is at or before the canvas origin,
      // keeping the grid aligned with the curves' box. With topLeft.X 50 and a 24 pixel tile, X
      // goes 26, 2 and stops at -22.
      while (topLeftInBitmap.Y > graphical.RenderingOrigin.Y)
      {
        topLeftInBitmap.Y = topLeftInBitmap.Y - sizecurveY;
        rotationCenter.Y = rotationCenter.Y - sizecurveY;
      }
      while (topLeftInBitmap.X > graphical.RenderingOrigin.X)
      {
        topLeftInBitmap.X = topLeftInBitmap.X - sizecurveX;
        rotationCenter.X = rotationCenter.X - sizecurveX;
      }

      GraphicsPath gp = new GraphicsPath();

      foreach (var points in nestedCurvesPointFs)
      {
        gp.AddPolygon(points);
      }

      // The clip is set before the rotation, so it stays fixed in canvas pixels while the tiles
      // rotate, and with the alternate fill, nested boundaries become holes.
      graphical.SetClip(gp);

      // Rotation is applied about the box centre, as in the preview; the computed
      // rotationCenter is shifted above but not used here.
      Point boxCenterInBitmap = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(new Point3d(m_BoundingBox.Center));
      graphical.TranslateTransform(boxCenterInBitmap.X, boxCenterInBitmap.Y);
      // RotateTransform takes degrees, the documented unit of Angle.
      graphical.RotateTransform((float)Angle);
      graphical.TranslateTransform(-(float)boxCenterInBitmap.X, -(float)boxCenterInBitmap.Y);

      // Draws are one tile apart while each mosaic spans two tiles each way, so neighbouring draws
      // overlap; a draw whose first tile ends before the origin is skipped.
      for (int x = topLeftInBitmap.X; x < sizeX; x = x + sizecurveX)
      {
        for (int y = topLeftInBitmap.Y; y < sizeY; y = y + sizecurveY)
        {

          if (x + sizecurveX >= graphical.RenderingOrigin.X)
          {
            if (y + sizecurveY >= graphical.RenderingOrigin.Y)
            {
              graphical.DrawImage(bitmapTemp, x, y);
            }
          }

        }
      }

      graphical.Dispose();

      return heigMapBitmap;

    }

    public void RebuildMesh(bool reloadMesh = false, bool reloadTexture = false)
    {
      // The texture is regenerated when asked or when none exists; without an image the whole
      // rebuild, mesh included, is skipped.
      if (reloadTexture || _displayMaterial == null)
      {
        if (m_Bitmap == null)
          return;

        // The temp file name is fixed, so each reload overwrites the same JPEG before the material
        // reads it.
        string texturePath = Path.Combine(Path.GetTempPath(), StringResolver.GetString(7781));

        if (_displayMaterial != null)
          _displayMaterial.Dispose();

        _displayMaterial = null;

        _displayMaterial = new DisplayMaterial();

        m_Bitmap.Save(texturePath, ImageFormat.Jpeg);

        bool success = _displayMaterial.SetBitmapTexture(texturePath, true);

      }

      List<Curve> boundariesCurves =
          Geometry.GetBoundaryCurves(
              GetNestedCurves().Select(c => (c.TopCurve.ToNurbsCurve()))
              .Cast<Curve>()
              .ToList()
          );

      // With no boundaries, the mesh and mapping stay as they were.
      if (boundariesCurves.Any())
      {

        // A copy of the plane is moved to the world origin and turned about its Z axis around the
        // box centre; Angle 90 becomes pi/2 radians.
        Plane finalPlane = new Plane(m_Plane);

        finalPlane.Origin = new Point3d(0, 0, 0);

        bool changed = finalPlane.Rotate(RhinoMath.ToRadians(m_Angle), finalPlane.ZAxis, m_BoundingBox.Center);

        // Built only when missing or when reloadMesh is set; each boundary is meshed with minimal
        // parameters and appended into one mesh.
        if (m_Mesh == null || reloadMesh)
        {
          MeshingParameters mp = MeshingParameters.Minimal;

          m_Mesh = new Mesh();

          foreach (Curve curve in boundariesCurves)
          {
            m_Mesh.Append(Mesh.CreateFromPlanarBoundary(curve, mp));
          }

        }

        if (m_Mesh != null)
        {
          // The mapping spans the curves' box in X and Y, so one copy of the image stretches
          // across it in the rotated plane.
          TextureMapping mapping = TextureMapping.CreatePlaneMapping(finalPlane, m_IntervalX, m_IntervalY, new Interval(-20, 20));

          if (mapping != null)
          {
            bool success = m_Mesh.TextureCoordinates.SetTextureCoordinates(mapping);
          }

        }

      }
    }

    public void UpdateBoundingBox()
    {
      BoundingBox boundingBox = BoundingBox.Empty;

      foreach (var nestedCurve in GetNestedCurves())
      {
        boundingBox.Union(nestedCurve.TopCurve.GetBoundingBox(true));
      }

      UpdateBoundingBox(boundingBox);
    }

    private double GetHeight(int x, int y)
    {
      // Points past the last column or row of the working image give height 0 instead of reading
      // outside it.
      if (x >= m_BitmapToWork.Width)
      {
        return 0;
      }
      if (y >= m_BitmapToWork.Height)
      {
        return 0;
      }

      Color pixelColorToWork = m_BitmapToWork.GetPixel(x, y); //Get the pixel color at (x, y)

      int pixelColorR = pixelColorToWork.R / 255;

      return Height * (pixelColorR);
    }

    private void UpdateBoundingBox(BoundingBox boundingBox)
    {

      // An invalid box is rebuilt as the union of the top curves' boxes.
      if (!boundingBox.IsValid)
      {
        boundingBox = BoundingBox.Empty;

        foreach (var nestedCurve in GetNestedCurves())
        {
          boundingBox.Union(nestedCurve.TopCurve.GetBoundingBox(true));
        }
      }

      m_IntervalX = new Interval(boundingBox.Min.X, boundingBox.Max.X);
      m_IntervalY = new Interval(boundingBox.Min.Y, boundingBox.Max.Y);

      m_BoundingBox = boundingBox;

      // The target points have Z 0, so when Min lies at z = 0 these are the box width and height:
      // a box from (0,0,0) to (10,4,0) gives 10 and 4.
      m_DistanceBboxX = boundingBox.Min.DistanceTo(new Point3d(boundingBox.Max.X, boundingBox.Min.Y, 0));
      m_DistanceBboxY = boundingBox.Min.DistanceTo(new Point3d(boundingBox.Min.X, boundingBox.Max.Y, 0));

      RebuildMesh();
    }

    /// <summary>
    /// Initializer properties run through their setters in the order listed. Angle triggers a
    /// rebuild. BoundingBox comes last; it recomputes IntervalX and IntervalY from the box and
    /// rebuilds again. The distance fields are assigned directly.
    /// </summary>
    public override EmbossOperation Duplicate()
    {

      // The copy shares the bitmap with the original and gets its own copy of the display
      // material, so disposing one leaves the other. The curve id list is copied.
      return new EmbossOperationHeightField()
      {
        Color = Color,
        Enable = Enable,
        ShowGumballs = ShowGumballs,
        Height = Height,
        CurvesID = CurvesID != null ? new List<Guid>(CurvesID) : null,
        NeedToBeCalculate = NeedToBeCalculate,
        Position = Position,
        Bitmap = Bitmap,
        m_DistanceBboxX = m_DistanceBboxX,
        m_DistanceBboxY = m_DistanceBboxY,
        Angle = m_Angle,
        DisplayMaterial = DisplayMaterial == null ? null : new DisplayMaterial(DisplayMaterial),
        Plane = Plane,
        IntervalX = IntervalX,
        IntervalY = IntervalY,
        BoundingBox = BoundingBox
      };
    }
  }
}
