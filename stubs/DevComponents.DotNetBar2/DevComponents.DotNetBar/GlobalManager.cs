// Stand-in for DevComponents.DotNetBar.GlobalManager (DotNetBar control suite): holds the renderer
// every control draws with, an Office2007Renderer unless set otherwise.
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    public static class GlobalManager
    {
        public static BaseRenderer Renderer { get; set; } = new Office2007Renderer();
    }
}
