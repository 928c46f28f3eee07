using System;
using System.Drawing;
using System.Windows.Forms;
using AccountManager.Properties;
using IXVANOR.UI;

namespace AccountManager.UI
{
    /// <summary>
    /// Sign-in page: e-mail and password inputs, a status line for errors and a sign-in button
    /// that raises SignInClicked.
    /// </summary>
    public class LoginUserControl : UserControl
    {
        private readonly Input inputEmail = new Input { Dock = DockStyle.Fill };
        private readonly Input inputPassword = new Input { Dock = DockStyle.Fill, PasswordChar = '*' };
        private readonly Label labelStatus = new Label { Dock = DockStyle.Fill, ForeColor = Color.FromArgb(255, 90, 90), TextAlign = ContentAlignment.MiddleCenter };
        private readonly BlueButton buttonSignIn = new BlueButton { Dock = DockStyle.Fill };

        public event EventHandler SignInClicked;

        public LoginUserControl()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4, BackColor = Color.Transparent };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            for (var row = 0; row < 4; row++)
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            layout.Controls.Add(new PictureBox { Dock = DockStyle.Fill, BackgroundImage = Resources.icon_mail, BackgroundImageLayout = ImageLayout.Center }, 1, 0);
            layout.Controls.Add(inputEmail, 2, 0);
            layout.Controls.Add(new PictureBox { Dock = DockStyle.Fill, BackgroundImage = Resources.icon_password, BackgroundImageLayout = ImageLayout.Center }, 1, 1);
            layout.Controls.Add(inputPassword, 2, 1);
            layout.Controls.Add(labelStatus, 2, 2);
            layout.Controls.Add(buttonSignIn, 2, 3);
            buttonSignIn.SetText("SIGN IN");
            buttonSignIn.ButtonClick += (sender, e) => SignInClicked?.Invoke(this, e);
            BackColor = Color.Transparent;
            Controls.Add(layout);
        }

        internal IXVANOR.User.User GetUser()
        {
            return new IXVANOR.User.User { Email = inputEmail.GetText(), Password = inputPassword.GetText() };
        }

        internal void SetErrorText(string text)
        {
            labelStatus.Text = text;
        }
    }
}
