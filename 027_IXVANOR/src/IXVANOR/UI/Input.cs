using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.UI
{
    /// <summary>
    /// A borderless one-line text box laid over the control's background image.
    /// </summary>
    public class Input : UserControl
    {
        private readonly TextBox textBox;

        public Input()
        {
            textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Bottom, Font = new Font(FontFamily.GenericSansSerif, 11f) };
            Padding = new Padding(10, 0, 10, 10);
            Controls.Add(textBox);
        }

        public char PasswordChar
        {
            get { return textBox.PasswordChar; }
            set { textBox.PasswordChar = value; }
        }

        public string GetText()
        {
            return textBox.Text;
        }
    }
}
