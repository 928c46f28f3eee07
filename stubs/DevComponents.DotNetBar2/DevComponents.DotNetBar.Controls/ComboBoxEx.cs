// Stand-in for DevComponents.DotNetBar.Controls.ComboBoxEx (DotNetBar control suite): a combo box.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public string WatermarkText { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;

        /// <summary>Fills the list with the names of the installed font families.</summary>
        public void LoadFonts()
        {
            Items.Clear();
            foreach (var family in System.Drawing.FontFamily.Families)
                Items.Add(family.Name);
        }
    }
}
