/*
 * Shows a balloon alert for a new version, with a title, a product icon and a clickable "update
 * now" label that opens the given link. It places itself at the bottom-right of the primary
 * screen's working area. Loading starts a timer that closes the alert after 5 seconds. A failed
 * link launch swaps in an error message and lengthens that interval to 15 seconds. The tick, the
 * balloon's close button and the hidden top-right label all close it through StopAndClose.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IXVANOR.Product;
using IXVANORLocalization;

namespace IXVANOR.UI
{
    public class AlertCustom : Balloon
    {
        private readonly string _url;
        private Timer timer;
        private LabelX labelUrl;
        private LabelX labelTitle;
        private Panel panelContent;
        private Panel panelLabels;
        private PictureBox imageProduct;
        private System.ComponentModel.IContainer components = null;
        private Label labelCloseButton;

        /// <summary>
        /// Chains to the text constructor, so InitializeComponent has already created imageProduct
        /// before the icon is assigned.
        /// </summary>
        public AlertCustom(IxvanorProduct product, Image iconImage, string url)
            : this(string.Format(Localize.sANewVersionOfIsAvailable, product.Name), url)
        {
            imageProduct.BackgroundImage = iconImage;
        }

        /// <summary>
        /// The balloon for a new version told in words, with the link to download it.
        /// </summary>
        public AlertCustom(string newVersionDescription, string url)
        {
            InitializeComponent();
            labelTitle.Text = newVersionDescription;
            labelUrl.Text = Localize.sUpdateNow;
            _url = url;
            // Right edge sits 10 px inside the working area and the bottom is flush with it; e.g.
            // a working area right of 1920 and width 302 give X = 1608.
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - Width - 10, Screen.PrimaryScreen.WorkingArea.Bottom - Height);
        }

        private void LabelUrlOnMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void LabelUrlOnMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void LabelUrlOnClick(object sender, EventArgs e)
        {
            try
            {
                // Hands the link to the shell, which opens it with the default handler for its
                // kind.
                var process = Process.Start(_url);
            }
            catch (Exception)
            {
                labelTitle.Text = Localize.sError_updating_contact_support;
                labelUrl.Text = string.Empty;

                // Keeps the error text up longer than the 5 seconds set on load.
                timer.Interval = 15000;
            }
        }

        private void AlertOnLoad(object sender, EventArgs e)
        {
            // The auto-close countdown starts only when the balloon loads.
            timer = new Timer {Interval = 5000};
            timer.Tick += TimerOnTick;
            timer.Enabled = true;
        }

        private void TimerOnTick(object sender, EventArgs e)
        {
            StopAndClose();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            StopAndClose();
        }

        /// <summary>
        /// Stops and disposes the timer before closing.
        /// </summary>
        private void StopAndClose()
        {
            timer.Stop();
            timer.Dispose();
            Close();
        }
        
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            labelUrl = new LabelX();
            labelTitle = new LabelX();
            panelContent = new Panel();
            panelLabels = new Panel();
            imageProduct = new PictureBox();
            labelCloseButton = new Label();
            panelContent.SuspendLayout();
            panelLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imageProduct)).BeginInit();
            SuspendLayout();

            labelUrl.BackColor = Color.Transparent;
            labelUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelUrl.Dock = DockStyle.Fill;
            labelUrl.Font = new Font("Microsoft Sans Serif", 9.75F, ((FontStyle.Bold | FontStyle.Underline)), GraphicsUnit.Point, ((byte)(0)));
            labelUrl.Location = new Point(0, 56);
            labelUrl.Name = "labelUrl";
            labelUrl.Size = new Size(207, 19);
            labelUrl.TabIndex = 7;
            labelUrl.Text = "Update now...";
            labelUrl.TextAlignment = StringAlignment.Center;
            labelUrl.WordWrap = true;
            labelUrl.Click += LabelUrlOnClick;
            labelUrl.MouseEnter += LabelUrlOnMouseEnter;
            labelUrl.MouseLeave += LabelUrlOnMouseLeave;

            labelTitle.BackColor = Color.Transparent;
            labelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelTitle.Dock = DockStyle.Top;
            labelTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelTitle.Location = new Point(0, 0);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(207, 56);
            labelTitle.TabIndex = 6;
            labelTitle.Text = "A new version of RhinoGold is available!";
            labelTitle.TextAlignment = StringAlignment.Center;
            labelTitle.WordWrap = true;

            panelContent.BackColor = Color.Transparent;
            panelContent.Controls.Add(labelCloseButton);
            panelContent.Controls.Add(panelLabels);
            panelContent.Controls.Add(imageProduct);
            panelContent.Dock = DockStyle.Fill;
            panelContent.Location = new Point(0, 0);
            panelContent.Name = "panelContent";
            panelContent.Padding = new Padding(10, 20, 10, 10);
            panelContent.Size = new Size(302, 105);
            panelContent.TabIndex = 8;

            panelLabels.Controls.Add(labelUrl);
            panelLabels.Controls.Add(labelTitle);
            panelLabels.Dock = DockStyle.Fill;
            panelLabels.Location = new Point(85, 20);
            panelLabels.Name = "panelLabels";
            panelLabels.Size = new Size(207, 75);
            panelLabels.TabIndex = 8;

            imageProduct.BackgroundImageLayout = ImageLayout.Stretch;
            imageProduct.Dock = DockStyle.Left;
            imageProduct.Location = new Point(10, 20);
            imageProduct.Name = "imageProduct";
            imageProduct.Size = new Size(75, 75);
            imageProduct.TabIndex = 9;
            imageProduct.TabStop = false;

            labelCloseButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            labelCloseButton.ForeColor = Color.Transparent;
            labelCloseButton.Location = new Point(278, 3);
            labelCloseButton.Name = "labelCloseButton";
            labelCloseButton.Size = new Size(24, 14);
            labelCloseButton.TabIndex = 10;
            labelCloseButton.Click += OnCloseClick;
            
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(255, 255, 255);
            BackColor2 = Color.FromArgb(201, 217, 239);
            BorderColor = Color.FromArgb(101, 147, 207);
            ClientSize = new Size(302, 105);
            Controls.Add(panelContent);
            Font = new Font("Tahoma", 8F, FontStyle.Bold);
            ForeColor = Color.FromArgb(76, 76, 76);
            Location = new Point(0, 0);
            Name = "AlertCustom";
            Style = eBallonStyle.Alert;
            CloseButtonClick += OnCloseClick;
            Load += AlertOnLoad;
            panelContent.ResumeLayout(false);
            panelLabels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(imageProduct)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
