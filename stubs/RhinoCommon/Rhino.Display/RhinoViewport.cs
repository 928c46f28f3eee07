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
            var up = Vector3d.ZAxis;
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
    }
}
