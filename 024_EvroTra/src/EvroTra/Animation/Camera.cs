using System;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Animation
{
    /// <summary>
    /// A named camera (location, target, up) with its preview image; presets are kept as NAME.GCam files in the
    /// camera presets folder.
    /// </summary>
    public class Camera
    {
        const string Extension = ".GCam";
        static readonly Size PreviewSize = new Size(120, 90);

        /// <summary>The active view's current camera.</summary>
        public Camera()
        {
            var viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            Name = string.Empty;
            Location = viewport.CameraLocation;
            Target = viewport.CameraTarget;
            Up = viewport.CameraUp;
        }

        public Camera(string name, Point3d location, Point3d target, Vector3d up)
        {
            Name = name;
            Location = location;
            Target = target;
            Up = up;
        }

        public string Name { get; set; }
        public Point3d Location { get; set; }
        public Point3d Target { get; set; }
        public Vector3d Up { get; set; }
        public Bitmap Preview { get; private set; }
        /// <summary>Where the camera stands (its location).</summary>
        public Point3d Position => Location;

        /// <summary>
        /// The camera at t (0 to 1) along the sequence: location, target and up blended linearly between the two
        /// cameras t falls between.
        /// </summary>
        public static Camera Interpolate(System.Collections.Generic.List<Camera> cameras, double t)
        {
            if (cameras == null || cameras.Count == 0)
                return null;
            if (cameras.Count == 1)
                return cameras[0];
            double s = Math.Max(0.0, Math.Min(1.0, t)) * (cameras.Count - 1);
            int i = Math.Min((int)Math.Floor(s), cameras.Count - 2);
            double f = s - i;
            Camera a = cameras[i], b = cameras[i + 1];
            return new Camera(a.Name, a.Location + (b.Location - a.Location) * f, a.Target + (b.Target - a.Target) * f, a.Up + (b.Up - a.Up) * f);
        }

        /// <summary>Points the active view at this camera.</summary>
        public void SetCamera()
        {
            var viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            viewport.CameraUp = Up;
            viewport.SetCameraLocations(Target, Location);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>A preview-sized capture of the active view.</summary>
        public static Bitmap GetCameraPreview()
        {
            var capture = new ViewCapture { Width = PreviewSize.Width, Height = PreviewSize.Height, DrawAxes = false, DrawGrid = false, DrawGridAxes = false };
            return capture.CaptureToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView);
        }

        /// <summary>Writes the preset, with a preview taken from this camera, to NAME.GCam in the camera presets folder.</summary>
        public bool Save()
        {
            try
            {
                var saved = new Camera();
                SetCamera();
                Preview = GetCameraPreview();
                saved.SetCamera();

                string image;
                using (var stream = new MemoryStream())
                {
                    Preview.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    image = Convert.ToBase64String(stream.ToArray());
                }
                Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsCamera);
                new XElement("Camera",
                    new XElement("Location", Text(Location.X, Location.Y, Location.Z)),
                    new XElement("Target", Text(Target.X, Target.Y, Target.Z)),
                    new XElement("Up", Text(Up.X, Up.Y, Up.Z)),
                    new XElement("Preview", image)).Save(FilePath(Name));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The preset NAME from the camera presets folder.</summary>
        public static Camera Load(string name)
        {
            var root = XElement.Load(FilePath(name));
            var location = Numbers(root.Element("Location").Value);
            var target = Numbers(root.Element("Target").Value);
            var up = Numbers(root.Element("Up").Value);
            var camera = new Camera(name, new Point3d(location[0], location[1], location[2]), new Point3d(target[0], target[1], target[2]), new Vector3d(up[0], up[1], up[2]));
            var image = root.Element("Preview");
            if (image != null && image.Value.Length > 0)
                camera.Preview = new Bitmap(new MemoryStream(Convert.FromBase64String(image.Value)));
            return camera;
        }

        static string FilePath(string name)
        {
            return Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCamera, name + Extension);
        }

        static string Text(double x, double y, double z)
        {
            return string.Join(" ", x.ToString("R", System.Globalization.CultureInfo.InvariantCulture), y.ToString("R", System.Globalization.CultureInfo.InvariantCulture), z.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        }

        static double[] Numbers(string text)
        {
            return Array.ConvertAll(text.Split(' '), s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
