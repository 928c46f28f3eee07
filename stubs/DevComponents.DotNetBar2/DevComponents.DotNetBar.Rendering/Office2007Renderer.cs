// Stand-in for DevComponents.DotNetBar.Rendering.Office2007Renderer (DotNetBar control suite): the
// renderer with its shared colour table.
namespace DevComponents.DotNetBar.Rendering
{
    public class Office2007Renderer : BaseRenderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable();
    }
}
