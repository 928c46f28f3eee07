/*
 * Hosts a WebBrowser that opens the Facebook OAuth login page and watches every page it lands on
 * for the redirect that carries the result. The constructor builds the login URL, and the Load
 * event navigates to it. Each Navigated event tries to parse the new URL. A parsed result is
 * stored, and setting DialogResult closes the form when it is shown modally.
 */
namespace RhinoGoldRenderStudio.Kernel.FacebookTools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Facebook;

    public class FacebookLoginDialog : Form
    {
        private readonly Uri _loginUrl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Facebook.FacebookOAuthResult _result;
        private WebBrowser webBrowser1;
        private IContainer components = null;

        public FacebookLoginDialog(string appId, string[] extendedPermissions, bool logout)
        {
            // response_type=token asks for the access token to come back in the redirect URL,
            // which the Navigated handler parses.
            var parameters = new Dictionary<string, object> { { "display", "popup" }, { "response_type", "token" } };
            this._loginUrl = FacebookOAuthClient.GetLoginUrl(appId, null, extendedPermissions, logout, parameters);

            // The URL is built before InitializeComponent wires up Load, so it is ready when the
            // first navigation starts.
            this.InitializeComponent();
        }

        public FacebookLoginDialog(string appId, string[] extendedPermissions)
            : this(appId, extendedPermissions, false)
        {
        }

        public FacebookOAuthResult FacebookOAuthResult
        {
            get { return this._result; }
            private set { this._result = value; }
        }

        private void FacebookLoginDialog_Load(object sender, EventArgs e)
        {
            this.webBrowser1.Navigate(this._loginUrl.AbsoluteUri);
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            FacebookOAuthResult result;
            // Pages of the login flow that carry no OAuth data fail to parse and clear the
            // property, so a value survives only from the final redirect. A success gives OK; a
            // denial or error gives No.
            if (FacebookOAuthResult.TryParse(e.Url, out result))
            {
                this.FacebookOAuthResult = result;
                DialogResult = result.IsSuccess ? DialogResult.OK : DialogResult.No;
            }
            else
            {
                this.FacebookOAuthResult = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();

            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(542, 324);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 324);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FacebookLoginDialog";
            this.Text = "Facebook";
            this.Load += new System.EventHandler(this.FacebookLoginDialog_Load);
            this.ResumeLayout(false);
        }
    }    
}
