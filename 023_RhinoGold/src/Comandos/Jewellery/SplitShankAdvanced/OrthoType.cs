/*
 * Ortho states for split shanks; Unset is last, with value 4.
 */
namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
    public enum OrthoType
    {
        Disabled,
        Enabled,
        X,
        Y,
        Unset
    }
}
