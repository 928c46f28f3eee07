/*
 * Lets the user pick a ring region and a size in it, and keeps a diameter spinner and a length
 * (circumference) spinner in step with that choice. At construction it checks the region, material
 * and profile libraries, looks up the last used region by name and fills the size combo,
 * preselecting the size last saved through Register under the RingSize entry. Picking a size saves
 * it and sets the diameter from the region's table. Diameter edits recompute the length and raise
 * OnChanged, while length edits are fed back into the diameter. The shared _internalChange flag
 * mutes these handlers while the control writes its own values.
 */
using DevComponents.Editors;
using RGLocalization;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Libraries;
using EvroTra.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.Controls.RingSelector
{
    public partial class UserControlRingSelector : UserControl
    {
        #region fields
        /// <summary>
        /// Key under which the last chosen size text is saved and read back through Register.
        /// </summary>
        const string _registerEntry = "RingSize";

        /// <summary>
        /// Current region. It stays null when the library is absent, validation fails or no region
        /// matches the latest name, and several handlers return early in that case.
        /// </summary>
        RingRegion _region;
        /// <summary>
        /// Set while the control writes its own spinners or combo, so the ValueChanged and
        /// SelectedIndexChanged handlers skip those writes instead of reacting to them.
        /// </summary>
        bool _internalChange;
        /// <summary>
        /// Index of _region in Kernel.LibraryRingRegions.Regions, passed to the selection dialog as
        /// its starting choice.
        /// </summary>
        int _currentRegionIndex;
        bool _showExtendedPanel = true;

        #endregion

        #region constructor
        public UserControlRingSelector()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since it fills the combo and icon created there.
            LoadRingRegions();
        }

        #endregion

        #region accessors
        public event EventHandler<UserControlRingSelectorEventArgs> OnChanged;


        /// <summary>The diameter spinner (millimetres); panels read its value and precision.</summary>
        internal NumericUpDown RingDiameter => numUpDiameter;
        /// <summary>
        /// Returns the same diameter spinner as RingDiameter.
        /// </summary>
        internal NumericUpDown RadiusUpDown => numUpDiameter;

        [Description("If true, Diameter and length will be shown")]
        public bool ShowExtended
        {
            get { return _showExtendedPanel; }
            // SetPanelExtended compares against the old _showExtendedPanel, so the field is
            // updated only after it. In the reverse order every change would look like a repeat
            // and the height would not be adjusted.
            set
            {
                //if duplicated value, then return
                SetPanelExtended(value);

                _showExtendedPanel = value;
            }
        }

        /// <summary>
        /// Sets length value in millimeters
        /// </summary>
        /// <param name="value"></param>
        public void SetLength(decimal value)
        {
            numUpLength.Value = value;
        }

        public void SetLength(double value)
        {
            numUpLength.Value = Convert.ToDecimal(value);
        }

        public double GetLength()
        {
            return Convert.ToDouble(numUpLength.Value);
        }

        public double GetRadius()
        {
            // The spinner holds a diameter, so halving it gives the radius; for example 18.00
            // gives 9.0.
            return Convert.ToDouble(numUpDiameter.Value) / 2.0;
        }

        public RingRegion GetRegion()
        {
            return _region;
        }

        public string GetSize()
        {
            return comboBoxEx1.Text;
        }

        /// <summary>
        /// Writes diameter 2r and length 2πr with the handlers muted, so OnChanged is not raised;
        /// for example r = 9 gives 18 and about 56.55. A negative radius is below the spinner's
        /// default minimum of 0 and throws.
        /// </summary>
        public void SetRadius(double value, bool updateCombos = false)
        {
            _internalChange = true;

            numUpDiameter.Value = Convert.ToDecimal(value * 2.0);

            numUpLength.Value = Convert.ToDecimal(2.0 * value * Math.PI);

            if (updateCombos)
            {
                // UpdateSizeCombo reads _region.Sizes, so this path needs a region. The combo
                // change it makes is muted by the flag.
                UpdateSizeCombo(value);
            }
            _internalChange = false;
        }

        public void SetDiameter(double value)
        {
            SetRadius(value / 2.0);
        }

        /// <summary>
        /// A region equal to the current one is ignored. Otherwise it becomes the current region
        /// and its index in the library list is looked up, by name.
        /// </summary>
        public void SetRingRegion(RingRegion value)
        {
            // Giving the region that is already current does nothing, so the combo keeps its
            // selection.
            if (_region == value)
                return;

            _region = value;

            _internalChange = true;

            // If no name matches, _currentRegionIndex keeps its previous value.
            for (int i = 0; i < Kernel.LibraryRingRegions.Regions.Count; i++)
            {
                if (value.Name == Kernel.LibraryRingRegions.Regions[i].Name)
                {
                    _currentRegionIndex = i;
                    break;
                }
            }

            // The combo is refilled while muted, so the new region's preselected size does not
            // overwrite the diameter here.
            ChangeSelectedRegion();

            _internalChange = false;
        }

        /// <summary>
        /// Matches the text of each combo item. A size not in the list leaves the selection
        /// unchanged. A match fires OnRingSizeChanged unless the control is muted.
        /// </summary>
        public void SetRingSize(string value)
        {
            for (int i = 0; i < comboBoxEx1.Items.Count; i++)
            {
                if (value == comboBoxEx1.Items[i].ToString())
                {
                    comboBoxEx1.SelectedIndex = i;
                    return;
                }
            }

            return;
        }

        #endregion

        #region events

        private void RingSizeComboBoxLoad(object sender, EventArgs e)
        {

        }

        private void OnRingSizeChanged(object sender, EventArgs e)
        {
            if (_internalChange || _region == null)
                return;

            // The saved text is what ChangeSelectedRegion reads back to preselect a size.
            Register.SaveOnCu(_registerEntry, comboBoxEx1.Text);

            // This write fires OnNumericUpDiameterValueChanged, which updates the length and
            // raises OnChanged, so picking a size ends in one OnChanged.
            numUpDiameter.Value = Convert.ToDecimal(_region.TryToGetDiameter(comboBoxEx1.Text));
        }

        private void OnNumericUpDiameterValueChanged(object sender, EventArgs e)
        {
            if (_internalChange) return;

            _internalChange = true;

            // The length is π·d; for example d = 18 gives about 56.55.
            var args = GetCurrentValuesArgs();

            numUpLength.Value = Convert.ToDecimal(args.Length);

            // Cleared before OnChanged is raised, so any writes a subscriber makes to the control
            // are handled normally.
            _internalChange = false;

            if (OnChanged != null)
            {
                OnChanged(this, args);
            }
        }

        private void OnNumericUpLenghtValueChanged(object sender, EventArgs e)
        {
            if (_internalChange)
                return;

            // This write is not muted. The diameter handler then rewrites the length from π·d and
            // raises OnChanged. For example, a length of 56.55 gives a diameter of about 18.00.
            numUpDiameter.Value = (decimal)((double)numUpLength.Value / Math.PI);
        }

        private void ChangeSelectedRegion()
        {
            if (_region == null)
                return;

            pictureBoxRingIcon.BackgroundImage = _region.Icon;

            //retrieve previous cached selection 
            var cached = Register.LoadOnCu(_registerEntry);
            // Stays 0 when nothing is cached or the cached size is not in this region, so the
            // first size is selected.
            int idx = 0;
            comboBoxEx1.Items.Clear();
            int counter = 0;
            foreach (string item in _region.Sizes.Keys)
            {
                var d = new ComboItem(item) { TextLineAlignment = StringAlignment.Center, TextAlignment = StringAlignment.Center };
                var i = comboBoxEx1.Items.Add(d);

                if (!string.IsNullOrEmpty(cached) && item == cached)
                {
                    idx = counter;
                }

                counter++;
            }

            // Outside SetRingRegion this selection fires OnRingSizeChanged, which saves the size
            // again and updates the diameter and length.
            comboBoxEx1.SelectedIndex = idx;
        }

        private UserControlRingSelectorEventArgs GetCurrentValuesArgs()
        {
            double diameter = Convert.ToDouble(numUpDiameter.Value);
            // 2π·(d/2), which is the circumference π·d.
            double length = 2 * Math.PI * (diameter / 2.0);

            return new UserControlRingSelectorEventArgs(_region, comboBoxEx1.Text, diameter, length);
        }

        /// <summary>
        /// Adds one message line for each library check that fails. The profile check runs only
        /// when that library is loaded.
        /// </summary>
        bool ValidateRegions(out string errorMessage)
        {
            errorMessage = string.Empty;

            bool allGood = true;

            if (!Kernel.LibraryRingRegions.CheckRegions())
            {
                errorMessage += Localize.sThere_is_a_problem_in_Ring_Regions__Please_Reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder + Environment.NewLine;
                allGood = false;
            }
            if (!LibraryRhinoGoldMaterials.CheckMaterials())
            {
                errorMessage += Localize.sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder + Environment.NewLine;
                allGood = false;
            }

            if (Kernel.LibraryBaseCurves != null)
                if (!Kernel.LibraryBaseCurves.CheckLibrary())
                {
                    errorMessage += Localize.sThere_is_a_problem_in_Profiles__Please_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder + Environment.NewLine;
                    allGood = false;
                }

            return allGood;
        }

        private void LoadRingRegions()
        {
            // In the designer, or without a region library, the control stays empty.
            if (DesignMode || Kernel.LibraryRingRegions == null)
                return;

            string errorMessage;
            if (!ValidateRegions(out errorMessage))
            {
                System.Windows.Forms.MessageBox.Show(errorMessage);

                return;
            }

            // Name of the last used region, which OnIconClick updates.
            string rg = Kernel.LibraryRingRegions.GetLatestRingRegionName();

            bool foundRegion = false;
            for (int i = 0; i < Kernel.LibraryRingRegions.Regions.Count; i++)
            {
                string item = Kernel.LibraryRingRegions.Regions[i].Name;
                if (rg == item)
                {
                    _region = Kernel.LibraryRingRegions.GetRingRegionByName(rg);
                    _currentRegionIndex = i;
                    foundRegion = true;
                    pictureBoxRingIcon.BackgroundImage = _region.Icon;
                    break;
                }
            }

            // _region stays null here, so ChangeSelectedRegion returns early and the combo stays
            // empty.
            if (!foundRegion)
            {
                _currentRegionIndex = 0;
            }

            ChangeSelectedRegion();
        }

        private void SetPanelExtended(bool value)
        {
            // Compares with the stored field, which ShowExtended updates only after this call.
            if (value == _showExtendedPanel)
                return;

            numUpDiameter.Visible = value;
            numUpLength.Visible = value;
            pictureBoxDiameter.Visible = value;

            if (!value)
            {
                // The height changes by one spinner height plus 10; for example a 20-pixel spinner
                // gives a change of 30.
                this.Height -= (numUpDiameter.Height + 10);
            }
            else
            {
                this.Height += (numUpDiameter.Height + 10);
            }
        }

        /// <summary>
        /// The nearest-size choice relies on _region.Sizes enumerating in ascending diameter and in
        /// the same order as the combo items.
        /// </summary>
        private void UpdateSizeCombo(double radius)
        {
            double newValue = radius * 2.0;
            int i = 0;
            double previousSize = 0;


            foreach (var item in _region.Sizes)
            {
                // An exact match leaves i at that size.
                if (item.Value == newValue)
                {
                    break;
                }
                else //define which is the closest size in current region
                 if (item.Value > newValue)
                {
                    // Steps back to the previous size only when it is strictly closer, so ties go
                    // to the larger size. With sizes 17 and 18, a target of 17.4 picks 17 and a
                    // target of 17.5 picks 18.
                    if (i > 0 && newValue - previousSize < item.Value - newValue)
                        i--;
                    break;
                }
                else
                {
                    previousSize = item.Value;
                }

                i++;
            }

            // When the target exceeds every size, i equals the item count and is clamped to the
            // last item.
            this.comboBoxEx1.SelectedIndex = Math.Min(i, this.comboBoxEx1.Items.Count - 1);
        }

        private void pictureBoxDiameter_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens selection dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnIconClick(object sender, EventArgs e)
        {
            // The dialog opens with the current region selected.
            var form = new SelectRegionDlg(_currentRegionIndex);
            var result = form.ShowDialog();

            // The region is taken from form.SelectedIndex whatever ShowDialog returned.
            _region = Kernel.LibraryRingRegions.Regions[form.SelectedIndex];
            ChangeSelectedRegion();

            //Update latest accessed region.
            Kernel.LibraryRingRegions.LatestRingRegionName = _region.Name;
        }

        private void OnMouseEnter(object sender, EventArgs e)
        {
            // The border shows while the pointer is over the icon, and OnMouseLeave removes it.
            pictureBoxRingIcon.BorderStyle = BorderStyle.FixedSingle;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            pictureBoxRingIcon.BorderStyle = BorderStyle.None;
        }

        private void comboRingSizes_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (combo != null)
            {
                e.DrawBackground();

                // The index is -1 when there is no item to draw, for example after Items.Clear.
                // Only the background is drawn then.
                if (e.Index >= 0)
                {
                    var stringFormat = new System.Drawing.StringFormat();
                    stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;

                    Brush brush = new SolidBrush(combo.ForeColor);
                    // Selected items are drawn with the system highlight-text brush, so the text
                    // contrasts with the highlight background that DrawBackground painted.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = System.Drawing.SystemBrushes.HighlightText;

                    e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, brush, e.Bounds, stringFormat);
                }
            }
        }

        #endregion
    }

    #region event delegate

    /// <summary>
    /// Snapshot of the region, size text, diameter and length in millimetres, built by
    /// GetCurrentValuesArgs each time the diameter changes outside a muted write.
    /// </summary>
    public class UserControlRingSelectorEventArgs : EventArgs
    {
        RingRegion _region;
        string _size;
        double _diameter;
        double _length;

        public UserControlRingSelectorEventArgs(RingRegion region, string size, double diameter, double length)
        {
            Region = region;
            Size = size;
            Diameter = diameter;
            Length = length;
        }

        /// <summary>
        /// Current RingRegion selected
        /// </summary>
        public RingRegion Region
        {
            get { return _region; }
            private set { _region = value; }
        }

        /// <summary>
        /// Current Size Selected
        /// </summary>
        public string Size
        {
            get { return _size; }
            private set { _size = value; }
        }

        /// <summary>
        /// Current Diameter Vaue in millimeters
        /// </summary>
        public double Diameter
        {
            get { return _diameter; }
            private set { _diameter = value; }
        }

        /// <summary>
        /// Current length Value in millimeters
        /// </summary>
        public double Length
        {
            get { return _length; }
            private set { _length = value; }
        }
    }
    #endregion
}
