// Stand-in for DevComponents.DotNetBar.ButtonX (DotNetBar control suite): a button.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : PopupItemControl
    {
        public eButtonColor ColorTable { get; set; }

        public bool FocusCuesEnabled { get; set; } = true;

        public Size ImageFixedSize { get; set; }
        /// <summary>The image shown while the mouse is over the button.</summary>
        public Image HoverImage { get; set; }
        /// <summary>The image shown while the button is checked.</summary>
        public Image ImageAlt { get; set; }

        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        /// <summary>When set, a click toggles Checked.</summary>
        public bool AutoCheckOnClick { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
        }

        /// <summary>A checked button is drawn pressed.</summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                bool changed = _checked != value;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (changed) CheckedChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }

        /// <summary>Raised when Checked changes.</summary>
        public event System.EventHandler CheckedChanged;

        bool _checked;

        /// <summary>Colour of the button's text.</summary>
        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }

        /// <summary>Horizontal placement of the text.</summary>
        public eButtonTextAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleLeft ? eButtonTextAlignment.Left : TextAlign == ContentAlignment.MiddleRight ? eButtonTextAlignment.Right : eButtonTextAlignment.Center; }
            set { TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter; }
        }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public string Tooltip { get; set; }
        /// <summary>Shows the drop-down part of the button beside it (style only here).</summary>
        public bool SplitButton { get; set; }
        public bool FadeEffect { get; set; } = true;
        public Image PressedImage { get; set; }
        public Color SymbolColor { get; set; }
    }
}
