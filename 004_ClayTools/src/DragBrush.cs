/*
 * Moves mesh vertices by the world-space motion of the mouse, so the brushed surface follows the
 * cursor. Deform measures the pixel distance between the sculpt tool's previous and current points
 * and runs one or more drag steps. Each step turns the cursor position into a world offset on the
 * viewport's near plane. It then adds that offset, scaled by a radial falloff, to every affected
 * vertex. The last world point persists between calls and is cleared by the mouse callback. An
 * optional mirror flips the offset's X.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using System;

namespace ClayTools
{
    internal class DragBrush : BrushBase
    {
        /// <summary>
        /// When set, each new drag offset is reflected through the world YZ plane, which negates
        /// its X component.
        /// </summary>
        private readonly bool mirrorX;

        /// <summary>
        /// World offset applied by the next ApplyDrag call, kept in single precision.
        /// </summary>
        private Vector3f dragDelta;

        /// <summary>
        /// Unset means the next update takes its starting point from the sculpt tool's previous
        /// mouse position.
        /// </summary>
        private Point3d lastWorldPoint;

        /// <summary>
        /// Running sum of pixel distances across calls; nothing in this class resets it.
        /// </summary>
        private float accumulatedDistance;

        public DragBrush(ModelContext context, MeshHistory history, bool mirror = false) : base(context, history)
        {
            dragDelta = new Vector3f(0f, 0f, 0f);
            lastWorldPoint = Point3d.Unset;
            mirrorX = mirror;
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
            lastWorldPoint = Point3d.Unset;
        }

        protected override void Deform(float intensity, double radius, Point3d center)
        {
            int currentX = ClayooPlugIn.Session.SculptTool.CurrentPoint.X;
            int currentY = ClayooPlugIn.Session.SculptTool.CurrentPoint.Y;
            int lastX = ClayooPlugIn.Session.SculptTool.PreviousPoint.X;
            int lastY = ClayooPlugIn.Session.SculptTool.PreviousPoint.Y;
            int dx = currentX - lastX;
            int dy = currentY - lastY;
            float distance = (float)Math.Sqrt(dx * dx + dy * dy);
            accumulatedDistance += distance;
            // Spacing is 0.15 of the radius value. With a 30 pixel move and spacing 10, step is 10
            // and the loop runs at 0, 10, 20 and 30, four times. A move shorter than the spacing,
            // including no move, gives a step of infinity or NaN, so the loop runs once.
            double spacing = 0.15 * radius;
            float step = (float)(distance / Math.Floor(distance / spacing));
            float threshold = 0f;
            if (accumulatedDistance > threshold || accumulatedDistance == 0f)
            {
                float travelled = 0f;
                while (travelled <= distance)
                {
                    UpdateDragDelta(currentX, currentY);
                    ApplyDrag(intensity, radius, center);
                    travelled += step;
                }
            }
        }

        private void ApplyDrag(float intensity, double radius, Point3d center)
        {
            // Positions are read live, so each step starts from where the previous step left the
            // vertices.
            float[] vertices = target.host.surfaces.Positions;
            // Each vertex's distance from the center is normalized by the square root of the
            // radius value.
            radius = (float)Math.Sqrt(radius);
            double centerX = center[0];
            double centerY = center[1];
            double centerZ = center[2];
            Vector3f delta = dragDelta;
            float deltaX = delta.X;
            float deltaY = delta.Y;
            float deltaZ = delta.Z;
            for (int count = affectedIndices.Count, n = 0; n < count; n++)
            {
                int index = (int)affectedIndices[n] * 3;
                float x = vertices[index];
                float y = vertices[index + 1];
                float z = vertices[index + 2];
                double dx = x - centerX;
                double dy = y - centerY;
                double dz = z - centerZ;
                float distance = (float)(Math.Sqrt(dx * dx + dy * dy + dz * dz) / radius);
                float weight = distance * distance;
                // Same 3d⁴ − 4d³ + 1 falloff. A vertex at the center moves by the full delta; one
                // at d = 0.5 moves by 0.6875 of it.
                weight = 3f * weight * weight - 4f * weight * distance + 1f;
                vertices[index] = x + deltaX * weight;
                vertices[index + 1] = y + deltaY * weight;
                vertices[index + 2] = z + deltaZ * weight;
            }
        }

        private void UpdateDragDelta(float x, float y)
        {
            // A ray through the pixel is intersected with the view frustum's near plane, turning
            // screen motion into a world offset on that plane. If the near plane is unavailable,
            // dragDelta keeps its old value.
            Line ray = RhinoDoc.ActiveDoc.Views.ActiveView.MainViewport.ClientToWorld(new Point2d(x, y));
            if (RhinoDoc.ActiveDoc.Views.ActiveView.MainViewport.GetFrustumNearPlane(out Plane nearPlane))
            {
                // First step after a reset: the anchor comes from the previous mouse point, so the
                // first offset spans that whole move.
                if (lastWorldPoint == Point3d.Unset)
                {
                    Line lastRay = RhinoDoc.ActiveDoc.Views.ActiveView.MainViewport.ClientToWorld(ClayooPlugIn.Session.SculptTool.PreviousPoint);
                    if (Intersection.LinePlane(lastRay, nearPlane, out double lastParameter))
                    {
                        lastWorldPoint = lastRay.PointAt(lastParameter);
                    }
                }
                if (Intersection.LinePlane(ray, nearPlane, out double parameter))
                {
                    Point3d previous = lastWorldPoint;
                    Point3d current = ray.PointAt(parameter);
                    Vector3d offset = current - previous;
                    dragDelta = new Vector3f(Convert.ToSingle(offset.X), Convert.ToSingle(offset.Y), Convert.ToSingle(offset.Z));
                    // Storing the current point makes the next update measure from here instead of
                    // from the stroke's start.
                    lastWorldPoint = current;
                    if (mirrorX)
                    {
                        dragDelta.Transform(Transform.Mirror(Plane.WorldYZ));
                    }
                }
            }
        }
    }
}
