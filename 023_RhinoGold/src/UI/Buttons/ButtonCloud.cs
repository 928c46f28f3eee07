using DevComponents.DotNetBar;

namespace RhinoGold.UI.Buttons
{
    /// <summary>
    /// The button of the online-service dialogs (cloud, orders, account): a DotNetBar button the dialogs' designers
    /// give their flat look.
    /// </summary>
    public class ButtonCloud : ButtonX
    {
    }
}
