using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace EvroTra.Geometry.Pave
{
    /// <summary>A dialog listing the gem diameters a pave may use, one a line; OK keeps the edited list (GemList).</summary>
    public class SetGemSizeDlg : Form
    {
        readonly TextBox sizes = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public SetGemSizeDlg(List<double> gemList)
        {
            GemList = new List<double>(gemList ?? new List<double>());
            sizes.Text = string.Join(Environment.NewLine, GemList.Select(s => s.ToString(CultureInfo.CurrentCulture)));
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(sizes);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                var list = new List<double>();
                foreach (var line in sizes.Lines)
                {
                    double d;
                    if (double.TryParse(line.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out d) && d > 0) list.Add(d);
                }
                GemList = list.Distinct().OrderBy(d => d).ToList();
            };
        }

        public List<double> GemList { get; private set; }
    }
}
