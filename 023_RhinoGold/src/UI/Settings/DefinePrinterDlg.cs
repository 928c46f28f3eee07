using System;
using System.Windows.Forms;
using EvroTra.Manufacturing;

namespace RhinoGold.UI.Settings
{
    /// <summary>
    /// Edits a 3D printer's definition: the CAM program its exports are opened with. OK writes the path
    /// into the printer; cancel or closing leaves the printer as it was and sets DialogIsCancelled.
    /// </summary>
    public class DefinePrinterDlg : Form
    {
        readonly Printer3Dcam printer;
        readonly TextBox textBoxCam = new TextBox { Dock = DockStyle.Fill };

        public bool DialogIsCancelled { get; private set; } = true;

        public DefinePrinterDlg(Printer3Dcam printer)
        {
            this.printer = printer;
            Text = string.Format("{0} {1}", printer.Manufacturer, printer.MachineName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Width = 420;
            Height = 120;
            textBoxCam.Text = printer.CamPath ?? string.Empty;

            var browse = new Button { Text = "...", Dock = DockStyle.Right, Width = 30 };
            browse.Click += (s, e) =>
            {
                using (var ofd = new OpenFileDialog { FileName = textBoxCam.Text })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                        textBoxCam.Text = ofd.FileName;
            };
            var ok = new Button { Text = RGLocalization.Localize.sOK, DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancel = new Button { Text = RGLocalization.Localize.sCancel, DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            ok.Click += (s, e) =>
            {
                this.printer.CamPath = textBoxCam.Text;
                DialogIsCancelled = false;
            };
            AcceptButton = ok;
            CancelButton = cancel;

            var top = new Panel { Dock = DockStyle.Top, Height = 26, Padding = new Padding(6, 3, 6, 0) };
            top.Controls.Add(textBoxCam);
            top.Controls.Add(browse);
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(6, 3, 6, 3) };
            bottom.Controls.Add(ok);
            bottom.Controls.Add(cancel);
            Controls.Add(top);
            Controls.Add(bottom);
        }
    }
}
