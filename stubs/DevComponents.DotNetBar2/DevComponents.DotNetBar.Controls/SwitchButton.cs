// Stand-in for DevComponents.DotNetBar.Controls.SwitchButton (DotNetBar control suite): an on/off switch, here a check box.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class SwitchButton : CheckBox
    {
        public SwitchButton()
        {
            CheckedChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>Width of the sliding knob (drawing only).</summary>
        public int SwitchWidth { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string OnText { get; set; }
        public string OffText { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        /// <summary>The value bound to the switch's on state.</summary>
        public object ValueObject { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public System.Drawing.Color OnBackColor { get; set; }
        public System.Drawing.Color OffBackColor { get; set; }

        public event EventHandler ValueChanged;
    }
}
