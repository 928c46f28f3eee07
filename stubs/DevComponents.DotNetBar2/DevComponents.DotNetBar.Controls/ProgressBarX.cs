// Stand-in for DevComponents.DotNetBar.Controls.ProgressBarX (DotNetBar control suite): a progress bar.
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        /// <summary>Like the suite's bar, it takes a transparent back colour.</summary>
        public ProgressBarX()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }
        /// <summary>Marquee: the bar runs without a value (the progress bar's marquee style).</summary>
        public eProgressItemType ProgressType
        {
            get { return Style == System.Windows.Forms.ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { Style = value == eProgressItemType.Marquee ? System.Windows.Forms.ProgressBarStyle.Marquee : System.Windows.Forms.ProgressBarStyle.Blocks; }
        }
    }
}
