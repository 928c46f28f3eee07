/*
 * Turns the spin-box values into a geometry parameter object and tells listeners when any of them
 * change. The constructor builds the controls and their tooltips. The designer wires each spin
 * box's ValueChanged to UserUpdatedValue, which raises OnParametersUpdate. A listener then calls
 * GetParameters to read the current values. Angles are converted to radians and diameters to radii
 * on the way out.
 */
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Pattern
{
    public partial class UserControlVeni : System.Windows.Forms.UserControl, InnerControl
    {
        public UserControlVeni()
            : base()
        {
            // This must run first, because the tooltips below attach to the controls it creates.
            InitializeComponent();

            // Each label goes on both the spin box and its icon, so hovering over either shows the
            // same text.
            ToolTip toolTipRules = new System.Windows.Forms.ToolTip();
            toolTipRules.AutoPopDelay = 5000;
            toolTipRules.InitialDelay = 500;
            toolTipRules.ReshowDelay = 500;
            toolTipRules.ShowAlways = true;

            toolTipRules.SetToolTip(numericPitch, RGLocalization.Localize.sPitch);
            toolTipRules.SetToolTip(picturePitch, RGLocalization.Localize.sPitch);

            toolTipRules.SetToolTip(numericDiameter, RGLocalization.Localize.sDiameter);
            toolTipRules.SetToolTip(pictureDiameter, RGLocalization.Localize.sDiameter);

            toolTipRules.SetToolTip(numericThreadDiameter, RGLocalization.Localize.sThread_Diameter);
            toolTipRules.SetToolTip(pictureThreadDiameter, RGLocalization.Localize.sThread_Diameter);

            toolTipRules.SetToolTip(numericProfilesPerTurn, RGLocalization.Localize.sProfiles_per_turn);
            toolTipRules.SetToolTip(pictureProfilesPerTurn, RGLocalization.Localize.sProfiles_per_turn);

            toolTipRules.SetToolTip(numericThreadRotation, RGLocalization.Localize.sThread_Rotation);
            toolTipRules.SetToolTip(pictureThreadRotation, RGLocalization.Localize.sThread_Rotation);

            toolTipRules.SetToolTip(numericRotationProfile, RGLocalization.Localize.sRotation_Profile);
            toolTipRules.SetToolTip(pictureRotationProfile, RGLocalization.Localize.sRotation_Profile);

            toolTipRules.SetToolTip(numericThreads, RGLocalization.Localize.sThreads);
            toolTipRules.SetToolTip(pictureThreads, RGLocalization.Localize.sThreads);
        }

        #region Interface InnerControl

        #region Events

        public event EventHandler OnParametersUpdate;

        /// <summary>
        /// Builds a new object from the current control values on every call; nothing is cached
        /// between calls.
        /// </summary>
        public object GetParameters()
        {
            EvroTra.Geometry.Veni.VeniParameters toReturn = new EvroTra.Geometry.Veni.VeniParameters();

            {
                // The rotation boxes take degrees from -360 to 360, converted here to radians, so
                // 90 becomes about 1.5708.
                Double vDouble = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericThreadRotation.Value));
                toReturn.RotationStart = vDouble;
                Double vDouble2 = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericRotationProfile.Value));
                toReturn.RotationProfiles = vDouble2;
            }

            toReturn.Pitch = System.Convert.ToDouble(numericPitch.Value);
            // The boxes show diameters but the geometry takes radii, so the default diameter of 2
            // gives 1 and the thread default of 1 gives 0.5.
            toReturn.RadiusTotal = System.Convert.ToDouble(numericDiameter.Value) / 2.0;

            toReturn.RadiusThread = System.Convert.ToDouble(numericThreadDiameter.Value) / 2.0;
            // The thread and profile-count boxes have no decimal places and a minimum of 1, so the
            // count is never below 1.
            toReturn.ThreadsNumber = System.Convert.ToInt32(numericThreads.Value);

            // The profile is always the library default; no control on this panel chooses it.
            toReturn.Profile = EvroTra.Kernel.LibraryBaseCurves.GetDefault();
            toReturn.ProfilesPerTurn = System.Convert.ToInt32(numericProfilesPerTurn.Value);

            return toReturn;
        }
        #endregion

        private void UserUpdatedValue(object sender, EventArgs e)
        {
            // With no subscribers nothing happens. Handlers receive null EventArgs and must not
            // read them.
            if (OnParametersUpdate != null)
                OnParametersUpdate(this, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
