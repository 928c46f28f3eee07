using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Materials.MaterialCreator
{
    #region NumericSuffix
    /// <summary>
    /// Represents class that extends NumericUpDown control with ability to append a text symbol to the displayed value.
    /// </summary>
    public class NumericSymbol : NumericUpDown
    {
        private IContainer components = null;

        /// <summary>
        /// Creates new control instance.
        /// </summary>
        public NumericSymbol()
            : base()
        {
            InitializeComponent();
        }

        private string _Symbol;
        /// <summary>
        /// Gets or sets the symbol. Symbol is appended to the text of the numeric up down control. Example Symbol = "$".
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _Symbol; }
            set
            {
                _Symbol = value;
            }
        }

        /// <summary>
        /// Runs each time the value or formatting changes, so the symbol is re-appended to freshly
        /// formatted text and never accumulates.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            // ChangingText must be set before Text is assigned so the change is not treated as
            // user input and parsed, since the symbol would not parse as a number.
            this.ChangingText = true;
            // A null Symbol appends nothing, so the text matches the plain NumericUpDown.
            this.Text = this.Text + this.Symbol;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Codejock Designer Part "
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            // 
            // NumericSymbol
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
    #endregion
}
