/*
 * Places a HotkeyPanel inside Rhino's options dialog and ties the dialog's callbacks to it. The
 * panel fills the area the dialog gives the page. Each activation reloads the panel. Apply saves
 * settings only after the panel validates. Defaults first resets the stored settings, then reloads
 * the panel.
 */
using System;
using System.Windows.Forms;

namespace ClayTools
{
    internal class HotkeysOptionsPage : Rhino.UI.OptionsDialogPage
    {
        /// <summary>
        /// One panel instance serves the page for its whole life, and PageControl hands the dialog
        /// this same object.
        /// </summary>
        private readonly HotkeyPanel hotkeyPanel = new HotkeyPanel();

        #region Constructors

        public HotkeysOptionsPage()
            : base(
                LocalizationGlobal.Localization.Localize
                    .sHotkeys)
        {
        }

        #endregion Constructors

        #region Properties

        public override System.Windows.Forms.
            Control PageControl => hotkeyPanel;

        /// <summary>
        /// Makes the dialog show a defaults button, which leads to OnDefaults.
        /// </summary>
        public override bool ShowDefaultsButton => true;

        #endregion Properties

        #region Methods

        /// <summary>
        /// The panel already exists from the field initializer, so there is nothing to build here.
        /// </summary>
        public override void OnCreateParent(nint hwndParent)
        {
        }

        /// <summary>
        /// The panel takes the full client size, so cx 400 and cy 300 give a 400 by 300 panel.
        /// </summary>
        public override void OnSizeParent(int cx, int cy)
        {
            hotkeyPanel.Height = cy;
            hotkeyPanel.Width = cx;
        }

        public override bool OnApply()
        {
            // On failed validation nothing is saved, base.OnApply is skipped, and false goes back
            // to the dialog.
            if (hotkeyPanel.
                ValidateHotkeys())
            {
                ClayooPlugIn.
                    Session.
                    UserSettings.
                    SmoothingSettings.
                    Save();
                ClayooPlugIn.
                    Session.
                    ClayPanelHost.
                    Invalidate();
                return base.OnApply();
            }
            return false;
        }

        public override bool OnActivate(bool active)
        {
            // The panel is reloaded on every call, whether active is true or false.
            hotkeyPanel.
                LoadHotkeys();
            return base.OnActivate(active);
        }

        public override void OnDefaults()
        {
            // Resetting the settings must come before LoadHotkeys, so the panel shows the defaults
            // rather than the old values.
            ClayooPlugIn.
                Session.
                UserSettings.
                SmoothingSettings.
                LoadDefaults(true);
            hotkeyPanel.
                LoadHotkeys();
            base.OnDefaults();
        }

        #endregion Methods
    }
}
