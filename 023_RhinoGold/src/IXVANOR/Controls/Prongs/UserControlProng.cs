/*
 * Edits the parameters of a prong: count, how far it reaches into the gem, heights, three
 * diameters, cap height and cap smoothing. Nearly every editor's ValueChanged, and every count
 * button's Click, ends in xBoolie_ValueChanged. That handler clamps depth against total height in
 * SetValues, builds a ProngParameters, saves the three diameters through Register.SaveOnCu and
 * raises OnProngParametersChanged. _ISUPDATING silences that handler while code writes several
 * editors in a row. _ISDEFAULTVALUES stops the symmetric-diameter handler from copying values
 * while defaults load. SetMode chooses whether the count is typed freely, picked from three
 * buttons, or hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using RhinoGold;
using IXVANOR;

namespace RhinoGold.IXVANOR.Controls.Prongs
{
    public partial class UserControlProng : UserControl
    {
        /// <summary>
        /// Registry value names under which writeValuesPlus stores the three diameters on every
        /// raised change.
        /// </summary>
        private const string TopDiameterKey = "ProngStudio_Parameters_TopDiameter", MiddleDiameterKey = "ProngStudio_Parameters_MiddleDiameter", BottomDiameterKey = "ProngStudio_Parameters_BottomDiameter";
        /// <summary>
        /// While true, xBoolie_ValueChanged returns at once, so batch writes to the editors do not
        /// raise one event per write.
        /// </summary>
        private bool _ISUPDATING;
        /// <summary>
        /// True only inside SetDefaultValues(mode, ...), so the diameter handler returns before it
        /// copies one diameter onto the others.
        /// </summary>
        private bool _ISDEFAULTVALUES;
        
        public UserControlProng()
        {
            // InitializeComponent must run first: Assembler, the tooltips and SetMode all use the
            // controls it creates.
            InitializeComponent();
            Assembler();

            // The editors have no text labels, so each icon carries its meaning as a tooltip:
            // shown after 500 ms, kept for 5000 ms, and shown even when the form is inactive.
            ToolTip tooltip = new ToolTip();
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 500;
            tooltip.ShowAlways = true;

            tooltip.SetToolTip(pictureBoxProngsNumber, Localize.sProngs_number);
            tooltip.SetToolTip(pictureBoxGemInside, Localize.sGem_Inside);
            tooltip.SetToolTip(pictureBoxTotalHeight, Localize.sTotal_Height);
            tooltip.SetToolTip(pictureBoxDepthGem, Localize.sDepth_bellow_gem);
            tooltip.SetToolTip(pictureBoxTopDiameter, Localize.sTop_diameter);
            tooltip.SetToolTip(pictureBoxMidDiameter, Localize.sMidDiameter);
            tooltip.SetToolTip(pictureBoxBottomDiameter, Localize.sBottom_diameter);
            tooltip.SetToolTip(pictureBoxCapHeight, Localize.sCap_Height);
            tooltip.SetToolTip(pictureBoxSmoothCap, Localize.sSmooth_Cap);

            groupPanelParameters.Text = Localize.sProng_Parameters;

            _ISUPDATING = false;
            // Starts in free-count mode: the typed count row is visible and the three count
            // buttons are hidden.
            SetMode(ProngControlMode.FreeProngNumber);
        }
        /// <summary>
        /// Three, Four and Five match the count buttons; Unset means no button is checked.
        /// </summary>
        public enum ProngsType { Three = 0, Four = 1, Five = 2, Unset = 3 }
        #region events
        /// <summary>
        /// This event is dispatched when all the values on the UI have changed and are ready
        /// to build prongs
        /// </summary>
        public event EventHandler<ProngsEventArgs> OnProngParametersChanged;

        #endregion
        #region properties
        /// <summary>
        /// The number of prongs
        /// </summary>
        [Description("The number of prongs, correspond to top buttons")]
        public ProngsType ProngsNumberType
        {
            // Buttons are tested in the order Three, Four, Five, so the first checked one wins if
            // more than one is checked.
            get { return this.buttonXThree.Checked ? ProngsType.Three : (this.buttonXFour.Checked ? ProngsType.Four : (this.buttonXFive.Checked ? ProngsType.Five : ProngsType.Unset)); }
            // Leaves integerInputProngs untouched, so ProngsNumber can differ from the chosen
            // button; Unset clears all three buttons.
            set
            {
                this.buttonXThree.Checked = value == ProngsType.Three;
                this.buttonXFour.Checked = value == ProngsType.Four;
                this.buttonXFive.Checked = value == ProngsType.Five;
            }
        }
        /// <summary>
        /// The number of prongs
        /// </summary>
        [Description("The number of prongs, correspond to 1st numeric")]
        public int ProngsNumber
        {
            get { return this.integerInputProngs.Value; }
            // The write fires ValueChanged, which raises OnProngParametersChanged unless
            // _ISUPDATING is set.
            set { integerInputProngs.Value = value; }
        }
        /// <summary>
        /// Percentage of the prong which will eneter in the gem
        /// </summary>
        [Description("Percentage of the prong which will eneter in the gem, correspond to 2nd numeric")]
        public int GemInside
        {
            get { return this.integerInputGemInside.Value; }
            set { this.integerInputGemInside.Value = value; }
        }
        /// <summary>
        /// Total prong height
        /// </summary>
        [Description("Total prong height, correspond to 3th numeric")]
        public decimal ProngTotalHeight
        {
            get { return this.numericUpDownProngTotalHeight.Value; }
            set { this.numericUpDownProngTotalHeight.Value = value; }
        }
        /// <summary>
        /// Depth below gem
        /// </summary>
        [Description("Depth below gem, correspond to 4th numeric")]
        public decimal DepthBelowGem
        {
            get { return this.numericUpDownDepthBelowGem.Value; }
            set { this.numericUpDownDepthBelowGem.Value = value; }
        }
        /// <summary>
        /// Prong top diameter
        /// </summary>
        [Description("Prong top diameter, correspond to 5th numeric")]
        public decimal TopDiameter
        {
            get { return this.numericUpDownTopDiameter.Value; }
            // Diameter editors route ValueChanged to checkBoxXSymetric_CheckedChanged, so with the
            // symmetric box checked this value is also copied to mid and bottom.
            set { this.numericUpDownTopDiameter.Value = value; }
        }
        /// <summary>
        /// Prong mid diameter
        /// </summary>
        [Description("Prong mid diameter, correspond to 6th numeric")]
        public decimal MidDiameter
        {
            get { return this.numericUpDownMidDiameter.Value; }
            set { this.numericUpDownMidDiameter.Value = value; }
        }
        /// <summary>
        /// Prong bottom diameter
        /// </summary>
        [Description("Prong bottom diameter, correspond to 7th numeric")]
        public decimal BottomDiameter
        {
            get { return this.numericUpDownBottomDiameter.Value; }
            set { this.numericUpDownBottomDiameter.Value = value; }
        }
        /// <summary>
        /// Prong cap height
        /// </summary>
        [Description("Prong cap height, correspond to 8th numeric")]
        public decimal CapHeight
        {
            get { return this.numericUpDownCapHeight.Value; }
            set {
                this.numericUpDownCapHeight.Value = value;
            }
        }
        /// <summary>
        /// Prong tsmooth
        /// </summary>
        [Description("Prong tsmooth, correspond to 10th control")]
        public bool SmoothCap
        {
            // No change handler is attached to this switch, so setting it raises nothing; the
            // value is read on the next raised change.
            get { return this.switchButtonSmooth.Value; }
            set {
                this.switchButtonSmooth.Value = value;
            }
        }
        #endregion

        #region helpers
        /// <summary>
        /// Writes under _ISUPDATING: top, mid and bottom diameters 0.25, total height 0.3, depth
        /// 0.2, cap 0.01. Three is checked without clearing Four or Five, and the getter still
        /// reports Three because it tests Three first.
        /// </summary>
        public void SetDefaultValues()
        {
            _ISUPDATING = true;
            this.integerInputGemInside.Value = 0;
            this.numericUpDownProngTotalHeight.Value = 3 / 10m;
            this.numericUpDownDepthBelowGem.Value = 2 / 10m;
            this.numericUpDownTopDiameter.Value = 1 / 4m;
            this.numericUpDownMidDiameter.Value = 1 / 4m;
            this.numericUpDownBottomDiameter.Value = 1 / 4m;
            this.numericUpDownCapHeight.Value = 1 / 100m;
            this.checkBoxXSymetric.Checked = true;
            this.switchButtonSmooth.Value = true;
            this.buttonXThree.Checked = true;
            _ISUPDATING = false;
        }
        /// <summary>
        /// values must hold at least six entries in this order: total height, depth below gem, top,
        /// mid and bottom diameter, cap height. Each double is cast to decimal, and that cast
        /// throws on NaN, infinity or out-of-range numbers.
        /// </summary>
        public void SetDefaultValues(ProngControlMode mode , int prongNumber, int gemInside, double[] values)
        {
            _ISDEFAULTVALUES = true;
            _ISUPDATING = true;
            // The mode is applied first, because lock mode checks Four and the code below must
            // then clear it.
            this.SetMode(mode);

            this.integerInputGemInside.Value = gemInside;
            this.numericUpDownProngTotalHeight.Value = (decimal)values[0];
            this.numericUpDownDepthBelowGem.Value = (decimal)values[1];
            this.numericUpDownTopDiameter.Value = (decimal)values[2];
            this.numericUpDownMidDiameter.Value = (decimal)values[3];
            this.numericUpDownBottomDiameter.Value = (decimal)values[4];
            this.numericUpDownCapHeight.Value = (decimal)values[5];
            this.checkBoxXSymetric.Checked = true;
            this.switchButtonSmooth.Value = true;

            // Free mode writes only the typed count. Lock mode clears all buttons and checks the
            // one that matches 3, 4 or 5. The third mode leaves the count untouched.
            if (mode == ProngControlMode.FreeProngNumber)
                this.integerInputProngs.Value = prongNumber;
            else if (mode == ProngControlMode.LockProngNumber)
            {
                buttonXThree.Checked = false;
                buttonXFour.Checked = false;
                buttonXFive.Checked = false;
                this.integerInputProngs.Value = prongNumber;
                if (prongNumber == 3) buttonXThree.Checked = true;
                if (prongNumber == 4) buttonXFour.Checked = true;
                if (prongNumber == 5) buttonXFive.Checked = true;
            }

            // Fallback when no button ended up checked. For example, lock mode with prongNumber 6
            // clears all three, checks none, and Five is then checked while the typed count stays
            // 6.
            if (this.ProngsNumberType == ProngsType.Unset)
                this.buttonXFive.Checked = true;

            _ISUPDATING = false;
            _ISDEFAULTVALUES = false;
        }
        
        /// <summary>
        /// Reorders the four rows of tableLayoutPanel3 so the visible groups stay on top and the
        /// hidden count row sits last. Only Click is wired on the buttons, so the Checked writes
        /// here fire no handler.
        /// </summary>
        public void SetMode(ProngControlMode mode)
        {
            if(mode == ProngControlMode.FreeProngNumber)
            {
                tableLayoutPanel3.SetRow(tableLayoutPanel20, 0);
                tableLayoutPanel3.SetRow(tableLayoutPanel16, 1);
                tableLayoutPanel3.SetRow(panelTotalHeigth, 2);
                tableLayoutPanel3.SetRow(tableLayoutPanel31, 3);
                tableLayoutPanel20.Visible = true;
                buttonXThree.Visible = false;
                buttonXFour.Visible = false;
                buttonXFive.Visible = false;
            }
            else if (mode == ProngControlMode.LockProngNumber)
            {
                tableLayoutPanel3.SetRow(tableLayoutPanel16, 0);
                tableLayoutPanel3.SetRow(panelTotalHeigth, 1);
                tableLayoutPanel3.SetRow(tableLayoutPanel31, 2);
                tableLayoutPanel3.SetRow(tableLayoutPanel20, 3);
                tableLayoutPanel20.Visible = false;
                buttonXThree.Visible = true;
                buttonXFour.Visible = true;
                buttonXFive.Visible = true;
                // Lock mode preselects Four and clears Three; Five keeps whatever state it had.
                buttonXThree.Checked = false;
                buttonXFour.Checked = true;
            }
            else
            {
                // Any other mode hides both the typed count and the buttons, so the user cannot
                // change the count.
                tableLayoutPanel3.SetRow(tableLayoutPanel16, 0);
                tableLayoutPanel3.SetRow(panelTotalHeigth, 1);
                tableLayoutPanel3.SetRow(tableLayoutPanel31, 2);
                tableLayoutPanel3.SetRow(tableLayoutPanel20, 3);
                tableLayoutPanel20.Visible = false;
                buttonXThree.Visible = false;
                buttonXFour.Visible = false;
                buttonXFive.Visible = false;
            }
        }

        /// <summary>
        /// Loads stored parameters into the editors under _ISUPDATING. Any count other than 3 or 4
        /// checks Five, while the typed count keeps the given number.
        /// </summary>
        public void SetValuesToUi(EvroTra.Geometry.Prongs.ProngParameters parameters, int prongNumber)
        {
            _ISUPDATING = true;
            this.integerInputProngs.Value = prongNumber;
            if (prongNumber == 3)
            {
                this.buttonXThree.Checked = true;
                this.buttonXFour.Checked = false;
                this.buttonXFive.Checked = false;
            }
            else if (prongNumber == 4)
            {
                this.buttonXThree.Checked = false;
                this.buttonXFour.Checked = true;
                this.buttonXFive.Checked = false;
            }
            else
            {
                this.buttonXThree.Checked = false;
                this.buttonXFour.Checked = false;
                this.buttonXFive.Checked = true;
            }
            // Converts the stored fraction to a whole percentage: 0.05 gives 5. Convert.ToInt32
            // rounds half to even.
            this.integerInputGemInside.Value = System.Convert.ToInt32(parameters.GemInside * 100d);
            // Total height is stored split in two; TableHeight 0.2 plus PavillionHeight 0.3 gives
            // 0.5 here and 0.3 as depth, the inverse of GetTotalHeight.
            this.numericUpDownProngTotalHeight.Value = System.Convert.ToDecimal(parameters.TableHeight + parameters.PavillionHeight);
            this.numericUpDownDepthBelowGem.Value = System.Convert.ToDecimal(parameters.PavillionHeight);
            // Clamps depth against the total height just loaded, before the diameters are written.
            SetValues();

            // Stored radii are doubled into the diameters the editors show: radius 0.125 gives
            // 0.25.
            this.numericUpDownTopDiameter.Value = System.Convert.ToDecimal(parameters.RadiusTop * 2d);
            this.numericUpDownMidDiameter.Value = System.Convert.ToDecimal(parameters.RadiusMid * 2d);
            this.numericUpDownBottomDiameter.Value = System.Convert.ToDecimal(parameters.RadiusBottom * 2d);
            // The symmetric box is set from the stored radii after the diameters are written,
            // checked only when all three are equal.
            if (parameters.RadiusTop == parameters.RadiusMid &&  parameters.RadiusMid == parameters.RadiusBottom &&  parameters.RadiusTop == parameters.RadiusBottom)
                this.checkBoxXSymetric.Checked = true;
            else
                this.checkBoxXSymetric.Checked = false;
            this.numericUpDownCapHeight.Value = System.Convert.ToDecimal(parameters.CapHeight);
            this.switchButtonSmooth.Value = parameters.SmoothCap;
            _ISUPDATING = false;
        }
        /// <summary>
        /// Force the throwing of the event
        /// </summary>
        public void ThrowEvent()
        {
            // xBoolie_ValueChanged never reads sender, so null works here; the call still does
            // nothing while _ISUPDATING is set.
            xBoolie_ValueChanged(null, null);
        }
        #endregion

        private void Assembler()
        {
            ThemeColors.SetForegroundColor(this.groupPanelParameters);
        }
        /// <summary>
        /// Decimal.ToString formats with the current culture, so the stored text uses that
        /// culture's decimal separator.
        /// </summary>
        private void writeValuesPlus()
        {
            global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, TopDiameterKey, this.numericUpDownTopDiameter.Value.ToString());
            global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, MiddleDiameterKey, this.numericUpDownMidDiameter.Value.ToString());
            global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, BottomDiameterKey, this.numericUpDownBottomDiameter.Value.ToString());
        }
        /// <summary>
        /// Guard first, then SetValues, so the parameters are built from the clamped heights. The
        /// diameters are saved before subscribers are invoked, so they persist even with no
        /// subscriber.
        /// </summary>
        private void xBoolie_ValueChanged(object sender, EventArgs e)
        {
            if (_ISUPDATING)
                return;

            SetValues();

            ProngsEventArgs arguments = new ProngsEventArgs()
            {
                Parameters = new EvroTra.Geometry.Prongs.ProngParameters()
                {
                    GemInside = this.GetGemInside(),
                    TableHeight = this.GetTotalHeight(),
                    PavillionHeight = this.GetDepthBelowGem(),
                    RadiusTop = this.GetDiameterTop() / 2d,
                    RadiusMid = this.GetDiameterMiddle() / 2d,
                    RadiusBottom = this.GetDiameterBottom() / 2d,
                    SmoothCap = this.GetSmoothCap(),
                    CapHeight = this.GetCapHeight(),
                    Shape = EvroTra.Kernel.LibraryBaseCurves.GetDefault(),
                },
                ProngNumber = this.GetProngsNumber(),
            };
            writeValuesPlus();

            if (OnProngParametersChanged != null)
                OnProngParametersChanged.Invoke(this, arguments);
        }
        /// <summary>
        /// Depth above total resets both to their minimums: depth 0.6 and total 0.5 both become
        /// 0.01. Equal values push the total one depth increment higher: 0.3 and 0.3 give a total
        /// of 0.4.
        /// </summary>
        private void SetValues()
        {
            if (numericUpDownDepthBelowGem.Value > this.numericUpDownProngTotalHeight.Value)
            {
                // Only the depth editor's handler is detached, so the total-height write still
                // re-enters xBoolie_ValueChanged unless _ISUPDATING is set.
                numericUpDownDepthBelowGem.ValueChanged -= xBoolie_ValueChanged;
                numericUpDownDepthBelowGem.Value = numericUpDownDepthBelowGem.Minimum;
                this.numericUpDownProngTotalHeight.Value = numericUpDownProngTotalHeight.Minimum;
                numericUpDownDepthBelowGem.ValueChanged += xBoolie_ValueChanged;
            }
            else if (numericUpDownDepthBelowGem.Value == this.numericUpDownProngTotalHeight.Value)
            {
                numericUpDownDepthBelowGem.ValueChanged -= xBoolie_ValueChanged;
                this.numericUpDownProngTotalHeight.Value = numericUpDownDepthBelowGem.Value + numericUpDownDepthBelowGem.Increment;
                numericUpDownDepthBelowGem.ValueChanged += xBoolie_ValueChanged;
            }
        }
        /// <summary>
        /// Get the number of prongs
        /// </summary>
        /// <returns></returns>
        public int GetProngsNumber()
        {
            return System.Convert.ToInt32(this.integerInputProngs.Value);
        }
        /// <summary>
        /// Get the gem inside percent
        /// </summary>
        /// <returns></returns>
        public double GetGemInside()
        {
            return System.Convert.ToDouble(this.integerInputGemInside.Value);
        }
        /// <summary>
        /// Get the depth below gem
        /// </summary>
        /// <returns></returns>
        public double GetDepthBelowGem()
        {
            return System.Convert.ToDouble(this.numericUpDownDepthBelowGem.Value);
        }
        /// <summary>
        /// Get the diameter top
        /// </summary>
        /// <returns></returns>
        public double GetDiameterTop()
        {
            return System.Convert.ToDouble(this.numericUpDownTopDiameter.Value);
        }
        /// <summary>
        /// Get the diameter mid
        /// </summary>
        /// <returns></returns>
        public double GetDiameterMiddle()
        {
            return System.Convert.ToDouble(this.numericUpDownMidDiameter.Value);
        }
        /// <summary>
        /// Get the diameter bottom
        /// </summary>
        /// <returns></returns>
        public double GetDiameterBottom()
        {
            return System.Convert.ToDouble(this.numericUpDownBottomDiameter.Value);
        }
        /// <summary>
        /// Get the cap height
        /// </summary>
        /// <returns></returns>
        public double GetCapHeight()
        {
            return System.Convert.ToDouble(this.numericUpDownCapHeight.Value);
        }
        /// <summary>
        /// Get the smooth cap
        /// </summary>
        /// <returns></returns>
        public bool GetSmoothCap()
        {
            return this.switchButtonSmooth.Value;
        }
        /// <summary>
        /// Get the total height
        /// </summary>
        /// <returns></returns>
        public double GetTotalHeight()
        {
            // Returns the height above the depth below the gem, not the full total: 0.5 − 0.3 =
            // 0.2. This is the value sent as TableHeight.
            return System.Convert.ToDouble(this.numericUpDownProngTotalHeight.Value - this.numericUpDownDepthBelowGem.Value);
        }
        /// <summary>
        /// Get the prong parameters
        /// </summary>
        /// <returns></returns>
        public EvroTra.Geometry.Prongs.ProngParameters GetParameters()
        {
            // Reads the editors as they stand without calling SetValues. Unlike the event path,
            // this divides the gem percentage by 100 (5 → 0.05) and sets Orientation to 1.
            EvroTra.Geometry.Prongs.ProngParameters parameters = new EvroTra.Geometry.Prongs.ProngParameters()
            {
                GemInside = this.integerInputGemInside.Value / 100d,
                TableHeight = GetTotalHeight(),
                PavillionHeight = System.Convert.ToDouble(this.numericUpDownDepthBelowGem.Value),
                RadiusTop = System.Convert.ToDouble(this.numericUpDownTopDiameter.Value / 2),
                RadiusMid = System.Convert.ToDouble(this.numericUpDownMidDiameter.Value / 2),
                RadiusBottom = System.Convert.ToDouble(this.numericUpDownBottomDiameter.Value / 2),
                SmoothCap = this.switchButtonSmooth.Value,
                CapHeight = System.Convert.ToDouble(this.numericUpDownCapHeight.Value),
                Orientation = 1d,
                Shape = EvroTra.Kernel.LibraryBaseCurves.GetDefault(),
            };
            return parameters;
        }



        /// <summary>
        /// Wired to the ValueChanged of the three diameter editors, not to the check box. Callers
        /// whose sender is not a NumericUpDownNoWheel get no effect.
        /// </summary>
        private void checkBoxXSymetric_CheckedChanged(object sender, EventArgs e)
        {
            if (this._ISDEFAULTVALUES == true) return;

            NumericUpDownNoWheel numericUpDown = sender as NumericUpDownNoWheel;
            if (numericUpDown != null)
            {
                if (checkBoxXSymetric.Checked)
                {
                    this._ISUPDATING = true;

                    // The assignment chain writes bottom first, then mid, then top, all with the
                    // sender's value. With symmetric on, setting top to 0.4 makes mid and bottom
                    // 0.4.
                    this.numericUpDownTopDiameter.Value = this.numericUpDownMidDiameter.Value = this.numericUpDownBottomDiameter.Value = numericUpDown.Value;

                    this._ISUPDATING = false;
                }
                // Raised whether or not symmetric is on, so editing a single diameter still
                // reaches subscribers.
                xBoolie_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Count buttons are made mutually exclusive and the typed count is synced under
        /// _ISUPDATING, so the count write raises nothing. A single explicit call then raises the
        /// change.
        /// </summary>
        private void buttonXThree_Click(object sender, EventArgs e)
        {
            this._ISUPDATING = true;

            buttonXThree.Checked = true;
            buttonXFour.Checked = false;
            buttonXFive.Checked = false;
            integerInputProngs.Value = 3;

            this._ISUPDATING = false;

            xBoolie_ValueChanged(sender, e);
        }

        /// <summary>
        /// Same pattern as the Three button, with a count of 4.
        /// </summary>
        private void buttonXFour_Click(object sender, EventArgs e)
        {
            this._ISUPDATING = true;

            buttonXThree.Checked = false;
            buttonXFour.Checked = true;
            buttonXFive.Checked = false;
            integerInputProngs.Value = 4;

            this._ISUPDATING = false;

            xBoolie_ValueChanged(sender, e);
        }

        /// <summary>
        /// Same pattern with a count of 5. SetValuesToUi also checks this button for any count
        /// other than 3 or 4.
        /// </summary>
        private void buttonXFive_Click(object sender, EventArgs e)
        {
            this._ISUPDATING = true;

            buttonXThree.Checked = false;
            buttonXFour.Checked = false;
            buttonXFive.Checked = true;
            integerInputProngs.Value = 5;

            this._ISUPDATING = false;

            xBoolie_ValueChanged(sender, e);
        }
    }
}
