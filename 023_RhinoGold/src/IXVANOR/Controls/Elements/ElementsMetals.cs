/*
 * Metal choices; None is 0, so an unset field means no metal.
 */
namespace RhinoGold.IXVANOR.Controls.Elements
{
    public enum ElementsMetals
    {
        None,
        GoldYellow,
        WhiteGold,
        RedGold,
        Silver,
        Platinum,
        RoseGold,
        GreenGold
    }
}
