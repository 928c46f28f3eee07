using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Licensing;
using IXVANOR.UI;

namespace AccountManager.UI
{
    /// <summary>
    /// Generic Spinner and message UserControl that takes up all the space.
    /// </summary>
    public partial class InfoLicenseUserControl : UserControl
    {
        #region Constructor

        public InfoLicenseUserControl()
        {
            this.InitializeComponent();
            // Clears the designer's placeholder text so nothing shows until a caller sets a
            // message.
            viaInternetLabel.Text = string.Empty;
        }

        #endregion

        #region Events

        /// <summary>
        /// The event handler for when the button is clicked.
        /// </summary>
        public event EventHandler ButtonClicked;

        #endregion

        #region Methods

        internal void SetBusyState(bool display, string displayText = "")
        {            
            this.spinner.EnableSpinner(display);
            // An empty displayText leaves the current message in place, so SetBusyState cannot
            // clear the label; use SetMessage for that.
            if (displayText != string.Empty) this.viaInternetLabel.Text = displayText;
        }        
        
        internal void SetButtonVisible(bool display)
        {
            this.continueButton.Visible = display;
        }

        internal void SetMessage(string newMessage)
        {
            this.viaInternetLabel.Text = newMessage;
        }

        internal void ShowCompleted()
        {
            // The tick screen uses the done-checks message and labels the continue button to go on
            // to the subscription step.
            ShowCompletionScreen(AccountManager.i.Label_DoneChecks, AccountManager.i.Label_ContinueToSub, Icons.tick);
        }

        internal void ShowApproved(string label = "")
        {
            // An empty label falls back to the thank-you message; the button text asks the user to
            // rate the software.
            ShowCompletionScreen(label == string.Empty ? AccountManager.i.Label_ThankYou : label,AccountManager.i.Label_RateSoftware, Icons.thumbs_up);
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Changes the screen to a completion screen.
        /// </summary>
        /// <param name="uiLabelText">The text to be displayed in the label.</param>
        /// <param name="buttonText">The text for the continue button.</param>
        /// <param name="image">A completion image, usually a tick or a thumbs up.</param>
        private void ShowCompletionScreen(string uiLabelText, string buttonText, Image image)
        {
            // Stops the spinner before its image is swapped, so the tick or thumbs-up is shown
            // still.
            SetBusyState(false);
            SetButtonVisible(true);
            this.spinner.SetImage(image);
            this.viaInternetLabel.Text = uiLabelText;
            this.continueButton.SetText(buttonText);
        }

        /// <summary>
        /// Function button clicked, raise the event.
        /// </summary>
        private void FuncButton_Click(object sender, EventArgs e)
        {
            // Raise the ButtonClicked event
            this.ButtonClicked?.Invoke(sender, e);
        }

        #endregion
    }
}
