// Stand-in for DevComponents.DotNetBar.eStyleTextAlignment (DotNetBar control suite): text alignment of a styled element.
namespace DevComponents.DotNetBar
{
    public enum eStyleTextAlignment
    {
        Near,
        Center,
        Far
    }
}
