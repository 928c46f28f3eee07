/*
 * Gem material choices, numbered 0 (Diamond) to 6 (RoseQuartz) in declaration order.
 */
namespace RhinoGold.IXVANOR.Controls.Elements
{
    public enum ElementsGemMaterials
    {
        Diamond,
        Ruby,
        Emerald,
        Shappire,
        Amethyst,
        Aquamarine,
        RoseQuartz
    }
}
