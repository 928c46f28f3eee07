using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.UI
{
    /// <summary>
    /// Small window that shows how much of a download has arrived.
    /// </summary>
    public class Downloading : Form
    {
        private readonly Label labelProgress = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public Downloading(Progress<long> progress)
        {
            Text = "Downloading";
            ClientSize = new Size(260, 60);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Controls.Add(labelProgress);
            progress.ProgressChanged += (sender, bytes) => labelProgress.Text = $"{bytes / 1024} KB";
        }
    }
}
