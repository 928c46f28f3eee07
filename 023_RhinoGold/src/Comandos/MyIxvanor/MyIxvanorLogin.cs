/*
 * Signs the user in to an online account from a borderless dialog and keeps the credentials for
 * later sessions. On load it fills in the stored email and, if a stored password is found,
 * unprotects it and signs in at once; otherwise it waits for input. The sign-in button, the Enter
 * key in the password box and that automatic path all go through DoLogin. DoLogin calls
 * AccountService.Login, hands the result to the shared MyIxvanorUser session and, on success,
 * saves the email and protected password before closing with OK. The close button and the form's
 * quit event close with Cancel; the labels and logo only open web pages.
 */
namespace RhinoGold.Comandos.MyIxvanor
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    using RGLocalization;

    using RhinoGold.Properties;
    using RhinoGold.UI.Buttons;
    using RhinoGold.UI.Forms;

    using EvroTra;
    using EvroTra.MyIxvanor;

    using global::IXVANOR;

    using Icons;

    /// <summary>
    /// Callers read DialogResult: OK only after a successful login, Cancel when the user closes the
    /// dialog.
    /// </summary>
    public class MyIxvanorLogin : CloudForm
    {
        private const string UserKey = "MyIxvanorUser";
        private const string PasswordKey = "MyIxvanorPass";
        private Label signUpLabel;
        private Label forgotPasswordLabel;
        private TextBoxX passwordTextBox;
        private TextBoxX emailTextBox;
        private PictureBox logoPictureBox;
        private PanelEx mainPanel;
        private ButtonCloud signInButton;
        private PanelEx signUpPanel;
        private PanelEx forgotPasswordPanel;
        private System.Windows.Forms.Button closeButton;
        private System.ComponentModel.IContainer components = null;

        public MyIxvanorLogin()
        {
            // InitializeComponent must run first, because LocalizeControls writes to the controls
            // it creates and replaces their design-time texts.
            this.InitializeComponent();
            this.LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.signInButton.Text = Localize.sSign_In;
            this.signUpLabel.Text = Localize.sOr_Sign_Up;
            this.forgotPasswordLabel.Text = Localize.sForgot_Password;
            this.emailTextBox.WatermarkText = Localize.sEmail;
            this.passwordTextBox.WatermarkText = Localize.sPassword;
            // ShowAlways lets the balloon appear even when the form is not the active window.
            ToolTip tip = new ToolTip() { IsBalloon = true, ShowAlways = true };
            tip.SetToolTip(this.logoPictureBox, Localize.sControl_Panel);
        }

        private void MyIxvanorLogin_Load(object sender, EventArgs e)
        {
            // Focus starts on the password box and moves to the email box only when no stored
            // password exists.
            this.passwordTextBox.Select();

            // Reads the value that DoLogin saves under the same key and name, so the last
            // successful email is prefilled.
            string userMyIxvanor = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(104287));
            if (userMyIxvanor != string.Empty)
                this.emailTextBox.Text = userMyIxvanor;
            string code = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(104306));
            if (!string.IsNullOrEmpty(code))
            {
                // The password is kept with the user's data protection; one stored before that is still read.
                try { this.passwordTextBox.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(code), null, DataProtectionScope.CurrentUser)); }
                catch (Exception) { this.passwordTextBox.Text = EvroTra.Tools.Encryption.Decrypt(code); }
                // If this automatic sign-in fails, DoLogin shows its message and clears the box,
                // and the form stays open for manual entry.
                this.DoLogin();
            }
            else
                this.emailTextBox.Select();
        }

        private void ForgotPasswordLabel_Click(object sender, EventArgs e)
        {
            // The current UI culture name, such as "de-DE", is passed so the link is built for the
            // user's language.
            Process.Start(AccountService.GetLinkUrl(AccountService.LinkPage.ACCOUNT_FORGET_PASSWORD, System.Threading.Thread.CurrentThread.CurrentUICulture.Name));
        }

        private void PasswordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DoLogin();
            }
        }

        private void SignInButton_Click(object sender, EventArgs e)
        {
            this.DoLogin();
        }

        private void SignUpLabel_Click(object sender, EventArgs e)
        {
            Process.Start(AccountService.GetLinkUrl(AccountService.LinkPage.ACCOUNT_SIGN_UP, System.Threading.Thread.CurrentThread.CurrentUICulture.Name));
        }

        private void LogoPictureBox_Click(object sender, System.EventArgs e)
        {
            Process.Start(AccountService.GetLinkUrl(AccountService.LinkPage.WEBSITE, System.Threading.Thread.CurrentThread.CurrentUICulture.Name));
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // This handler also serves the form's OnQuit event, so both ways of closing report
            // Cancel.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void SignUpLabel_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the whole form, so each MouseEnter handler needs its MouseLeave
            // partner to restore it.
            this.Cursor = Cursors.Hand;
        }

        private void SignUpLabel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ForgotPasswordLabel_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void ForgotPasswordLabel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// On success the email and the password, protected for the current user, are saved and the form closes. On
        /// failure a message is shown and the user can retry.
        /// </summary>
        private void DoLogin()
        {
            MyIxvanorUser user = MyIxvanorUser.GetMyIxvanorSession();
            string user_id = this.emailTextBox.Text;
            string password = this.passwordTextBox.Text;
            // The shared session gets the typed password before the login result is known.
            user.SetPassword(this.passwordTextBox.Text);
            string error;
            // On success the out string carries the session token, which is passed to SetToken; on
            // failure it holds an error code or text.
            if (AccountService.Login(user_id, password, out error))
            {
                user.SetToken(error);
                Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(104287), user_id);
                base.DialogResult = DialogResult.OK;
                // The password is saved as Base64 of DPAPI output with CurrentUser scope, so only
                // the same Windows user can unprotect it. Load reverses exactly these steps.
                bool b_codigo = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(104306), Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser)));
                base.Close();
            }
            else
            {
                // Two known error strings get localized messages; any other text is shown as the
                // service returned it.
                if (error == StringTable2.ReadString(104325))
                    MessageBox.Show(Localize.sInvalid_User_Information, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else if (error == StringTable2.ReadString(104356))
                {
                    string website = AccountService.GetLinkUrl(AccountService.LinkPage.WEBSITE, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                    string msg = string.Format(Localize.sPlease_you_must_accept_the_agreement_at_the_website_Go_to_0_, website);
                    // Either answer leaves the dialog open for another try.
                    DialogResult result = MessageBox.Show(msg, Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                    if (result == DialogResult.Yes)
                    {
                        Process process = System.Diagnostics.Process.Start(website);
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show(error, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Only the text box is cleared. The stored protected password stays in the
                // registry, so the next load tries it again.
                this.passwordTextBox.Text = string.Empty;
                this.passwordTextBox.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended, so all sizes and positions apply in one
        /// pass. For example, the email box is at 0x13f,0xe1 (319,225) and the password box at
        /// 0x13f,0x102 (319,258). AutoScaleMode.Dpi from a 96 base scales the 882 by 503 client
        /// area, so at 144 DPI everything grows by 1.5.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(MyIxvanorLogin));
            this.signUpLabel = new Label();
            this.forgotPasswordLabel = new Label();
            this.passwordTextBox = new TextBoxX();
            this.emailTextBox = new TextBoxX();
            this.logoPictureBox = new PictureBox();
            this.mainPanel = new PanelEx();
            this.signUpPanel = new PanelEx();
            this.forgotPasswordPanel = new PanelEx();
            this.signInButton = new ButtonCloud();
            this.closeButton = new System.Windows.Forms.Button();
            ((ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.signUpPanel.SuspendLayout();
            this.forgotPasswordPanel.SuspendLayout();
            base.SuspendLayout();
            this.signUpLabel.AutoSize = true;
            this.signUpLabel.BackColor = Color.White;
            this.signUpLabel.Dock = DockStyle.Right;
            this.signUpLabel.Font = new Font(StringTable2.ReadString(8971), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.signUpLabel.ForeColor = Color.Black;
            this.signUpLabel.Location = new Point(0xbd, 0);
            this.signUpLabel.Name = StringTable2.ReadString(104391);
            this.signUpLabel.Size = new Size(0x43, 13);
            this.signUpLabel.TabIndex = 5;
            this.signUpLabel.Text = StringTable2.ReadString(104414);
            this.signUpLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.signUpLabel.Click += new EventHandler(this.SignUpLabel_Click);
            this.signUpLabel.MouseEnter += new EventHandler(this.SignUpLabel_MouseEnter);
            this.signUpLabel.MouseLeave += new EventHandler(this.SignUpLabel_MouseLeave);
            this.forgotPasswordLabel.AutoSize = true;
            this.forgotPasswordLabel.BackColor = Color.White;
            this.forgotPasswordLabel.Dock = DockStyle.Right;
            this.forgotPasswordLabel.Font = new Font(StringTable2.ReadString(8971), 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.forgotPasswordLabel.ForeColor = Color.Black;
            this.forgotPasswordLabel.Location = new Point(0xa5, 0);
            this.forgotPasswordLabel.Name = StringTable2.ReadString(104435);
            this.forgotPasswordLabel.Size = new Size(0x5b, 13);
            this.forgotPasswordLabel.TabIndex = 4;
            this.forgotPasswordLabel.Text = StringTable2.ReadString(104458);
            this.forgotPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.forgotPasswordLabel.Click += new EventHandler(this.ForgotPasswordLabel_Click);
            this.forgotPasswordLabel.MouseEnter += new EventHandler(this.ForgotPasswordLabel_MouseEnter);
            this.forgotPasswordLabel.MouseLeave += new EventHandler(this.ForgotPasswordLabel_MouseLeave);
            this.passwordTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.passwordTextBox.BackColor = Color.White;
            this.passwordTextBox.Border.BorderColor = Color.FromArgb(0x84, 0, 0x84);
            this.passwordTextBox.Border.Class = StringTable2.ReadString(22974);
            this.passwordTextBox.Border.CornerType = eCornerType.Square;
            this.passwordTextBox.DisabledBackColor = Color.White;
            this.passwordTextBox.Font = new Font(StringTable2.ReadString(8971), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.passwordTextBox.ForeColor = Color.Black;
            this.passwordTextBox.Location = new Point(0x13f, 0x102);
            this.passwordTextBox.Name = StringTable2.ReadString(104491);
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.PreventEnterBeep = true;
            this.passwordTextBox.Size = new Size(0xfc, 0x16);
            this.passwordTextBox.TabIndex = 2;
            this.passwordTextBox.TextAlign = HorizontalAlignment.Center;
            this.passwordTextBox.WatermarkColor = Color.Black;
            this.passwordTextBox.WatermarkFont = new Font(StringTable2.ReadString(8971), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.passwordTextBox.WatermarkText = StringTable2.ReadString(104522);
            this.passwordTextBox.KeyDown += new KeyEventHandler(this.PasswordTextBox_KeyDown);
            this.emailTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.emailTextBox.BackColor = Color.White;
            this.emailTextBox.Border.BorderColor = Color.FromArgb(0x84, 0, 0x84);
            this.emailTextBox.Border.Class = StringTable2.ReadString(22974);
            this.emailTextBox.Border.CornerType = eCornerType.Square;
            this.emailTextBox.DisabledBackColor = Color.White;
            this.emailTextBox.Font = new Font(StringTable2.ReadString(8971), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.emailTextBox.ForeColor = Color.Black;
            this.emailTextBox.Location = new Point(0x13f, 0xe1);
            this.emailTextBox.Name = StringTable2.ReadString(23001);
            this.emailTextBox.PreventEnterBeep = true;
            this.emailTextBox.Size = new Size(0xfc, 0x16);
            this.emailTextBox.TabIndex = 1;
            this.emailTextBox.TextAlign = HorizontalAlignment.Center;
            this.emailTextBox.WatermarkColor = Color.Black;
            this.emailTextBox.WatermarkFont = new Font(StringTable2.ReadString(8971), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.emailTextBox.WatermarkText = StringTable2.ReadString(104539);
            this.logoPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.logoPictureBox.BackColor = Color.White;
            this.logoPictureBox.BackgroundImage = Resources.IXVANOR_LogoBlue256;
            this.logoPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.logoPictureBox.ForeColor = Color.Black;
            this.logoPictureBox.InitialImage = null;
            this.logoPictureBox.Location = new Point(0x183, 0x42);
            this.logoPictureBox.Name = StringTable2.ReadString(104550);
            this.logoPictureBox.Size = new Size(0x7c, 0x7c);
            this.logoPictureBox.TabIndex = 12;
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Click += new EventHandler(this.LogoPictureBox_Click);
            this.mainPanel.CanvasColor = SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.signUpPanel);
            this.mainPanel.Controls.Add(this.forgotPasswordPanel);
            this.mainPanel.Controls.Add(this.signInButton);
            this.mainPanel.Controls.Add(this.logoPictureBox);
            this.mainPanel.Controls.Add(this.emailTextBox);
            this.mainPanel.Controls.Add(this.passwordTextBox);
            this.mainPanel.DisabledBackColor = Color.Empty;
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(2, 0x24);
            this.mainPanel.Name = StringTable2.ReadString(33134);
            this.mainPanel.Size = new Size(0x36e, 0x1d1);
            this.mainPanel.Style.Alignment = StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = Color.White;
            this.mainPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.MenuText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 60;
            this.signUpPanel.CanvasColor = SystemColors.Control;
            this.signUpPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.signUpPanel.Controls.Add(this.signUpLabel);
            this.signUpPanel.DisabledBackColor = Color.Empty;
            this.signUpPanel.Location = new Point(0x13f, 0x16b);
            this.signUpPanel.Name = StringTable2.ReadString(104577);
            this.signUpPanel.Size = new Size(0x100, 0x11);
            this.signUpPanel.Style.Alignment = StringAlignment.Center;
            this.signUpPanel.Style.BackColor1.Color = Color.White;
            this.signUpPanel.Style.BackColor2.Color = Color.White;
            this.signUpPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.signUpPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.MenuText;
            this.signUpPanel.Style.GradientAngle = 90;
            this.signUpPanel.TabIndex = 0x11;
            this.forgotPasswordPanel.CanvasColor = SystemColors.Control;
            this.forgotPasswordPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.forgotPasswordPanel.Controls.Add(this.forgotPasswordLabel);
            this.forgotPasswordPanel.DisabledBackColor = Color.Empty;
            this.forgotPasswordPanel.Location = new Point(0x13f, 0x158);
            this.forgotPasswordPanel.Name = StringTable2.ReadString(4068);
            this.forgotPasswordPanel.Size = new Size(0x100, 0x11);
            this.forgotPasswordPanel.Style.Alignment = StringAlignment.Center;
            this.forgotPasswordPanel.Style.BackColor1.Color = Color.White;
            this.forgotPasswordPanel.Style.BackColor2.Color = Color.White;
            this.forgotPasswordPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.forgotPasswordPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.MenuText;
            this.forgotPasswordPanel.Style.GradientAngle = 90;
            this.forgotPasswordPanel.TabIndex = 0x10;
            this.signInButton.BackColor = Color.Purple;
            this.signInButton.FlatAppearance.BorderSize = 0;
            this.signInButton.FlatStyle = FlatStyle.Flat;
            this.signInButton.Font = new Font(StringTable2.ReadString(8971), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.signInButton.ForeColor = Color.White;
            this.signInButton.Location = new Point(0x13f, 0x128);
            this.signInButton.Name = StringTable2.ReadString(104594);
            this.signInButton.Size = new Size(0x100, 0x23);
            this.signInButton.TabIndex = 3;
            this.signInButton.Text = StringTable2.ReadString(104619);
            this.signInButton.UseVisualStyleBackColor = false;
            this.signInButton.Click += new EventHandler(this.SignInButton_Click);
            this.closeButton.BackColor = Color.White;
            this.closeButton.Dock = DockStyle.Right;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseDownBackColor = Color.White;
            this.closeButton.FlatAppearance.MouseOverBackColor = Color.White;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.ForeColor = Color.Black;
            this.closeButton.Image = Resources.ICO_CLOSE_WINDOW;
            this.closeButton.Location = new Point(0x346, 0);
            this.closeButton.Margin = new Padding(0);
            this.closeButton.Name = StringTable2.ReadString(33264);
            this.closeButton.Size = new Size(0x2c, 0x22);
            this.closeButton.TabIndex = 60;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x372, 0x1f7);
            base.Controls.Add(this.mainPanel);
            base.DoubleBuffered = true;
            base.Font = new Font(StringTable2.ReadString(41802), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Icon = (Icon)resourceManager.GetObject(StringTable2.ReadString(24365));
            base.Name = StringTable2.ReadString(104634);
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Title = "";
            base.TitleFont = new Font(StringTable2.ReadString(8971), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.WindowType = RhinoGold.UI.Forms.CloudForm.CloudFormType.Close;
            base.OnQuit += new EventHandler(this.CloseButton_Click);
            base.Load += new EventHandler(this.MyIxvanorLogin_Load);
            base.Controls.SetChildIndex(this.mainPanel, 0);
            ((ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.signUpPanel.ResumeLayout(false);
            this.signUpPanel.PerformLayout();
            this.forgotPasswordPanel.ResumeLayout(false);
            this.forgotPasswordPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
