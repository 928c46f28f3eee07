/*
 * Picks a coordinate plane by its axis pair; Xy is the default, 0.
 */
namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
    public enum PlaneType
    {
        Xy,
        Yz,
        Zx
    }
}
