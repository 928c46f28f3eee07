/*
 * Shows licensing progress and its outcome in three stacked parts: a message label, a centred
 * spinner image and a close button. While work runs, ShowSpinner, SetStatusText and
 * SetButtonVisible update the label, the spinner and the button. ShowCompleted and ShowConfirmed
 * go through ShowResult, which stops the spinner, swaps in a result icon, sets the label and
 * button text from resources and shows the button. Button clicks reach subscribers through
 * ButtonClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.UI;

namespace AccountManager.UI
{
    public class InfoLicenseUserControl2 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel _tableLayoutPanelMain;
        private ImageSpinnerUC _imageSpinnerUC;
        private BlueButton _buttonClose;
        private Label _labelInfoMessage;
        private TableLayoutPanel _tableLayoutPanelSpinner;

        public event EventHandler ButtonClicked;

        public InfoLicenseUserControl2()
        {
            InitializeComponent();
            _labelInfoMessage.Text = string.Empty;
        }

        /// <summary>
        /// An empty message leaves the label untouched, so the spinner can be toggled without
        /// losing the last status text.
        /// </summary>
        internal void ShowSpinner(bool visibility, string message = "")
        {
            _imageSpinnerUC.EnableSpinner(visibility);
            if (message != string.Empty)
            {
                _labelInfoMessage.Text = message;
            }
        }

        internal void SetButtonVisible(bool visibility)
        {
            _buttonClose.Visible = visibility;
        }

        internal void SetStatusText(string message)
        {
            _labelInfoMessage.Text = message;
        }

        internal void ShowCompleted()
        {
            ShowResult(Properties.Resources.UpgradeCommercialMessage1, Properties.Resources.UpgradeCommercialMessage2, global::Licensing.Icons.tick);
        }

        internal void ShowConfirmed(string message = "")
        {
            // An empty argument falls back to the resource message; any other text replaces it.
            var outMessage = !string.Equals(message, string.Empty) ? message : Properties.Resources.CommercialLicenceActivatedMessage1;
            ShowResult(outMessage, Properties.Resources.CommercialLicenceActivatedMessage2, global::Licensing.Icons.thumbs_up);
        }

        private void ShowResult(string infoMessage, string buttonText, System.Drawing.Image imageSpinner)
        {
            // This call passes no message, so the label keeps its text until the assignment below
            // replaces it.
            ShowSpinner(false);
            SetButtonVisible(true);
            _imageSpinnerUC.SetImage(imageSpinner);
            _labelInfoMessage.Text = infoMessage;
            _buttonClose.SetText(buttonText);
        }

        private void _buttonClose_ButtonClick(object sender, EventArgs e)
        {
            if (ButtonClicked != null)
            {
                // The button is passed on as the sender, not this control.
                ButtonClicked(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row 2 of the main table (5%) holds no control and acts as a gap. The spinner panel
        /// centres a fixed 128-pixel cell between 50% rows and columns.
        /// </summary>
        private void InitializeComponent()
        {
            _tableLayoutPanelMain = new TableLayoutPanel();
            _labelInfoMessage = new Label();
            _buttonClose = new BlueButton();
            _tableLayoutPanelSpinner = new TableLayoutPanel();
            _imageSpinnerUC = new ImageSpinnerUC();
            _tableLayoutPanelMain.SuspendLayout();
            _tableLayoutPanelSpinner.SuspendLayout();
            SuspendLayout();

            _tableLayoutPanelMain.BackColor = Color.Transparent;
            _tableLayoutPanelMain.ColumnCount = 1;
            _tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            _tableLayoutPanelMain.Controls.Add(_labelInfoMessage, 0, 0);
            _tableLayoutPanelMain.Controls.Add(_buttonClose, 0, 3);
            _tableLayoutPanelMain.Controls.Add(_tableLayoutPanelSpinner, 0, 1);
            _tableLayoutPanelMain.Dock = DockStyle.Fill;
            _tableLayoutPanelMain.Location = new Point(0, 0);
            _tableLayoutPanelMain.Margin = new Padding(0);
            _tableLayoutPanelMain.Name = "_tableLayoutPanelMain";
            _tableLayoutPanelMain.RowCount = 4;
            _tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 18f));
            _tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 59f));
            _tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 5f));
            _tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 18f));
            _tableLayoutPanelMain.Size = new Size(254, 336);
            _tableLayoutPanelMain.TabIndex = 7;

            _labelInfoMessage.AutoSize = true;
            _labelInfoMessage.BackColor = Color.Transparent;
            _labelInfoMessage.Dock = DockStyle.Fill;
            _labelInfoMessage.Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            _labelInfoMessage.ForeColor = Color.White;
            _labelInfoMessage.Location = new Point(3, 0);
            _labelInfoMessage.Name = "_labelInfoMessage";
            _labelInfoMessage.Size = new Size(248, 60);
            _labelInfoMessage.TabIndex = 11;
            _labelInfoMessage.Text = string.Empty;
            _labelInfoMessage.TextAlign = ContentAlignment.MiddleCenter;

            _buttonClose.BackColor = Color.Transparent;
            _buttonClose.BackgroundImageLayout = ImageLayout.Stretch;
            _buttonClose.Dock = DockStyle.Fill;
            _buttonClose.Location = new Point(3, 277);
            _buttonClose.Name = "_buttonClose";
            _buttonClose.Size = new Size(248, 56);
            _buttonClose.TabIndex = 14;
            _buttonClose.ButtonClick += new EventHandler(_buttonClose_ButtonClick);

            _tableLayoutPanelSpinner.BackColor = Color.Transparent;
            _tableLayoutPanelSpinner.ColumnCount = 3;
            _tableLayoutPanelSpinner.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            _tableLayoutPanelSpinner.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 128f));
            _tableLayoutPanelSpinner.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            _tableLayoutPanelSpinner.Controls.Add(_imageSpinnerUC, 1, 1);
            _tableLayoutPanelSpinner.Dock = DockStyle.Fill;
            _tableLayoutPanelSpinner.Location = new Point(0, 60);
            _tableLayoutPanelSpinner.Margin = new Padding(0);
            _tableLayoutPanelSpinner.Name = "_tableLayoutPanelSpinner";
            _tableLayoutPanelSpinner.RowCount = 3;
            _tableLayoutPanelSpinner.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            _tableLayoutPanelSpinner.RowStyles.Add(new RowStyle(SizeType.Absolute, 128f));
            _tableLayoutPanelSpinner.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            _tableLayoutPanelSpinner.Size = new Size(254, 198);
            _tableLayoutPanelSpinner.TabIndex = 16;

            _imageSpinnerUC.BackgroundImage = global::Licensing.Icons.spinner_full;
            _imageSpinnerUC.BackgroundImageLayout = ImageLayout.Center;
            _imageSpinnerUC.Dock = DockStyle.Fill;
            _imageSpinnerUC.Location = new Point(66, 38);
            _imageSpinnerUC.Name = "_imageSpinnerUC";
            _imageSpinnerUC.Size = new Size(122, 122);
            _imageSpinnerUC.TabIndex = 15;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(_tableLayoutPanelMain);
            DoubleBuffered = true;
            Name = "InfoLicenseUserControl2";
            Size = new Size(254, 336);
            _tableLayoutPanelMain.ResumeLayout(false);
            _tableLayoutPanelMain.PerformLayout();
            _tableLayoutPanelSpinner.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
