using System.Windows.Forms;
using Rhino.UI;

namespace Icons
{
    /// <summary>
    /// An options page that shows a licence control (the account page: who is signed in and the licence state).
    /// </summary>
    class LicenseOptionsPage : OptionsDialogPage
    {
        private readonly Control control;
        private readonly bool showDefaultsButton;

        public LicenseOptionsPage(string title, Control control, bool showDefaultsButton)
            : base(title)
        {
            this.control = control;
            this.showDefaultsButton = showDefaultsButton;
        }

        public override Control PageControl => control;

        public override bool ShowDefaultsButton => showDefaultsButton;

        public override void OnSizeParent(int width, int height)
        {
            control.Width = width;
            control.Height = height;
        }
    }
}
