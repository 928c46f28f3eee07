// Stand-in for DevComponents.DotNetBar.Rendering.BaseRenderer (DotNetBar control suite): base of the
// renderers.
namespace DevComponents.DotNetBar.Rendering
{
    public class BaseRenderer
    {
    }
}
