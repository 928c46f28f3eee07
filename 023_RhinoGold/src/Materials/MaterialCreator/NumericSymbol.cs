/*
 * A NumericUpDown that shows its value followed by "%" and a Symbol string. UpdateEditText formats
 * the text when the value changes in code. After the user has typed, it strips the suffix, parses
 * the number and writes the suffix back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RhinoGold.Materials.MaterialCreator
{
    public class NumericSymbol : NumericUpDown
    {
        private string _Symbol;
        /// <summary>
        /// Guards UpdateEditText against re-entry, since setting Value or Text inside it can lead
        /// to it being called again.
        /// </summary>
        private bool inUpdateEditText;
        private IContainer components = null;
        public NumericSymbol():base()
        {
            InitializeComponent();
        }
        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }
        protected override void UpdateEditText()
        {
            if (inUpdateEditText) return;
            inUpdateEditText = true;
            // With a null or empty Symbol neither branch runs, so the base text update is skipped
            // and the text stays as it is.
            if (!UserEdit && !string.IsNullOrEmpty(Symbol))
            {
                Text = Value + "%" + Symbol;
            }
            else if (!string.IsNullOrEmpty(Symbol))
            {
                string t = Text;
                // Only Symbol's characters and "%" are trimmed from the ends. A number outside Minimum to
                // Maximum leaves Value unchanged.
                t = t.Trim((Symbol + "%").ToCharArray());
                decimal value;
                if (decimal.TryParse(t, out value))
                {
                    if (value <= Maximum && value >= Minimum) Value = value;
                }
                base.Text = t + "%" + Symbol;
            }
            inUpdateEditText = false;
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
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
