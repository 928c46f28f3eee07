// Stand-in for DevComponents.AdvTree.eMultiSelectRule (DotNetBar control suite): which nodes may be selected together.
namespace DevComponents.AdvTree
{
    public enum eMultiSelectRule
    {
        SameParent,
        AnyNode,
    }
}
