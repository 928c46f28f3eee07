/*
 * Runs a sign-in window that switches between a credential panel and an info panel, and logs a
 * session in either from typed credentials or from a saved user. Load picks the path from the mode
 * given to the constructor. Both login calls take a callback that may arrive off the UI thread, so
 * each handler re-invokes itself on the UI thread first. Success leads to a license check on the
 * shared session, and failure shows an error text chosen by code on the login panel.
 */
using AccountManager.UI;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using IXVANOR.NetUtils.Api;
using IXVANOR.UI;
using IXVANOR.User;

namespace Licensing
{
	internal class LoginForm : BaseForm
	{
		private LoginUserControl loginControl;

		private InfoLicenseUserControl infoControl;

		private UserSession session;

		private LoginMode loginMode;

		private IContainer components;

		internal enum LoginMode
		{
			None,
			Cached,
			Credentials
		}

		public LoginForm()
		{
			InitializeComponent();
			loginControl = new LoginUserControl();
			infoControl = new InfoLicenseUserControl();
			base.AddContent(loginControl);
			loginControl.SignInClicked += LoginControl_SignInClicked;
			infoControl.ButtonClicked += InfoControl_ButtonClicked;
			base.AddContent(infoControl);
		}

		/// <summary>
		/// Chains to the parameterless constructor so both panels exist before the session and mode
		/// are stored.
		/// </summary>
		public LoginForm(ref UserSession userSession, LoginMode mode) : this()
		{
			session = userSession;
			loginMode = mode;
		}

		private void ShowLogin()
		{
			// The constructor adds loginControl first and infoControl second, and this method
			// passes 0 while ShowInfo passes 1, so those AddContent calls keep that order.
			base.ShowControl(0);
			base.SetAccountText(StringTable.Get(1604));
			infoControl.SetBusyState(false, "");
		}

		private void InfoControl_ButtonClicked(object sender, EventArgs e)
		{
			Close();
		}

		private void LoginControl_SignInClicked(object sender, EventArgs e)
		{
			User user = loginControl.GetCredentials();
			ShowInfo();
			infoControl.SetBusyState(true, StringTable.Get(1619));
			// The login runs on the thread pool so the form stays responsive while the busy state
			// shows.
			Task.Run(async delegate
			{
				await session.LoginAsync(user.Email, user.Password, HandleLoginResponse);
			});
		}

		private void ShowInfo()
		{
			base.ShowControl(1);
			base.SetAccountText(string.Empty);
		}

		private void HandleLoginResponse(ResponseParser<DataLoginResponse> response)
		{
			if (InvokeRequired)
			{
				// Re-enters this method on the UI thread; the return stops the body running a
				// second time on the calling thread.
				Invoke(new LoginResponseHandler(HandleLoginResponse), new object[]
				{
					response
				});
				return;
			}
			if (response.Result == StringTable.Get(130))
			{
				ProcessLoginResult(response);
				return;
			}
			// A result matching neither compared string reaches no branch, so the info panel stays
			// busy.
			if (response.Result == StringTable.Get(1646))
			{
				ShowLogin();
				string text;
				string code = response.Error.Code;
				// The nested negated tests map each error code to one status text, and only the
				// second code also starts a process.
				if (!(code == StringTable.Get(1651)))
				{
					if (!(code == StringTable.Get(1682)))
					{
						if (code == StringTable.Get(1717))
						{
							text = StringTable.Get(2078);
						}
						else
						{
							text = StringTable.Get(2147);
						}
					}
					else
					{
						text = StringTable.Get(1827);
						Process.Start(StringTable.Get(2017));
					}
				}
				else
				{
					text = StringTable.Get(1756);
				}
				loginControl.SetStatus(text);
			}
		}

		private void ProcessLoginResult(ResponseParser<DataLoginResponse> response)
		{
			if (InvokeRequired)
			{
				Invoke(new LoginResponseHandler(ProcessLoginResult), new object[]
				{
					response
				});
				return;
			}
			// The info panel shows first, and the error branches below switch back to the login
			// panel.
			ShowInfo();
			if (response.Result == StringTable.Get(130))
			{
				ShowLicenseStatus();
			}
			else if (response.Error.Code == StringTable.Get(2301))
			{
				ShowLogin();
				loginControl.SetStatus(StringTable.Get(2334));
			}
			else if (response.Error.Code == StringTable.Get(1682))
			{
				ShowLogin();
				loginControl.SetStatus(StringTable.Get(1827));
				Process.Start(StringTable.Get(2017));
			}
			else
			{
				infoControl.SetMessage(StringTable.Get(2411));
				infoControl.SetButtonVisible(true);
			}
		}

		private void ShowLicenseStatus()
		{
			if (session.IsLicenseValid())
			{
				infoControl.ShowCompleted();
				return;
			}
			if (session.GetLicenseStatus() == LicenseState.Pending)
			{
				infoControl.ShowApproved(StringTable.Get(2751));
				return;
			}
			// A license that is neither valid nor pending still calls ShowApproved, but with an
			// empty message.
			infoControl.ShowApproved("");
		}

		private void LoginForm_Load(object sender, EventArgs e)
		{
			infoControl.SetButtonVisible(false);
			// None and Credentials both open the login panel; any other mode tries the saved user,
			// with the result handled in ProcessLoginResult.
			if (loginMode == LoginMode.Credentials || loginMode == LoginMode.None)
			{
				ShowLogin();
				return;
			}
			ShowInfo();
			infoControl.SetBusyState(true, StringTable.Get(3195));
			Task<ResponseParser<DataLoginResponse>> task = session.LoginSavedUserAsync(ProcessLoginResult);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(885, 461);
			Name = StringTable.Get(3234);
			Text = StringTable.Get(3234);
			Load += LoginForm_Load;
			ResumeLayout(false);
		}

		/// <summary>
		/// Matches both response handlers so each can pass itself to Invoke.
		/// </summary>
		private delegate void LoginResponseHandler(ResponseParser<DataLoginResponse> resp);
	}
}
