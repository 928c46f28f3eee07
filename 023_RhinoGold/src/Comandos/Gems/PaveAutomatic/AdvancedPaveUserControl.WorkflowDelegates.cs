/*
 * Declares four private delegate types nested in the user control: three take no arguments, and
 * one takes prong parameters.
 */
using System.Windows.Forms;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
	public partial class AdvancedPaveUserControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        private delegate void OnServiceThreadCompleteDelegate();
        private delegate void updateWorkflowDelegate();
        private delegate void updateDataView(EvroTra.Geometry.Prongs.ProngParameters p);
        private delegate void WorkFlowLogDelegate();
    }
}
