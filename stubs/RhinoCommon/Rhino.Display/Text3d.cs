// Stand-in for RhinoCommon's Rhino.Display.Text3d: a text to draw flat in a plane, Height model units high.
using Rhino.Geometry;

namespace Rhino.Display
{
    public class Text3d
    {
        public Text3d(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public double Height { get; set; } = 1.0;
        public Plane TextPlane { get; set; } = Plane.WorldXY;

        /// <summary>Box of the text in its plane's coordinates (each character taken as 0.6 of the height wide).</summary>
        public BoundingBox BoundingBox => new BoundingBox(0, 0, 0, 0.6 * Height * (Text ?? string.Empty).Length, Height, 0);
    }
}
