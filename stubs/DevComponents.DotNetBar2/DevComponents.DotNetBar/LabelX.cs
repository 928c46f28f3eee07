// Stand-in for DevComponents.DotNetBar.LabelX (DotNetBar control suite): a label.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public bool WordWrap { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public eImagePosition ImagePosition { get; set; }

        /// <summary>Vertical alignment of the text.</summary>
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;

        /// <summary>Horizontal alignment of the text, kept vertically centred.</summary>
        public StringAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
            set { TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
        public Color SingleLineColor { get; set; }
        public eBorderType BorderType { get; set; }
        public eOrientation TextOrientation { get; set; }
        public int PaddingLeft { get { return Padding.Left; } set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); } }
        public int PaddingRight { get { return Padding.Right; } set { Padding = new Padding(Padding.Left, Padding.Top, value, Padding.Bottom); } }
    }
}
