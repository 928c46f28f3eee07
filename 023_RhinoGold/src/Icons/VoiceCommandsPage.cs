/*
 * Options-dialog page around VoiceCommandsControl that writes the grid to the settings on apply
 * and refills it from the settings on defaults.
 */
namespace Icons
{
    using RhinoGold.UI.Settings;
    using RGLocalization;
    using Rhino.UI;

    internal class VoiceCommandsPage : OptionsDialogPage
    {
        private readonly VoiceCommandsControl control = new VoiceCommandsControl();

        public VoiceCommandsPage() : base(Localize.sVoice_Commands)
        {
        }

        public override bool OnApply()
        {
            // The && short-circuits, so when ToSettings rejects the grid, base.OnApply is never
            // called and the page reports failure.
            return (this.control.ToSettings() && base.OnApply());
        }

        public override void OnDefaults()
        {
            // This refills the grid from the loaded settings object, dropping unsaved edits.
            this.control.ToUI();
            base.OnDefaults();
        }

        public override System.Windows.Forms.Control PageControl
        {
            get
            {
                return this.control;
            }
        }

        public override bool ShowDefaultsButton
        {
            get
            {
                return true;
            }
        }
    }
}
