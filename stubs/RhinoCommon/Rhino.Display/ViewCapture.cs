// Stand-in for RhinoCommon's Rhino.Display.ViewCapture: captures a view to an image of the requested size. The host
// stand-in has no renderer, so the image is the view's background (transparent when asked) with the document's mesh
// edges drawn as wireframes through the view's camera.
using System.Drawing;
using Rhino.Geometry;

namespace Rhino.Display
{
    public class ViewCapture
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Preview { get; set; }
        public bool DrawAxes { get; set; }
        public bool DrawGrid { get; set; }
        public bool DrawGridAxes { get; set; }
        public bool TransparentBackground { get; set; }
        public int RealtimeRenderPasses { get; set; }

        public Bitmap CaptureToBitmap(RhinoView sourceView)
        {
            if (sourceView == null || Width <= 0 || Height <= 0)
                return null;
            var bitmap = new Bitmap(Width, Height);
            var viewport = sourceView.ActiveViewport;
            var portSize = viewport.Size;
            var world = viewport.GetTransform(DocObjects.CoordinateSystem.World, DocObjects.CoordinateSystem.Screen);
            double sx = Width / (double)System.Math.Max(portSize.Width, 1), sy = Height / (double)System.Math.Max(portSize.Height, 1);
            using (var g = Graphics.FromImage(bitmap))
            using (var pen = new Pen(Color.Black))
            {
                g.Clear(TransparentBackground ? Color.Transparent : ApplicationSettings.AppearanceSettings.ViewportBackgroundColor);
                var doc = sourceView.Document;
                if (doc == null)
                    return bitmap;
                foreach (var obj in doc.Objects)
                {
                    var mesh = obj.Geometry as Mesh;
                    if (mesh == null)
                        continue;
                    foreach (var face in mesh.Faces)
                    {
                        var corners = face.IsQuad ? new[] { face.A, face.B, face.C, face.D } : new[] { face.A, face.B, face.C };
                        for (int i = 0; i < corners.Length; i++)
                        {
                            Point3d a = mesh.Vertices[corners[i]], b = mesh.Vertices[corners[(i + 1) % corners.Length]];
                            a.Transform(world);
                            b.Transform(world);
                            g.DrawLine(pen, (float)(a.X * sx), (float)(a.Y * sy), (float)(b.X * sx), (float)(b.Y * sy));
                        }
                    }
                }
            }
            return bitmap;
        }
    }
}
