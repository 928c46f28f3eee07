// Stand-in for DevComponents.DotNetBar.eColorSchemePart (DotNetBar control suite): a colour of the current colour scheme.
namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart
    {
        None,
        BarDockedBorder,
        ItemPressedBackground,
        ItemPressedBorder,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText,
        TabItemBorder,
        BarBackground2,
        BarDockedText,
        ItemTextColor,
        BarBackground,
        BarCaptionInactiveBackground2,
        ItemText,
        MenuText,
        ItemPressedBackground2,
        ItemPressedText
    }
}
