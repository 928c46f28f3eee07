// Stand-in for DevComponents.DotNetBar.Rendering.Office2007SliderColorTable (DotNetBar control
// suite): slider colours per state.
namespace DevComponents.DotNetBar.Rendering
{
    public class Office2007SliderColorTable
    {
        public Office2007SliderStateColorTable Default { get; set; } = new Office2007SliderStateColorTable();
        public Office2007SliderStateColorTable MouseOver { get; set; } = new Office2007SliderStateColorTable();
        public Office2007SliderStateColorTable Pressed { get; set; } = new Office2007SliderStateColorTable();
    }
}
