// Stand-in for DevComponents.DotNetBar.MessageBoxEx (DotNetBar control suite): the suite's styled message box, shown as a plain one.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}
