using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.MetalPrices
{
    /// <summary>
    /// The metal prices window opened by the MetalPrice command: a modeless window that shows the
    /// price chart picture it is given.
    /// </summary>
    public class MetalPriceDlg : Form
    {
        private readonly PictureBox pictureBox;

        public MetalPriceDlg()
        {
            Text = RGLocalization.Localize.comMetalPrice;
            ClientSize = new Size(420, 320);
            pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(pictureBox);
        }
    }
}
