/*
 * Modal Windows Forms dialog that runs a Facebook OAuth login in an embedded browser. The
 * constructor builds the login URL once, and Load navigates the browser to it. Every later
 * navigation is checked for an OAuth result. The first URL that parses as one stores the result
 * and sets DialogResult, which closes a dialog shown with ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Assets;
using Facebook;

namespace RhinoGoldRenderStudio.Kernel.FacebookTools
{
    public class FacebookLoginDialog : Form
    {
        private readonly Uri _loginUrl;
        private FacebookOAuthResult _facebookOAuthResult;
        private IContainer components;
        private WebBrowser webBrowser;

        public FacebookLoginDialog(string appId, string[] extendedPermissions, bool logout)
        {
            // Extra query parameters for the login URL. Both keys and values come from the string
            // table.
            IDictionary<string, object> parameters = new Dictionary<string, object>
            {
                { StringLookup.GetString(20491), StringLookup.GetString(20518) },
                { StringLookup.GetString(20529), StringLookup.GetString(20544) }
            };
            // The redirect URI is passed as null. The logout flag is forwarded unchanged; the
            // two-argument constructor passes false.
            _loginUrl = FacebookOAuthClient.GetLoginUrl(appId, null, extendedPermissions, logout, parameters);
            InitializeComponent();
        }
        public FacebookLoginDialog(string appId, string[] extendedPermissions)
            : this(appId, extendedPermissions, false)
        {
        }

        public FacebookOAuthResult FacebookOAuthResult
        {
            get
            {
                return _facebookOAuthResult;
            }
            private set
            {
                _facebookOAuthResult = value;
            }
        }

        private void FacebookLoginDialog_Load(object sender, EventArgs e)
        {
            // Navigation starts only when the form loads, so the URL built in the constructor is
            // used exactly once.
            webBrowser.Navigate(_loginUrl.AbsoluteUri);
        }

        /// <summary>
        /// Runs after every page load. Ordinary pages reset the stored result to null, so the
        /// property reflects only the latest navigation.
        /// </summary>
        private void WebBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            FacebookOAuthResult oauthResult;

            if (FacebookOAuthResult.TryParse(e.Url, out oauthResult))
            {
                FacebookOAuthResult = oauthResult;
                // A parsed but unsuccessful result, such as a denied login, closes the dialog with
                // No rather than OK.
                DialogResult = _facebookOAuthResult.IsSuccess
                    ? DialogResult.OK
                    : DialogResult.No;
            }
            else
            {
                FacebookOAuthResult = null;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when called from Dispose rather
            // than from the finalizer.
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            webBrowser = new WebBrowser();
            SuspendLayout();
            // 
            // webBrowser
            // 
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 0);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = StringLookup.GetString(20396);
            webBrowser.Size = new Size(542, 324);
            webBrowser.TabIndex = 0;
            webBrowser.Navigated += new WebBrowserNavigatedEventHandler(WebBrowser_Navigated);
            // 
            // FacebookLoginDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(542, 324);
            Controls.Add(webBrowser);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringLookup.GetString(20417);
            Text = StringLookup.GetString(20456);
            Load += new EventHandler(FacebookLoginDialog_Load);
            ResumeLayout(false);
        }
    }
}
