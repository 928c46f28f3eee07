using System.Windows.Forms;

namespace RhinoGold.Comandos.Transform.ScaleByDimension
{
    /// <summary>
    /// Lays a label of the panel out right to left when the interface language is written right to left.
    /// </summary>
    internal static class RTLTextHandler
    {
        internal static void SetRTLToolTip(Control control)
        {
            RGLocalization.Common.ApplyStyleToThemeable(control);
        }
    }
}
