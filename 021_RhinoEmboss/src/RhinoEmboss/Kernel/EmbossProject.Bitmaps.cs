/*
 * Turns emboss operations into pixel data: it draws curves and outlines into GDI+ bitmaps whose
 * colors encode heights, and fills per-operation height arrays sized to the project bitmap from
 * meshes, bitmaps or stamped surfaces. RecalculateOperations drives the whole process. It sorts
 * the operations by Position, resets the project height array, lets each enabled operation that
 * needs it fill its own HeightsDataForShaderAlone, and then applies every operation to the project
 * heights in that order. Helpers that build bitmaps replace an operation's Bitmap and dispose the
 * old one only once the new one exists. When _deleteBase is set, height arrays start as NaN
 * instead of 0.
 */
namespace RhinoEmboss.Kernel
{
	// Usings --------------
    using RhinoEmboss.Kernel.Interfaces;
    using RhinoEmboss.Kernel.Operations;
    using RhinoEmboss.Kernel.Tools;
    using Resources;
    using Rhino.Geometry;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using Point = System.Drawing.Point;
    using Size = System.Drawing.Size;


    // Classes ---
    public partial class EmbossProject : IDisposable
	{
        /// <summary>
        /// Draws a closed polygon as nested strokes, so the band around the outline is shaded by
        /// the brush template's height profile, with an optional white interior.
        /// </summary>
        private void DrawHeightOutline(Graphics graphics, PointF[] points, bool fill, float width, BrushTemplate brushTemplate)
        {
            Brush fillBrush = new SolidBrush(Color.White);
            graphics.SmoothingMode = SmoothingMode.Default;
            graphics.InterpolationMode = InterpolationMode.High;
            if (fill)
            {
                // The white fill is drawn before the strokes, so the graded outline always lies on
                // top of the interior.
                graphics.FillPolygon(fillBrush, points);
            }
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(points);
            // Strokes go from widest to narrowest, so each narrower one overwrites the middle of
            // the previous one. With width 3, the steps 3, 2, 1 and 0 give ratios 1, 0.67, 0.33
            // and 0, and the pen width equals the step. The outer edge keeps the color for ratio 1
            // and the centre line gets the color for ratio 0. With a fractional width such as 2.5,
            // only the steps 2.5, 1.5 and 0.5 run.
            for (float step = width; step >= 0f; step--)
            {
                float ratio = step / width;
                float penWidth = ratio * width;
                Color color = Graphical.DoubleToColor(brushTemplate.GetHeigth(ratio));
                graphics.DrawPath(new Pen(color, penWidth), path);
            }
        }

        /// <summary>
        /// Returns a new bitmap of the given size with every curve drawn as a shaded stroke. The
        /// caller owns the bitmap and must dispose it.
        /// </summary>
        private Bitmap RenderCurvesToBitmap(IEnumerable<PointF[]> curves, double width, Size size, BrushTemplate brushTemplate)
        {
            // The width is doubled and divided by the millimetres per pixel to give the full
            // stroke width in pixels. For example, width 1 with PixelSizeMm 0.1 gives 20 pixels.
            double widthInPixels = width * 2d / PixelSizeMm;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.Default;
                graphics.InterpolationMode = InterpolationMode.High;
                foreach (PointF[] curve in curves)
                {
                    DrawShadedCurve(graphics, curve, (float)widthInPixels, brushTemplate);
                }
                graphics.DrawImage(bitmap, bitmap.Width, 0, bitmap.Width, bitmap.Height);
            }
            return bitmap;
        }

        /// <summary>
        /// Strokes an open curve as a black rim slightly wider than the shaded band, then fills the
        /// band with graded strokes and rounds both ends with circles. The array needs at least one
        /// point, because the first and last entries are read directly.
        /// </summary>
        private void DrawShadedCurve(Graphics graphics, PointF[] points, float width, BrushTemplate brushTemplate)
        {
            GraphicsPath path = new GraphicsPath();
            // AddCurve builds a smooth spline through the points rather than straight segments, so
            // the stroke follows a rounded version of the polyline.
            path.AddCurve(points);
            float innerWidth = width;
            // The rim is 1% wider than the shaded band, so a thin black edge stays visible around
            // it after the inner strokes cover the middle.
            float outerWidth = width * 1.01f;
            Pen outerPen = new Pen(Color.Black, outerWidth);
            Pen outerCapPen = new Pen(Color.Black, 4f);
            PointF first = points[0];
            PointF last = points[points.Length - 1];
            // Each end circle has a diameter equal to the rim width and is centred on the end
            // point. Its top-left corner is the point minus half the width, truncated toward zero
            // by the int cast.
            int startX = (int)(first.X - outerWidth / 2f);
            int startY = (int)(first.Y - outerWidth / 2f);
            int endX = (int)(last.X - outerWidth / 2f);
            int endY = (int)(last.Y - outerWidth / 2f);
            graphics.DrawEllipse(outerCapPen, (float)startX, (float)startY, outerWidth, outerWidth);
            graphics.DrawEllipse(outerCapPen, (float)endX, (float)endY, outerWidth, outerWidth);
            graphics.DrawPath(outerPen, path);
            // Strokes go from widest to narrowest, as in DrawHeightOutline, but the height is read
            // at 1 - ratio. So the outer edge takes the template value at 0 and the centre line
            // the value at 1, the reverse of the outline drawing.
            for (float step = innerWidth; step >= 0f; step--)
            {
                float ratio = step / innerWidth;
                float penWidth = innerWidth * ratio;
                Color color = Graphical.DoubleToColor(brushTemplate.GetHeigth(1f - ratio));
                Pen pen = new Pen(color, penWidth);
                Pen capPen = new Pen(color, 2f);
                int capStartX = (int)(first.X - penWidth / 2f);
                int capStartY = (int)(first.Y - penWidth / 2f);
                int capEndX = (int)(last.X - penWidth / 2f);
                int capEndY = (int)(last.Y - penWidth / 2f);
                // The end circles shrink with each stroke and use the same color, so the ends get
                // the same gradient as the body of the stroke instead of flat cut-off ends.
                graphics.DrawEllipse(capPen, (float)capStartX, (float)capStartY, penWidth, penWidth);
                graphics.DrawEllipse(capPen, (float)capEndX, (float)capEndY, penWidth, penWidth);
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Rebuilds the bitmap of an extrude operation from its nested closed curves. Inside curves
        /// are painted first, the surrounding base goes outside them, and the top outlines are
        /// filled white last.
        /// </summary>
        private void RenderExtrudeBitmap(EmbossOperationExtrude operation)
        {
            List<NestedCurvesOneLevel> nestedCurves = operation.GetNestedCurves();
            Bitmap bitmap = new Bitmap(_bitmapX, _bitmapY);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.Default;
                graphics.InterpolationMode = InterpolationMode.High;
                // The clip path starts as the whole bitmap rectangle. Because a GraphicsPath fills
                // with the alternate (even-odd) rule by default, each inside polygon added later
                // becomes a hole in that rectangle.
                GraphicsPath clipPath = new GraphicsPath();
                clipPath.AddRectangle(new Rectangle(0, 0, _bitmapX, _bitmapY));
                SolidBrush insideBrush = new SolidBrush(Color.Black);
                if (operation.DeleteInsideNestedCurves)
                {
                    // When inside areas are to be removed, they are painted in half-transparent
                    // red as a marker instead of solid black.
                    insideBrush = new SolidBrush(Color.FromArgb(128, Color.Red));
                }
                foreach (NestedCurvesOneLevel level in nestedCurves)
                {
                    foreach (PolylineCurve insideCurve in level.InsideCurves)
                    {
                        Polyline polyline;
                        if (insideCurve.TryGetPolyline(out polyline))
                        {
                            PointF[] points = Tools.Geometry.PolylineToPointArray(polyline, PixelSizeMm, BoundingBox);
                            graphics.FillPolygon(insideBrush, points);
                            clipPath.AddPolygon(points);
                        }
                    }
                }
                // Clipping to the rectangle minus the inside polygons stops the base fill from
                // painting over the areas just drawn.
                graphics.SetClip(clipPath);
                SolidBrush baseBrush = new SolidBrush(Color.Black);
                if (_deleteBase)
                {
                    // A transparent brush under the default SourceOver compositing changes no
                    // pixels, so with _deleteBase the base area keeps the new bitmap's initial
                    // transparent pixels.
                    baseBrush = new SolidBrush(Color.Transparent);
                }
                graphics.FillRectangle(baseBrush, 0, 0, BitmapX, BitmapY);
                graphics.ResetClip();
                clipPath = new GraphicsPath();
                // The inner loop over all levels is repeated once for each level. The clip path is
                // never reset, so it keeps collecting the same polygons in each pass. Under the
                // even-odd rule, a top outline together with its inside outlines clips to the top
                // area minus its holes.
                for (int pass = 0; pass < nestedCurves.Count; pass++)
                {
                    foreach (NestedCurvesOneLevel level in nestedCurves)
                    {
                        Polyline topPolyline;
                        if (level.TopCurve.TryGetPolyline(out topPolyline))
                        {
                            foreach (PolylineCurve insideCurve in level.InsideCurves)
                            {
                                Polyline insidePolyline;
                                if (insideCurve.TryGetPolyline(out insidePolyline))
                                {
                                    // Inside outlines are converted with ToPointFOneLevel here,
                                    // while the top outline below uses Tools.Geometry. Both take
                                    // the same pixel size and bounding box.
                                    PointF[] insidePoints = ToPointFOneLevel.PolylineToPointArray(insidePolyline, PixelSizeMm, BoundingBox, false);
                                    clipPath.AddPolygon(insidePoints);
                                }
                            }
                            PointF[] topPoints = Tools.Geometry.PolylineToPointArray(topPolyline, PixelSizeMm, BoundingBox);
                            clipPath.AddPolygon(topPoints);
                            graphics.SetClip(clipPath);
                            graphics.FillPolygon(Brushes.White, topPoints);
                        }
                    }
                }
            }
            // The new bitmap is complete before the old one is disposed, so the operation never
            // holds a disposed bitmap.
            if (operation.Bitmap != null)
            {
                operation.Bitmap.Dispose();
            }
            operation.Bitmap = bitmap;
        }

        /// <summary>
        /// Merges all meshes of a geometric object into one mesh and lets From3DtoData sample it
        /// into the operation's own height array. The flag passed tells From3DtoData whether the
        /// side is Up.
        /// </summary>
        private void ComputeMeshHeights(IGeometricBased geometric)
        {
            Mesh mesh = new Mesh();
            foreach (Mesh part in geometric.GetGeometryMesh())
            {
                mesh.Append(part);
            }
            From3DtoData meshData = new From3DtoData(mesh, geometric.Side == Side.Up);
            EmbossOperation operation = geometric as EmbossOperation;
            // Objects that are not EmbossOperation have nowhere to store heights, so the method
            // stops here and the converted mesh data is not used.
            if (operation == null)
            {
                return;
            }
            operation.HeightsDataForShaderAlone = new float[_bitmapX * _bitmapY];
            // With _deleteBase, any pixel that Compute does not write stays NaN instead of 0.
            if (_deleteBase)
            {
                for (int index = 0; index < operation.HeightsDataForShaderAlone.Length; index++)
                {
                    operation.HeightsDataForShaderAlone[index] = float.NaN;
                }
            }
            meshData.Compute(operation.HeightsDataForShaderAlone);
        }

        /// <summary>
        /// Replaces the operation's bitmap with a freshly rendered one, disposing the previous
        /// bitmap only after the new one exists.
        /// </summary>
        private void UpdateHeightFieldBitmap(EmbossOperationHeightField operation)
        {
            Bitmap bitmap = operation.RenderBitmap();
            if (operation.Bitmap != null)
            {
                operation.Bitmap.Dispose();
            }
            operation.Bitmap = bitmap;
        }

        /// <summary>
        /// Same replacement pattern as UpdateHeightFieldBitmap, but the bitmap comes from
        /// BuildEmbossBitmap.
        /// </summary>
        private void UpdateImageBitmap(EmbossOperationByHeight operation)
        {
            Bitmap bitmap = operation.BuildEmbossBitmap();
            if (operation.Bitmap != null)
            {
                operation.Bitmap.Dispose();
            }
            operation.Bitmap = bitmap;
        }

        /// <summary>
        /// Works in two passes. First each enabled operation that needs it computes its own
        /// heights. Then every operation in the list is applied to the project heights in Position
        /// order.
        /// </summary>
        private void RecalculateOperations()
        {
            if (_operations == null || !_operations.Any())
            {
                return;
            }
            // OrderBy is a stable sort, so operations with equal Position keep their earlier
            // relative order. The sorted list replaces _operations.
            _operations = _operations.OrderBy(operation => operation.Position).ToList();
            _heightsDataForShader = new float[BitmapX * BitmapY];
            if (_deleteBase)
            {
                for (int index = 0; index < _heightsDataForShader.Length; index++)
                {
                    _heightsDataForShader[index] = float.NaN;
                }
            }
            // Each operation reports progress once in each of the two loops, so the total is twice
            // the count.
            int totalSteps = _operations.Count * 2;
            RaiseProjectProgress(0, totalSteps, false);
            for (int operationIndex = 0; operationIndex < _operations.Count; operationIndex++)
            {
                EmbossOperation operation = _operations[operationIndex];
                // Progress is raised before the skip checks, so skipped operations still count
                // toward the total.
                RaiseProjectProgress(null, null, true);
                if (operation == null || !operation.Enable)
                {
                    continue;
                }
                // Mouse operations and operations that don't need recalculating keep their current
                // per-operation heights.
                if (!operation.NeedToBeCalculate || operation is EmbossOperationMouse)
                {
                    continue;
                }
                if (operation is EmbossOperationByProfile)
                {
                    EmbossOperationByProfile profileOperation = operation as EmbossOperationByProfile;
                    ComputeOperationHeights(operation, profileOperation.Bitmap, profileOperation.Height);
                    BoundingBox area = BoundingBox.Empty;
                    List<PolylineCurve> curves = new List<PolylineCurve>(operation.GetOpenCurves());
                    List<NestedCurvesOneLevel> nestedCurves = new List<NestedCurvesOneLevel>(operation.GetNestedCurves());
                    foreach (NestedCurvesOneLevel level in nestedCurves)
                    {
                        curves.Add(level.TopCurve);
                    }
                    foreach (PolylineCurve curve in curves)
                    {
                        BoundingBox curveBox = curve.GetBoundingBox(true);
                        if (!curve.IsClosed)
                        {
                            // Only open curves are widened by the profile Offset in X and Y,
                            // because the profile extends past the curve line. Closed top curves
                            // keep their own box.
                            curveBox.Min = new Point3d(curveBox.Min.X - profileOperation.Offset, curveBox.Min.Y - profileOperation.Offset, curveBox.Min.Z);
                            curveBox.Max = new Point3d(curveBox.Max.X + profileOperation.Offset, curveBox.Max.Y + profileOperation.Offset, curveBox.Max.Z);
                        }
                        area.Union(curveBox);
                    }
                    // A further 1 unit margin on every axis keeps the pixel window slightly larger
                    // than the curves.
                    area.Min = new Point3d(area.Min.X - 1d, area.Min.Y - 1d, area.Min.Z - 1d);
                    area.Max = new Point3d(area.Max.X + 1d, area.Max.Y + 1d, area.Max.Z + 1d);
                    Point minPoint = GetPointOnBitmapFromPoint3D(area.Min);
                    Point maxPoint = GetPointOnBitmapFromPoint3D(area.Max);
                    if (operation.HeightsDataForShaderAlone != null && operation.HeightsDataForShaderAlone.Any())
                    {
                        // In the pixel window, every index reported by GetNakedVertices is reset
                        // to height 0.
                        foreach (int nakedIndex in Tools.Geometry.GetNakedVertices(operation.HeightsDataForShaderAlone, minPoint.X, maxPoint.X, minPoint.Y, maxPoint.Y))
                        {
                            operation.HeightsDataForShaderAlone[nakedIndex] = 0f;
                        }
                    }
                }
                if (operation is EmbossOperationExtrude)
                {
                    EmbossOperationExtrude extrudeOperation = operation as EmbossOperationExtrude;
                    ComputeOperationHeights(operation, extrudeOperation.Bitmap, extrudeOperation.Height);
                    // Extrude operations pass -1 for all four window bounds instead of a pixel
                    // window. Unlike the profile branch, they don't check whether the height array
                    // exists first.
                    foreach (int nakedIndex in Tools.Geometry.GetNakedVertices(operation.HeightsDataForShaderAlone, -1, -1, -1, -1))
                    {
                        operation.HeightsDataForShaderAlone[nakedIndex] = 0f;
                    }
                }
                if (operation is EmbossOperationHeightField)
                {
                    EmbossOperationHeightField heightFieldOperation = operation as EmbossOperationHeightField;
                    ComputeOperationHeights(operation, heightFieldOperation.Bitmap, heightFieldOperation.Height);
                    foreach (int nakedIndex in Tools.Geometry.GetNakedVertices(operation.HeightsDataForShaderAlone, -1, -1, -1, -1))
                    {
                        operation.HeightsDataForShaderAlone[nakedIndex] = 0f;
                    }
                }
                if (operation is EmbossOperationByHeight)
                {
                    EmbossOperationByHeight byHeightOperation = operation as EmbossOperationByHeight;
                    // By-height operations get no naked-vertex pass after their heights are
                    // computed.
                    ComputeOperationHeights(operation, byHeightOperation.Bitmap, byHeightOperation.Height);
                }
                if (operation is StampOperation)
                {
                    ComputeBrepHeights(operation as StampOperation);
                }
            }
            // This pass runs over every operation in the sorted list, including those skipped in
            // the first loop.
            for (int operationIndex = 0; operationIndex < _operations.Count; operationIndex++)
            {
                RaiseProjectProgress(null, null, true);
                EmbossOperation operation = _operations[operationIndex];
                ApplyOperationToHeights(operation);
            }
        }

        /// <summary>
        /// Stamps the operation's height pattern onto the bitmap grid through each single-face
        /// Brep. Pixels inside a face's corner outline take StampData's height at the face's
        /// normalized (u, v), multiplied by the operation Height.
        /// </summary>
        private void ComputeBrepHeights(StampOperation operation)
        {
            List<StampBrepObject> parentObjects = operation.GetParentObjects();
            // With no parent objects, the method returns before the previous height array is
            // replaced.
            if (!parentObjects.Any())
            {
                return;
            }
            operation.HeightsDataForShaderAlone = new float[_bitmapX * _bitmapY];
            if (_deleteBase)
            {
                for (int index = 0; index < operation.HeightsDataForShaderAlone.Length; index++)
                {
                    operation.HeightsDataForShaderAlone[index] = float.NaN;
                }
            }
            foreach (StampBrepObject parentObject in parentObjects)
            {
                Brep brep = parentObject.BrepGeometry;
                // Only Breps with exactly one face are stamped. Any other Brep adds nothing to the
                // array.
                if (brep.Faces.Count != 1)
                {
                    continue;
                }
                BrepFace face = brep.Faces[0];
                double uMin = face.Domain(0).Min;
                double uMax = face.Domain(0).Max;
                double vMin = face.Domain(1).Min;
                double vMax = face.Domain(1).Max;
                // The four corners of the untrimmed face domain are flattened to Z 0 and form the
                // region that gets sampled.
                Point3d corner00 = face.PointAt(uMin, vMin);
                corner00.Z = 0d;
                Point3d corner01 = face.PointAt(uMin, vMax);
                corner01.Z = 0d;
                Point3d corner10 = face.PointAt(uMax, vMin);
                corner10.Z = 0d;
                Point3d corner11 = face.PointAt(uMax, vMax);
                corner11.Z = 0d;
                BoundingBox faceBox = new BoundingBox(new Point3d[] { corner00, corner10, corner11, corner01, corner00 });
                // The outline repeats its first corner at the end, which makes it a closed
                // polyline for the containment test below.
                PolylineCurve outline = new PolylineCurve(new Point3d[] { corner00, corner10, corner11, corner01, corner00 });
                Point minPoint = GetPointOnBitmapFromPoint3D(faceBox.Min);
                Point maxPoint = GetPointOnBitmapFromPoint3D(faceBox.Max);
                for (int y = minPoint.Y; y <= maxPoint.Y; y++)
                {
                    for (int x = minPoint.X; x <= maxPoint.X; x++)
                    {
                        // The window from the bounding box can reach past the bitmap edges, so
                        // pixels outside the array are skipped.
                        if (x < 0 || y < 0 || x >= _bitmapX || y >= _bitmapY)
                        {
                            continue;
                        }
                        Point3d samplePoint = GetPoint3DRhinoFromArrayPos(x, y);
                        // A tolerance of 0 still keeps points lying on the outline, because only
                        // the Outside result is skipped.
                        if (outline.Contains(samplePoint, Plane.WorldXY, 0d) == PointContainment.Outside)
                        {
                            continue;
                        }
                        double u, v;
                        if (face.ClosestPoint(samplePoint, out u, out v))
                        {
                            int position = Get1DPositionFrom2D(x, y);
                            // The parameters are normalized to 0..1 across the face domain, so
                            // StampData is read the same way whatever the face's parameter range
                            // is. With Height 2 and a stamp value of 0.5, the pixel gets 1.0.
                            double normalizedU = face.Domain(0).NormalizedParameterAt(u);
                            double normalizedV = face.Domain(1).NormalizedParameterAt(v);
                            double stampHeight = operation.StampData.GetHeigth(normalizedU, normalizedV);
                            // Where faces overlap, a later face overwrites the earlier value at
                            // the same pixel.
                            operation.HeightsDataForShaderAlone[position] = Convert.ToSingle(operation.Height * stampHeight);
                        }
                    }
                }
            }
        }
	}
}
