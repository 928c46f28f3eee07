using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Gems.GemCreator {
	public partial class GemCreatorUserControl : MainRhinoGoldUserControl {
	}
}
