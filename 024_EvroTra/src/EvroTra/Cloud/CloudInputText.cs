using System.Windows.Forms;

namespace EvroTra.Cloud
{
    /// <summary>Asks for a text (a category's description), titled with what it is for; ResultText holds it after OK.</summary>
    public class CloudInputText : Form
    {
        private readonly TextBox _text;

        public CloudInputText(string title, string text)
        {
            Text = title;
            Width = 420;
            Height = 180;
            _text = new TextBox { Multiline = true, Dock = DockStyle.Fill, Text = text ?? string.Empty };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_text);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public string ResultText { get { return _text.Text; } }
    }
}
