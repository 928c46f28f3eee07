/*
 * A modal dialog shown when the current password fails the format check. The typed password is
 * first validated locally, then sent through PasswordForm.UpdatePassword. On success it is written
 * to the MyIxvanor session and the IxsaRex session, and the dialog closes with OK. Format and
 * server errors appear in the message label, which starts with the format description passed in.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using RGLocalization;

using EvroTra.MyIxvanor;
using EvroTra.Web.ApiResponses;
using EvroTra.Web.WebApi;

using IxsaRex;

namespace RhinoGold.Comandos.Belronix
{
    public partial class PasswordUpdate : RhinoGold.UI.Forms.CloudForm
    {
        /// <summary>
        /// The session whose password is changed; it is passed to PasswordForm.UpdatePassword.
        /// </summary>
        private MyIxvanorUser myIxvanorSession = null;

        public PasswordUpdate(MyIxvanorUser ixvanorSession, string passwordFormat)
        {
            InitializeComponent();

            this.myIxvanorSession = ixvanorSession;

            this.label_PasswordMessage.Text = passwordFormat;

            // Pressing Enter runs the same path as clicking the update button.
            this.AcceptButton = button_Update;

            setLanguageLabels();
        }

        private void setLanguageLabels()
        {
            this.tboxNewPassword.WatermarkText = Localize.sNew_password;
            this.button_Update.Text = Localize.sUpdate_password;
        }

        private void PasswordUpdate_Load(object sender, EventArgs e)
        {
            
        }

        private void tboxNewPassword_TextChanged(object sender, EventArgs e)
        {
            // Clears the red tint that a failed format check applies, once the user edits the
            // text.
            this.tboxNewPassword.BackColor = System.Drawing.Color.White;
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            string validationResult;
            string newPassword = this.tboxNewPassword.Text;
            if( !PasswordForm.ValidatePasswordFormat(newPassword, RhinoGoldPlugIn.GetLanguageId(), out validationResult) )
            {
                this.label_PasswordMessage.Text = validationResult;
                // On a format failure the input is cleared and tinted red, and the dialog stays
                // open.
                this.tboxNewPassword.Text = string.Empty;
                this.tboxNewPassword.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                return;
            }


            string apiResponse;
            // If the update call fails, apiResponse is shown and the dialog stays open for another
            // try.
            if (PasswordForm.UpdatePassword(myIxvanorSession, newPassword, out apiResponse))
            {
                // Update password
                MyIxvanorUser.GetMyIxvanorSession().SetPassword(newPassword);

                // Update password
                bool ok2 = IxsaRex.BelronixUser.SetMySessionPassword(newPassword);

                // Setting DialogResult closes the modal dialog, and the caller then reads the
                // password from its session.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.label_PasswordMessage.Text = apiResponse;
            }
        }

        private void PasswordUpdate_OnQuit(object sender, EventArgs e)
        {
            // Closing a modal form this way yields DialogResult.Cancel, so the caller logs out.
            this.Close();
        }
    }
}
