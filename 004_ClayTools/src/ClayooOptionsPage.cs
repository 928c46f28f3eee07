/*
 * Shows the smoothing settings panel as a page in the Rhino options dialog and links it to the
 * session's user settings. The panel is filled from the settings when the page is created. On
 * apply, its values are written back and saved to the registry. When defaults are requested, the
 * settings are reset and the panel is reloaded.
 */
using System;
using Rhino;
using Rhino.Geometry;
using LocalizationGlobal.Localization;
using Rhino.UI;

namespace ClayTools
{
    class ClayooOptionsPage : OptionsDialogPage
    {
        readonly SmoothingSettingsPanel settingsPanel = new SmoothingSettingsPanel();

        public ClayooOptionsPage() : base(Localize.Clayoo)
        {

        }

        public override System.Windows.Forms.Control PageControl
        {
            get { return settingsPanel; }
        }

        public override bool ShowDefaultsButton
        {
            get
            {
                return true;
            }
        }

        public override void OnCreateParent(IntPtr hwndParent)
        {
            settingsPanel.LoadFromSettings();
        }

        public override void OnSizeParent(int cx, int cy)
        {
            settingsPanel.Height = cy;
            settingsPanel.Width = cx;
        }

        public override bool OnApply()
        {
            // Panel values must reach the settings object before the registry save, or the
            // previous values would be the ones written.
            settingsPanel.SaveToSettings();
            ClayooPlugIn.Session.UserSettings.SaveToRegistry();

            return base.OnApply();
        }

        public override void OnDefaults()
        {
            settingsPanel.ResetToDefaults();
            // Reloading after the reset makes the panel controls show the default values.
            settingsPanel.LoadFromSettings();
            
            base.OnDefaults();
        }
    }
}
