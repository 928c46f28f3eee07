/*
 * Runs the project's compute pass. Compute disposes the old mesh, then ComputeOperations walks the
 * operation list and sends each enabled, pending operation to its renderer by type. Compute then
 * recalculates, redraws, notifies listeners and starts a background worker that builds a
 * low-density mesh. Profile operations are rasterised by ComputeProfileOperation, which renders
 * each nested curve through RenderCurveBitmap and composes the layers into one bitmap stored on
 * the operation. Pixel helpers map between 2D bitmap coordinates and the row-major index used by
 * height arrays. _operationsComputeFailed is shared, so ComputeOperations must run before Compute
 * reads it in each pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Rhino;
using Rhino.Geometry;
using System.Linq;
using Color = System.Drawing.Color;
using Point = Rhino.Geometry.Point;
using Rhino.Runtime;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Size = System.Drawing.Size;
using static RhinoEmboss.Kernel.Tools.Geometry;
using RhinoEmboss.Kernel.Interfaces;
using System.Windows.Forms;
using Resources;

namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// Emboss project
    /// </summary>
    public partial class EmbossProject : IDisposable
    {
        /// <summary>
        /// Set by ComputeOperations when any operation throws; Compute reads it to decide whether
        /// to clear the pending flags of enabled operations.
        /// </summary>
        private bool _operationsComputeFailed;

        #region Methods

        /// <summary>
        ///   Filter one pixel basing on specified convolution matrix (3x3 or 7x7)
        /// </summary>
        /// <returns>New value of pixel</returns>
        private float ConvolveOperationHeights(
            int intensityF,
            int rFilterMatrix,
            int rOffsetX,
            int rOffsetY,
            int resoX,
            int resoY,
            float[,] filter,
            EmbossOperation op
            )
        {
            // Weights a square window of rFilterMatrix by rFilterMatrix cells whose top-left
            // corner is intensityF pixels up and left of the centre; with intensityF 1 and a 3x3
            // matrix, centre (10,10) reads pixels 9 to 11 on each axis. Any exception is caught
            // and the pixel gets 0.
            try
            {
                float newIntensity = 0;
                var offsetX = rOffsetX - intensityF;
                var offsetY = rOffsetY - intensityF;

                // Centres outside the bitmap contribute 0 rather than reading outside the height
                // array.
                if (rOffsetX < 0 || rOffsetX >= _bitmapX || rOffsetY < 0 || rOffsetY >= _bitmapY)
                    return 0;

                var pos = Get1DPositionFrom2D(rOffsetX, rOffsetY);

                // The centre height is used in place of window pixels that fall outside resoX by
                // resoY.
                var intensity = op.HeightsDataForShaderAlone[pos];

                for (var x = 0; x < rFilterMatrix; x++)
                {
                    for (var y = 0; y < rFilterMatrix; y++)
                    {
                        // This test depends only on the window cell (x, y) scaled to millimetres
                        // and shifted by the project translation, not on the centre position;
                        // cells outside _boundingBox add nothing to the sum.
                        var xp = x * _pixelSizeMm + SessionState.Instance.Project.Translation.X;
                        var yp = y * _pixelSizeMm + SessionState.Instance.Project.Translation.Y;
                        if (xp > _boundingBox.Max.X ||
                            yp > _boundingBox.Max.Y ||
                            xp < _boundingBox.Min.X ||
                            yp < _boundingBox.Min.Y)
                        {
                            continue;
                        }
                        var initX = offsetX + x;
                        var initY = offsetY + y;

                        // Upper bounds are inclusive, so an index equal to resoX or resoY still
                        // counts as inside.
                        if (initX < 0 || initX > resoX || initY < 0 || initY > resoY)
                        {
                            //  this pixel is out of object resolution
                            if (x < filter.GetLength(0) && y < filter.GetLength(1))
                                newIntensity += intensity * filter[x, y];
                            continue;
                        }

                        var pixpos = Get1DPositionFrom2D(initX, initY);

                        // An x one past the row end maps to the start of the next row, while
                        // negative indices or those past the array end are dropped here.
                        if (pixpos < op.HeightsDataForShaderAlone.Length && pixpos >= 0)
                            newIntensity += op.HeightsDataForShaderAlone[pixpos] * filter[x, y];
                    }
                }
                return newIntensity;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Same window walk as ConvolveOperationHeights, but the centre value comes from the bitmap
        /// colour through Graphical.ColorToDouble, neighbours come from _heightsDataForShader, and
        /// window cells get no bounding-box test.
        /// </summary>
        private float ConvolveBitmapPixel(
            int intensityF,
            int rFilterMatrix,
            int rOffsetX,
            int rOffsetY,
            int resoX,
            int resoY,
            float[,] filter,
            LockBitmap bitmap)
        {
            try
            {
                float newIntensity = 0;
                var offsetX = rOffsetX - intensityF;
                var offsetY = rOffsetY - intensityF;

                if (rOffsetX < 0)
                {
                    //  horizontal position is out of object 
                    return 0;
                }
                if (rOffsetX >= _bitmapX)
                {
                    //  horizontal position is out of object
                    return 0;
                }
                if (rOffsetY < 0)
                {
                    //  vertical position is out of object
                    return 0;
                }
                if (rOffsetY >= _bitmapY)
                {
                    //  vertical position is out of object
                    return 0;
                }

                // Only the centre is read from the bitmap; its value replaces neighbours outside
                // resoX by resoY.
                var intensity = (float)Graphical.ColorToDouble(bitmap.GetPixel(rOffsetX, rOffsetY));

                // cycle that apply matrix
                for (var x = 0; x < rFilterMatrix; x++)
                {
                    for (var y = 0; y < rFilterMatrix; y++)
                    {
                        var initX = offsetX + x;
                        var initY = offsetY + y;

                        if (initX < 0 || initX > resoX || initY < 0 || initY > resoY)
                        {
                            //  this pixel is out of object resolution
                            if (x < filter.GetLength(0) && y < filter.GetLength(1))
                                newIntensity += intensity * filter[x, y];
                            continue;
                        }

                        var pos = Get1DPositionFrom2D(initX, initY);

                        if (pos < _heightsDataForShader.Length && pos >= 0)
                            newIntensity += _heightsDataForShader[pos] * filter[x, y];
                    }
                }
                return newIntensity;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Each recorded step applies the kernel at its origin with the operation's mid size and
        /// strength, limited to the closed top curves gathered below; an operation with null steps
        /// does nothing.
        /// </summary>
        private void ApplySmoothOperation(EmbossOperationSmooth pOp)
        {
            if (pOp.Steps == null)
                return;

            // Only closed top curves that TryGetPolyline converts are kept; if none qualify the
            // list stays empty and is still passed to every step.
            List<PolylineCurve> outsideCurves = new List<PolylineCurve>();
            var nestedCurvesByOperation = pOp.GetNestedCurves();
            if (nestedCurvesByOperation != null)
            {
                if (nestedCurvesByOperation.Any())
                {
                    foreach (var nestedCurvesOne in nestedCurvesByOperation)
                    {
                        if (nestedCurvesOne.TopCurve != null)
                        {
                            if (nestedCurvesOne.TopCurve.IsClosed)
                            {
                                Polyline outerPoly;
                                if (nestedCurvesOne.TopCurve.TryGetPolyline(out outerPoly))
                                {
                                    outsideCurves.Add(new PolylineCurve(outerPoly));
                                }
                            }
                        }
                    }
                }
            }

            foreach (var action in pOp.Steps)
            {
                var point = action.Origin;
                ApplyKernelWithinCurves(point, (float)pOp.SizeMid, pOp.Strength, outsideCurves);
            }
        }

        /// <summary>
        /// Adds side walls and caps to pMesh from its own outlines in the world XY plane: each
        /// outline edge becomes a quad from the outline down to z = -Settings.LastZDistance, and
        /// each outline is triangulated into a cap.
        /// </summary>
        private void BuildMeshFromOutlines(Mesh pMesh, bool pShowClosingProfile)
        {
            Polyline[] outlines = pMesh.GetOutlines(Plane.WorldXY);
            Polyline profile = new Polyline();

            Dictionary<Point3d, int> indexes = new Dictionary<Point3d, int>();
            if (outlines.Any())
            {
                foreach (Polyline outline in outlines)
                {
                    // Each edge i to i+1 gets four new vertices, so neighbouring quads share none;
                    // an edge from (0,0) to (10,0) with LastZDistance 2 yields the quad (0,0,z0),
                    // (0,0,-2), (10,0,-2), (10,0,z1).
                    for (int i = 0; i < outline.Count - 1; i++)
                    {
                        Point3d p0 = outline[i];
                        Point3d p1 = new Point3d(outline[i].X, outline[i].Y, -Settings.LastZDistance);
                        Point3d p2 = new Point3d(outline[i + 1].X, outline[i + 1].Y, -Settings.LastZDistance);
                        Point3d p3 = outline[i + 1];

                        int index0 = pMesh.Vertices.Add(p0);
                        int index1 = pMesh.Vertices.Add(p1);
                        int index2 = pMesh.Vertices.Add(p2);
                        int index3 = pMesh.Vertices.Add(p3);

                        pMesh.Faces.AddFace(index0, index1, index2, index3);

                        if (pShowClosingProfile)
                        {
                            // Bottom points go into profile and, the first time each position is
                            // seen, into indexes with their vertex index, so cap corners at the
                            // same exact position can reuse that vertex.
                            profile.Add(p1);
                            if (!indexes.ContainsKey(p1))
                                indexes.Add(p1, index1);
                        }
                    }

                    if (pShowClosingProfile)
                    {
                        profile.Add(new Point3d(outline[outline.Count - 1].X, outline[outline.Count - 1].Y, -Settings.LastZDistance));
                        // The profile is closed by repeating its first point when the last one
                        // differs.
                        if (!profile.IsClosed)
                            profile.Add(profile[0]);                        
                    }

                    // This quad joins the last outline point back to the first, covering the edge
                    // the loop above stops short of.
                    Point3d p11 = outline[outline.Count - 1];
                    Point3d pk1 = new Point3d(outline[outline.Count - 1].X, outline[outline.Count - 1].Y, -Settings.LastZDistance);
                    Point3d p21 = new Point3d(outline[0].X, outline[0].Y, -Settings.LastZDistance);
                    Point3d p31 = outline[0];

                    int index01 = pMesh.Vertices.Add(p11);
                    int index11 = pMesh.Vertices.Add(pk1);
                    int index21 = pMesh.Vertices.Add(p21);
                    int index31 = pMesh.Vertices.Add(p31);

                    pMesh.Faces.AddFace(index01, index11, index21, index31);

                    // Cap triangles index into the outline, so each corner is turned into a mesh
                    // vertex: reused from indexes when its exact position is a key there,
                    // otherwise appended.
                    var mfs = outline.TriangulateClosedPolyline();
                    var capFaces = new List<MeshFace>();
                    foreach (var mf in mfs)
                    {
                        MeshFace facenew = new MeshFace();
                        Point3d topa = outline[mf.A];
                        Point3d topb = outline[mf.B];
                        Point3d topc = outline[mf.C];

                        if (indexes.ContainsKey(topa))
                        {
                            var indextop = indexes[topa];
                            facenew.A = indextop;
                        }
                        else
                        {
                            var indextop = pMesh.Vertices.Add(topa);
                            facenew.A = indextop;
                        }
                        if (indexes.ContainsKey(topb))
                        {
                            var indextop = indexes[topb];
                            facenew.B = indextop;
                        }
                        else
                        {
                            var indextop = pMesh.Vertices.Add(topb);
                            facenew.B = indextop;
                        }
                        if (indexes.ContainsKey(topc))
                        {
                            var indextop = indexes[topc];
                            facenew.C = indextop;
                        }
                        else
                        {
                            var indextop = pMesh.Vertices.Add(topc);
                            facenew.C = indextop;
                        }
                        // Setting D equal to C marks the face as a triangle in RhinoCommon.
                        facenew.D = facenew.C;
                        capFaces.Add(facenew);
                    }

                    // The faces are added with the outline indices mapped to mesh vertex indices.
                    pMesh.Faces.AddFaces(capFaces);
                }
            }
        }

        /// <summary>
        ///   Returns position in array of pixel from his position in x,y
        /// </summary>
        /// <returns>1D position</returns>
        public int Get1DPositionFrom2D(int x, int y)
        {
            // Row-major index: with _bitmapX 100, (3, 2) gives 100*2+3 = 203. The product is
            // computed in int.
            return _bitmapX * y + x;
        }

        //  fix of pixel size big problem
        public long Get1DPositionFrom2DLong(int x, int y)
        {
            // Widening each factor to long before multiplying keeps the index exact when
            // _bitmapX*y exceeds int.MaxValue, e.g. 50000*50000 = 2,500,000,000.
            return Convert.ToInt64(_bitmapX) * Convert.ToInt64(y) + Convert.ToInt64(x);
        }

        public System.Drawing.Point Get2DPositionFrom1D(int pos)
        {
            // Inverse of Get1DPositionFrom2D: with _bitmapX 100, 203 gives (203 % 100, 203 / 100)
            // = (3, 2).
            return new System.Drawing.Point(pos % _bitmapX, pos / _bitmapX);
        }

        private void RaiseProjectInfoText(string text)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // invocation list if a subscriber is removed in between.
            EventHandler<ProjectInfoTextEventArgs> handler = _onTextInfoChangedHandler;
            if (handler != null)
                handler(this, new ProjectInfoTextEventArgs(text));
        }

        private void RaiseProjectProgress(int? currentOperation, int? totalOperations, bool finishProgress = false)
        {
            // Callers pass null for the count they are not reporting; ComputeOperations sends the
            // total once, then each index with a null total.
            EventHandler<ProjectProgressEventArgs> handler = _onProgressChangedHandler;
            if (handler != null)
                handler(this, new ProjectProgressEventArgs(string.Empty, currentOperation, totalOperations, finishProgress));
        }

        private void MarkNeedToSave(object sender, EventArgs e)
        {
            // Matches the EventHandler signature so it can be attached to change events; sender
            // and arguments are ignored.
            _needToSave = true;
        }

        #endregion Methods

        #region EventHandler

        /// <summary>
        /// Start compute function
        /// </summary>
        public void Compute()
        {
            // _isComputing stays true until just before the finish handler; the previous mesh
            // geometry is disposed and cleared before any operation runs.
            _isComputing = true;

            RaiseProjectInfoText(string.Empty);
            if (_meshGeometry != null)
            {
                _meshGeometry.Dispose();
                _meshGeometry = null;
            }
            ComputeOperations();
            RaiseProjectInfoText(MatchingOperationsMessage);
            // RecalculateOperations runs only after every pending operation has produced its
            // output for this pass.
            RecalculateOperations();

            //  compute displaying

            RhinoDoc.ActiveDoc.Views.Redraw();

            if (_onChangeHandler != null)
                _onChangeHandler(this, null);

            RaiseProjectInfoText(MeshCreateSuccessfulMessage);
            RaiseProjectProgress(0, null);

            // When all operations computed without error, marks enabled operations as up to date,
            // so the skip check in ComputeOperations passes them over next time.
            if (!_operationsComputeFailed)
                foreach (EmbossOperation op in _operations)
                    if (op.Enable)
                        op.NeedToBeCalculate = false;

            // set modification value into boundingBox max z value for
            var max = _boundingBox.Max;
            // Only the Z of the maximum corner changes, to _maxZ; the X and Y bounds are kept.
            _boundingBox.Max = new Point3d(max.X, max.Y, _maxZ);

            // The shader flag is set and _isComputing cleared before the finish handler fires, so
            // listeners see the finished state.
            _updateShader = true;
            _isComputing = false;
            if (_onComputeFinishHandler != null)
                _onComputeFinishHandler(this, null);

            // The low-density mesh is built in the background after listeners have been told the
            // compute finished.
            StartShaderWorker();
        }

        /// <summary>
        ///   Compute operations
        /// </summary>
        private void ComputeOperations()
        {
            //  compute operations
            _operationsComputeFailed = false;
            // A throw from any operation ends the whole loop, leaving later operations
            // unprocessed, sets the failure flag and shows the exception text in a message box.
            try
            {
                // Disabled or already current operations still advance the progress index and info
                // text.
                RaiseProjectProgress(null, _operations.Count);
                for (var index = 0; index < _operations.Count; ++index)
                {
                    //  update progress
                    RaiseProjectProgress(index, null);

                    var op = _operations[index];
                    // The displayed position is 1-based and the total comes from Operations, while
                    // the loop itself uses _operations.
                    var infoString = string.Format(StringResolver.GetString(7065), (index + 1), this.Operations.Count);
                    RaiseProjectInfoText(infoString);

                    // Only operations that are enabled and flagged NeedToBeCalculate are computed;
                    // Compute clears the flag after a pass without failures.
                    if (!op.Enable || !op.NeedToBeCalculate)
                        continue;

                    // Cases are tested top to bottom and the first match wins, so the
                    // IGeometricBased case takes any operation it matches that no earlier case
                    // caught, before the height-field and by-height cases are checked.
                    switch (op)
                    {
                        case EmbossOperationMouse _:
                            //  dont compute - MOUSE compute is own, everytime
                            break;

                        case EmbossOperationByProfile profileOp:
                            // Profile, extrude and height-field operations with a null or empty
                            // curve ID list are skipped without error.
                            if (profileOp.CurvesID?.Any() == true)
                                ComputeProfileOperation(profileOp); 
                            break;                        

                        case EmbossOperationExtrude extrudeOp:
                            if (extrudeOp.CurvesID?.Any() == true)
                                RenderExtrudeBitmap(extrudeOp);
                            break;                        

                        case IGeometricBased gb:
                            ComputeMeshHeights(gb);                                
                            break;

                        case EmbossOperationHeightField hFieldOp:
                            if (hFieldOp.CurvesID?.Any() == true)
                                UpdateHeightFieldBitmap(hFieldOp);
                            break;

                        case EmbossOperationByHeight byHeightOp:
                            UpdateImageBitmap(byHeightOp);
                            break;

                    }



                }
            }
            catch (Exception ex)
            {
                _operationsComputeFailed = true;
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The height array is allocated at full bitmap size only when absent, and _lowDensityMesh
        /// is replaced with an empty mesh before the worker starts.
        /// </summary>
        private void StartShaderWorker()
        {
            if (_heightsDataForShader == null)
                _heightsDataForShader = new float[_bitmapX * _bitmapY];

            _lowDensityMesh = new Mesh();

            // A new worker is created on each call; BuildLowDensityMesh runs on its thread and
            // OnMeshBuildCompleted is called when it ends.
            BackgroundWorker calculationThreadSub = new BackgroundWorker();

            calculationThreadSub.DoWork += this.BuildLowDensityMesh;
            calculationThreadSub.RunWorkerCompleted += OnMeshBuildCompleted;
            calculationThreadSub.RunWorkerAsync();        
        }

        #endregion EventHandler

        #region EmbossOperation

        /// <summary>
        ///   Emboss Operation by NurbsCurves - as mesh or solid
        /// </summary>        
        private void ComputeProfileOperation(EmbossOperationByProfile pOp)
        {
            // Each closed nested curve is drawn into its own full-size bitmap, open curves are
            // drawn together into one more, and all layers are drawn in list order onto a fresh
            // bitmap, each layer disposed right after it is drawn.
            List<Bitmap> imageList = new List<Bitmap>();

            var nestedCurvesByOperation = pOp.GetNestedCurves();
            var openCurves = pOp.GetOpenCurves();

            System.Drawing.Drawing2D.GraphicsPath clipBounds = new System.Drawing.Drawing2D.GraphicsPath();
            clipBounds.AddRectangle(new Rectangle(0, 0, this._bitmapX, this._bitmapY));

            // The offset in millimetres becomes a doubled pixel width: 1.5 mm at 0.5 mm per pixel
            // gives 1.5*2/0.5 = 6.
            var ioff = pOp.Offset * 2.0 / PixelSizeMm;         

            foreach(var curve in nestedCurvesByOperation)
            {
                // With InflateUniform, a curve listed in InflateDistances uses its own distance;
                // the value is not reset, so following curves without an entry keep the last one
                // set.
                if (pOp.InflateUniform)
                {
                    if (pOp.InflateDistances != null)
                    {
                        if (pOp.InflateDistances.ContainsKey(curve))
                        {
                            ioff = pOp.InflateDistances[curve] * 2.0 / PixelSizeMm;
                        }
                    }
                }
                var curvePointFOneLevel = ToPointFOneLevel.ConvertToPointFOneLevel(curve, Convert.ToSingle(PixelSizeMm),
                    BoundingBox);
                //  for bitmap set image always visible
                clipBounds.AddPolygon(curvePointFOneLevel.TopCurve);
                var bmp = RenderCurveBitmap(curvePointFOneLevel, new Size(BitmapX, BitmapY), pOp, ioff);
                imageList.Add(bmp);
            }
                
            List<PointF[]> pointFArrays = new List<PointF[]>();
            foreach (var curve in openCurves)
            {
                if (curve.TryGetPolyline(out Polyline polyOut))
                {
                    // Open curves that are not polylines are skipped; the rest are mapped to pixel
                    // coordinates with the same pixel size and bounding box.
                    var points = ToPointFOneLevel.PolylineToPointArray(polyOut, PixelSizeMm, BoundingBox, false);
                    pointFArrays.Add(points);
                }
            }

            // Open curves get pOp.Offset as given, without the pixel conversion used for closed
            // curves.
            if(pointFArrays.Any())
                imageList.Add(RenderCurvesToBitmap(pointFArrays, pOp.Offset, new Size(BitmapX, BitmapY), pOp.Brush));

            Bitmap outputBitmap = new Bitmap(BitmapX, BitmapY);

            using (Graphics gClip = System.Drawing.Graphics.FromImage(outputBitmap))
            {
                gClip.SmoothingMode =
                    System.Drawing.Drawing2D.SmoothingMode.Default;
                gClip.InterpolationMode =
                    System.Drawing.Drawing2D.InterpolationMode.High;

                // The clip covers the bitmap rectangle and every top curve, and it is cleared
                // before the layers are drawn so they are not cut by it.
                gClip.SetClip(clipBounds);

                gClip.FillRectangle(
                    Brushes.Transparent,
                    new Rectangle(0, 0, this._bitmapX, this._bitmapY));

                gClip.ResetClip();
                
                foreach (var clipImage in imageList)
                {
                    gClip.DrawImage(clipImage, 0, 0);
                    clipImage.Dispose();
                }
            }

            // The composed bitmap is handed to the operation and is not disposed here.
            pOp.Bitmap = outputBitmap;            
        }

        /// <summary>
        ///   Draw one profile to bitmap for Height bitmap emboss operation
        /// </summary>        
        private Bitmap RenderCurveBitmap(NestedPointFOneLevel pCurve, Size size, EmbossOperationByProfile emboss, double pIOffset)
        {
            // Paints one nested curve into a new bitmap: inside curves are filled first, then the
            // ring between the top curve and its inside curves is filled white, and all outlines
            // are drawn with pIOffset and the operation brush.
            Bitmap bitmap = new Bitmap(size.Width, size.Height);

            using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.SmoothingMode =
                    System.Drawing.Drawing2D.SmoothingMode.Default;
                g.InterpolationMode =
                    System.Drawing.Drawing2D.InterpolationMode.High;

                g.ResetClip();

                Rectangle bounds = new Rectangle(
                    0, 0, 
                    this._bitmapX, BitmapY);

                System.Drawing.Drawing2D.GraphicsPath
                    clipBounds = new System.Drawing.Drawing2D.GraphicsPath();

                //  if is selected testing mode
                Brush brushInsideP = Brushes.Black;
                // With DeleteInsideNestedCurves the holes get a half-transparent blue (alpha 128)
                // instead of black.
                if (emboss.DeleteInsideNestedCurves)
                {
                    brushInsideP = new SolidBrush(Color.FromArgb(128, Color.Blue));
                }

                foreach (var array in pCurve.InsideCurves)
                {
                    g.FillPolygon(brushInsideP, array);
                    clipBounds.AddPolygon(array);
                }
                
                clipBounds.AddRectangle(bounds);
                g.SetClip(clipBounds);
                g.ResetClip();
                clipBounds = new System.Drawing.Drawing2D.GraphicsPath();

                // A GraphicsPath uses alternate fill mode by default, so inside polygons lying
                // within the top curve cut holes in the clip region; the white fill then covers
                // only the area between the outer and inner curves.
                clipBounds.AddPolygon(pCurve.TopCurve);

                var insideCurves = pCurve.InsideCurves;
                foreach (var array in insideCurves)
                {
                    clipBounds.AddPolygon(array);
                }

                g.SetClip(clipBounds);
                g.FillPolygon(Brushes.White, pCurve.TopCurve);

                // Outlines are drawn inside that clip, so only the parts falling in the ring show.
                foreach (var insideArray in insideCurves)
                {
                    DrawHeightOutline(
                        g,
                        insideArray, 
                        false,
                        (float)pIOffset,
                        emboss.Brush);
                }

                DrawHeightOutline(g, pCurve.TopCurve, false,
                        (float)pIOffset,
                        emboss.Brush);


                //  reset area for matrix - otherwise matrix is cutted
                g.ResetClip();
                clipBounds = new System.Drawing.Drawing2D.GraphicsPath();
                clipBounds.AddRectangle(bounds);
                clipBounds.AddPolygon(pCurve.TopCurve);
                g.SetClip(clipBounds);

                g.ResetClip();

                g.DrawImage(bitmap, bitmap.Width, 0, bitmap.Width, bitmap.Height);   //   for debug


            }
            // The caller owns the returned bitmap; ComputeProfileOperation disposes it after
            // composing.
            return bitmap;
        }

        #endregion EmbossOperation
    }
}
