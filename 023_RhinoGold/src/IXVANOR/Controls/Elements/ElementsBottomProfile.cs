/*
 * Bottom profile options for elements; Solid is the default value 0.
 */
namespace RhinoGold.IXVANOR.Controls.Elements
{
    public enum ElementsBottomProfile
    {
        Solid,
        Scooped,
        Comfort,
        ComfortHigh
    }
}
