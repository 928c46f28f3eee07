// Stand-in for DevComponents.DotNetBar.Controls.TextBoxX (DotNetBar control suite): a text box with a border style and
// a watermark.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }
    }
}
