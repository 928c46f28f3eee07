// Stand-in for RhinoCommon's Rhino.Render.RenderSettings: a document's render settings.
using System.Drawing;

namespace Rhino.Render
{
    public class RenderSettings
    {
        /// <summary>The size of the rendered image, in pixels (the host starts at 640 x 480).</summary>
        public Size ImageSize { get; set; } = new Size(640, 480);
    }
}
