// Stand-in for DevComponents.DotNetBar.ButtonItem (DotNetBar control suite): a button item of a bar or drop-down;
// Click is raised when it is pressed.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : BaseItem
    {
        public ButtonItem() { }

        public ButtonItem(string name)
        {
            Name = name;
        }

        public ButtonItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public Image Image { get; set; }
        public bool Checked { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>Horizontal padding around the image and width of the sub-items' arrow (layout only).</summary>
        public int ImagePaddingHorizontal { get; set; }
        public int SubItemsExpandWidth { get; set; }

        public bool BeginGroup { get; set; }
        public Size ImageFixedSize { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public bool RibbonWordWrap { get; set; }
        public string Tooltip { get; set; }
        public eImagePosition ImagePosition { get; set; }
    }
}
