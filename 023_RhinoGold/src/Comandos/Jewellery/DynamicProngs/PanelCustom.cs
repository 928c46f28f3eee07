using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{
    /// <summary>
    /// A plain panel of the prong panel's layout (a spacer row of the parameter list).
    /// </summary>
    public class PanelCustom : Panel
    {
    }
}
