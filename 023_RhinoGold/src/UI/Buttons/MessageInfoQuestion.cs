/*
 * Shows a borderless modal yes/no question with a title, a message and a "don't show again"
 * checkbox. Show runs it over the Rhino main window, then reads the checkbox and the Result set by
 * the button that closed it. Closing it any other way leaves Result at its default,
 * DialogResult.None. Dragging the title panel moves the form.
 */
using System;
using System.Windows.Forms;

namespace RhinoGold.UI.Buttons
{
    public partial class MessageInfoQuestion : Form
    {
        /// <summary>
        /// Form location and screen mouse position taken on mouse-down in the title panel;
        /// MouseMove offsets from both.
        /// </summary>
        private System.Drawing.Point oldPosition;
        private System.Drawing.Point oldMouseLocation;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Windows.Forms.DialogResult _Result;

        public MessageInfoQuestion(string title, string description)
        {
            InitializeComponent();

            panelEx2.Text = title;
            lblMessage.Text = description;
            btnYes.Text = RGLocalization.Localize.sYES;
            btnNo.Text = RGLocalization.Localize.sNO;
        }

        public DialogResult Result { get => _Result; private set => _Result = value; }

        public static DialogResult Show(string title, string description, out bool dontShowAgain)
        {
            var dlg = new MessageInfoQuestion(title, description);

            dlg.ShowDialog(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
            // Close on a modal form hides rather than disposes it, so the checkbox is still
            // readable here.
            dontShowAgain = dlg.checkBoxDontShowAgain.Checked;
            return dlg.Result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The Ok button is also wired to this handler, so Ok and the close button both report
            // Cancel.
            Result = DialogResult.Cancel;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Result = DialogResult.No;
            Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            Result = DialogResult.Yes;
            Close();
        }

        private void panelEx2_MouseDown(object sender, MouseEventArgs e)
        {
            // Screen coordinates are used because the panel moves with the form, so panel-relative
            // positions would shift while dragging.
            oldMouseLocation = new System.Drawing.Point(MousePosition.X, MousePosition.Y);
            oldPosition = Location;
        }

        private void panelEx2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Suppose the press was at (500,300) with the form at (100,100). When the mouse
            // reaches (530,310), the form moves to (130,110).
            var deltaX = (MousePosition.X - oldMouseLocation.X);
            var deltaY = (MousePosition.Y - oldMouseLocation.Y);

            Location = new System.Drawing.Point(oldPosition.X + deltaX, oldPosition.Y + deltaY);
        }
    }
}
