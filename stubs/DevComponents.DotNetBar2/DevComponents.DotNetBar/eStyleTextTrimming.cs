// Stand-in for DevComponents.DotNetBar.eStyleTextTrimming (DotNetBar control suite): how text too long for an element is cut.
namespace DevComponents.DotNetBar
{
    public enum eStyleTextTrimming
    {
        None,
        Character,
        EllipsisCharacter,
        EllipsisPath,
        EllipsisWord,
        Word
    }
}
