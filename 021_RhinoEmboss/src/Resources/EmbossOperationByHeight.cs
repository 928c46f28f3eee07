/*
 * Builds the grayscale relief image for a height-based emboss operation. The project's placed
 * image is converted to gray, flipped vertically and drawn into a bitmap the size of the project's
 * heightmap, clipped to the polygons of the operation's closed curves. Curve grouping comes from
 * the base class's GetNestedCurves. Every coordinate is mapped to pixels through the project's
 * GetPointOnBitmapFromPoint3D, so the project's placed mesh and bitmap must be set before
 * BuildEmbossBitmap runs. Duplicate produces an independent copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Rhino.Collections;
using Rhino.Geometry;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Curve = Rhino.Geometry.Curve;
namespace Resources {
    internal class EmbossOperationByHeight : EmbossOperation, IHasHeight {
        /// <summary>
        /// A new operation starts enabled, with a random color, no curves and a height of 0.2. Each
        /// color channel is 0 to 254, because Next(255) excludes 255. Each assignment goes through
        /// a setter that raises OnModified, and setting DeleteInsideNestedCurves also forces
        /// NeedToBeCalculate to true.
        /// </summary>
        public EmbossOperationByHeight() {
            var rand = new System.Random();
            Enable = true;
            Color = Color.FromArgb(rand.Next(255), rand.Next(255), rand.Next(255));
            CurvesID = new List<Guid>();
            Height = 0.2;
            NeedToBeCalculate = true;
            DeleteInsideNestedCurves = false;
        }

        #region Variable

        private double _height;

        #endregion Variable

        #region Properties

        public double Height {
            get { return _height; }
            set {
                _height = value;
                RaiseModified();
                RaiseModified();
            }
        }

        #endregion Properties

        /// <summary>
        /// The bitmap and the CurvesID list are copied from the original.
        /// </summary>
        public override EmbossOperation Duplicate() {
            // Properties are assigned in the listed order through their setters, and CurvesID
            // triggers a fresh SortCurves against the active document. DeleteInsideNestedCurves is
            // set after NeedToBeCalculate, and its setter sets that flag to true, so the copy
            // always ends up marked for recalculation. The ID list is copied so editing one
            // operation's selection leaves the other's unchanged.
            var ret = new EmbossOperationByHeight {
                Color = Color,
                Enable = Enable,
                Height = Height,
                CurvesID = CurvesID != null ? new List<Guid>(CurvesID) : null,
                NeedToBeCalculate = NeedToBeCalculate,
                Position = Position,
                DeleteInsideNestedCurves = DeleteInsideNestedCurves,
            };
            // The bitmap is cloned rather than shared, so disposing one operation's image leaves
            // the copy usable.
            if (Bitmap != null) {
                ret.Bitmap = new Bitmap(Bitmap);
            }
            return ret;
        }

        /// <summary>
        /// Returns null when the project has no placed image mesh. Otherwise it returns a new
        /// BitmapX by BitmapY bitmap owned by the caller.
        /// </summary>
        public Bitmap BuildEmbossBitmap() {
            if (SessionState.Instance.Project.PlaceImageMesh == null) {
                return null;
            }
            var curves = GetNestedCurves();
            
            // With no closed curves, the project's bounding box rectangle at Z=0 becomes the only
            // clip polygon, so the whole placed image is kept.
            if (curves == null || !curves.Any()) {
                // create a bounding box curve as the snapping region
                var bbox = SessionState.Instance.Project.BoundingBox;
                var pt0 = new Point3d(bbox.Min.X, bbox.Min.Y, 0);
                var pt1 = new Point3d(bbox.Min.X, bbox.Max.Y, 0);
                var pt2 = new Point3d(bbox.Max.X, bbox.Max.Y, 0);
                var pt3 = new Point3d(bbox.Max.X, bbox.Min.Y, 0);
                var bboxCrv = new NestedCurvesOneLevel(new PolylineCurve(new [] {pt0, pt1, pt2, pt3, pt0 }));
                curves = new List<NestedCurvesOneLevel>{bboxCrv};
            }
            // The mesh bounding box's minimum corner, mapped to pixels, is where the gray image's
            // top-left corner is drawn.
            var projectHeightmapBBox = SessionState.Instance.Project.PlaceImageMesh.GetBoundingBox(true);
            var pointBbox = projectHeightmapBBox.Min;
            var point = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pointBbox);
            int width = SessionState.Instance.Project.BitmapX;
            int height = SessionState.Instance.Project.BitmapY;
            var bmp = new Bitmap(width, height);

            var points = new List<List<PointF>>();
            foreach (var c in curves) {
                // A top curve that cannot be read as a polyline is skipped and adds nothing to the
                // clip region.
                if (c.TopCurve != null) {
                    Polyline pl;
                    var pointF = new List<PointF>();
                    if (c.TopCurve.TryGetPolyline(out pl)) {
                        for (int i = 0; i < pl.Count; i++) {
                            var pt = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pl[i]);
                            pointF.Add(new PointF(pt.X, pt.Y));
                        }
                        points.Add(pointF);
                    }
                }
                // Inside curves go into the same polygon list as separate polygons, which is what
                // lets them cut holes in the clip below.
                if (c.InsideCurves != null && c.InsideCurves.Any()) {
                    foreach (var curve in c.InsideCurves) {
                        Polyline pl;
                        var pointF = new List<PointF>();
                        if (curve.TryGetPolyline(out pl)) {
                            for (int i = 0; i < pl.Count; i++) {
                                var pt = SessionState.Instance.Project.GetPointOnBitmapFromPoint3D(pl[i]);
                                pointF.Add(new PointF(pt.X, pt.Y));
                            }
                            points.Add(pointF);
                        }
                    }
                }
            }
            Bitmap tmpBitmap;
            using (var clone = new Bitmap(SessionState.Instance.Project.PlaceImageBitmap)) {
                tmpBitmap = Graphical.GrayScale(clone);
            }
            // Rotate180FlipX is the same as a top-to-bottom mirror of the image rows.
            tmpBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
            using (var gfx = System.Drawing.Graphics.FromImage(bmp)) {
                // GraphicsPath uses the alternate fill mode by default, so each nesting level
                // toggles the clip. An inside curve within a top curve becomes a hole where no
                // image is drawn, and a polygon inside that hole would be filled again.
                var path = new GraphicsPath();
                foreach (var pts in points) {
                    path.AddPolygon(pts.ToArray());
                }
                gfx.SetClip(path);
                gfx.DrawImage(tmpBitmap, point.X, point.Y);
            }
            tmpBitmap.Dispose();
            // The drawing is copied into a new Bitmap and the original is disposed; pixels outside
            // the clip are left unpainted.
            var bmpRet = new Bitmap(bmp);
            bmp.Dispose();
            return bmpRet;
        }
    }
}
