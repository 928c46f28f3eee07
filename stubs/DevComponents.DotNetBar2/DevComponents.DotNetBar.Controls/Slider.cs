// Stand-in for DevComponents.DotNetBar.Controls.Slider (DotNetBar control suite): a track bar.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class Slider : TrackBar
    {
        public Slider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Maximum = 100;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }
        public eSliderLabelPosition LabelPosition { get; set; }
        public bool LabelVisible { get; set; } = true;

        /// <summary>Whether the tick marks are drawn.</summary>
        public bool TrackMarker
        {
            get { return TickStyle != TickStyle.None; }
            set { TickStyle = value ? TickStyle.BottomRight : TickStyle.None; }
        }

        public int LabelWidth { get; set; }
        public int Step { get; set; } = 1;
    }
}
