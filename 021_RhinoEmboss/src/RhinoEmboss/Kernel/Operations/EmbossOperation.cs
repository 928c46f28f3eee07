/*
 * Base class for emboss operations, holding display and calculation options, the Rhino object IDs
 * that define the region, and a curve cache built from those objects. SortCurves resolves each ID
 * in the active document, flattens the curves onto world XY as polylines, and splits them into
 * open curves and closed curves grouped by SortCurvesOneLevel. GetOpenCurves and GetNestedCurves
 * serve that cache and build it lazily. Most setters raise OnModified, and BitmapSelectionCurves
 * renders a preview of the selected curves at a requested size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using RhinoEmboss.Kernel.Tools;
using Rhino;
using Rhino.Collections;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Color = System.Drawing.Color;

namespace RhinoEmboss.Kernel.Operations {
    public abstract class EmbossOperation {
        public enum OperationTypeEnum {
            Add,
            Substract,
            UnionHighest,
            UnionLowest,
            Absolute,
            Stamp,
            Hole
        }

        #region Fields

        private float[] _heightsDataForShaderAlone;
        private OperationTypeEnum _operationType;
        private double _zStart;
        /// <summary>
        /// The subclasses build a new instance through their setters and give it its own copy of
        /// the curve ID list.
        /// </summary>
        public abstract EmbossOperation Duplicate();

        #endregion

        protected EmbossOperation() { }

        #region Properties

        public float[] HeightsDataForShaderAlone {
            get { return _heightsDataForShaderAlone; }
            set { _heightsDataForShaderAlone = value; }
        }

        public OperationTypeEnum OperationType {
            get { return _operationType; }
            set { _operationType = value; }
        }

        public double ZStart {
            get { return _zStart; }
            set { _zStart = value; }
        }

        #endregion

        #region Modified

        public event System.EventHandler OnModified;

        #endregion

        #region Curves/Brush

        private bool _showGumballs;
        private List<Guid> _curvesID;

        /// <summary>
        /// The setter keeps the given list itself, not a copy, then rebuilds the curve cache and
        /// raises OnModified. Later edits made to that list directly leave the cache stale until
        /// ReloadCurves or another SortCurves call.
        /// </summary>
        public List<Guid> CurvesID {
            get { return _curvesID; }
            set {
                _curvesID = value;
                SortCurves();
                RaiseModified();
            }
        }

        /// <summary>
        /// Copies the IDs into the existing list, creating it if null, so the caller's list is not
        /// kept. A null argument makes AddRange throw after the list has been cleared.
        /// </summary>
        public void SetCurvesID(List<Guid> curvesID) {
            if (_curvesID == null) {
                _curvesID = new List<Guid>();
            }
            _curvesID.Clear();
            _curvesID.AddRange(curvesID);
            SortCurves();
            RaiseModified();
        }

        public bool Enable {
            get { return _enable; }
            set {
                _enable = value;
                RaiseModified();
            }
        }

        public int Position {
            get { return _position; }
            set {
                _position = value;
                RaiseModified();
            }
        }

        public bool NeedToBeCalculate {
            get { return _needToBeCalculate; }
            set {
                _needToBeCalculate = value;
                RaiseModified();
            }
        }

        private Color _color;

        public Color Color {
            get { return _color; }
            set {
                _color = value;
                RaiseModified();
            }
        }

        #region Options

        private bool _enable;
        private int _position;
        private bool _needToBeCalculate;
        private bool _deleteInsideNestedCurves;
        private Bitmap _bitmap;


        /// <summary>
        /// OnModified is raised twice here: once from the NeedToBeCalculate setter and once by this
        /// setter.
        /// </summary>
        public bool DeleteInsideNestedCurves {
            get { return _deleteInsideNestedCurves; }
            set {
                _deleteInsideNestedCurves = value;
                NeedToBeCalculate = true;
                RaiseModified();
            }
        }

        public Bitmap Bitmap {
            get { return _bitmap; }
            set {
                _bitmap = value;
                RaiseModified();
            }
        }

        /// <summary>
        /// Like OperationType, ZStart and HeightsDataForShaderAlone, this setter raises no
        /// OnModified.
        /// </summary>
        public bool ShowGumballs {
            get { return _showGumballs; }
            set { _showGumballs = value; }
        }

        #endregion

        /// <summary>
        /// Sorts on first use. If CurvesID is null, SortCurves returns early and this returns null;
        /// GetNestedCurves behaves the same way.
        /// </summary>
        public List<PolylineCurve> GetOpenCurves() {
            if (_openCurves == null) {
                SortCurves();
            }
            return _openCurves;
        }

        public List<NestedCurvesOneLevel> GetNestedCurves() {
            if (_nestedCurves == null) {
                SortCurves();
            }
            return _nestedCurves;
        }

        /// <summary>
        /// Draws closed curves as polygons and open ones as cardinal splines, each in its object's
        /// color. The pen width is size.Height / 25 in integer division. Returns null when there
        /// are no IDs, or when any ID fails to resolve in the drawing pass.
        /// </summary>
        public Bitmap BitmapSelectionCurves(System.Drawing.Size size) {
            List<KeyValuePair<PointF[], Color>> points = new List<KeyValuePair<PointF[], Color>>();
            List<KeyValuePair<PointF[], Color>> pointsOpen = new List<KeyValuePair<PointF[], Color>>();
            BoundingBox maxBB = BoundingBox.Unset;

            if (CurvesID == null || CurvesID.Count < 1) {
                return null;
            }
            // Calculate for the total Bounding Box
            foreach (var id in CurvesID) {
                var rh = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (rh != null) {
                    maxBB.Union(rh.Geometry.GetBoundingBox(false));
                }
            }
            // Re-position the curves to the origin
            var transform = Transform.Translation(new Vector3d(0 - maxBB.Min.X, -maxBB.Min.Y, 0));
            // Expand the bounding box
            maxBB.Inflate((Math.Abs(maxBB.Max.X - maxBB.Min.X) * 0.5), (Math.Abs(maxBB.Max.Y - maxBB.Min.Y) * 0.5), 0);

            var width = size.Width;
            int height = size.Height;
            var maxBBWidth = (double)Math.Abs(maxBB.Max.X - maxBB.Min.X);
            var maxBBHeight = (double)Math.Abs(maxBB.Max.Y - maxBB.Min.Y);
            // Scale factor
            double sFwidth = width / maxBBWidth;
            double sFHeight = height / maxBBHeight;
            double sF;
            if (sFHeight < sFwidth) {
                sF = sFHeight;
            } else {
                sF = sFwidth;
            }

            // Scaled BB used for the translation
            BoundingBox maxBBTranslation = BoundingBox.Unset;

            foreach (var id in CurvesID) {
                var rho = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (rho == null) {
                    return null;
                }
                if (rho.ObjectType == ObjectType.Curve) {
                    var curve = ((Curve)rho.Geometry).DuplicateCurve();

                    curve.Transform(transform);
                    curve.Scale(sF);
                    // Each curve is sampled at the parameters dividing it into 50 equal-length
                    // segments, ends included. maxBBTranslation collects the scaled points for
                    // centering.
                    var curveDiv = curve.DivideByCount(50, true);
                    List<PointF> tmp = new List<PointF>();
                    foreach (var cDiv in curveDiv) {
                        var point = curve.PointAt(cDiv);
                        PointF tmp2 = new PointF((float)point.X, (float)point.Y);
                        tmp.Add(tmp2);
                        maxBBTranslation.Union(point);
                    }
                    var color = rho.Attributes.ObjectColor;

                    var keyValuePair = new KeyValuePair<PointF[], Color>(tmp.ToArray(), color);
                    if (curve.IsClosed) {
                        points.Add(keyValuePair);
                    } else {
                        pointsOpen.Add(keyValuePair);
                    }
                }
            }

            var bmp = new Bitmap(size.Width, size.Height);
            var gfx = System.Drawing.Graphics.FromImage(bmp);
            gfx.SmoothingMode = SmoothingMode.AntiAlias;

            var bbXMax = (double)maxBBTranslation.Max.X;
            var bbYMax = (double)maxBBTranslation.Max.Y;

            // Scaling is about the origin, so the scaled maximum equals the extent. In the example
            // above the offsets are (200 - 100) / 2 = 50 and (100 - 40) / 2 = 30 pixels.
            int xTranslate = (int)((size.Width - bbXMax) / 2);
            int yTranslate = (int)((size.Height - bbYMax) / 2);

            gfx.TranslateTransform(xTranslate, yTranslate);

            for (int i = 0; i < points.Count; i++) {
                var pen = new System.Drawing.Pen(points[i].Value, size.Height / 25);
                gfx.DrawPolygon(pen, points[i].Key);
            }
            for (int i = 0; i < pointsOpen.Count; i++) {
                var pen = new System.Drawing.Pen(pointsOpen[i].Value, size.Height / 25);
                gfx.DrawCurve(pen, pointsOpen[i].Key);
            }
            // Mirrors the rows so Rhino's upward Y appears upward in the image.
            bmp.RotateFlip(RotateFlipType.Rotate180FlipX);

            return bmp;
        }

        private List<NestedCurvesOneLevel> _nestedCurves;
        private List<PolylineCurve> _openCurves;

        /// <summary>
        /// Rebuilds both caches from CurvesID, skipping IDs that no longer resolve. A PolylineCurve
        /// is projected onto world XY as it is, while any other curve is first turned into a
        /// polyline approximation and then projected, so each cached curve is a flat PolylineCurve.
        /// Only closed curves go to SortCurvesOneLevel, whose Curves become the nested groups.
        /// </summary>
        public void SortCurves() {
            if (CurvesID == null) {
                return;
            }
            List<PolylineCurve> closedcurvesList = new List<PolylineCurve>();
            List<PolylineCurve> openCurves = new List<PolylineCurve>();
            // Both caches are reset to new lists before any ID is resolved, so they are never null
            // after a call with a non-null ID list.
            _nestedCurves = new List<NestedCurvesOneLevel>();
            _openCurves = new List<PolylineCurve>();
            BoundingBox bbox = BoundingBox.Empty;

            foreach (var guid in CurvesID) {
                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (rhobj != null) {
                    if (rhobj.Geometry is PolylineCurve) {
                        var curve = rhobj.Geometry as PolylineCurve;
                        if (curve != null) {
                            if (!curve.IsClosed) {
                                curve.Transform(Transform.PlanarProjection(Plane.WorldXY));
                                openCurves.Add(curve);
                                continue;
                            }
                            curve.Transform(Transform.PlanarProjection(Plane.WorldXY));
                            closedcurvesList.Add(curve);

                            var localBbox = curve.GetBoundingBox(true);
                            bbox.Union(localBbox);
                            // This continue keeps a PolylineCurve out of the general Curve branch
                            // below, since PolylineCurve derives from Curve.
                            continue;
                        }
                    }
                    if (rhobj.Geometry is Curve) {
                        var curve = rhobj.Geometry as Curve;
                        if (curve != null) {
                            if (!curve.IsClosed) {
                                var newTempcurve = curve.ToPolyline(0, 0, Math.PI, 0, 0, 0.01, 0.01, 0, true);
                                newTempcurve.Transform(Transform.PlanarProjection(Plane.WorldXY));
                                var newcurve = new PolylineCurve(newTempcurve);
                                openCurves.Add(newcurve);
                                continue;
                            }
                            var newTempcurve2 = curve.ToPolyline(0, 0, Math.PI, 0, 0, 0.01, 0.01, 0, true);
                            newTempcurve2.Transform(Transform.PlanarProjection(Plane.WorldXY));
                            var newcurve2 = new PolylineCurve(newTempcurve2);
                            closedcurvesList.Add(newcurve2);

                            var localBbox2 = curve.GetBoundingBox(true);
                            bbox.Union(localBbox2);
                        }
                    }
                }
            }
            var sortCurves = new SortCurvesOneLevel(closedcurvesList);
            _nestedCurves.AddRange(sortCurves.Curves);
            _openCurves.AddRange(openCurves);
        }

        public void ReloadCurves() {
            SortCurves();
        }

        #endregion

        #region Modified

        /// <summary>
        /// Sends the operation as sender with null event args, and does nothing when no handler is
        /// attached.
        /// </summary>
        internal void RaiseModified() {
            if (OnModified != null) {
                OnModified(this, null);
            }
        }

        #endregion
    }
}
