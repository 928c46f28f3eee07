/*
 * Declares two private delegate signatures for the cathedral ring control: one takes a
 * CathedralBrepState, and the other takes an enable flag with a text string.
 */
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra.Objects;
using Icons;

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    public sealed partial class CathedralRingUserControl : RhinoGoldPresetsUserControl
    {
        #region Delegates

        private delegate void ApplyResultDelegate(CathedralBrepState arguments);
        private delegate void EnableTextCallback(bool enable, string text);

        #endregion
    }
}
