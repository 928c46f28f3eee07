// Stand-in for DevComponents.AdvTree.eTreeAction (DotNetBar control suite): what caused a tree action.
namespace DevComponents.AdvTree
{
    public enum eTreeAction
    {
        Code,
        Mouse,
        Keyboard,
        Expand,
        Collapse
    }
}
