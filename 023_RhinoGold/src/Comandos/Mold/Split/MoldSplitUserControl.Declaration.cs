/**
** Paquetes del software
*/
using RhinoGold.UI.Controls;


namespace RhinoGold.Comandos.Mold.Split
{
	public partial class MoldSplitUserControl : MainRhinoGoldUserControl
	{
	}
}
