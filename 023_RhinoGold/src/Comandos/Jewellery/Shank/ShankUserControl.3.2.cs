/*
 * Adds to the partial ShankUserControl a private delegate type for parameterless methods that
 * return a double.
 */
using System.Windows.Forms;

using RhinoGold.UI.Controls;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    public partial class ShankUserControl : RhinoGoldPresetsUserControl
    {
        private delegate double GetUserControlDouble();
    }
}
