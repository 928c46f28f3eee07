// Stand-in for RhinoCommon's Rhino.Render.RenderSettings: a document's render settings.
using System.Drawing;

namespace Rhino.Render
{
    public class RenderSettings
    {
        /// <summary>The size of the rendered image, in pixels (the host starts at 640 x 480).</summary>
        public Size ImageSize { get; set; } = new Size(640, 480);
    
        public Rhino.Display.BackgroundStyle BackgroundStyle { get; set; }
        /// <summary>True while renders take the viewport's size rather than ImageSize.</summary>
        public bool UseViewportSize { get; set; } = true;
        public System.Drawing.Color BackgroundColorTop { get; set; } = System.Drawing.Color.White;
        public System.Drawing.Color BackgroundColorBottom { get; set; } = System.Drawing.Color.White;
    }
}
