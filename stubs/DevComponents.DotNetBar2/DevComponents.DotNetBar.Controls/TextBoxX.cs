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
        public System.Drawing.Color WatermarkColor { get; set; } = System.Drawing.SystemColors.GrayText;
        public System.Drawing.Font WatermarkFont { get; set; }
        public System.Drawing.Color DisabledBackColor { get; set; }
        public System.Drawing.ContentAlignment WatermarkImageAlignment { get; set; } = System.Drawing.ContentAlignment.MiddleLeft;
    }
}
