using System.Windows.Forms;

namespace RhinoGold.UI.Controls
{
    /// <summary>The table that lays out the rows and preview buttons of the tool panels.</summary>
    public class TableCustomLayout : TableLayoutPanel
    {
    }
}
