using DevComponents.Editors;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace RhinoGold.IXVANOR.Controls
{
    public class NumericUpDownCustom : NumericUpDown
    {
        #region Public Members

        public NumericUpDownCustom()
        {
            InitializeComponent();

            // Inner parts raise their own enter and leave, so they are routed here. Only parts
            // present at construction are covered.
            foreach (var item in SubControls(this))
            {
                item.MouseEnter += (sender, e) => OnMouseEnter(e);
                item.MouseLeave += (sender, e) => OnMouseLeave(e);
            }
        }

        /// <summary>
        /// If MouseWheelLock is set to true mouse wheel movment will have no effect within this control.
        /// </summary>
        [Description("If MouseWheelLock is set to true mouse wheel movment will have no effect within this control.")]
        public bool MouseWheelLock
        {
            get { return _mouseWheelLock; }
            set { _mouseWheelLock = value; }
        }

        /// <summary>
        /// Symbol to concat after the number displayed in tnumeric text box. (Empty will look as regular numericUpDown)
        /// </summary>
        [Description("Symbol to concat after the number displayed in tnumeric text box. (Empty will look as regular numericUpDown)")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        #endregion

        #region Private Members

        private bool _isRecursive;

        private bool _mouseWheelLock;

        private string _symbol;

        /// <summary>
        /// These are the decimal marks accepted from typing. The culture separator is captured
        /// once, at construction.
        /// </summary>
        private readonly string[] _multipleUnits = new string[]
        {
            ResourceStrings.StringTable2.ReadString(44967),
            ResourceStrings.StringTable2.ReadString(44970),
            CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator
        };

        private IContainer components = null;

        private static string NumberDecimalSeparator
        {
            // Read on every use, so it follows the current culture.
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Rises when the mouse enter the control.
        /// (Has the MouseEnter of the control and its subControls.)
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("ControlOnMouseEnterDescr")]
        [Category("CatMouse")]
        public new event EventHandler<EventArgs> MouseEnter;

        /// <summary>
        /// Rises when the mouse leave the control.
        /// (Has the MouseEnter of the control and its subControls.)
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("ControlOnMouseEnterDescr")]
        [Category("CatMouse")]
        public new event EventHandler<EventArgs> MouseLeave;

        /// <summary>
        /// Occurs when the mouse enters the control.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            MouseEnter?.Invoke(this, e);
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Occurs when the mouse leaves the control.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Moving the pointer onto an inner part raises leave on this control. Leave is passed
            // on only once the pointer is really outside the control's bounds.
            if (MouseIsInControl()) return;
            MouseLeave?.Invoke(this, e);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Occurs when the mouse wheel moves.
        /// </summary>
        /// <param name="e">A MouseEventArgs that contains the event data.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // When locked, the wheel never reaches the base handler, so Value does not change.
            if (MouseWheelLock) return;
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        /// <param name="e">A KeyEventArgs that contains the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Return commits the typed text before the base handling runs.
            if (e.KeyCode == Keys.Return) keyboardEntry();

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Updates the text displayed in the up-down control.
        /// </summary>
        protected override void UpdateEditText()
        {
            // Rewriting Text below can lead back into this method, so the flag blocks re-entry. It
            // is cleared only after handleDecimals has finished.
            if (_isRecursive) return;

            _isRecursive = true;
            foreach (var unit in _multipleUnits)
            {
                replaceText(unit);
            }

            // While the user is typing, the text itself is parsed rather than trusting Value.
            string valueString = UserEdit ? GetLocalValue().ToString(CultureInfo.CurrentCulture) : Value.ToString(CultureInfo.CurrentCulture);

            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    Text = valueString;
                    handleDecimals();
                    _isRecursive = false;
                }));
            else
            {
                Text = valueString;
                handleDecimals();
                _isRecursive = false;
            }
        }

        #endregion

        #region Private Functions

        private static IEnumerable<Control> SubControls(Control control)
        {
            var allSubControls = new List<Control>();

            foreach (Control subControl in control.Controls)
            {
                allSubControls.Add(subControl);
                allSubControls.AddRange(SubControls(subControl));

            }

            return allSubControls;
        }

        /// <summary>
        /// Verifies that the mouse is inside the control's region.
        /// </summary>
        private bool MouseIsInControl()
        {
            Point mousePosition = new Point(MousePosition.X, MousePosition.Y);
            Point location = Parent.PointToScreen(Location);

            // The comparisons are strict, so a pointer exactly on the border counts as outside.
            // Parent must not be null here.
            return mousePosition.X > location.X && mousePosition.X < location.X + Width && mousePosition.Y > location.Y && mousePosition.Y < location.Y + Height;
        }

        /// <summary>
        /// Count's decimal places.
        /// </summary>
        /// <returns>Current number of decimal places.</returns>
        private int getDecimalNumber(out int decimalPointLocation)
        {
            decimalPointLocation = -1;
            if (String.IsNullOrEmpty(Text)) return 0;

            decimalPointLocation = Text.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator,
                StringComparison.Ordinal);
            // Example: "12.345" has its point at 2, so the count is 6-1-2 = 3.
            return decimalPointLocation == -1 ? 0 : Text.Length - 1 - decimalPointLocation;
        }

        /// <summary>
        /// Add trailing zeros to the number.
        /// </summary>
        /// <param name="decimalPointLocation">Current decimal point loction.</param>
        /// <param name="currentDecimalPlaces">Current number of decimal places.</param>
        private void addTrailingZeroes(int decimalPointLocation, int currentDecimalPlaces)
        {
            // Text with no point gets one first, so "5" with two places becomes "5.00".
            if (decimalPointLocation == -1)
                Text += NumberDecimalSeparator;

            for (int i = 0; i < DecimalPlaces - currentDecimalPlaces; i++)
                Text += "0";
        }

        /// <summary>
        /// Remove extra decimal places from displayed number
        /// </summary>
        /// <param name="decimalPointLocation">Current decimal point loction.</param>
        private void removeNumbers(int decimalPointLocation)
        {
            // Example: Text "1.2367" with DecimalPlaces 2 and the point at 1 gives 1+2+1 = 4.
            // Text[4] is '6', so Text[3] becomes '4' and the result is "1.24". With DecimalPlaces
            // 0 the cut falls just before the point, with no rounding, so "3.7" becomes "3".
            int leftFromDecimal = decimalPointLocation + DecimalPlaces;

            if (DecimalPlaces > 0)
            {
                leftFromDecimal += 1;
                //Round the number if next number is greater than or equals to 5
                int temp;

                // The digit right after the kept ones decides the rounding.
                if (leftFromDecimal > 0 && int.TryParse(Text[leftFromDecimal].ToString(), out temp) && temp > 4)
                {
                    if (int.TryParse(Text[leftFromDecimal - 1].ToString(), out temp))
                    {
                        char[] textArr = Text.ToCharArray();
                        int i = leftFromDecimal - 1;
                        // Nines become zeros and the carry moves left, past the point and sign.
                        while (i >= 0 && (textArr[i] == '9' || !char.IsDigit(textArr[i])))
                        {
                            if (textArr[i] == '9') textArr[i] = '0';
                            i--;
                        }
                        if (i >= 0) textArr[i]++;
                        Text = new string(textArr);
                        if (i < 0)
                        {
                            Text = Text.Insert(Text.IndexOfAny("0123456789".ToCharArray()), "1");
                            leftFromDecimal++;
                        }
                    }
                }
            }

            Text = Text.Substring(0, leftFromDecimal);
        }

        /// <summary>
        /// Handle Manual Keyboard Entry
        /// </summary>
        private void keyboardEntry()
        {
            // The symbol is dropped and every accepted decimal mark becomes the culture separator,
            // so either mark parses under the current culture.
            string txt = !String.IsNullOrEmpty(Symbol) ? Text.Replace(Symbol, "") : Text;
            txt = _multipleUnits.Aggregate(txt, (current, unit) => current.Replace(unit, NumberDecimalSeparator));

            // Clamping keeps the Value setter from throwing on out-of-range input. Unparsable text
            // leaves Value unchanged.
            if (decimal.TryParse(txt, out decimal keyboardValue))
                Value = Convert.ToDecimal(RhinoMath.Clamp(Convert.ToDouble(keyboardValue), Convert.ToDouble(Minimum), Convert.ToDouble(Maximum)));
        }

        /// <summary>
        /// Handle decimals after text is updated
        /// </summary>
        private void handleDecimals()
        {
            // The symbol is stripped first so its characters are not counted as decimals, then it
            // is appended again after a space.
            if (!String.IsNullOrEmpty(Symbol)) Text = Text.Replace(" " + Symbol, String.Empty);

            int indexOfDecimal;
            int currentDecimalPlaces = getDecimalNumber(out indexOfDecimal);

            if (DecimalPlaces > 0 && currentDecimalPlaces < DecimalPlaces)
                addTrailingZeroes(indexOfDecimal, currentDecimalPlaces);
            else if (currentDecimalPlaces > DecimalPlaces)
                removeNumbers(indexOfDecimal);

            if (!String.IsNullOrEmpty(Symbol)) Text += " " + Symbol;
        }

        /// <summary>
        /// Replaces text and invokes if needed.
        /// </summary>
        /// <param name="value">The text to replace.</param>
        private void replaceText(string value)
        {
            if (InvokeRequired)
            {
                // Text may only be changed on the UI thread, so the call is marshalled there and
                // this invocation stops.
                Invoke(new Action<string>(replaceText), value);
                return;
            }

            Text = Text.Replace(value, NumberDecimalSeparator);
        }

        /// <summary>
        /// Get local system culture value
        /// </summary>
        /// <returns>Current text</returns>
        private double GetLocalValue()
        {
            string localText = string.Empty;
            string currentText = Text;

            // Only digits, the negative sign and the accepted marks are kept.
            foreach (char item in currentText)
                if (char.IsDigit(item) || _multipleUnits.Contains(item.ToString()) || item.ToString() == CultureInfo.CurrentCulture.NumberFormat.NegativeSign)
                    localText += item.ToString();

            // Empty or unparsable text yields 0.
            double.TryParse(localText, out double parsedValue);

            return parsedValue;
        }

        #endregion

        #region Component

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
            AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
