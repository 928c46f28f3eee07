using Rhino.DocObjects;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public partial class HeadStudioCtrl : UserControl
    {

        /// Indica si la gema pertenece a unas garras o no
        private bool IsGemObject(RhinoObject ro)
        {
            // True only when the object's id is among the gem ids held by gemSelector.
            return gemSelector.IGemsID.Contains(ro.Id);
        }
    }
}
