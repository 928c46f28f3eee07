// Stand-in for DevComponents.DotNetBar.Controls.CircularProgress (DotNetBar control suite): a progress ring that
// fills with its value (0..100) and spins while running.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CircularProgress : Control
    {
        private readonly Timer spin = new Timer { Interval = 100 };
        private int value;
        private int angle;

        public CircularProgress()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            spin.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
        }

        /// <summary>Progress from 0 to 100; values outside are held at the nearest end.</summary>
        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        public bool IsRunning
        {
            get { return spin.Enabled; }
            set { spin.Enabled = value; }
        }

        public Color ProgressColor { get; set; } = Color.DarkSlateGray;
        public eCircularProgressType ProgressBarType { get; set; }

        public bool ProgressTextVisible { get; set; }

        public Color ProgressTextColor { get; set; } = Color.Black;

        public bool FocusCuesEnabled { get; set; } = true;

        public int Maximum { get; set; } = 100;
        public string ProgressTextFormat { get; set; } = "{0}%";
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color PieBorderDark { get; set; }
        public Color PieBorderLight { get; set; }
        public Color SpokeBorderDark { get; set; }
        public Color SpokeBorderLight { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var ring = new Rectangle(2, 2, Math.Max(1, Width - 5), Math.Max(1, Height - 5));
            using (var pen = new Pen(ProgressColor, 2))
                e.Graphics.DrawArc(pen, ring, angle - 90, value == 0 ? 45 : 360 * value / 100);
            if (ProgressTextVisible)
                TextRenderer.DrawText(e.Graphics, value + "%", Font, ClientRectangle, ProgressTextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                spin.Dispose();
            base.Dispose(disposing);
        }
    }
}
