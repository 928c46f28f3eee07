/*
 * Gem cut choices; Preset (0) comes before the named cuts.
 */
namespace RhinoGold.IXVANOR.Controls.Elements
{
    public enum ElementsGemCuts
    {
        Preset,
        Baguette,
        Brilliant,
        Cushion,
        Emmerald,
        Heart,
        Oval,
        Princess,
        Radiant
    }
}
