// Stand-in for RhinoCommon's Rhino.Display.RhinoView: a view window holding a viewport. The host draws nothing.
using System.Drawing;

namespace Rhino.Display
{
    public class RhinoView
    {
        public RhinoView(RhinoDoc document)
        {
            Document = document;
            ActiveViewport.ParentView = this;
        }

        public RhinoDoc Document { get; }
        public RhinoViewport ActiveViewport { get; } = new RhinoViewport();
        public RhinoViewport MainViewport { get { return ActiveViewport; } }
        public Rectangle ClientRectangle { get { return new Rectangle(Point.Empty, ActiveViewport.Size); } }
        public Rectangle ScreenRectangle { get { return ClientRectangle; } }

        public System.Guid ActiveViewportID { get { return ActiveViewport.Id; } }

        public Point ClientToScreen(Point clientPoint) { return clientPoint; }

        public void Redraw()
        {
        }

        /// <summary>The view as an image of the given size; the host draws nothing, so the image is the blank background.</summary>
        public Bitmap CaptureToBitmap() => CaptureToBitmap(ClientRectangle.Size, null);
        public Bitmap CaptureToBitmap(Size size) => CaptureToBitmap(size, null);

        /// <summary>As CaptureToBitmap(size); grid and axes are not drawn by the stand-in host anyway.</summary>
        public Bitmap CaptureToBitmap(Size size, bool grid, bool worldAxes, bool cplaneAxes) => CaptureToBitmap(size, null);

        public Bitmap CaptureToBitmap(Size size, DisplayPipelineAttributes attributes)
        {
            var bitmap = new Bitmap(System.Math.Max(size.Width, 1), System.Math.Max(size.Height, 1));
            using (var g = Graphics.FromImage(bitmap)) g.Clear(Rhino.ApplicationSettings.AppearanceSettings.ViewportBackgroundColor);
            return bitmap;
        }
    
        /// <summary>The view window's bounds (its client area).</summary>
        public Rectangle Bounds { get { return ClientRectangle; } }
        /// <summary>The live render engine drawing the view; the stand-in host has none.</summary>
        public Rhino.Render.RealtimeDisplayMode RealtimeDisplayMode { get { return null; } }
        /// <summary>Closes the view: it leaves its document's views.</summary>
        public bool Close() { return Document != null && Document.Views.Remove(this); }
    }
}
