using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Gems.GemStudio
{
    public partial class UserControlGemStudio : MainRhinoGoldUserControl
    {
    }
}
