using System.Windows.Forms;

namespace EvroTra.Cloud
{
    /// <summary>Shows the HTML snippet that embeds a published catalogue or model (by its url) in a web page, ready to copy.</summary>
    public class CloudEmbedDlg : Form
    {
        public CloudEmbedDlg(string url)
        {
            Text = "Embed";
            Width = 520;
            Height = 200;
            EmbedCode = string.Format("<iframe src=\"{0}\" width=\"640\" height=\"480\" frameborder=\"0\" allowfullscreen></iframe>", url);
            var box = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = EmbedCode };
            var copy = new Button { Text = "Copy", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            copy.Click += (s, e) => Clipboard.SetText(EmbedCode);
            Controls.Add(box);
            Controls.Add(copy);
            AcceptButton = copy;
        }

        public string EmbedCode { get; private set; }
    }
}
