/*
 * A Windows Forms user control that works out one of three license states from the session when it
 * is built, then lays out a six-column panel with a purchase tile and a tile that depends on that
 * state. The constructor must create the child controls, then set the state, then add the tiles,
 * because the tile layout switches on the state. Button clicks either raise LicenseAccepted or
 * call StartActivation. StartActivation swaps the info control into column 4 with a spinner and
 * starts a background task. When that task finishes, OnActivationCompleted returns to the UI
 * thread and shows either the completed view or the key-entry control again.
 */
namespace Licensing
{
    using System;
    using System.Threading.Tasks;
    using AccountManager.UI;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    internal class LicenseControl : UserControl
    {
        /// <summary>
        /// Holds the reference the caller passed by ref, as it was at construction; if the caller
        /// later assigns its variable, this field does not change.
        /// </summary>
        private readonly UserSession session;
        private IContainer components;
        /// <summary>
        /// Set once by DetermineLicenseState; StatusControl_ButtonClick reads it later to choose
        /// between activation and acceptance.
        /// </summary>
        private LicenseControl.LicenseState licenseState;
        private IXVANOR.UI.PurchaseUserControl purchaseControl;
        /// <summary>
        /// Created only for the Trial and Expired states, so it stays null in NeedsKey.
        /// </summary>
        private IXVANOR.UI.PurchaseUserControl statusControl;
        private AccountManager.UI.HaveLicenseUC haveLicenseControl;
        private AccountManager.UI.InfoLicenseUserControl2 infoLicenseControl;
        private TableLayoutPanel footerPanel;
        private Label footerLabel;
        private TableLayoutPanel mainPanel;

        public LicenseControl(ref UserSession session, Image purchaseImage)
        {
            this.InitializeComponent();
            this.session = session;
            this.DetermineLicenseState();
            this.InitializeLicenseControls(purchaseImage);
        }

        public event EventHandler LicenseAccepted;

        /// <summary>
        /// Creates the info and key-entry controls here even when they are not shown, so later
        /// handlers can swap them into column 4 without creating them. Each case returns, so the
        /// throw below is reached only for a value outside the three enum members.
        /// </summary>
        private void InitializeLicenseControls(Image purchaseImage)
        {
            this.purchaseControl = new IXVANOR.UI.PurchaseUserControl(purchaseImage, StringTable.Get(0xfbb), "");
            this.purchaseControl.ButtonClick += new EventHandler(this.PurchaseControl_ButtonClick);
            this.purchaseControl.Dock = DockStyle.Fill;
            this.mainPanel.Controls.Add(this.purchaseControl, 1, 0);
            this.infoLicenseControl = new AccountManager.UI.InfoLicenseUserControl2();
            this.infoLicenseControl.Dock = DockStyle.Fill;
            this.infoLicenseControl.ButtonClicked += new EventHandler(this.InfoLicense_ButtonClicked);
            this.haveLicenseControl = new AccountManager.UI.HaveLicenseUC();
            this.haveLicenseControl.OnValidate += new EventHandler(this.HaveLicense_Validate);
            this.haveLicenseControl.Dock = DockStyle.Fill;
            switch (this.licenseState)
            {
                case LicenseControl.LicenseState.Trial:
                    this.statusControl = new IXVANOR.UI.PurchaseUserControl(Icons.days_remaining, StringTable.Get(0xfc4), StringTable.Get(0xfcf));
                    this.statusControl.Dock = DockStyle.Fill;
                    this.statusControl.ButtonClick += new EventHandler(this.StatusControl_ButtonClick);
                    this.mainPanel.Controls.Add(this.statusControl, 4, 0);
                    return;

                case LicenseControl.LicenseState.NeedsKey:
                    // Column widths 0, 48 and 2 percent, with columns 0 to 2 at 20, 20 and 10,
                    // still add up to 100: 20+20+10+0+48+2.
                    this.ShowInMainPanel(this.haveLicenseControl, 0f, 48f, 2f, null);
                    return;

                case LicenseControl.LicenseState.Expired:
                    this.statusControl = new IXVANOR.UI.PurchaseUserControl(Icons.days_remaining, StringTable.Get(0xfee), string.Format(StringTable.Get(0x100b), this.session.GetLicenseCount()));
                    this.statusControl.ButtonClick += new EventHandler(this.StatusControl_ButtonClick);
                    this.statusControl.Dock = DockStyle.Fill;
                    this.mainPanel.Controls.Add(this.statusControl, 4, 0);
                    return;
            }
            throw new ArgumentOutOfRangeException(StringTable.Get(0x1030), this.licenseState, null);
        }

        /// <summary>
        /// A true IsLicenseValid maps to Expired. Otherwise a successful TryValidateProductLicense
        /// gives Trial, and a failed one gives NeedsKey.
        /// </summary>
        private void DetermineLicenseState()
        {
            if (this.session.IsLicenseValid())
            {
                this.licenseState = LicenseControl.LicenseState.Expired;
            }
            else
            {
                string message;
                this.licenseState = this.session.TryValidateProductLicense(out message) ? LicenseControl.LicenseState.Trial : LicenseControl.LicenseState.NeedsKey;
            }
        }

        private void FooterLabel_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).Cursor = Cursors.Hand;
        }

        private void FooterLabel_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs after RefreshAsync or ValidateKeyAsync, which may resume on a thread-pool thread.
        /// </summary>
        private void OnActivationCompleted()
        {
            if (base.InvokeRequired)
            {
                // Invoke runs this same method again on the UI thread, where the else branch
                // touches the controls.
                base.Invoke(new UpdateDelegate(this.OnActivationCompleted));
            }
            else
            {
                this.infoLicenseControl.ShowSpinner(false, "");
                if (this.session.IsLicenseValid())
                {
                    this.infoLicenseControl.SetButtonVisible(true);
                    this.infoLicenseControl.ShowCompleted();
                }
                else
                {
                    // Passing infoLicenseControl as the previous control removes it before the
                    // key-entry control goes back into column 4.
                    this.ShowInMainPanel(this.haveLicenseControl, 0f, 48f, 2f, this.infoLicenseControl);
                    this.haveLicenseControl.SetStatusText(StringTable.Get(0x109b));
                }
            }
        }

        private void FooterLabel_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.Get(0x10e0));
        }

        /// <summary>
        /// Suspending layout means the column width changes and the control swap are laid out once,
        /// at ResumeLayout. The three widths are percents for columns 3 to 5.
        /// </summary>
        private void ShowInMainPanel(Control control, float column3Width, float column4Width, float column5Width, Control previous = null)
        {
            this.mainPanel.SuspendLayout();
            if (previous != null)
            {
                this.mainPanel.Controls.Remove(previous);
            }
            this.mainPanel.ColumnStyles[3].Width = column3Width;
            this.mainPanel.ColumnStyles[4].Width = column4Width;
            this.mainPanel.ColumnStyles[5].Width = column5Width;
            this.mainPanel.Controls.Add(control, 4, 0);
            this.mainPanel.ResumeLayout();
        }

        /// <summary>
        /// Blank input does nothing. A key that fails the session's local check sets a status text
        /// and starts no activation.
        /// </summary>
        private void HaveLicense_Validate(object sender, EventArgs e)
        {
            string text = this.haveLicenseControl.GetInputText();
            if (!string.IsNullOrEmpty(text))
            {
                string text2;
                if (this.session.TryValidateLicenseKey(text, out text2))
                {
                    this.StartActivation(this.haveLicenseControl, text);
                }
                else
                {
                    this.haveLicenseControl.SetStatusText(StringTable.Get(0x1047));
                }
            }
        }

        private void InfoLicense_ButtonClicked(object sender, EventArgs e)
        {
            if (this.LicenseAccepted != null)
            {
                this.LicenseAccepted(sender, e);
            }
        }

        /// <summary>
        /// Trial starts activation with no key, so the refresh path runs. Expired raises
        /// LicenseAccepted. NeedsKey creates no status tile, so it falls to the throw.
        /// </summary>
        private void StatusControl_ButtonClick(object sender, EventArgs e)
        {
            LicenseControl.LicenseState state = this.licenseState;
            if (state != LicenseControl.LicenseState.Trial)
            {
                if (state != LicenseControl.LicenseState.Expired)
                {
                    throw new ArgumentOutOfRangeException();
                }
                if (this.LicenseAccepted != null)
                {
                    this.LicenseAccepted(sender, e);
                }
            }
            else
            {
                this.StartActivation(this.statusControl, "");
            }
        }

        /// <summary>
        /// Hides the info button and shows the spinner first, so the user cannot accept before
        /// activation ends. The widths 10, 20 and 20 bring the panel back to its starting
        /// 20/20/10/10/20/20 split.
        /// </summary>
        private void StartActivation(Control previous, string licenseKey = "")
        {
            this.infoLicenseControl.SetButtonVisible(false);
            this.ShowInMainPanel(this.infoLicenseControl, 10f, 20f, 20f, previous);
            this.infoLicenseControl.ShowSpinner(true, StringTable.Get(0x1072));
            if (string.IsNullOrEmpty(licenseKey))
            {
                // An empty key picks RefreshAsync; any other key goes to ValidateKeyAsync. Neither
                // task is awaited, so results reach the UI only through OnActivationCompleted.
                Task task = Task.Run(new Func<Task>(this.RefreshAsync));
            }
            else
            {
                Task task2 = Task.Run(() => this.ValidateKeyAsync(licenseKey));
            }
        }

        private void PurchaseControl_ButtonClick(object sender, EventArgs e)
        {
            Process process = Process.Start(StringTable.Get(0x111b));
        }

        /// <summary>
        /// OnActivationCompleted runs only if ActivateProductAsync completes without throwing.
        /// </summary>
        private async Task RefreshAsync()
        {
            await this.session.ActivateProductAsync();
            this.OnActivationCompleted();
        }

        /// <summary>
        /// Like RefreshAsync, but activates the given key. The UI update runs only if
        /// ActivateLicenseAsync completes without throwing.
        /// </summary>
        private async Task ValidateKeyAsync(string licenseKey)
        {
            await this.session.ActivateLicenseAsync(licenseKey);
            this.OnActivationCompleted();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose; base.Dispose still runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.footerPanel = new TableLayoutPanel();
            this.footerLabel = new Label();
            this.mainPanel = new TableLayoutPanel();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            this.footerPanel.ColumnCount = 1;
            this.footerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.footerPanel.Controls.Add(this.footerLabel, 0, 0);
            this.footerPanel.Dock = DockStyle.Bottom;
            this.footerPanel.Location = new Point(0, 340);
            this.footerPanel.Name = StringTable.Get(0x1156);
            this.footerPanel.RowCount = 1;
            this.footerPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.footerPanel.Size = new Size(670, 50);
            this.footerPanel.TabIndex = 0;
            this.footerLabel.AutoSize = true;
            this.footerLabel.Dock = DockStyle.Fill;
            this.footerLabel.Font = new Font(StringTable.Get(0x391), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.footerLabel.ForeColor = Color.White;
            this.footerLabel.Location = new Point(3, 0);
            this.footerLabel.Name = StringTable.Get(0x1179);
            this.footerLabel.Size = new Size(664, 50);
            this.footerLabel.TabIndex = 0;
            this.footerLabel.Text = StringTable.Get(0x1194);
            this.footerLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.footerLabel.Click += new EventHandler(this.FooterLabel_Click);
            this.footerLabel.MouseEnter += new EventHandler(this.FooterLabel_MouseEnter);
            this.footerLabel.MouseLeave += new EventHandler(this.FooterLabel_MouseLeave);
            this.mainPanel.ColumnCount = 6;
            this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
            this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
            this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(0, 0);
            this.mainPanel.Name = StringTable.Get(0x11ed);
            this.mainPanel.RowCount = 1;
            this.mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.mainPanel.Size = new Size(670, 340);
            this.mainPanel.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.footerPanel);
            this.Name = StringTable.Get(0x120a);
            this.Size = new Size(670, 390);
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Trial and Expired show a status tile with a button, while NeedsKey puts the key-entry
        /// control in that place.
        /// </summary>
        public enum LicenseState
        {
            Trial = 0,
            NeedsKey = 1,
            Expired = 2
        }

        /// <summary>
        /// Matches OnActivationCompleted so that Control.Invoke can call it back on the UI thread.
        /// </summary>
        private delegate void UpdateDelegate();
    }
}
