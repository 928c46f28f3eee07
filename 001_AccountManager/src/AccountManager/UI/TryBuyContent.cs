/*
 * Builds a trial-or-buy panel that picks one of three modes from the manager's license state when
 * it is constructed, then lays out a fixed purchase panel plus a mode-specific panel in a
 * six-column top table. Starting a trial or entering a key swaps the middle panel for a status
 * panel, applies the key on a background task, and marshals the outcome back to the UI thread. A
 * valid result shows completion; an invalid one returns to key entry. Requests to close the host
 * are passed outward through CloseEvent.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountManager.Properties;
using IXVANOR;
using IXVANOR.UI;
using IXVANORLocalization;

namespace AccountManager.UI
{
    internal class TryBuyContent : UserControl
    {
        public enum TryMode
        {
            TrialValid,
            HaveLicense,
            DaysRemaining
        }

        private readonly AccManager _manager;
        private PurchaseUserControl _purchaseUC;
        private PurchaseUserControl _tryUc;
        private HaveLicenseUC _haveLicenseUc;
        private InfoLicenseUserControl2 _licenseInfoUC;
        private TryMode _windowMode;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutBottom;
        private Label labelLiveTour;
        private TableLayoutPanel tableLayoutTop;

        /// <summary>
        /// CheckMode must run before InitializeWindow, because the layout switch reads the mode
        /// that CheckMode sets.
        /// </summary>
        public TryBuyContent(ref AccManager manager, Image purchaseImage)
        {
            InitializeComponent();
            _manager = manager;
            CheckMode();
            InitializeWindow(purchaseImage);
        }

        /// <summary>
        /// Raised when the host should close: from the status panel's button after a successful
        /// check, or when the user continues a running trial.
        /// </summary>
        public event EventHandler CloseEvent;

        private void InitializeWindow(Image purchaseImage)
        {
            // The purchase panel always sits in column 1, while the mode-specific panel always
            // goes in column 4.
            _purchaseUC = new PurchaseUserControl(purchaseImage, Localize.sPURCHASE,string.Empty);
            _purchaseUC.ButtonClick += blueButtonPurchase_ButtonClick;
            _purchaseUC.Dock = DockStyle.Fill;
            tableLayoutTop.Controls.Add(_purchaseUC,1,0);


            //License Status UC
            _licenseInfoUC = new InfoLicenseUserControl2 {Dock = DockStyle.Fill};
            _licenseInfoUC.ButtonClicked += _licenseUC_ButtonClicked;

            //have license UC
            _haveLicenseUc = new HaveLicenseUC {Dock = DockStyle.Fill};
            _haveLicenseUc.OnValidate += _haveLicenseUc_OnValidate;

            // TrialValid offers to start a trial, HaveLicense asks for a key and resizes columns 3
            // to 5, and DaysRemaining offers to continue with the manager's remaining day count.
            switch (_windowMode)
            {
                case TryMode.TrialValid:
                    _tryUc = new PurchaseUserControl(Resources.days_remaining, Localize.sTRY, Localize.s15_days_trial) {Dock = DockStyle.Fill};
                    _tryUc.ButtonClick += _tryUc_ButtonClick;
                    tableLayoutTop.Controls.Add(_tryUc , 4, 0);
                    break;
                case TryMode.HaveLicense:
                    AddControl(_haveLicenseUc, 0, 48, 2);
                    break;
                case TryMode.DaysRemaining:
                    _tryUc = new PurchaseUserControl(Resources.days_remaining, Localize.sCONTINUE_TRIAL,
                        string.Format(Localize.s_days_remaining, _manager.RemainingDays()))
                    {
                        Dock = DockStyle.Fill
                    };
                    _tryUc.ButtonClick += _tryUc_ButtonClick;
                    tableLayoutTop.Controls.Add(_tryUc, 4,0);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(_windowMode), _windowMode, null);
            }
            
        }

        private void _licenseUC_ButtonClicked(object sender, EventArgs e)
        {
            CloseEvent?.Invoke(sender,e);
        }

        /// <summary>
        /// Empty input is ignored without feedback. A key that fails IsTrialValid leaves the key
        /// panel showing with an error, and any other key is applied. The out buffer is not used.
        /// </summary>
        private void _haveLicenseUc_OnValidate(object sender, EventArgs e)
        {
            var license = _haveLicenseUc.GetLicenseKey();
            if (string.IsNullOrEmpty(license)) return;
            string buffer;
            if (!_manager.IsTrialValid(license, out buffer))
            {
                _haveLicenseUc.SetStatus(Localize.sInvalid_trial_license);
                return;
            }

            NewTrialLicense(_haveLicenseUc, license);
        }

        /// <summary>
        /// Puts the status panel in place of controlToRemove and shows a spinner. On a thread-pool
        /// task it then sets the evaluation key when newTrial is empty, or the given key otherwise,
        /// before calling CheckLicense.
        /// </summary>
        private void NewTrialLicense(Control controlToRemove, string newTrial = "")
        {
            //set license controls
            _licenseInfoUC.SetButtonVisible(false);
            AddControl(_licenseInfoUC, 10, 20, 20, controlToRemove);
            _licenseInfoUC.ShowSpinner(true, Localize.sChecking_License___);

            //check license
            if (string.IsNullOrEmpty(newTrial))
            {
                Task.Run(async () =>
                {
                    await _manager.SetEvalKey();
                    CheckLicense();
                });
            }
            else
            {
                Task.Run(async () =>
                {
                    await _manager.SetKey(newTrial);
                    CheckLicense();
                });
            }
        }

        private void CheckLicense()
        {
            // Called from the background task, so it re-invokes itself on the UI thread before
            // touching any controls.
            if(InvokeRequired)
                Invoke(new VoidDelegate(CheckLicense));
            else
            {
                _licenseInfoUC.ShowSpinner(false);
                if (_manager.LicenseIsValid())
                {
                    _licenseInfoUC.SetButtonVisible(true);
                    _licenseInfoUC.ShowCompleted();
                }
                else
                {
                    // The key panel replaces the status panel with widths 0/48/2, so the user can
                    // retry with another key.
                    AddControl(_haveLicenseUc, 0, 48, 2, _licenseInfoUC);
                    _haveLicenseUc.SetStatus(Localize.sInvalid_license_try_again);
                }
            }

        }

        /// <summary>
        /// Layout is suspended so that the removal, the new widths for columns 3 to 5 and the
        /// insertion into column 4 apply in one pass. The percentages still total 100: 20+20+10
        /// plus 10+20+20 for the status panel, or 0+48+2 for the key panel.
        /// </summary>
        private void AddControl(Control controlToAdd, float widht1, float width2, float width3,
            Control controlToRemove = null)
        {
            tableLayoutTop.SuspendLayout();

            if (controlToRemove != null)
                tableLayoutTop.Controls.Remove(controlToRemove);

            tableLayoutTop.ColumnStyles[3].Width = widht1;
            tableLayoutTop.ColumnStyles[4].Width = width2;
            tableLayoutTop.ColumnStyles[5].Width = width3;
            tableLayoutTop.Controls.Add(controlToAdd, 4, 0);
            tableLayoutTop.ResumeLayout();
        }

        private delegate void VoidDelegate();

        /// <summary>
        /// Modes are checked in priority order. A valid license means a trial is already running,
        /// so DaysRemaining is chosen. Otherwise a valid evaluation key allows starting a trial,
        /// and failing both the user is asked for a key.
        /// </summary>
        private void CheckMode()
        {
            if (_manager.LicenseIsValid())
            {
                _windowMode = TryMode.DaysRemaining;
            }
            else
            {
                string buffer;
                if (_manager.EvalKeyValid(out buffer))
                {
                    _windowMode = TryMode.TrialValid;
                }
                else
                {
                    _windowMode = TryMode.HaveLicense;
                }
            }
        }

        /// <summary>
        /// The try panel is created only in the two modes handled here; starting a trial swaps it
        /// for the status panel.
        /// </summary>
        private void _tryUc_ButtonClick(object sender, EventArgs e)
        {
            switch (_windowMode)
            {
                case TryMode.TrialValid:
                    NewTrialLicense(_tryUc);
                    break;
                case TryMode.DaysRemaining:
                    CloseEvent?.Invoke(sender, e);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// A hand cursor on hover makes the label read as a clickable link.
        /// </summary>
        private void labelLiveTour_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void labelLiveTour_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the page through the system's default handler for the address.
        /// </summary>
        private void labelLiveTour_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/login");
        }

        private void blueButtonPurchase_ButtonClick(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/store");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top table uses six percentage columns of 20/20/10/10/20/20, which AddControl later
        /// adjusts. The bottom strip is 50 pixels high and holds the tour label.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutBottom = new TableLayoutPanel();
            labelLiveTour = new Label();
            tableLayoutTop = new TableLayoutPanel();
            tableLayoutBottom.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutBottom
            // 
            tableLayoutBottom.ColumnCount = 1;
            tableLayoutBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutBottom.Controls.Add(labelLiveTour, 0, 0);
            tableLayoutBottom.Dock = DockStyle.Bottom;
            tableLayoutBottom.Location = new Point(0, 340);
            tableLayoutBottom.Name = "tableLayoutBottom";
            tableLayoutBottom.RowCount = 1;
            tableLayoutBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutBottom.Size = new Size(670, 50);
            tableLayoutBottom.TabIndex = 0;
            // 
            // labelLiveTour
            // 
            labelLiveTour.AutoSize = true;
            labelLiveTour.Dock = DockStyle.Fill;
            labelLiveTour.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelLiveTour.ForeColor = Color.White;
            labelLiveTour.Location = new Point(3, 0);
            labelLiveTour.Name = "labelLiveTour";
            labelLiveTour.Size = new Size(664, 50);
            labelLiveTour.TabIndex = 0;
            labelLiveTour.Text = "To request a 20 minutes LIVE TOUR Click Here";
            labelLiveTour.TextAlign = ContentAlignment.MiddleCenter;
            labelLiveTour.Click += labelLiveTour_Click;
            labelLiveTour.MouseEnter += labelLiveTour_MouseEnter;
            labelLiveTour.MouseLeave += labelLiveTour_MouseLeave;
            // 
            // tableLayoutTop
            // 
            tableLayoutTop.ColumnCount = 6;
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutTop.Dock = DockStyle.Fill;
            tableLayoutTop.Location = new Point(0, 0);
            tableLayoutTop.Name = "tableLayoutTop";
            tableLayoutTop.RowCount = 1;
            tableLayoutTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutTop.Size = new Size(670, 340);
            tableLayoutTop.TabIndex = 1;
            // 
            // TryBuyContent
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(tableLayoutTop);
            Controls.Add(tableLayoutBottom);
            Name = "TryBuyContent";
            Size = new Size(670, 390);
            tableLayoutBottom.ResumeLayout(false);
            tableLayoutBottom.PerformLayout();
            ResumeLayout(false);
        }
    }
}
