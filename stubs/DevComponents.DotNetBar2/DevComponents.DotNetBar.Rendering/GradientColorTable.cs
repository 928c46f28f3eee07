// Stand-in for DevComponents.DotNetBar.Rendering.GradientColorTable (DotNetBar control suite): a
// gradient given by its colour stops.
namespace DevComponents.DotNetBar.Rendering
{
    public class GradientColorTable
    {
        public BackgroundColorBlendCollection Colors { get; set; } = new BackgroundColorBlendCollection();
    }
}
