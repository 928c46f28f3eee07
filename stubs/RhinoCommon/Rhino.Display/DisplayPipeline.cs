// Stand-in for RhinoCommon's Rhino.Display.DisplayPipeline: a viewport's drawing calls; the host has no viewport, so
// nothing is drawn.
using System.Drawing;
using Rhino.Geometry;

namespace Rhino.Display
{
    public class DisplayPipeline
    {
        readonly System.Collections.Generic.Stack<Transform> m_modelTransforms = new System.Collections.Generic.Stack<Transform>();

        public DepthMode DepthMode { get; set; }
        public RhinoViewport Viewport { get; } = new RhinoViewport();
        public DisplayPipelineAttributes DisplayPipelineAttributes { get; } = new DisplayPipelineAttributes();
        public bool IsPrinting { get { return false; } }

        /// <summary>Geometry drawn until the matching PopModelTransform is transformed by this (after the ones pushed before).</summary>
        public void PushModelTransform(Transform xform) { m_modelTransforms.Push(m_modelTransforms.Count > 0 ? m_modelTransforms.Peek() * xform : xform); }
        public void PopModelTransform() { m_modelTransforms.Pop(); }
        /// <summary>Text drawn flat in the plane, height model units high, in the font face (the stand-in host draws nothing).</summary>
        public void Draw3dText(string text, Color color, Plane textPlane, double height, string fontface) { }
        public void Draw3dText(Text3d text, Color color, Plane textPlane) { }
        public void Draw2dRectangle(Rectangle rectangle, Color strokeColor, int thickness, Color fillColor) { }
        /// <summary>Screen rectangle the text would take (each character taken as 0.6 of the height wide).</summary>
        public Rectangle Measure2dText(string text, Point2d definitionPoint, bool middleJustified, double rotationRadians, int height, string fontFace)
        {
            int w = (int)System.Math.Ceiling(0.6 * height * (text ?? string.Empty).Length);
            int x = (int)definitionPoint.X, y = (int)definitionPoint.Y;
            return middleJustified ? new Rectangle(x - w / 2, y - height / 2, w, height) : new Rectangle(x, y, w, height);
        }

        public void EnableLighting(bool enable) { }
        public void DrawMeshShaded(Mesh mesh, DisplayMaterial material) { }
        public void DrawMeshShaded(Mesh mesh, DisplayMaterial material, int[] faceIndices) { }
        public void DrawBoxCorners(BoundingBox boundingBox, Color color) { }
    
        public void DrawBox(BoundingBox box, Color color) { }
        public void DrawObject(Rhino.DocObjects.RhinoObject rhinoObject, Transform xform) { }
        public void DrawCurve(Curve curve, Color color, int thickness) { }
        public void DrawCurve(Curve curve, Color color) { }
        public void DrawBrepWires(Brep brep, Color color) { }
        public void DrawBrepWires(Brep brep, Color color, int wireDensity) { }

        /// <summary>The host raises these as it draws each view; it has no views, so only a view feeding it raises them.</summary>
        public static event System.EventHandler<CalculateBoundingBoxEventArgs> CalculateBoundingBox;
        public static event System.EventHandler<CalculateBoundingBoxEventArgs> CalculateBoundingBoxZoomExtents;
        public static event System.EventHandler<DrawEventArgs> PreDrawObjects;
        public static event System.EventHandler<DrawEventArgs> PostDrawObjects;
        public static event System.EventHandler<DrawObjectEventArgs> PreDrawObject;
        public static event System.EventHandler<DrawEventArgs> DrawOverlay;
        public static event System.EventHandler<DrawEventArgs> DrawForeground;

        /// <summary>The transform geometry is drawn with; setting it replaces the current one.</summary>
        public Transform ModelTransform
        {
            get { return m_modelTransforms.Count > 0 ? m_modelTransforms.Peek() : Transform.Identity; }
            set { if (m_modelTransforms.Count > 0) m_modelTransforms.Pop(); m_modelTransforms.Push(value); }
        }
        public bool ModelTransformIsIdentity { get { return ModelTransform.IsIdentity; } }
        public bool IsOpenGL { get { return false; } }

        public void DrawLine(Line line, Color color) { }
        public void DrawLine(Line line, Color color, int thickness) { }
        public void DrawLine(Point3d from, Point3d to, Color color) { }
        public void DrawLine(Point3d from, Point3d to, Color color, int thickness) { }
        public void DrawDottedLine(Line line, Color color) { }
        public void DrawDottedLine(Point3d from, Point3d to, Color color) { }
        public void DrawPoint(Point3d point, Color color) { }
        public void DrawPoint(Point3d point, PointStyle style, int radius, Color color) { }
        public void DrawPoint(Point3d point, PointStyle style, Color strokeColor, Color fillColor, float radius, float strokeWidth, float secondarySize, float rotationRadians, bool diameterIsInPixels, bool autoScaleForDpi) { }
        public void DrawPoints(System.Collections.Generic.IEnumerable<Point3d> points, PointStyle style, int radius, Color color) { }
        public void DrawArrow(Line line, Color color) { }
        public void DrawArrow(Line line, Color color, double screenSize, double relativeSize) { }
        public void DrawDirectionArrow(Point3d location, Vector3d direction, Color color) { }
        public void Draw2dText(string text, Color color, Point2d screenCoordinate, bool middleJustified) { }
        public void Draw2dText(string text, Color color, Point2d screenCoordinate, bool middleJustified, int height) { }
        public void Draw2dText(string text, Color color, Point3d worldCoordinate, bool middleJustified) { }
        public void Draw2dText(string text, Color color, Point3d worldCoordinate, bool middleJustified, int height) { }
        public void Draw2dText(string text, Color color, Point3d worldCoordinate, bool middleJustified, int height, string fontface) { }
        public void DrawSprite(DisplayBitmap bitmap, Point2d screenLocation, float size) { }
        public void DrawSprite(DisplayBitmap bitmap, Point2d screenLocation, float size, bool sizeInWorldSpace) { }
        public void DrawSprite(DisplayBitmap bitmap, Point2d screenLocation, float size, Color blendColor, bool sizeInWorldSpace) { }
        public void DrawSprite(DisplayBitmap bitmap, Point3d worldLocation, float size, bool sizeInWorldSpace) { }
        public void DrawSprite(DisplayBitmap bitmap, Point3d worldLocation, float size, Color blendColor, bool sizeInWorldSpace) { }
        public void DrawArc(Arc arc, Color color) { }
        public void DrawArc(Arc arc, Color color, int thickness) { }
        public void DrawCircle(Circle circle, Color color) { }
        public void DrawCircle(Circle circle, Color color, int thickness) { }
        public void DrawPolyline(System.Collections.Generic.IEnumerable<Point3d> polyline, Color color) { }
        public void DrawDottedPolyline(System.Collections.Generic.IEnumerable<Point3d> polyline, Color color, bool close) { }
        public void DrawPolyline(System.Collections.Generic.IEnumerable<Point3d> polyline, Color color, int thickness) { }
        public void DrawPolygon(System.Collections.Generic.IEnumerable<Point3d> points, Color color, bool filled) { }
        public void DrawMeshWires(Mesh mesh, Color color) { }
        public void DrawMeshFalseColors(Mesh mesh) { }
        public void DrawMeshWires(Mesh mesh, Color color, int thickness) { }
        public void DrawBrepShaded(Brep brep, DisplayMaterial material) { }
        public void DrawDot(Point3d worldPosition, string text) { }
        public void DrawDot(Point3d worldPosition, string text, Color dotColor, Color textColor) { }
        public void DrawConstructionPlane(Rhino.DocObjects.ConstructionPlane constructionPlane) { }
        public ZBiasMode ZBiasMode { get; set; }
        public void PushDepthTesting(bool enable) { }
        public void PopDepthTesting() { }
        public void PushDepthWriting(bool enable) { }
        public void PopDepthWriting() { }

        public void DrawArrowHead(Point3d screenPoint, Vector3d direction, Color color, double screenSize, double worldSize) { }
        /// <summary>Shaded drawing is offered; the host draws nothing.</summary>
        public bool SupportsShading { get { return true; } }
        public void DrawLines(System.Collections.Generic.IEnumerable<Line> lines, Color color) { }
        public void DrawLines(System.Collections.Generic.IEnumerable<Line> lines, Color color, int thickness) { }
        public void DrawBox(BoundingBox box, Color color, int thickness) { }

        /// <summary>The viewport as an image; the host draws nothing, so the image is the blank background.</summary>
        public static System.Drawing.Bitmap DrawToBitmap(RhinoViewport viewport, int width, int height)
        {
            var bitmap = new System.Drawing.Bitmap(System.Math.Max(width, 1), System.Math.Max(height, 1));
            using (var g = System.Drawing.Graphics.FromImage(bitmap)) g.Clear(Rhino.ApplicationSettings.AppearanceSettings.ViewportBackgroundColor);
            return bitmap;
        }
        public void Draw2dText(string text, Color color, Point2d screenCoordinate, bool middleJustified, int height, string fontface) { }
}
}
