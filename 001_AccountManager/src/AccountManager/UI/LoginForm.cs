/*
 * Shows a login panel and a license status panel in one window and switches between them as an
 * AccManager login or license lookup runs. Sign-in runs the login on a worker thread. The response
 * returns through LoginCallback, which moves to the UI thread with Invoke before touching
 * controls, and a successful login continues into LicenseCallback. The mode given at construction
 * picks the starting panel on load.
 */
using AccountManager;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using IXVANOR.NetUtils.Api;
using IXVANOR.UI;
using IXVANOR.User;
using IXVANORLocalization;

namespace AccountManager.UI
{
    internal partial class LoginForm : BaseForm
    {
        

        private LoginUserControl _loginUC;
        private InfoLicenseUserControl _infoLicense;

        private AccManager _manager;

        private LoginMode _mode;

        public LoginForm()
        {
            InitializeComponent();
            _loginUC = new LoginUserControl();
            _infoLicense = new InfoLicenseUserControl();
            // The login panel is added before the license panel; SetControlLogin and
            // SetControlLicense show them as 0 and 1.
            AddContent(_loginUC);
            _loginUC.SignInClicked += _loginUC_SignInClicked;
            _infoLicense.ButtonClicked += _infoLicense_ButtonClicked;
            AddContent(_infoLicense);
        }
        /// <summary>
        /// The ref parameter is only read, so the form keeps the same AccManager instance the
        /// caller holds.
        /// </summary>
        public LoginForm(ref AccountManager.AccManager manager, LoginMode mode) : this()
        {
            _manager = manager;
            _mode = mode;

        }

        /// <summary>
        /// Returns to the login panel and clears the license panel's busy indicator.
        /// </summary>
        private void SetControlLogin()
        {
            ShowControl(0);

            SetAccountText("Account");
            _infoLicense.SetBusyState(false, "");
        }

        private void _infoLicense_ButtonClicked(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the license panel with a busy message before the login starts. The login runs on a
        /// thread-pool task, so its callback can arrive off the UI thread.
        /// </summary>
        private void _loginUC_SignInClicked(object sender, EventArgs e)
        {
            User user = _loginUC.GetUser();
            SetControlLicense();
            _infoLicense.SetBusyState(true, "Connecting...");

            Task.Run(async () => 
            {        
                await _manager.Login(user.Email, user.Password, LoginCallback);
            });
        }

        private delegate void ResponseDelegate(ResponseParser<DataLoginResponse> resp);


        private void SetControlLicense()
        {
            
            ShowControl(1);
            SetAccountText(string.Empty);
        }

        private void LoginCallback(IXVANOR.NetUtils.Api.ResponseParser<IXVANOR.User.DataLoginResponse> response)
        {

            // Invoke re-enters this method on the UI thread, so the code below runs where controls
            // may be touched.
            if (InvokeRequired)
            {
                Invoke(new ResponseDelegate(LoginCallback), new object[] { response });
                return;
            }
               

            // OK hands over to license handling. KO returns to the login panel with a localized
            // message chosen by error code. Any other result leaves the panels unchanged.
            if (response.Result == "OK")
            {
                LicenseCallback(response);
            }
            else if (response.Result == "KO")
            {
                SetControlLogin();

                string print;
                switch (response.Error.Code)
                {
                    case "UserInfoInvalid":
                        print = Localize.sBad_credential_user;
                        break;
                    // An agreement error also opens the account site in the default browser.
                    case "AgreementRequired":
                        print = Localize.sYou_Must_accept_an_agreement;
                        System.Diagnostics.Process.Start("http://accounts.example/login/");
                        break;
                    case "UserPasswordInvalid":
                        print = Localize.sBad_credential_pass;
                        break;
                    default:
                        print = Localize.sUnknown_error_;
                        break;
                }
                _loginUC.SetErrorText(print);
               
            }
        }

        private void LicenseCallback(ResponseParser<DataLoginResponse> response)
        {
            // Reached from LoginCallback or from ObtainLicense, so it also switches to the UI
            // thread first.
            if (InvokeRequired)
            {
                Invoke(new ResponseDelegate(LicenseCallback), new object[] { response });
                return;
            }
            SetControlLicense();

            if (response.Result == "OK")
            {
                CheckLicense();
            }
            else
            {
                // An invalid token or a missing agreement sends the user back to login. Any other
                // error shows a message and the close button.
                switch (response.Error.Code)
                {
                    case "UserTokenInvalid":
                        SetControlLogin();
                        _loginUC.SetErrorText(Localize.sSession_expired);
                        break;
                    case "AgreementRequired":
                        SetControlLogin();
                        _loginUC.SetErrorText(Localize.sYou_Must_accept_an_agreement);
                        System.Diagnostics.Process.Start("http://accounts.example/login/");
                        break;
                    default:
                        _infoLicense.SetMessage(Localize.sThere_is_a_problem_getting_the_license_information);
                        _infoLicense.SetButtonVisible(true);
                        break;
                }
              
                
                
                
            }
        }

        /// <summary>
        /// A valid license shows completion. Otherwise the panel shows the approved state, with a
        /// seat-limit message only when activations are exhausted.
        /// </summary>
        private void CheckLicense()
        {
            if (_manager.LicenseIsValid())
            {
                _infoLicense.ShowCompleted();
            }
            else
            {
                if (_manager.LicenseInfo() == LicenseProblems.LicenseNoAvailableActivations)
                {
                    _infoLicense.ShowApproved(Localize.sYour_license_has_been_reached_the_maximum); 
                }
                else
                {
                    _infoLicense.ShowApproved(string.Empty);
 
                }
            }
        }

        internal enum LoginMode { LoginAndLicense, License, Login }
        /// <summary>
        /// The close button starts hidden. Both login modes show the login panel, while License
        /// mode fetches the license for the stored user at once; the result arrives later through
        /// LicenseCallback.
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            _infoLicense.SetButtonVisible(false);
            if (_mode == LoginMode.Login || _mode == LoginMode.LoginAndLicense)
            {
                SetControlLogin();
            }
            else
            {
                SetControlLicense();
                _infoLicense.SetBusyState(true, Localize.sChecking_License___);
                _manager.ObtainLicense(LicenseCallback);
            }
        }
    }
}
