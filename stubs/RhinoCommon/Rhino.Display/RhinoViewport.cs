// Stand-in for the CAD host SDK's Rhino.Display.RhinoViewport: a viewport's camera, frustum and screen port, with the
// real transforms between world, camera, clip and screen coordinates (screen: pixels, y down, z 0 near to 1 far).
using System;
using System.Drawing;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.Display
{
    public class RhinoViewport
    {
        // The frame width a lens length is measured against (35 mm film, 36 mm wide).
        const double FilmHalfWidth = 18.0;

        Point3d m_location = new Point3d(0, 0, 100);
        Vector3d m_direction = new Vector3d(0, 0, -1);
        double m_targetDistance = 100;
        double m_lensLength = 50;
        bool m_perspective = true;
        double m_parallelHalfWidth;
        readonly double m_near = 1;
        readonly double m_far = 1000;

        /// <summary>A perspective view (50 mm lens, 800 x 600 pixels) looking down at the world origin from 100 units above.</summary>
        public RhinoViewport()
        {
        }

        public string Name { get; set; } = string.Empty;

        /// <summary>The file of the trace image shown behind the view (null when none); the host draws nothing.</summary>
        public string TraceImageFile { get; private set; }

        public bool SetTraceImage(string bitmapFileName, Rhino.Geometry.Plane plane, double width, double height, bool grayscale, bool filtered)
        {
            if (!System.IO.File.Exists(bitmapFileName)) return false;
            TraceImageFile = bitmapFileName;
            return true;
        }

        public void ClearTraceImage() { TraceImageFile = null; }

        public Size Size { get; set; } = new Size(800, 600);

        public bool IsPerspectiveProjection
        {
            get { return m_perspective; }
        }

        public Point3d CameraLocation
        {
            get { return m_location; }
        }

        public Vector3d CameraDirection
        {
            get { return m_direction; }
        }

        public void SetCameraLocations(Point3d targetLocation, Point3d cameraLocation)
        {
            var direction = targetLocation - cameraLocation;
            m_targetDistance = direction.Length;
            direction.Unitize();
            m_location = cameraLocation;
            m_direction = direction;
        }

        /// <summary>Keeps the view's width at the camera target.</summary>
        public bool ChangeToParallelProjection(bool symmetricFrustum)
        {
            if (m_perspective)
                m_parallelHalfWidth = m_targetDistance * FilmHalfWidth / m_lensLength;
            m_perspective = false;
            return true;
        }

        public bool GetFrustumNearPlane(out Plane plane)
        {
            plane = FrustumPlane(m_near);
            return true;
        }

        /// <summary>The frustum's top side: the plane through the view's top edge (screen y 0) from near to far.</summary>
        public bool GetFrustumTopPlane(out Plane plane)
        {
            Line left, right;
            GetFrustumLine(0, 0, out left);
            GetFrustumLine(Size.Width, 0, out right);
            plane = new Plane(left.From, right.From, left.To);
            return plane.IsValid;
        }

        public bool GetFrustumFarPlane(out Plane plane)
        {
            plane = FrustumPlane(m_far);
            return true;
        }

        /// <summary>Left 0, right the width, bottom the height, top 0; near 0 and far 1.</summary>
        public bool GetScreenPort(out int portLeft, out int portRight, out int portBottom, out int portTop, out int portNear, out int portFar)
        {
            portLeft = 0;
            portRight = Size.Width;
            portBottom = Size.Height;
            portTop = 0;
            portNear = 0;
            portFar = 1;
            return true;
        }

        /// <summary>Pixels per world unit at the point's depth.</summary>
        public bool GetWorldToScreenScale(Point3d pointInFrustum, out double pixelsPerUnit)
        {
            var halfWidth = m_perspective ? HalfWidthAt((pointInFrustum - m_location) * m_direction) : m_parallelHalfWidth;
            pixelsPerUnit = Size.Width / (2 * halfWidth);
            return halfWidth > 0;
        }

        public Guid Id { get; } = Guid.NewGuid();

        public Point3d CameraTarget
        {
            get { return m_location + m_direction * m_targetDistance; }
        }

        Vector3d m_up = Vector3d.ZAxis;

        /// <summary>The camera's up direction, square to the view direction; setting it tilts the camera about that direction.</summary>
        public Vector3d CameraUp
        {
            get { Vector3d x, y, z; GetCameraFrame(out x, out y, out z); return y; }
            set { if (!value.IsTiny(RhinoMath.SqrtEpsilon)) m_up = value; }
        }

        /// <summary>Keeps the location; the target moves along the new direction at the same distance.</summary>
        /// <summary>The camera direction's angles (radians) around the X, Y and Z axes.</summary>
        public bool GetCameraAngle(out double angleX, out double angleY, out double angleZ)
        {
            var d = CameraDirection;
            angleX = System.Math.Atan2(d.Z, d.Y);
            angleY = System.Math.Atan2(d.X, d.Z);
            angleZ = System.Math.Atan2(d.Y, d.X);
            return d.IsValid && !d.IsZero;
        }

        public void SetCameraDirection(Vector3d cameraDirection, bool updateTargetLocation)
        {
            if (!cameraDirection.Unitize()) return;
            m_direction = cameraDirection;
        }

        /// <summary>Moves the camera and keeps its direction; the target moves with it.</summary>
        public void SetCameraLocation(Point3d cameraLocation, bool updateTargetLocation)
        {
            m_location = cameraLocation;
        }

        /// <summary>Keeps the location and turns the camera to look at the target.</summary>
        public void SetCameraTarget(Point3d targetLocation, bool updateCameraLocation)
        {
            SetCameraLocations(targetLocation, m_location);
        }

        public DisplayModeDescription DisplayMode { get; set; } = DisplayModeDescription.FindByName("Wireframe");

        Plane m_constructionPlane = Plane.WorldXY;

        public Plane ConstructionPlane()
        {
            return m_constructionPlane;
        }

        public void SetConstructionPlane(Plane plane)
        {
            m_constructionPlane = plane;
        }

        Rhino.DocObjects.ConstructionPlane m_gridSettings = new Rhino.DocObjects.ConstructionPlane();

        /// <summary>The construction plane with its grid settings.</summary>
        public Rhino.DocObjects.ConstructionPlane GetConstructionPlane()
        {
            return new Rhino.DocObjects.ConstructionPlane
            {
                Plane = m_constructionPlane, GridSpacing = m_gridSettings.GridSpacing, GridLineCount = m_gridSettings.GridLineCount,
                SnapSpacing = m_gridSettings.SnapSpacing, ThickLineFrequency = m_gridSettings.ThickLineFrequency
            };
        }

        public void SetConstructionPlane(Rhino.DocObjects.ConstructionPlane cplane)
        {
            m_constructionPlane = cplane.Plane;
            m_gridSettings = cplane;
        }

        /// <summary>The world line under a screen point (pixels), from the near to the far plane of the frustum.</summary>
        public bool GetFrustumLine(double screenX, double screenY, out Line worldLine)
        {
            Transform toWorld;
            GetTransform(CoordinateSystem.World, CoordinateSystem.Screen).TryGetInverse(out toWorld);
            worldLine = new Line(Unproject(toWorld, screenX, screenY, 0), Unproject(toWorld, screenX, screenY, 1));
            return worldLine.IsValid;
        }

        static Point3d Unproject(Transform m, double x, double y, double z)
        {
            double w = m[3, 0] * x + m[3, 1] * y + m[3, 2] * z + m[3, 3];
            return new Point3d((m[0, 0] * x + m[0, 1] * y + m[0, 2] * z + m[0, 3]) / w,
                (m[1, 0] * x + m[1, 1] * y + m[1, 2] * z + m[1, 3]) / w,
                (m[2, 0] * x + m[2, 1] * y + m[2, 2] * z + m[2, 3]) / w);
        }

        /// <summary>World to a pick region's clip box: the region's pixels map to -1..1 in x and y.</summary>
        public Transform GetPickTransform(Rectangle clientRectangle)
        {
            double x0 = Math.Min(clientRectangle.Left, clientRectangle.Right), x1 = Math.Max(clientRectangle.Left, clientRectangle.Right);
            double y0 = Math.Min(clientRectangle.Top, clientRectangle.Bottom), y1 = Math.Max(clientRectangle.Top, clientRectangle.Bottom);
            if (x1 - x0 < 1) x1 = x0 + 1;
            if (y1 - y0 < 1) y1 = y0 + 1;
            var pick = Transform.Identity;
            pick[0, 0] = 2 / (x1 - x0);
            pick[0, 3] = -(x0 + x1) / (x1 - x0);
            pick[1, 1] = 2 / (y1 - y0);
            pick[1, 3] = -(y0 + y1) / (y1 - y0);
            return pick * GetTransform(CoordinateSystem.World, CoordinateSystem.Screen);
        }

        /// <summary>A pick of the host's pick radius (3 pixels) around the point.</summary>
        public Transform GetPickTransform(System.Drawing.Point clientPoint)
        {
            return GetPickTransform(Rectangle.FromLTRB(clientPoint.X - 3, clientPoint.Y - 3, clientPoint.X + 3, clientPoint.Y + 3));
        }

        /// <summary>The view fills the screen's top left corner, so screen and client points are the same.</summary>
        public System.Drawing.Point ScreenToClient(System.Drawing.Point screenPoint) => screenPoint;
        public System.Drawing.Point ClientToScreen(System.Drawing.Point clientPoint) => clientPoint;
        public System.Drawing.Point ClientToScreen(Point2d clientPoint) => new System.Drawing.Point((int)clientPoint.X, (int)clientPoint.Y);

        public Line ClientToWorld(Point2d clientPoint)
        {
            Line line;
            GetFrustumLine(clientPoint.X, clientPoint.Y, out line);
            return line;
        }

        public Line ClientToWorld(System.Drawing.Point clientPoint) => ClientToWorld(new Point2d(clientPoint.X, clientPoint.Y));

        public Point2d WorldToClient(Point3d worldPoint)
        {
            var m = GetTransform(CoordinateSystem.World, CoordinateSystem.Screen);
            double w = m[3, 0] * worldPoint.X + m[3, 1] * worldPoint.Y + m[3, 2] * worldPoint.Z + m[3, 3];
            return new Point2d((m[0, 0] * worldPoint.X + m[0, 1] * worldPoint.Y + m[0, 2] * worldPoint.Z + m[0, 3]) / w,
                (m[1, 0] * worldPoint.X + m[1, 1] * worldPoint.Y + m[1, 2] * worldPoint.Z + m[1, 3]) / w);
        }

        public Transform GetTransform(CoordinateSystem sourceSystem, CoordinateSystem destinationSystem)
        {
            var toDestination = FromWorld(destinationSystem);
            Transform sourceToWorld;
            FromWorld(sourceSystem).TryGetInverse(out sourceToWorld);
            return toDestination * sourceToWorld;
        }

        Transform FromWorld(CoordinateSystem system)
        {
            if (system == CoordinateSystem.World)
                return Transform.Identity;
            Vector3d x, y, z;
            GetCameraFrame(out x, out y, out z);
            var origin = new Vector3d(m_location);
            var camera = Transform.Identity;
            for (int c = 0; c < 3; c++)
            {
                camera[0, c] = x[c];
                camera[1, c] = y[c];
                camera[2, c] = z[c];
            }
            camera[0, 3] = -(x * origin);
            camera[1, 3] = -(y * origin);
            camera[2, 3] = -(z * origin);
            if (system == CoordinateSystem.Camera)
                return camera;

            var clip = Transform.ZeroTransformation;
            var halfWidth = m_perspective ? HalfWidthAt(m_near) : m_parallelHalfWidth;
            var halfHeight = halfWidth * Size.Height / Size.Width;
            if (m_perspective)
            {
                clip[0, 0] = m_near / halfWidth;
                clip[1, 1] = m_near / halfHeight;
                clip[2, 2] = -(m_far + m_near) / (m_far - m_near);
                clip[2, 3] = -2 * m_far * m_near / (m_far - m_near);
                clip[3, 2] = -1;
            }
            else
            {
                clip[0, 0] = 1 / halfWidth;
                clip[1, 1] = 1 / halfHeight;
                clip[2, 2] = -2 / (m_far - m_near);
                clip[2, 3] = -(m_far + m_near) / (m_far - m_near);
                clip[3, 3] = 1;
            }
            if (system == CoordinateSystem.Clip)
                return clip * camera;

            // Clip [-1,1] to the screen port: x to [left,right], y to [bottom,top], z to [near,far].
            var screen = Transform.Identity;
            screen[0, 0] = 0.5 * Size.Width;
            screen[0, 3] = 0.5 * Size.Width;
            screen[1, 1] = -0.5 * Size.Height;
            screen[1, 3] = 0.5 * Size.Height;
            screen[2, 2] = 0.5;
            screen[2, 3] = 0.5;
            return screen * clip * camera;
        }

        /// <summary>Camera frame: z points back from the view direction, y is up (world z, or world y looking straight along z).</summary>
        void GetCameraFrame(out Vector3d x, out Vector3d y, out Vector3d z)
        {
            z = -m_direction;
            var up = m_up;
            if (Vector3d.CrossProduct(up, z).IsTiny(RhinoMath.SqrtEpsilon))
                up = Vector3d.YAxis;
            x = Vector3d.CrossProduct(up, z);
            x.Unitize();
            y = Vector3d.CrossProduct(z, x);
        }

        Plane FrustumPlane(double distance)
        {
            Vector3d x, y, z;
            GetCameraFrame(out x, out y, out z);
            return new Plane(m_location + m_direction * distance, x, y);
        }

        double HalfWidthAt(double depth)
        {
            return depth * FilmHalfWidth / m_lensLength;
        }
    
        public bool IsParallelProjection { get { return !m_perspective; } }
        /// <summary>Goes back to the last pushed projection; this stand-in pushes none, so there is nothing to pop.</summary>
        public bool PopViewProjection() { return false; }
        /// <summary>Back to a perspective camera with the lens length, keeping the target.</summary>
        public bool ChangeToPerspectiveProjection(bool symmetricFrustum, double lensLength) { if (lensLength > 0) m_lensLength = lensLength; m_perspective = true; return true; }
        /// <summary>The screen port as a rectangle.</summary>
        /// <summary>Takes the saved view's camera.</summary>
        public bool PushViewInfo(Rhino.DocObjects.ViewInfo viewinfo, bool includeTraceImage) { if (viewinfo == null) return false; SetCameraLocations(viewinfo.Viewport.CameraTarget, viewinfo.Viewport.CameraLocation); return true; }

        /// <summary>The screen port as a rectangle.</summary>
        public Rectangle GetScreenPort() { return new Rectangle(System.Drawing.Point.Empty, Size); }
        public bool ConstructionGridVisible { get; set; } = true;
        public bool ConstructionAxesVisible { get; set; } = true;
        public bool WorldAxesVisible { get; set; } = true;

        /// <summary>The view the viewport belongs to (null for a pipeline's own viewport).</summary>
        public RhinoView ParentView { get; internal set; }

        /// <summary>Zooms to the document's objects; the host draws nothing, so only the request is taken.</summary>
        public bool ZoomExtents() { return true; }
    }
}
