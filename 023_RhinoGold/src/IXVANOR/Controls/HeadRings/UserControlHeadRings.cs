using System;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.Controls.HeadRings
{
    /// <summary>
    /// Controls the properties of the ring of the Head
    /// </summary>
    public partial class UserControlHeadRings : UserControl
    {
        /// <summary>
        /// Value changed event
        /// </summary>
        public event EventHandler<UserControlHeadRingsEventArgs> OnValuesChanged;

        /// <summary>
        /// Constructor of UserControlHeadRings
        /// </summary>
        public UserControlHeadRings()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent, so default values set here would raise
            // OnPropertiesChanged through the handlers already attached.
            InitializeData();

            // Replaces the designer's fixed label text with the localized string once the controls
            // exist.
            m_lblNumber.Text = RGLocalization.Localize.sRings_Number;
        }

        /// <summary>
        /// Intializes control the properties with the default values
        /// </summary>
        private void InitializeData()
        {

        }

        /// <summary>
        /// Handles the value changes of the controls and calls the OnValuesChanged event.
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The arguments of the event</param>
        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            // Fires for both the count and the checkbox, so every event carries both values, not
            // only the one that changed.
            var eventArgs = new UserControlHeadRingsEventArgs
                {
                    Number = Convert.ToInt32(m_nudNumber.Value), 
                    Visible = m_chkVisible.CheckState == CheckState.Checked
                };

            // Without subscribers the change is dropped; nothing is stored for later delivery.
            if (OnValuesChanged != null)
            {
                // Subscribers receive a new arguments object on every change, built from the
                // control values at that moment.
                OnValuesChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Gets the number set by the user
        /// </summary>
        /// <returns>The user number</returns>
        public int GetNumber()
        {
            // NumericUpDown holds a decimal with no decimal places set, so the conversion yields
            // the shown whole number.
            return Convert.ToInt32(m_nudNumber.Value);
        }

        /// <summary>
        /// Gets if this is visible 
        /// </summary>
        /// <returns>True if the check is visibility is set</returns>
        public bool IsVisible()
        {
            // An indeterminate state counts as visible here but as not visible in the event
            // arguments.
            return m_chkVisible.Checked;
        }
    }
}
