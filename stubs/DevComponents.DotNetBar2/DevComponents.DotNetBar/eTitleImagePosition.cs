// Stand-in for DevComponents.DotNetBar.eTitleImagePosition (DotNetBar control suite): where a panel's caption image sits.
namespace DevComponents.DotNetBar
{
    public enum eTitleImagePosition
    {
        Left,
        Center,
        Right
    }
}
