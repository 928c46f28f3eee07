/*
 * Declares four private delegate types nested in the pave user control: three take no arguments
 * and return nothing, and one takes a ProngParameters value.
 */
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Prongs;

// ReSharper disable once CheckNamespace

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        private delegate void ColorRefreshHandler();

        private delegate void NoArgCallback();

        private delegate void ProngParametersAction(ProngParameters p);

        private delegate void GeometryUpdateCallback();
    }
}
