/*
 * Collects the user's email address and, on Send, mails the session log file as an attachment over
 * SMTP, with the plugin version in the subject and the user's address as the reply-to. It shows a
 * thank-you or an error message, and closes the dialog either way.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Resources;

namespace RhinoEmboss.UI.Dialogs
{
    /// <summary>
    /// Dialog for sending debug information by email
    /// </summary>
    public class SendEmailDlg : Form
    {
        #region Public Constructors

        /// <summary>
        /// Create window
        /// </summary>
        public SendEmailDlg()
        {
            InitializeComponent();
        }

        #region Private Methods

        /// <summary>
        /// Send debug information by email
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendEmail(object sender, EventArgs e)
        {
            // grab email adress from our text box
            string email = this.tbxEmail.Text;

            // Any exception, whether from building the message, reading the attachment or sending,
            // is caught below.
            try
            {
                //create the email
                MailMessage mail        = new MailMessage();
                SmtpClient  smtpServer  = new SmtpClient("smtp.mail.example");

                mail.From = new MailAddress("error-reports@mail.example");  
                // Sender and recipient are the same fixed mailbox; the user's address is only
                // carried in the reply-to list and the body.
                mail.To.Add("error-reports@mail.example");

                // add some information to the mail
                mail.Subject = string.Format("RhinoEmboss ({0}) - Debug information", SessionState.Instance.Version);
                // An empty or badly formed address makes MailAddressCollection.Add throw, so
                // nothing is sent and the error message is shown.
                mail.ReplyToList.Add(email);
                mail.Body = string.Format("Error log send with RhinoEmboss plugin. Reply on email {0}", email);

                // import the debug information file and set it as mail attachment
                Attachment data = new Attachment(SessionState.Instance.LogFilePath);
                // The log file path comes from the shared session state at the moment Send is
                // clicked.
                mail.Attachments.Add(data);

                // set WORKING port
                smtpServer.Port         = 587;
                // On port 587, EnableSsl makes SmtpClient upgrade the connection with STARTTLS
                // before authenticating.
                smtpServer.EnableSsl    = true;
                smtpServer.Credentials  = new NetworkCredential("error-reports@mail.example", "<SMTP_PASSWORD>");

                // send it!
                smtpServer.Send(mail);
                // Reached only after Send returned without an exception.
                MessageBox.Show(Localize.sThank_you_We_will_answer_you_shortly_IXVANOR_Team, Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Information);
      
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is placed in the message
                // shown to the user.
                MessageBox.Show(string.Format(Localize.sEmail_has_been_not_sent_Error_0, ex), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both success and failure, so the dialog never stays open for a retry.
            Close();
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// paint the form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendEmailDlg));
            this.tbxEmail = new System.Windows.Forms.TextBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbxEmail
            // 
            this.tbxEmail.Location = new Point(12, 32);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Size = new Size(317, 20);
            this.tbxEmail.TabIndex = 0;
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new Point(13, 13);
            this.labelInfo.Name = "label1";
            this.labelInfo.Size = new Size(316, 13);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = Localize.sLocate_your_email_address_to_let_us_answer_you_;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new Point(352, 13);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new Size(75, 39);
            this.buttonSend.TabIndex = 2;
            this.buttonSend.Text = Localize.sSend;
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += SendEmail;
            // 
            // SendEmailDlg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(436, 64);
            Controls.Add(this.buttonSend);
            Controls.Add(this.labelInfo);
            Controls.Add(this.tbxEmail);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "SendEmailDlg";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text =  Localize.sSend_this_error_with_debug_information_to_IXVANOR;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
        #region private members

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its text is read only when Send is clicked; it is not checked before sending.
        /// </summary>
        private TextBox tbxEmail;  
        private Label labelInfo;
        private Button buttonSend;
        #endregion
    }

}
