using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.UI
{
    /// <summary>
    /// Shows its background image; while the spinner is enabled the image turns round the centre.
    /// </summary>
    public class ImageSpinnerUC : UserControl
    {
        private readonly Timer timer = new Timer { Interval = 80 };
        private float angle;

        public ImageSpinnerUC()
        {
            DoubleBuffered = true;
            timer.Tick += (sender, e) => { angle = (angle + 30f) % 360f; Invalidate(); };
        }

        public void EnableSpinner(bool enable)
        {
            angle = 0f;
            timer.Enabled = enable;
            Invalidate();
        }

        public void SetImage(Image image)
        {
            BackgroundImage = image;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!timer.Enabled || BackgroundImage == null)
            {
                base.OnPaintBackground(e);
                return;
            }
            e.Graphics.TranslateTransform(Width / 2f, Height / 2f);
            e.Graphics.RotateTransform(angle);
            e.Graphics.DrawImage(BackgroundImage, -BackgroundImage.Width / 2f, -BackgroundImage.Height / 2f);
            e.Graphics.ResetTransform();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
