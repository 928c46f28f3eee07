/*
 * Converts a raster image into Rhino curves plus a flat, centred rectangular mesh that the curves
 * sit on. An image comes in by file path, by bitmap, or through ImageFile. Each bitmap assignment
 * is saved to a temporary PNG, that path becomes the working image file, and the mesh is rebuilt
 * from it. Compute reloads the working file and runs the static RasterTracer with the current
 * settings. It turns every traced Bezier or line segment into a Rhino curve, then mirrors and
 * shifts the curves onto the mesh. RasterTracer's settings and cancel flag are static, so every
 * instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using RhinoEmboss;
using Rhino.Geometry;
using System.IO;
using Resources;

namespace RhinoEmboss.Commands.Raster2Vector
{
    public class IxvanorRaster2Vector
    {
        public IxvanorRaster2Vector()
        {
            Init();
        }

        /// <param name="fileToLoad"></param>
        public IxvanorRaster2Vector(string fileToLoad)
        {
            // Copying into a second Bitmap and disposing the loaded one frees the source file,
            // which a GDI+ bitmap opened from a file keeps open; the Bitmap setter also saves a
            // temporary copy and builds the mesh before Init runs.
            var imgLoad = new Bitmap(fileToLoad);
            Bitmap = new Bitmap(imgLoad);
            var width = Bitmap.Width;
            var height = Bitmap.Height;
            // Scales the longer side to 100: a 400x250 image gives 100/400 = 0.25, and a square
            // image takes the height branch with the same result.
            var factor = (width > height) ? (100.0 / width) : (100.0 / height);
            Factor = factor;
            imgLoad.Dispose();
            // Replaces the temporary path the Bitmap setter stored, so the original file becomes
            // the working image.
            _image_file = fileToLoad;

            Init();
        }

        /// <param name="bmp"></param>
        public IxvanorRaster2Vector(Bitmap bmp)
        {
            // On this path Factor keeps its default of 1.0 and the working image file is the
            // temporary copy.
            Bitmap = new Bitmap(bmp);

            Init();
        }

        #region Events

        /// <summary>
        /// Raised with null arguments once Compute has an image file to work on.
        /// </summary>
        public event EventHandler OnCompute;

        /// <summary>
        /// Raised only when Compute finishes without being cancelled and with vector data present.
        /// </summary>
        public event EventHandler OnComputeFinish;

        #endregion

        #region Properties

        public Bitmap Bitmap
        {
            get => _bitmap;
            set
            {
                // Every assignment writes a new GUID-named PNG; the new bitmap is kept even if
                // saving fails, and the failure is rethrown as a plain Exception carrying only the
                // inner message.
                string tempFile = GetRandomFilename();
                _bitmap = value;
                try
                {
                    _bitmap.Save(tempFile);
                    _image_file = tempFile;
                    CalculateMesh();
                }
                catch (Exception ex)
                {
                    throw new Exception("Error saving Bitmap\n" + ex.Message);
                }
            }
        } // Bitmap

        public List<Curve> Curves
        {
            get => _curves;
        } // Curves

        public Mesh MeshImage
        {
            get
            {
                // Built lazily; it stays null when the working image file does not exist.
                if (_mesh_image == null)
                    CalculateMesh();
                return _mesh_image;
            }
        } // MeshImage

        public double Factor
        {
            get => _factor;
            set => _factor = value;
        } // Factor

        public string ImageFile
        {
            get => _image_file;
            set
            {
                // Empty or missing paths are ignored silently and the current image stays.
                if (string.IsNullOrEmpty(value))
                    return;
                if (!File.Exists(value))
                    return;
                // load bitmap from file
                try
                {
                    // The old bitmap is disposed only after the replacement has been assigned,
                    // which also points _image_file at a temporary copy until the original path is
                    // stored below.
                    var previous = _bitmap;
                    using (var imgLoad = new Bitmap(value))
                        Bitmap = new Bitmap(imgLoad);
                    previous?.Dispose();
                }
                catch (Exception ex)
                {
                    throw new Exception("Error reading file\n" + ex.Message);
                }
                var width = Bitmap.Width;
                var height = Bitmap.Height;
                var factor = (width > height) ? (100.0 / width) : (100.0 / height);
                Factor = factor;
                _image_file = value;

                // The Bitmap setter already built the mesh from the temporary copy; this rebuilds
                // it from the original file, which has the same size.
                CalculateMesh();
            }
        } // ImageFile

        public double Tolerance
        {
            get => _tolerance_line;
            set => _tolerance_line = value;
        } // Tolerance

        public double CornerTolerance
        {
            get => _tolerance_corner;
            set => _tolerance_corner = value;
        } // CornerTolerance

        public int SmoothFactor
        {
            get => _smooth_factor;
            set => _smooth_factor = value;
        } // SmoothFactor

        public int CleaningPixel
        {
            get => _cleaning_pixel;
            set => _cleaning_pixel = value;
        } // CleaningPixel

        #endregion

        #region Methods

        public void Cancel()
        {
            // Compute checks this shared flag after each tracing stage, clears it and stops.
            RasterTracer.CANCEL_VTRACE = true;
        } // Cancel()

        public void Compute()
        {
            // Without an image file nothing happens and neither event fires.
            if (string.IsNullOrEmpty(_image_file))
                return;

            OnCompute?.Invoke(this, null);

            List<Curve> curves = new List<Curve>();
            _vectorData = new ArrayList();

            // Pushed into static fields before every run; the corner tolerance goes to
            // SMOOTH_CURVES and the line tolerance to ERROR_POINTARC.
            RasterTracer.CLEAN_PIXEL = _cleaning_pixel;
            RasterTracer.SMOOTH_CURVES = _tolerance_corner;
            RasterTracer.ERROR_POINTARC = _tolerance_line;
            RasterTracer.OPTIMIZE_CURVE = _optimize;

            // Reloading through the Bitmap setter writes another temporary PNG and makes it the
            // working file.
            var previousBitmap = _bitmap;
            using (var imgLoad = new Bitmap(_image_file))
                Bitmap = new Bitmap(imgLoad);
            previousBitmap?.Dispose();
            _bitmapValues = RasterTracer.ProcessImage(Bitmap, _smooth_factor);

            // On cancel the earlier curves are cleared, the flag is reset so the next Compute can
            // run, and OnComputeFinish is not raised.
            if (RasterTracer.CANCEL_VTRACE == true)
            {
                _curves.Clear();
                RasterTracer.CANCEL_VTRACE = false;
                return;
            }

            RasterTracer.VectorizeBitmap(_bitmapValues, _vectorData);

            if (RasterTracer.CANCEL_VTRACE == true)
            {
                _curves.Clear();
                RasterTracer.CANCEL_VTRACE = false;
                return;
            }

            _curves = new List<Curve>();

            if (_vectorData == null)
                return;

            // Each entry is one traced shape, an ArrayList of TraceSegment arrays; the first array
            // fills edgesPath1 and every later array fills a fresh edgesPath2 that is then
            // appended to it.
            foreach (ArrayList curvedata in _vectorData)
            {
                // edges
                GraphicsPath edgesPath1 = null;
                GraphicsPath edgesPath2 = null;
                for (int j = 0; j < curvedata.Count; j++)
                {
                    GraphicsPath curPath;
                    if (j == 0)
                    {
                        edgesPath1 = new GraphicsPath();
                        curPath = edgesPath1;
                    }
                    else
                    {
                        edgesPath2 = new GraphicsPath();
                        curPath = edgesPath2;
                    }

                    RasterTracer.TraceSegment[] ce = (RasterTracer.TraceSegment[])curvedata[j];
                    // Coordinates are multiplied by _smooth_factor here and divided by it again
                    // after the mirror, so the net scale is the tracer's own.
                    float factor = _smooth_factor;
                    for (int i = 0; i < ce.Length; i++)
                    {
                        if (ce[i].Type == RasterTracer.SegmentKind.BEZIER)
                        {
                            // V0 and V1 are the end points and P1 and P2 the inner control points,
                            // so the four points give a cubic control-point curve.
                            List<Point3d> listPts =
                                new List<Point3d>()
                                {
                                    new Point3d(ce[i].V0.X*factor,
                                                ce[i].V0.Y*factor,
                                                0),
                                                new Point3d(ce[i].P1.X*factor,
                                                        ce[i].P1.Y*factor,
                                                        0),
                                                new Point3d(ce[i].P2.X*factor,
                                                        ce[i].P2.Y*factor,
                                                        0),
                                                new Point3d(ce[i].V1.X*factor,
                                                        (float)ce[i].V1.Y*factor,
                                                        0)
                                };

                            var curve = Curve.CreateControlPointCurve(listPts);
                            curves.Add(curve);

                            curPath.AddBezier(
                                (float)ce[i].V0.X * factor,
                                (float)ce[i].V0.Y * factor,
                                (float)ce[i].P1.X * factor,
                                (float)ce[i].P1.Y * factor,
                                (float)ce[i].P2.X * factor,
                                (float)ce[i].P2.Y * factor,
                                (float)ce[i].V1.X * factor,
                                (float)ce[i].V1.Y * factor);
                        }
                        else
                        {
                            // Every non-Bezier segment becomes a straight line from V0 to V1.
                            LineCurve line = new LineCurve(
                                new Line(
                                    new Point3d(ce[i].V0.X * factor, ce[i].V0.Y * factor, 0),
                                    new Point3d(ce[i].V1.X * factor, ce[i].V1.Y * factor, 0)));
                            curves.Add(line);

                            curPath.AddLine(
                                (float)ce[i].V0.X * factor,
                                (float)ce[i].V0.Y * factor,
                                (float)ce[i].V1.X * factor,
                                (float)ce[i].V1.Y * factor);
                        }
                    }
                    // Passing false keeps each later array as a separate figure in edgesPath1
                    // instead of joining it to the previous one.
                    if (j > 0 && edgesPath1 != null && edgesPath2 != null)
                        edgesPath1.AddPath(edgesPath2, false);
                }
            }

            // flip
            var flippedCurves = new List<Curve>();
            var resizedCurves = new List<Curve>();
            var extents = BoundingBox.Empty;
            if (_curves != null)
            {
                // Mirroring in the plane through the origin with the Y axis as its normal negates
                // every Y coordinate.
                var trans = Rhino.Geometry.Transform.Mirror(new Point3d(0, 0, 0), Vector3d.YAxis);
                foreach (var crv in curves)
                {
                    var newCrv = crv.DuplicateCurve();
                    newCrv.Transform(trans);
                    extents.Union(newCrv.GetBoundingBox(true));
                    flippedCurves.Add(newCrv);
                }

                foreach (var crv in flippedCurves)
                {
                    var newCrv = crv.DuplicateCurve();
                    newCrv.Transform(Rhino.Geometry.Transform.Scale(new Point3d(0, 0, 0), 1.0/_smooth_factor));
                    // _mesh_boundingbox.Max is half the image size, so for a 200x100 image a
                    // traced point (0,0) ends at (-100, 50), the mesh's top-left corner, and
                    // (200,100) ends at (100,-50).
                    newCrv.Translate(new Vector3d(
                        -_mesh_boundingbox.Max.X,
                        +_mesh_boundingbox.Max.Y,
                        0));
                    resizedCurves.Add(newCrv);
                }
            }

            // Refills the existing list rather than replacing it, so callers already holding
            // Curves see the new result.
            _curves.Clear();
            _curves.AddRange(resizedCurves);

            OnComputeFinish?.Invoke(this, null);
        } // Compute()

        #endregion

        #region Fields

        private Bitmap _bitmap;
        private BoundingBox _mesh_boundingbox;
        private int _cleaning_pixel;
        private double _tolerance_corner;
        private bool _optimize;
        private List<Curve> _curves;
        private double _factor = 1.0;
        private string _image_file;
        private ArrayList _vectorData;
        private bool[,] _bitmapValues;
        private Mesh _mesh_image;
        private int _smooth_factor;
        private double _tolerance_line;

        #endregion

        #region Private Methods

        /// <returns></returns>
        private string GetRandomFilename()
        {
            // The GUID name keeps repeated saves from overwriting each other in the user's temp
            // folder.
            string tempFileName = Guid.NewGuid().ToString() + ".png";
            return Path.Combine(Path.GetTempPath(), tempFileName);
        } // GetRandomFilename()

        private void Init()
        {
            // Constructors call this after assigning Bitmap, so these defaults are in place before
            // any Compute.
            _smooth_factor = 50;
            _cleaning_pixel = 2;
            _tolerance_corner = 1;
            _tolerance_line = 0.2;
            _optimize = true;
            _curves = new List<Curve>();
        } // Init()

        private void CalculateMesh()
        {
            // If the file is missing, the mesh and its bounding box keep their previous values.
            if (!File.Exists(_image_file))
                return;
            // Only the width and height are read, and the bitmap is disposed at once.
            System.Drawing.Bitmap imgLoad = new Bitmap(_image_file);

            // points for mesh image
            Point3d p1 = new Point3d(0, 0, 0);
            Point3d p2 = new Point3d(imgLoad.Width, 0, 0);
            Point3d p3 = new Point3d(0, imgLoad.Height, 0);
            Point3d p4 = new Point3d(imgLoad.Width, imgLoad.Height, 0);
            imgLoad.Dispose();
            NurbsSurface nsrf = NurbsSurface.CreateFromCorners(p1, p2, p4, p3);
            // Shifting by -p4/2 centres the rectangle: a 200x100 image spans (-100,-50) to
            // (100,50).
            nsrf.Transform(Rhino.Geometry.Transform.Translation(new Vector3d(-p4 / 2)));
            var boundingbox = nsrf.GetBoundingBox(true);
            _mesh_boundingbox = boundingbox;
            // A 10 by 10 face mesh on world XY covers the same centred rectangle.
            _mesh_image = Rhino.Geometry.Mesh.CreateFromPlane(
                Plane.WorldXY,
                new Interval(boundingbox.Min.X, boundingbox.Max.X),
                new Interval(boundingbox.Min.Y, boundingbox.Max.Y),
                10, 10); // Mesh image
        } // CalculateMesh()

        #endregion
    }
}
