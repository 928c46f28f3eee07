/*
 * Runs a three-page sign-in dialog: a start page that chooses between signing in and creating an
 * account, a user name and password page, and an agreement page that must be accepted before an
 * account is created. Every login request goes through DoBelronixAuthentication, which runs the
 * service calls on a BackgroundWorker. The worker builds a new IxsaRexUtils, creates the account
 * if asked, validates the customer and loads customer information. The completion handler then
 * either opens IxsaRexInputForm with that interface and information or reports the failure.
 * DoLogin lets a caller try supplied credentials first and shows this form modally if they fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Forms;
using EvroTra.MyIxvanor;
using IxsaRex;
using Belronix.Web.API.v2.Models;
using DevComponents.DotNetBar;
using Rhino;
using RhinoGold.UI.Buttons;
using EvroTra.Web.WebApi;
using EvroTra.Web.ApiResponses;
using RhinoGold.Comandos.Cloud.Publish;
using RGLocalization;
using Font = System.Drawing.Font;

namespace RhinoGold.Comandos.Belronix
{
    public class IxsaRexLoginForm : CloudForm
    {
        /// <summary>
        /// Replaced by a new instance on every worker run, so after a login it holds the interface
        /// built from the last credentials tried; it is handed to IxsaRexInputForm.
        /// </summary>
        public IxsaRexUtils BelronixInterface;
        /// <summary>
        /// Set only when validation and the customer information lookup both succeed; a failed
        /// attempt leaves the previous value in place.
        /// </summary>
        public Dictionary<string, ShipToAccount> CustomerInformation;
        private BackgroundWorker _bwBelronixLogin;
        /// <summary>
        /// Set only by accepting the agreement and cleared only by opening the sign-in page; while
        /// it is set, the worker creates an account before validating and failures show no message
        /// from the completion handler.
        /// </summary>
        private bool _creatingNewAccount;
        private MyIxvanorUser _myIxvanorUser;
        /// <summary>
        /// Together with _myPassword, these are the credentials used to create an account when the
        /// agreement is accepted, not the text boxes.
        /// </summary>
        private string _myLoginId;
        private string _myPassword;
        /// <summary>
        /// Copied into the user name box when the sign-in page is opened.
        /// </summary>
        private string _belronixLoginId;

        /// <summary>
        /// True only for a DoLogin call that asked for it; it decides whether a failed login shows
        /// a message or opens this form modally.
        /// </summary>
        private bool _useIxvanorTopasCredentials;
        private bool _userSelectChangeAccount;
        /// <summary>
        /// Stops a second input form from opening when a modal session that was started after a
        /// failed DoLogin has already opened one.
        /// </summary>
        private bool _inputFormShown;

        public IxsaRexLoginForm(MyIxvanorUser myIxvanorUser)
        {
            InitializeComponent();
            InitializeControls();
            // The designer sets BackAndClose; the start page has nowhere to go back to, so only
            // Close is offered.
            WindowType = CloudFormType.Close;
            _tabs.SelectedIndex = 0;
            _panelSingInIxvanor.Visible = false;
            _panelBasic.Visible = true;
            _myIxvanorUser = myIxvanorUser;
            _myLoginId = string.Empty;
            _belronixLoginId = string.Empty;
            _TextBoxEmail.Text = string.Empty;
            _textBoxPassword.Text = string.Empty;
            _bwBelronixLogin = new BackgroundWorker();
            _bwBelronixLogin.DoWork += bwBelronixLogin_DoWork;
            _bwBelronixLogin.RunWorkerCompleted += bwBelronixLogin_RunWorkerCompleted;
        }

        private void InitializeControls()
        {
            // These localized texts replace the designer texts; each button's text matches the
            // page its click handler opens, not its field name.
            _buttonNewUser.Text = Localize.sI_already_have_an_acount_on_belronix_com;
            _buttonSignInIxvanor.Text = Localize.sCreate_a_new_belronix_com_account_today;
            _TextBoxEmail.WatermarkText = Localize.sUser_Name;
            _textBoxPassword.WatermarkText = Localize.sPassword;
            _buttonSingIn.Text = Localize.sSign_In;
            _labelX1.Text = Localize.sBelronix_CADCAM_services_agreement;
            _buttonDecline.Text = Localize.sDecline;

            _buttonAccept.Text = Localize.sAccept;
        }

        /// <summary>
        /// With ixvanorCredentials true, a failed login opens this form as a modal dialog from the
        /// completion handler instead of showing an error message.
        /// </summary>
        public void DoLogin(bool ixvanorCredentials, string user, string password)
        {
            _useIxvanorTopasCredentials = ixvanorCredentials;
            DoBelronixAuthentication(user, password);
        }

        public void SetMyPassword(string pass)
        {
            _myPassword = pass;
        }

        public void SetMyLoginId(string loginId)
        {
            _myLoginId = loginId;
        }

        public void SetBelronixLoginId(string loginId)
        {
            _belronixLoginId = loginId;
        }

        /// <summary>
        /// Returns what is typed in the user name box, not the id stored through SetMyLoginId or
        /// SetBelronixLoginId.
        /// </summary>
        public void GetLoginId(out string loginId)
        {
            loginId = _TextBoxEmail.Text;
        }

        #region BackgroundWorker

        /// <summary>
        /// Runs on the UI thread after the worker finishes. A null Result, which comes from a
        /// failed account creation or an empty customer lookup, is treated like a connection error.
        /// </summary>
        private void bwBelronixLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RhinoApp.WriteLine(Localize.sDone__);
            var response = e.Result as AuthenticationResult;

            if (response != null && response.Success)
            {
                var inputForm = new IxsaRexInputForm(BelronixInterface, CustomerInformation);
                inputForm.Show(RhinoApp.MainApplicationWindow);
                _inputFormShown = true;
                DialogResult = DialogResult.OK;
                return;
            }

            // Failures during account creation are skipped here because the worker already showed
            // the service's message.
            if (!_useIxvanorTopasCredentials)
            {
                if (!_creatingNewAccount)
                {
                    var result = MessageBox.Show(response != null ? response.Message : Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support, Localize.AplicationTitle + "", MessageBoxButtons.OK);
                    _textBoxPassword.Text = string.Empty;
                }
            }
            else
            {
                // Example: DoLogin(true, ...) fails, so the form opens modally; the user accepts
                // the agreement, and the nested login succeeds, opens the input form, sets
                // _inputFormShown and closes the dialog with OK. Execution then resumes here, and
                // the flag stops a second input form.
                var result = ShowDialog(RhinoApp.MainApplicationWindow);
                if (_userSelectChangeAccount && result == DialogResult.OK && !_inputFormShown)
                {
                    var inputForm = new IxsaRexInputForm(BelronixInterface, CustomerInformation);
                    inputForm.Show(RhinoApp.MainApplicationWindow);
                }
            }
        }

        /// <summary>
        /// Uses the credentials passed through RunWorkerAsync, not the text boxes, so a caller can
        /// supply stored credentials.
        /// </summary>
        private void bwBelronixLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            var credentials = e.Argument as BackGroundContext;
            BelronixInterface = new IxsaRexUtils(_myIxvanorUser, credentials.UserLogin, credentials.Password);

            if (_creatingNewAccount)
            {
                string createAccountErrorMessage = null;
                // The error message is passed by reference and may stay null, in which case no
                // message is shown.
                if (!BelronixInterface.CreateAccount(credentials.UserLogin, credentials.Password, ref createAccountErrorMessage))
                {
                    if (!string.IsNullOrEmpty(createAccountErrorMessage))
                    {
                        MessageBox.Show(createAccountErrorMessage, Localize.AplicationTitle + "", MessageBoxButtons.OK);
                    }
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

            string validationMessage;
            if (BelronixInterface.ValidateCustomer(out validationMessage))
            {
                var customerInformation = BelronixInterface.GetCustomerInformation();
                // Key reports whether the lookup succeeded; if it is false, e.Result stays null
                // even though validation passed.
                if (customerInformation.Key)
                {
                    CustomerInformation = customerInformation.Value;
                    e.Result = new AuthenticationResult(true, validationMessage);
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            else
            {
                e.Result = new AuthenticationResult(false, validationMessage);
                return;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Clears the stored-credentials flag so that a failure shows a message and clears the
        /// password box instead of reopening the form.
        /// </summary>
        private void button_SingIn_Click(object sender, EventArgs e)
        {
            _useIxvanorTopasCredentials = false;
            DoBelronixAuthentication(_TextBoxEmail.Text, _textBoxPassword.Text);
        }

        private void button_Decline_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to _buttonNewUser. It moves to the sign-in page, prefills the stored login id and
        /// makes Enter trigger Sign In.
        /// </summary>
        private void buttonSingInIxvanor_Click(object sender, EventArgs e)
        {
            _panelBasic.Visible = false;
            _creatingNewAccount = false;
            _TextBoxEmail.Text = _belronixLoginId;
            _TextBoxEmail.ReadOnly = false;
            _panelSingInIxvanor.Visible = true;
            _tabs.SelectedIndex = 1;
            AcceptButton = _buttonSingIn;
            WindowType = CloudFormType.BackAndClose;
        }

        /// <summary>
        /// Wired to _buttonSignInIxvanor. It downloads the agreement in the user's language and
        /// shows it inside the localized wrapper strings on the agreement page; if the download
        /// fails, the page stays as it is, but Back is still enabled.
        /// </summary>
        private void _buttonAccept_Click(object sender, EventArgs e)
        {
            string response;
            if(IxsaRexApi.GetAgreement(_myIxvanorUser.Language, out response))
            {
                var data = Response<CheckBelronixAgreement>.ProcessResponse(response);
                _mensagerAgreement.DocumentText = Localize.sStyle_color_white__br____strong__ + data.Data.AgreementMessage + Localize.sbrin_strong__color_;
                _tabs.SelectedIndex = 2;
            }
            else
            {
                MessageBox.Show(Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support, Localize.AplicationTitle + "", MessageBoxButtons.OK);

            }
            WindowType = CloudFormType.BackAndClose;
        }

        /// <summary>
        /// If a login is already running, the request is dropped without notice, although the
        /// connecting line is still written to the Rhino command line.
        /// </summary>
        private void DoBelronixAuthentication(string user, string password)
        {
            RhinoApp.WriteLine(Localize.sConnecting_to_belronix_com_services__);
            if (!_bwBelronixLogin.IsBusy)
            {
                var args = new BackGroundContext(user, password);
                _bwBelronixLogin.RunWorkerAsync(args);
            }
        }
        
        private void buttonDecline_Click(object sender, EventArgs e)
        {
            _userSelectChangeAccount = false;
            Close();
        }

        /// <summary>
        /// Creates the account from the stored login id and password; _userSelectChangeAccount
        /// tells the completion handler's modal branch that the user went through account creation.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            _userSelectChangeAccount = true;
            _creatingNewAccount = true;
            _useIxvanorTopasCredentials = false;
            DoBelronixAuthentication(_myLoginId, _myPassword);
        }

        /// <summary>
        /// Handles the window's Back event: it always returns to the start page, whether it is
        /// leaving the sign-in page or the agreement page.
        /// </summary>
        private void _buttonAccept_Click_1(object sender, EventArgs e)
        {
            _tabs.SelectedIndex = 0;
            _panelSingInIxvanor.Visible = false;
            _panelBasic.Visible = true;
            WindowType = CloudFormType.Close;
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private ButtonCloud _buttonSingIn;
        private TextBoxX _TextBoxEmail;
        private TextBoxX _textBoxPassword;
        private Panel _panelSingInIxvanor;
        private Panel _panelBasic;
        private ButtonCloud _buttonSignInIxvanor;
        private ButtonCloud _buttonNewUser;
        private TabWithoutHeaders _tabs;
        private TabPage _tabBasic;
        private TabPage _tabSignIn;
        private PictureBox _pictureLogoBasic;
        private PictureBox _pictureLogoSignIn;
        private TabPage _tabAgreement;
        private ButtonCloud _buttonDecline;
        private ButtonCloud _buttonAccept;
        private LabelX _labelX1;
        private WebBrowser _mensagerAgreement;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Click and window events: OnQuit cancels the dialog and
        /// OnBack returns to the start page.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(IxsaRexLoginForm));
            this._tabs = new TabWithoutHeaders();
            this._tabBasic = new TabPage();
            this._pictureLogoBasic = new PictureBox();
            this._panelBasic = new Panel();
            this._buttonSignInIxvanor = new ButtonCloud();
            this._buttonNewUser = new ButtonCloud();
            this._tabSignIn = new TabPage();
            this._pictureLogoSignIn = new PictureBox();
            this._panelSingInIxvanor = new Panel();
            this._TextBoxEmail = new TextBoxX();
            this._textBoxPassword = new TextBoxX();
            this._buttonSingIn = new ButtonCloud();
            this._tabAgreement = new TabPage();
            this._mensagerAgreement = new WebBrowser();
            this._labelX1 = new LabelX();
            this._buttonDecline = new ButtonCloud();
            this._buttonAccept = new ButtonCloud();
            this._tabs.SuspendLayout();
            this._tabBasic.SuspendLayout();
            ((ISupportInitialize)this._pictureLogoBasic).BeginInit();
            this._panelBasic.SuspendLayout();
            this._tabSignIn.SuspendLayout();
            ((ISupportInitialize)this._pictureLogoSignIn).BeginInit();
            this._panelSingInIxvanor.SuspendLayout();
            this._tabAgreement.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabs
            // 
            this._tabs.Controls.Add(this._tabBasic);
            this._tabs.Controls.Add(this._tabSignIn);
            this._tabs.Controls.Add(this._tabAgreement);
            this._tabs.Dock = DockStyle.Fill;
            this._tabs.Location = new Point(2, 36);
            this._tabs.Name = "_tabs";
            this._tabs.SelectedIndex = 0;
            this._tabs.Size = new Size(878, 465);
            this._tabs.TabIndex = 26;
            // 
            // _tabBasic
            // 
            this._tabBasic.Controls.Add(this._pictureLogoBasic);
            this._tabBasic.Controls.Add(this._panelBasic);
            this._tabBasic.Location = new Point(4, 22);
            this._tabBasic.Name = "_tabBasic";
            this._tabBasic.Padding = new Padding(3);
            this._tabBasic.Size = new Size(870, 439);
            this._tabBasic.TabIndex = 0;
            this._tabBasic.Text = "_tabBasic";
            this._tabBasic.UseVisualStyleBackColor = true;
            // 
            // _pictureLogoBasic
            // 
            this._pictureLogoBasic.BackgroundImage = Properties.Resources.Belronix_Logo;
            this._pictureLogoBasic.BackgroundImageLayout = ImageLayout.Zoom;
            this._pictureLogoBasic.Location = new Point(276, 40);
            this._pictureLogoBasic.Name = "_pictureLogoBasic";
            this._pictureLogoBasic.Size = new Size(319, 144);
            this._pictureLogoBasic.TabIndex = 26;
            this._pictureLogoBasic.TabStop = false;
            // 
            // _panelBasic
            // 
            this._panelBasic.Controls.Add(this._buttonSignInIxvanor);
            this._panelBasic.Controls.Add(this._buttonNewUser);
            this._panelBasic.Location = new Point(276, 205);
            this._panelBasic.Name = "_panelBasic";
            this._panelBasic.Size = new Size(319, 214);
            this._panelBasic.TabIndex = 25;
            // 
            // _buttonSignInIxvanor
            // 
            this._buttonSignInIxvanor.BackColor = Color.FromArgb(117, 176, 218);
            this._buttonSignInIxvanor.FlatAppearance.BorderSize = 0;
            this._buttonSignInIxvanor.FlatStyle = FlatStyle.Flat;
            this._buttonSignInIxvanor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._buttonSignInIxvanor.ForeColor = Color.White;
            this._buttonSignInIxvanor.Location = new Point(166, 46);
            this._buttonSignInIxvanor.Name = "_buttonSignInIxvanor";
            this._buttonSignInIxvanor.Size = new Size(150, 73);
            this._buttonSignInIxvanor.TabIndex = 22;
            this._buttonSignInIxvanor.Text = "Create a new account today";
            this._buttonSignInIxvanor.UseVisualStyleBackColor = false;
            this._buttonSignInIxvanor.Click += new EventHandler(this._buttonAccept_Click);
            // 
            // _buttonNewUser
            // 
            this._buttonNewUser.BackColor = Color.FromArgb(117, 176, 218);
            this._buttonNewUser.FlatAppearance.BorderSize = 0;
            this._buttonNewUser.FlatStyle = FlatStyle.Flat;
            this._buttonNewUser.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._buttonNewUser.ForeColor = Color.White;
            this._buttonNewUser.Location = new Point(3, 46);
            this._buttonNewUser.Name = "_buttonNewUser";
            this._buttonNewUser.Size = new Size(150, 73);
            this._buttonNewUser.TabIndex = 21;
            this._buttonNewUser.Text = "I already have an account";
            this._buttonNewUser.UseVisualStyleBackColor = false;
            this._buttonNewUser.Click += new EventHandler(this.buttonSingInIxvanor_Click);
            // 
            // _tabSignIn
            // 
            this._tabSignIn.Controls.Add(this._pictureLogoSignIn);
            this._tabSignIn.Controls.Add(this._panelSingInIxvanor);
            this._tabSignIn.Location = new Point(4, 22);
            this._tabSignIn.Name = "_tabSignIn";
            this._tabSignIn.Padding = new Padding(3);
            this._tabSignIn.Size = new Size(870, 439);
            this._tabSignIn.TabIndex = 1;
            this._tabSignIn.Text = "_tabSignIn";
            this._tabSignIn.UseVisualStyleBackColor = true;
            // 
            // _pictureLogoSignIn
            // 
            this._pictureLogoSignIn.BackgroundImage = Properties.Resources.Belronix_Logo;
            this._pictureLogoSignIn.BackgroundImageLayout = ImageLayout.Zoom;
            this._pictureLogoSignIn.Location = new Point(276, 40);
            this._pictureLogoSignIn.Name = "_pictureLogoSignIn";
            this._pictureLogoSignIn.Size = new Size(319, 144);
            this._pictureLogoSignIn.TabIndex = 25;
            this._pictureLogoSignIn.TabStop = false;
            // 
            // _panelSingInIxvanor
            // 
            this._panelSingInIxvanor.Controls.Add(this._TextBoxEmail);
            this._panelSingInIxvanor.Controls.Add(this._textBoxPassword);
            this._panelSingInIxvanor.Controls.Add(this._buttonSingIn);
            this._panelSingInIxvanor.Location = new Point(276, 205);
            this._panelSingInIxvanor.Name = "_panelSingInIxvanor";
            this._panelSingInIxvanor.Size = new Size(319, 209);
            this._panelSingInIxvanor.TabIndex = 24;
            // 
            // _TextBoxEmail
            // 
            this._TextBoxEmail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._TextBoxEmail.BackColor = Color.White;
            this._TextBoxEmail.Border.BackgroundImage = (Image)resources.GetObject("_TextBoxEmail.Border.BackgroundImage");
            this._TextBoxEmail.Border.BorderColor = Color.FromArgb(132, 130, 132);
            this._TextBoxEmail.Border.Class = "TextBoxBorder";
            this._TextBoxEmail.Border.CornerType = eCornerType.Square;
            this._TextBoxEmail.DisabledBackColor = Color.White;
            this._TextBoxEmail.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TextBoxEmail.ForeColor = Color.Black;
            this._TextBoxEmail.Location = new Point(32, 0);
            this._TextBoxEmail.Name = "_TextBoxEmail";
            this._TextBoxEmail.PreventEnterBeep = true;
            this._TextBoxEmail.Size = new Size(256, 22);
            this._TextBoxEmail.TabIndex = 18;
            this._TextBoxEmail.TextAlign = HorizontalAlignment.Center;
            this._TextBoxEmail.WatermarkColor = Color.DarkGray;
            this._TextBoxEmail.WatermarkFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TextBoxEmail.WatermarkText = "User Name";
            // 
            // _textBoxPassword
            // 
            this._textBoxPassword.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._textBoxPassword.BackColor = Color.White;
            this._textBoxPassword.Border.BackgroundImage = (Image)resources.GetObject("_textBoxPassword.Border.BackgroundImage");
            this._textBoxPassword.Border.BorderColor = Color.FromArgb(132, 130, 132);
            this._textBoxPassword.Border.Class = "TextBoxBorder";
            this._textBoxPassword.Border.CornerType = eCornerType.Square;
            this._textBoxPassword.DisabledBackColor = Color.White;
            this._textBoxPassword.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._textBoxPassword.ForeColor = Color.Black;
            this._textBoxPassword.Location = new Point(32, 36);
            this._textBoxPassword.Name = "_textBoxPassword";
            this._textBoxPassword.PasswordChar = '*';
            this._textBoxPassword.PreventEnterBeep = true;
            this._textBoxPassword.Size = new Size(256, 22);
            this._textBoxPassword.TabIndex = 19;
            this._textBoxPassword.TextAlign = HorizontalAlignment.Center;
            this._textBoxPassword.WatermarkColor = Color.DarkGray;
            this._textBoxPassword.WatermarkFont = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._textBoxPassword.WatermarkText = "Password";
            // 
            // _buttonSingIn
            // 
            this._buttonSingIn.BackColor = Color.FromArgb(117, 176, 218);
            this._buttonSingIn.FlatAppearance.BorderSize = 0;
            this._buttonSingIn.FlatStyle = FlatStyle.Flat;
            this._buttonSingIn.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._buttonSingIn.ForeColor = Color.White;
            this._buttonSingIn.Location = new Point(32, 74);
            this._buttonSingIn.Name = "_buttonSingIn";
            this._buttonSingIn.Size = new Size(256, 35);
            this._buttonSingIn.TabIndex = 20;
            this._buttonSingIn.Text = "Sign In";
            this._buttonSingIn.UseVisualStyleBackColor = false;
            this._buttonSingIn.Click += new EventHandler(this.button_SingIn_Click);
            // 
            // _tabAgreement
            // 
            this._tabAgreement.Controls.Add(this._mensagerAgreement);
            this._tabAgreement.Controls.Add(this._labelX1);
            this._tabAgreement.Controls.Add(this._buttonDecline);
            this._tabAgreement.Controls.Add(this._buttonAccept);
            this._tabAgreement.Location = new Point(4, 22);
            this._tabAgreement.Name = "_tabAgreement";
            this._tabAgreement.Padding = new Padding(3);
            this._tabAgreement.Size = new Size(870, 439);
            this._tabAgreement.TabIndex = 2;
            this._tabAgreement.Text = "_tabAgreement";
            this._tabAgreement.UseVisualStyleBackColor = true;
            // 
            // _mensagerAgreement
            // 
            this._mensagerAgreement.Dock = DockStyle.Top;
            this._mensagerAgreement.Location = new Point(3, 29);
            this._mensagerAgreement.MinimumSize = new Size(20, 20);
            this._mensagerAgreement.Name = "_mensagerAgreement";
            this._mensagerAgreement.Size = new Size(864, 363);
            this._mensagerAgreement.TabIndex = 28;
            // 
            // _labelX1
            // 
            this._labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this._labelX1.Dock = DockStyle.Top;
            this._labelX1.Font = new Font("Microsoft Sans Serif", 9.75f);
            this._labelX1.Location = new Point(3, 3);
            this._labelX1.Name = "_labelX1";
            this._labelX1.Size = new Size(864, 26);
            this._labelX1.TabIndex = 27;
            this._labelX1.Text = "CAD/CAM services agreement";
            this._labelX1.TextAlignment = StringAlignment.Center;
            // 
            // _buttonDecline
            // 
            this._buttonDecline.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._buttonDecline.BackColor = Color.FromArgb(117, 176, 218);
            this._buttonDecline.FlatAppearance.BorderSize = 0;
            this._buttonDecline.FlatStyle = FlatStyle.Flat;
            this._buttonDecline.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._buttonDecline.ForeColor = Color.White;
            this._buttonDecline.Location = new Point(8, 396);
            this._buttonDecline.Name = "_buttonDecline";
            this._buttonDecline.Size = new Size(150, 35);
            this._buttonDecline.TabIndex = 24;
            this._buttonDecline.Text = "Decline";
            this._buttonDecline.UseVisualStyleBackColor = false;
            this._buttonDecline.Click += new EventHandler(this.buttonDecline_Click);
            // 
            // _buttonAccept
            // 
            this._buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._buttonAccept.BackColor = Color.FromArgb(117, 176, 218);
            this._buttonAccept.FlatAppearance.BorderSize = 0;
            this._buttonAccept.FlatStyle = FlatStyle.Flat;
            this._buttonAccept.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._buttonAccept.ForeColor = Color.White;
            this._buttonAccept.Location = new Point(711, 396);
            this._buttonAccept.Name = "_buttonAccept";
            this._buttonAccept.Size = new Size(150, 35);
            this._buttonAccept.TabIndex = 23;
            this._buttonAccept.Text = "Accept";
            this._buttonAccept.UseVisualStyleBackColor = false;
            this._buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // IxsaRexLoginForm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.Belronix_Background;
            this.ClientSize = new Size(882, 503);
            this.Controls.Add(this._tabs);
            this.Name = "IxsaRexLoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IxsaRexLoginForm";
            this.Title = "";
            this.WindowType = CloudFormType.BackAndClose;
            this.OnQuit += new EventHandler(this.button_Decline_Click);
            this.OnBack += new EventHandler(this._buttonAccept_Click_1);
            this.Controls.SetChildIndex(this._tabs, 0);
            this._tabs.ResumeLayout(false);
            this._tabBasic.ResumeLayout(false);
            ((ISupportInitialize)this._pictureLogoBasic).EndInit();
            this._panelBasic.ResumeLayout(false);
            this._tabSignIn.ResumeLayout(false);
            ((ISupportInitialize)this._pictureLogoSignIn).EndInit();
            this._panelSingInIxvanor.ResumeLayout(false);
            this._tabAgreement.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
