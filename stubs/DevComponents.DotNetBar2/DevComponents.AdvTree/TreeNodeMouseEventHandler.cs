// Stand-in for DevComponents.AdvTree.TreeNodeMouseEventHandler (DotNetBar control suite).
namespace DevComponents.AdvTree
{
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);
}
