/*
 * Categories of suggested commands; None is the default value 0.
 */
namespace RhinoGold.Comandos.File.SuggestCommand
{
    public enum SuggestCommandsType
    {
        None,
        Multiple,
        Curve,
        Curves,
        Gems,
        Rings
    }
}
