// Stand-in for DevComponents.DotNetBar.RibbonForm (DotNetBar control suite): a form that hosts a ribbon; a plain form.
namespace DevComponents.DotNetBar
{
    public class RibbonForm : System.Windows.Forms.Form
    {
    }
}
