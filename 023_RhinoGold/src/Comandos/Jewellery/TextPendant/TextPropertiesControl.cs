using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.TextPendant
{
    /// <summary>
    /// The text box of the text pendant panel: the word, its font and style, its size, width, extrusion and letter spacing.
    /// RefreshWordChanged is raised when the word or a size changes, RefreshStyleChanged when the font or the style changes.
    /// </summary>
    public class TextPropertiesControl : UserControl
    {
        readonly TextBox wordBox = new TextBox { Dock = DockStyle.Top };
        readonly ComboBox fontBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox styleBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly NumericUpDown sizeBox = Number();
        readonly NumericUpDown widthBox = Number();
        readonly NumericUpDown extrusionBox = Number();
        readonly NumericUpDown spacingBox = Number();
        bool updating;

        public event EventHandler RefreshWordChanged;
        public event EventHandler RefreshStyleChanged;

        public TextPropertiesControl()
        {
            foreach (FontFamily family in FontFamily.Families) fontBox.Items.Add(family.Name);
            foreach (FontStyle style in Enum.GetValues(typeof(FontStyle))) styleBox.Items.Add(style);
            styleBox.SelectedItem = FontStyle.Regular;
            Controls.AddRange(new Control[] { spacingBox, extrusionBox, widthBox, sizeBox, styleBox, fontBox, wordBox });
            wordBox.TextChanged += (s, e) => Raise(RefreshWordChanged);
            sizeBox.ValueChanged += (s, e) => Raise(RefreshWordChanged);
            widthBox.ValueChanged += (s, e) => Raise(RefreshWordChanged);
            extrusionBox.ValueChanged += (s, e) => Raise(RefreshWordChanged);
            spacingBox.ValueChanged += (s, e) => Raise(RefreshWordChanged);
            fontBox.SelectedIndexChanged += (s, e) => Raise(RefreshStyleChanged);
            styleBox.SelectedIndexChanged += (s, e) => Raise(RefreshStyleChanged);
        }

        static NumericUpDown Number() => new NumericUpDown { Dock = DockStyle.Top, DecimalPlaces = 2, Maximum = 10000, Increment = 0.1m };

        void Raise(EventHandler handler)
        {
            if (!updating) handler?.Invoke(this, EventArgs.Empty);
        }

        void Set(NumericUpDown box, double value)
        {
            updating = true;
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, (decimal)value));
            updating = false;
        }

        public string Word
        {
            get { return wordBox.Text; }
            set { updating = true; wordBox.Text = value ?? string.Empty; updating = false; }
        }

        public string FontName
        {
            get { return fontBox.SelectedItem as string ?? Font.FontFamily.Name; }
            set { updating = true; fontBox.SelectedItem = value; updating = false; }
        }

        public FontStyle FontStyle
        {
            get { return styleBox.SelectedItem is FontStyle ? (FontStyle)styleBox.SelectedItem : FontStyle.Regular; }
            set { updating = true; styleBox.SelectedItem = value; updating = false; }
        }

        public double TextSize { get { return (double)sizeBox.Value; } set { Set(sizeBox, value); } }
        public double TextWidth { get { return (double)widthBox.Value; } set { Set(widthBox, value); } }
        public double TextExtrusion { get { return (double)extrusionBox.Value; } set { Set(extrusionBox, value); } }
        public double DistanceBetweenLetters { get { return (double)spacingBox.Value; } set { Set(spacingBox, value); } }

        /// <summary>Whether the extrusion box is shown.</summary>
        public bool ShowExtrusion
        {
            get { return extrusionBox.Visible; }
            set { extrusionBox.Visible = value; }
        }

        /// <summary>Frees the font list when the panel closes.</summary>
        public void DisposeSymbol()
        {
            fontBox.Items.Clear();
        }
    }
}
