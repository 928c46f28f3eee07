// Stand-in for DevComponents.DotNetBar.Rendering.Office2007ColorTable (DotNetBar control suite):
// colour tables per control kind, plain objects.
namespace DevComponents.DotNetBar.Rendering
{
    public class Office2007ColorTable
    {
        public Office2007SliderColorTable Slider { get; set; } = new Office2007SliderColorTable();
    }
}
