// Stand-in for DevComponents.DotNetBar.eCheckBoxStyle (DotNetBar control suite): check box or radio button look.
namespace DevComponents.DotNetBar
{
    public enum eCheckBoxStyle
    {
        CheckBox,
        RadioButton
    }
}
