/*
 * A small clickable swatch whose background colour is the selected colour. SelectedColor reads and
 * writes BackColor directly, and a click opens a fully expanded colour dialog that starts on the
 * current colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Materials.MaterialCreator
{
    public class ColorPicker : UserControl
    {
        private IContainer components = null;
        public ColorPicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// No separate field backs this, so setting BackColor anywhere else also changes
        /// SelectedColor.
        /// </summary>
        public Color SelectedColor
        {
            get
            {
                return BackColor;
            }
            set
            {
                BackColor = value;
            }
        }

        private void ColorPicker_Paint(object sender, PaintEventArgs e)
        {
        }
        private void ColorPicker_Click(object sender, EventArgs e)
        {
            ColorDialog d = new ColorDialog
            {
                AnyColor = true,
                AllowFullOpen = true,
                FullOpen = true,
                Color = SelectedColor
            };

            // Only OK replaces the colour. Cancelling keeps the previous BackColor, but the
            // control is repainted either way.
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                this.BackColor = d.Color;
            }
            Refresh();
        }
        private void ColorPicker_MouseEnter(object sender, EventArgs e)
        {
        }
        private void ColorPicker_MouseLeave(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "ColorPicker";
            this.Size = new Size(50, 18);
            this.Click += new EventHandler(ColorPicker_Click);
            this.Paint += new PaintEventHandler(ColorPicker_Paint);
            this.MouseEnter += new EventHandler(ColorPicker_MouseEnter);
            this.MouseLeave += new EventHandler(ColorPicker_MouseLeave);
            this.ResumeLayout(false);
        }
    }
}
