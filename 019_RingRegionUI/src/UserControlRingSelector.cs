/*
 * Lets the user pick a ring region and then one of its sizes, and keeps a diameter box and a
 * circumference ("length") box in step with that choice. On load, the region combo is filled and
 * its first entry selected, and the size combo is filled from that region. Picking a size writes
 * its diameter into the diameter box, whose change handler recomputes the length and raises
 * OnChanged. Editing the length converts it back to a diameter, which goes down the same path. The
 * shared _setting flag turns the handlers off while code changes the controls, so programmatic
 * updates neither loop nor raise OnChanged.
 */
using LocalizationGlobal.Localization;
using RingData;
using EvroTra.Geometry; // RingRegion
using RhinoGold.IXVANOR.Controls.RingSelector; // UserControlRingSelectorEventArgs (023's)
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RingRegionUI
{
    public partial class UserControlRingSelector : UserControl
    {
        /// <summary>
        /// Current region; it is replaced when the region combo changes and may be replaced again
        /// when its sizes are loaded through the ref call.
        /// </summary>
        private RingRegion _Ring;
        private const string _RingSize = "RingSize";
        /// <summary>
        /// While true, every selection and value handler returns at once; each method that sets it
        /// clears it again before returning.
        /// </summary>
        private bool _setting = false;
        private bool _showExtended = true;

        public UserControlRingSelector()
        {
            InitializeComponent();

            LabelLength.Text = Localize.sLength;
            groupPanelRegionSize.Text = Localize.sRegion_Size;
        }

        public event EventHandler<UserControlRingSelectorEventArgs> OnChanged;

        [Description("If true, Diameter and length will be shown")]
        public bool ShowExtended
        {
            get => _showExtended;
            // The helper compares against the old _showExtended, so it must run before the field
            // is assigned; otherwise it would always see an equal value and do nothing.
            set
            {
                ShowOrHide_diameterUpDown_LabelLength_PicturePen_lengthUpDown(value);
                _showExtended = value;
            }
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException when the value lies outside
        /// Minimum..Maximum, so values below the length minimum set on load are rejected.
        /// </summary>
        public void SetLength(decimal value) => lengthUpDown.Value = value;

        public void SetLength(double value) => lengthUpDown.Value = Convert.ToDecimal(value);

        public double GetLength() => Convert.ToDouble(lengthUpDown.Value);

        public double GetRadius() => Convert.ToDouble(diameterUpDown.Value) / 2;

        public RingRegion GetRegion() => _Ring;

        public string GetSize() => comboBoxEx2.Text;

        /// <summary>
        /// Updates both boxes without raising OnChanged. For example, a radius of 10 gives a
        /// diameter of 20 and a length of 2·10·π ≈ 62.83.
        /// </summary>
        public void SetRadius(double value, bool updateCombos = false)
        {
            _setting = true;
            diameterUpDown.Value = Convert.ToDecimal(value * 2);
            lengthUpDown.Value = Convert.ToDecimal(2 * value * Math.PI);

            if (updateCombos)
                UpdateCombos(value);
            _setting = false;
        }

        public void SetDiameter(double value) => SetRadius(value / 2, false);

        /// <summary>
        /// Returns early when the region already equals the current one. With _setting raised,
        /// selecting the matching combo entry does not rebuild _Ring, and refilling the sizes does
        /// not overwrite the diameter.
        /// </summary>
        public void SetRingRegion(RingRegion value)
        {
            if (_Ring == value) return;
            _setting = true;
            //set the ringRegion to combobox
            for (int i = 0; i < comboBoxEx1.Items.Count; i++)
            {
                if (value.Name == comboBoxEx1.Items[i].ToString())
                {
                    comboBoxEx1.SelectedIndex = i;
                    break;
                }
            }
            _Ring = value;
            //force the sizes update, because if the first item is already selected the combobox doesn't raise the event
            AddRingSizesToCombobox2();

            _setting = false;
        }

        /// <summary>
        /// Matches by exact item text; an unknown size leaves the selection unchanged.
        /// </summary>
        public void SetRingSize(string value)
        {
            for (int i = 0; i < comboBoxEx2.Items.Count; i++)
            {
                if (value == comboBoxEx2.Items[i].ToString())
                {
                    comboBoxEx2.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// A length of π − 0.01 ≈ 3.13 corresponds to a diameter of about 0.997, so the length box
        /// cannot go below roughly a diameter of 1.
        /// </summary>
        private void UserControlRingSelector_Load(object sender, EventArgs e)
        {
            AddRingsToCombobox1();
            double length = Math.PI;
            lengthUpDown.Minimum = Convert.ToDecimal(length - 0.01);
        }

        /// <summary>
        /// Rebuilds the region from the selected item's text, then refills the sizes. Selecting a
        /// size in turn sets the diameter and raises OnChanged.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanging(object sender, EventArgs e)
        {
            if (_setting)
                return;

            _Ring = new RingRegion(comboBoxEx1.Text);

            //update combobx2
            AddRingSizesToCombobox2();
        }

        /// <summary>
        /// TryToGetDiameter looks up the diameter for the selected size text; the diameter handler
        /// then updates the length.
        /// </summary>
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_setting || _Ring == null)
                return;

            //update numericUpdowns
            diameterUpDown.Value = Convert.ToDecimal(_Ring.TryToGetDiameter(comboBoxEx2.Text));
        }

        /// <summary>
        /// _setting is held only while the length is written, so lengthUpDown_ValueChanged does not
        /// feed back. It is cleared before OnChanged, so listeners may set values again.
        /// </summary>
        private void diameterUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_setting)
                return;

            _setting = true;
            var ev = ReturnEventArgs();

            //update lengthUpDown Value;
            lengthUpDown.Value = Convert.ToDecimal(ev.Length);

            _setting = false;

            //send event
            if (OnChanged != null)
                OnChanged(this, ev);
        }

        /// <summary>
        /// Length divided by π gives the diameter, e.g. 31.4159 / π ≈ 10. The diameter handler then
        /// brings the length back to the rounded value and raises OnChanged.
        /// </summary>
        private void lengthUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_setting)
                return;

            //change diameterUpDown value
            diameterUpDown.Value = (decimal)((double)lengthUpDown.Value / Math.PI);
        }

        /// <summary>
        /// Sizes are loaded lazily, only when the region has none. Setting SelectedIndex after the
        /// refill raises the size handler unless _setting is on.
        /// </summary>
        private void AddRingSizesToCombobox2()
        {
            if (_Ring == null)
                return;

            if (_Ring.Sizes == null || _Ring.Sizes.Count == 0)
                RingRegionLoader.LoadSizes(ref _Ring);

            //Set default size to combobox2
            string selectedRingSize = null;
            int selectedRegionIndex = 0;

            //remove old sizes
            comboBoxEx2.Items.Clear();

            //add new sizes to combobox2
            int n = 0;
            // Sizes are listed in the order of the dictionary's keys.
            foreach (var size in _Ring.Sizes.Keys)
            {
                var newcomboitem = new DevComponents.Editors.ComboItem(size);
                newcomboitem.TextLineAlignment = StringAlignment.Center;
                newcomboitem.TextAlignment = StringAlignment.Center;

                comboBoxEx2.Items.Add(newcomboitem);

                if (!string.IsNullOrEmpty(selectedRingSize) && size == selectedRingSize)
                    selectedRegionIndex = n;

                n++;
            }

            comboBoxEx2.SelectedIndex = selectedRegionIndex;
        }

        /// <summary>
        /// Length is the circumference π·d, computed from the diameter box.
        /// </summary>
        private UserControlRingSelectorEventArgs ReturnEventArgs()
        {
            double diameter = Convert.ToDouble(diameterUpDown.Value);
            double length = 2 * Math.PI * (diameter / 2);

            return new UserControlRingSelectorEventArgs(_Ring, comboBoxEx2.Text, diameter, length);
        }

        /// <summary>
        /// In design mode nothing is loaded, so the designer does not need region data.
        /// </summary>
        private bool AddRingsToCombobox1()
        {
            if (this.DesignMode) //do not add if in design mode
                return false;

            RingRegion[] rgions = RingRegionLoader.LoadRingRegions();

            foreach (RingRegion region in rgions)
            {
                var newcomboitem = new DevComponents.Editors.ComboItem(region.Name, region.Icon);//create new combobox item

                //set text alignment
                newcomboitem.TextLineAlignment = StringAlignment.Center;
                newcomboitem.TextAlignment = StringAlignment.Center;

                //add the ringRegion, the text and the icon, with the combobox id
                int index = comboBoxEx1.Items.Add(newcomboitem);
            }

            // Selecting index 0 then raises the region handler, which builds a region from the
            // item text and fills the sizes.
            _Ring = rgions[0];

            comboBoxEx1.SelectedIndex = 0;

            AddRingSizesToCombobox2();//population combobox 2

            return true;
        }

        /// <summary>
        /// The controls sit in one row, so hiding them shrinks the control by that row's height
        /// plus 10 pixels and showing them grows it back.
        /// </summary>
        private void ShowOrHide_diameterUpDown_LabelLength_PicturePen_lengthUpDown(bool visible)
        {
            if (visible == _showExtended)
                return;

            diameterUpDown.Visible = visible;
            lengthUpDown.Visible = visible;
            this.pictureBox2.Visible = visible;
            this.LabelLength.Visible = visible;

            // Skipped when the state is unchanged, so repeated sets do not keep changing the
            // height.
            if (visible == false)
                this.Height -= (diameterUpDown.Height + 10);
            else
                this.Height += (diameterUpDown.Height + 10);
        }

        /// <summary>
        /// Finds the first size whose diameter equals the target, or the first one just above it.
        /// For sizes 14, 15, 16 and a radius of 7.75 (diameter 15.5), it passes 14 and 15 and stops
        /// at 16, giving index 2.
        /// </summary>
        private void UpdateCombos(double selectedValue)
        {
            double selectedDiameter = selectedValue * 2;

            int n = 0; //the index for the combobox2
            double sizeBefore = 0;
            foreach (var size in _Ring.Sizes)
            {
                var key = size.Key;
                var value = size.Value;

                //this size exists
                if (value == selectedDiameter)
                    break;

                //value doesn't exist, get the next better value
                else if (value > selectedDiameter && selectedDiameter > sizeBefore)
                    break;

                sizeBefore = value;//this is the before
                n++; //increment the index
            }

            // A diameter above every size leaves n equal to the number of sizes, so it is clamped
            // to the last item.
            comboBoxEx2.SelectedIndex = Math.Min(n, comboBoxEx2.Items.Count - 1); //set selected index
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void LabelLength_Click(object sender, EventArgs e)
        {
        }
    }
}
