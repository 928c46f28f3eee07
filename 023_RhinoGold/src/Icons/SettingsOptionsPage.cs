/*
 * Hosts a SettingsControl as a page of the Rhino options dialog. The dialog drives it: creating
 * the parent window loads stored values into the control, Cancel restores earlier values, Defaults
 * resets them, and resizing makes the control fill the parent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AccountManager;
using CommonSkin;
using File = System.IO.File;
using RhinoGold.UI.Settings;
using static EvroTra.RhinoGoldSettings;
using RGLocalization;
using Rhino.UI;

namespace Icons
{
    class SettingsOptionsPage : OptionsDialogPage
    {
        private readonly SettingsControl settingsControl;

        public SettingsOptionsPage()
            : base(Localize.AplicationTitle)
        {
            settingsControl = new SettingsControl();
        }
        public override System.Windows.Forms.Control PageControl => settingsControl;

        public override bool ShowDefaultsButton => true;

        public override void OnCancel()
        {
            // Writes back the values the page opened with, undoing the edits, before base cancel handling.
            settingsControl.RestoreSettings();
            base.OnCancel();
        }

        public override void OnCreateParent(IntPtr hwndParent)
        {
            // Fills the control from the stored settings when the page's parent window is created.
            settingsControl.LoadSettings();
        }

        public override void OnDefaults()
        {
            // Saves the current settings, replaces them with defaults, then reloads the control to
            // show them; the skin reset waits for a restart, as the closing message says.
            EvroTra.RhinoGoldSettings.Settings.SaveSettingToRegistry();
            Skin.Instance?.RestoreDefaultsOnRestart();
            
            EvroTra.RhinoGoldSettings.Settings.SetDefaults();

            Skin.Instance?.RestoreDefaultsOnRestart();
            settingsControl.LoadSettings();
            MessageBox.Show(string.Format(Localize.sThisChangeWillNotTakeEffectUntilYouRestart, Localize.AplicationTitle), Localize.AplicationTitle);
        }

        public override void OnSizeParent(int width, int height)
        {
            settingsControl.Width = width;
            settingsControl.Height = height;
            settingsControl.Refresh();
            base.OnSizeParent(width, height);
        }
    }
}
