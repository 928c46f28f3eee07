using System.Windows.Forms;

namespace RhinoGold.UI.Controls
{
    /// <summary>The list box of the online-service dialogs (cloud, orders).</summary>
    public class ListBoxCloud : ListBox
    {
    }
}
