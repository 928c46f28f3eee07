// Stand-in for DevComponents.Editors.eTextAlignment (DotNetBar control suite): horizontal text alignment of an input.
namespace DevComponents.Editors
{
    public enum eTextAlignment
    {
        Left,
        Right,
        Center
    }
}
