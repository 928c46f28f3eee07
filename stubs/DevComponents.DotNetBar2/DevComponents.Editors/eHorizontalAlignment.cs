// Stand-in for DevComponents.Editors.eHorizontalAlignment (DotNetBar control suite): where an input box aligns its text.
namespace DevComponents.Editors
{
    public enum eHorizontalAlignment
    {
        Left,
        Center,
        Right
    }
}
