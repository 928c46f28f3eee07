/*
 * A borderless start-up window with three buttons and a version label. Every button path ends by
 * opening RhinoGoldStartDlg with the same arguments and closing this form. One path first deletes
 * current-user registry subtrees, another first writes a setting, and the third only opens the
 * dialog. Texts, names and registry paths come from StringLookup by number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Embedded;
using Microsoft.Win32;

namespace RhinoGoldStart
{
    public class OptionsDlg : Form
    {
        private readonly string[] m_args;
        private IContainer components;
        private ButtonX buttonX1;
        private ButtonX buttonX3;
        private ButtonX buttonX2;
        private LabelX lblVersion;

        public OptionsDlg(string[] args)
        {
            m_args = args;

            InitializeComponent();

            // Replaces the placeholder label text set in InitializeComponent with the formatted
            // version.
            lblVersion.Text = string.Format(StringLookup.Get(717), AppEnvironment.GetVersion());
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Passing false ignores a subtree that is missing instead of throwing.
            Registry.CurrentUser.DeleteSubKeyTree(StringLookup.Get(1), false);

            Registry.CurrentUser.DeleteSubKeyTree(StringLookup.Get(106), false);

            Registry.CurrentUser.DeleteSubKeyTree(StringLookup.Get(106), false);

            DisplayRhinoGoldStartDlg();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            AppEnvironment.WriteSetting(StringLookup.Get(205), StringLookup.Get(238));
            DisplayRhinoGoldStartDlg();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            DisplayRhinoGoldStartDlg();
        }

        /// <summary>
        /// The new dialog is shown before this form closes, then given focus.
        /// </summary>
        private void DisplayRhinoGoldStartDlg()
        {
            var dlg = new RhinoGoldStartDlg(m_args);
            dlg.Show();
            Close();
            dlg.Focus();
        }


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
        /// Handler names do not match the buttons: buttonX1 runs buttonX3_Click, buttonX3 runs
        /// buttonX2_Click, and buttonX2 runs buttonX1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (OptionsDlg));
            buttonX1 = new ButtonX();
            buttonX3 = new ButtonX();
            buttonX2 = new ButtonX();
            lblVersion = new LabelX();
            SuspendLayout();
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.BackColor = Color.Transparent;
            buttonX1.ColorTable = eButtonColor.TransparentWhite;
            buttonX1.FocusCuesEnabled = false;
            buttonX1.Font = new Font(StringLookup.Get(241), 12F, FontStyle.Italic);
            buttonX1.Location = new Point(28, 280);
            buttonX1.Margin = new Padding(6);
            buttonX1.Name = StringLookup.Get(268);
            buttonX1.Padding = new Padding(30);
            buttonX1.Size = new Size(365, 39);
            buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 5;
            buttonX1.Text = StringLookup.Get(311);
            buttonX1.TextColor = Color.Gray;
            buttonX1.Click += buttonX3_Click;
            buttonX3.AccessibleRole = AccessibleRole.PushButton;
            buttonX3.BackColor = Color.Transparent;
            buttonX3.ColorTable = eButtonColor.TransparentWhite;
            buttonX3.FocusCuesEnabled = false;
            buttonX3.Font = new Font(StringLookup.Get(241), 12F, FontStyle.Italic);
            buttonX3.Location = new Point(28, 194);
            buttonX3.Margin = new Padding(6);
            buttonX3.Name = StringLookup.Get(362);
            buttonX3.Padding = new Padding(30);
            buttonX3.Size = new Size(365, 39);
            buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX3.TabIndex = 4;
            buttonX3.Text = StringLookup.Get(407);
            buttonX3.TextColor = Color.Gray;
            buttonX3.Click += buttonX2_Click;
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.BackColor = Color.Transparent;
            buttonX2.ColorTable = eButtonColor.TransparentWhite;
            buttonX2.FocusCuesEnabled = false;
            buttonX2.Font = new Font(StringLookup.Get(241), 12F, FontStyle.Italic);
            buttonX2.Location = new Point(28, 108);
            buttonX2.Margin = new Padding(6);
            buttonX2.Name = StringLookup.Get(476);
            buttonX2.Padding = new Padding(6);
            buttonX2.Size = new Size(365, 39);
            buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 3;
            buttonX2.Text = StringLookup.Get(523);
            buttonX2.TextColor = Color.Gray;
            buttonX2.Click += buttonX1_Click;
            lblVersion.AutoSize = true;
            lblVersion.BackColor = Color.Transparent;
            lblVersion.BackgroundStyle.CornerType = eCornerType.Square;
            lblVersion.ForeColor = Color.LightSeaGreen;
            lblVersion.Location = new Point(18, 382);
            lblVersion.Name = StringLookup.Get(596);
            lblVersion.Size = new Size(36, 16);
            lblVersion.TabIndex = 6;
            lblVersion.Text = StringLookup.Get(623);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = (Image) resources.GetObject(StringLookup.Get(638));
            BackgroundImageLayout = ImageLayout.Zoom;
            ClientSize = new Size(420, 405);
            Controls.Add(lblVersion);
            Controls.Add(buttonX1);
            Controls.Add(buttonX3);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            Font = new Font(StringLookup.Get(681), 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                    0);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringLookup.Get(696);
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringLookup.Get(696);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
