/*
 * Prompts for one line of text: the caller sets Title, TopicText and optionally InputText before
 * showing the form, and Load copies them into the window. Each edit mirrors the text box into
 * InputText, which the caller reads afterwards. OK or Return closes with DialogResult.OK only when
 * that text is not blank, and Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace RhinoEmboss.UI.Dialogs
{
    /// <summary>
    /// Input box dialog
    /// </summary>
    public partial class InputBoxDlg : Form
    {
        /// <summary>
        /// Input Text
        /// </summary>
        public string InputText = string.Empty;

        /// <summary>
        /// Topic label text
        /// </summary>
        public string TopicText = string.Empty;

        /// <summary>
        /// Window title
        /// </summary>
        public string Title = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public InputBoxDlg()
        {
            InitializeComponent();
        }

        private void OkButtonXClick(object sender, EventArgs e)
        {
            // The whitespace test already covers empty text, so "   " is rejected and the dialog
            // stays open.
            if (string.IsNullOrEmpty(InputText) || string.IsNullOrWhiteSpace(InputText))
            {
                MessageBox.Show(LocalizationGlobal.Localization.Localize.sPlease_type_a_name);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InputBoxDlgLoad(object sender, EventArgs e)
        {
            Text = Title;
            Topic.Text = TopicText;
            if (!string.IsNullOrEmpty(InputText))
                inputTextBoxX.Text = InputText;
            // Focus lets the user type straight away and press Return to confirm.
            inputTextBoxX.Focus();
        }

        private void TextTextChanged(object sender, EventArgs e)
        {
            // Keeps InputText current so both confirm paths can check it without reading the
            // control.
            InputText = inputTextBoxX.Text;
        }

        private void CancelButtonXClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return uses the same blank-text rule as the OK button.
                if (string.IsNullOrEmpty(InputText) || string.IsNullOrWhiteSpace(InputText))
                {
                    MessageBox.Show(LocalizationGlobal.Localization.Localize.sPlease_type_a_name);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
