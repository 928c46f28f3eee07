// Stand-in for DevComponents.DotNetBar.Controls.CheckBoxX (DotNetBar control suite): a check box.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        /// <summary>Images drawn for the checked and unchecked states (kept; the box is drawn by Windows Forms).</summary>
        public System.Drawing.Image CheckBoxImageChecked { get; set; }
        public System.Drawing.Image CheckBoxImageUnChecked { get; set; }

        /// <summary>The value of the check state: true when checked, false when not; true or "Y" (the checked value) checks the box.</summary>
        public object CheckValue
        {
            get { return Checked; }
            set { Checked = value is bool ? (bool)value : Equals(value, "Y"); }
        }

        public System.Drawing.Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
    }
}
