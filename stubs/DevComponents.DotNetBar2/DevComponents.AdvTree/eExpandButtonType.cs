// Stand-in for DevComponents.AdvTree.eExpandButtonType (DotNetBar control suite): how a node's expand button is drawn.
namespace DevComponents.AdvTree
{
    public enum eExpandButtonType
    {
        Rectangle,
        Ellipse,
        Image,
        Triangle,
    }
}
