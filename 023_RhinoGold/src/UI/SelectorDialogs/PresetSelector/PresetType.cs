/*
 * Preset categories for the preset selector; Undefined is the default, 0.
 */
namespace RhinoGold.UI.SelectorDialogs.PresetSelector
{
    public enum PresetType
    {
        Undefined,
        Bezel,
        Head,
        Animation
    }
}
