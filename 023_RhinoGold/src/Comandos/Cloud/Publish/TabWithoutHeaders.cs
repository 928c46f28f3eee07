using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Cloud.Publish
{
    /// <summary>
    /// A tab control whose tab headers are not shown: the pages are switched from code (SelectedIndex), as the steps of
    /// a wizard.
    /// </summary>
    public class TabWithoutHeaders : TabControl
    {
        public TabWithoutHeaders()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
