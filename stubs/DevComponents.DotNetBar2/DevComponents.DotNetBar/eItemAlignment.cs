// Stand-in for DevComponents.DotNetBar.eItemAlignment (DotNetBar control suite): alignment of an item in its container.
namespace DevComponents.DotNetBar
{
    public enum eItemAlignment
    {
        Near,
        Center,
        Far
    }
}
