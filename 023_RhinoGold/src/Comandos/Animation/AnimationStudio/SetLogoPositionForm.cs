/*
 * Shows a capture of the active Rhino view and lets the user drag a scaled logo over it, resize it
 * with a percent slider, and close with OK or Cancel. CurrentPos and ScaleFactor hold the final
 * placement for the caller. The original bitmap stays untouched, and each scale change rebuilds
 * the drawn copy from it. Mouse down inside the logo starts a drag, move shifts it and repaints,
 * and up ends it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public class SetLogoPositionForm : Form
    {
        #region Attributes

        private Bitmap _origLogo;
        private Bitmap _logo;

        private bool _isMousePressed;
        private int _mouseX;
        private int _mouseY;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxPreview;
        private DevComponents.DotNetBar.ButtonX _buttonBg1_2;
        private DevComponents.DotNetBar.ButtonX _buttonBg1;
        private DevComponents.DotNetBar.Controls.Slider _slider1;

        #endregion

        #region Constructor

        public SetLogoPositionForm(Bitmap logo, Size size, Point position, double scale)
        {
            DoubleBuffered = true;
            _origLogo = logo;
            InitializeComponent();
            // Adds the margins plus 35 pixels of extra height to the requested preview size.
            Size = new Size(size.Width + Margin.Left + Margin.Right, size.Height + Margin.Top + Margin.Bottom + 35);
            ScaleFactor = scale;
            Size newSize = new Size(Convert.ToInt32(_origLogo.Width * scale), Convert.ToInt32(_origLogo.Height * scale));
            _logo = new Bitmap(_origLogo, newSize);
            // The slider works in percent, so a scale of 0.5 gives 50, and Slider1_ValueChanged
            // divides by 100 again.
            _slider1.Value = Convert.ToInt32(scale * 100);
            CurrentPos = position;

            pictureBoxPreview.BackgroundImage = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.CaptureToBitmap(size, false, false, false);
            pictureBoxPreview.Refresh();
			System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip
			{
				AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500,
				ShowAlways = true
			};
			// Set up the ToolTip text for the buttons.
			toolTip1.SetToolTip(_buttonBg1, RGLocalization.Localize.sOK);
            toolTip1.SetToolTip(_buttonBg1_2, RGLocalization.Localize.sCancel);
        }

        #endregion

        #region Properties

        public Point CurrentPos { get; private set; }

        public double ScaleFactor { get; private set; }

        #endregion

        #region Methods

        private void PictureBoxPreview_MouseDown(object sender, MouseEventArgs e)
        {
            // The bounds are strict, so a press exactly on the logo's edge starts no drag.
            if (e.X > CurrentPos.X && e.X < CurrentPos.X + _logo.Width && e.Y > CurrentPos.Y && e.Y < CurrentPos.Y + _logo.Height)
            {
                _isMousePressed = true;
                // Keeps the grab offset inside the logo, so MouseMove holds that point under the
                // cursor. With the logo at (30,30) and a click at (50,40), the offset is (20,10).
                _mouseX = e.X - CurrentPos.X;
                _mouseY = e.Y - CurrentPos.Y;
            }
        }

        private void PictureBoxPreview_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMousePressed)
            {
                CurrentPos = new Point(e.X - _mouseX, e.Y - _mouseY);
                pictureBoxPreview.Refresh();
            }
        }

        private void PictureBoxPreview_MouseUp(object sender, MouseEventArgs e)
        {
            _isMousePressed = false;
        }

        private void PictureBoxPreview_Paint(object sender, PaintEventArgs e)
        {
            // Draws at the bitmap's own pixel size, so scaling happens by rebuilding _logo and not
            // at draw time.
            e.Graphics.DrawImageUnscaled(_logo, CurrentPos);
        }

        private void ButtonBg1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonBg1_2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Slider1_ValueChanged(object sender, EventArgs e)
        {
            ScaleFactor = Convert.ToDouble(_slider1.Value) / 100;
            Size newSize = new Size(Convert.ToInt32(_origLogo.Width * ScaleFactor), Convert.ToInt32(_origLogo.Height * ScaleFactor));
            // Keeps each side at least 1 pixel, since a Bitmap needs positive dimensions. At 1%, a
            // 40-pixel side rounds to 0 and is raised to 1.
            if (newSize.Height < 1) newSize = new Size(newSize.Width, 1);
            if (newSize.Width < 1) newSize = new Size(1, newSize.Height);
            _logo = new Bitmap(_origLogo, newSize);
            pictureBoxPreview.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetLogoPositionForm));
            pictureBoxPreview = new PictureBox();
            _buttonBg1_2 = new DevComponents.DotNetBar.ButtonX();
            _buttonBg1 = new DevComponents.DotNetBar.ButtonX();
            _slider1 = new DevComponents.DotNetBar.Controls.Slider();
            ((System.ComponentModel.ISupportInitialize)pictureBoxPreview).BeginInit();
            SuspendLayout();
            //
            // pictureBoxPreview
            //
            pictureBoxPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pictureBoxPreview.Location = new Point(0, 0);
            pictureBoxPreview.Name = "pictureBoxPreview";
            pictureBoxPreview.Size = new Size(360, 202);
            pictureBoxPreview.TabIndex = 0;
            pictureBoxPreview.TabStop = false;
            pictureBoxPreview.Paint += new PaintEventHandler(PictureBoxPreview_Paint);
            pictureBoxPreview.MouseDown += new MouseEventHandler(PictureBoxPreview_MouseDown);
            pictureBoxPreview.MouseMove += new MouseEventHandler(PictureBoxPreview_MouseMove);
            pictureBoxPreview.MouseUp += new MouseEventHandler(PictureBoxPreview_MouseUp);
            //
            // _buttonBg1_2
            //
            _buttonBg1_2.AccessibleRole = AccessibleRole.PushButton;
            _buttonBg1_2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _buttonBg1_2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            _buttonBg1_2.Image = (Image)resources.GetObject("_buttonBg1_2.Image");
            _buttonBg1_2.Location = new Point(31, 206);
            _buttonBg1_2.Name = "_buttonBg1_2";
            _buttonBg1_2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            _buttonBg1_2.Size = new Size(23, 29);
            _buttonBg1_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _buttonBg1_2.TabIndex = 120;
            _buttonBg1_2.Click += new EventHandler(ButtonBg1_2_Click);
            //
            // _buttonBg1
            //
            _buttonBg1.AccessibleRole = AccessibleRole.PushButton;
            _buttonBg1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _buttonBg1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            _buttonBg1.Image = (Image)resources.GetObject("_buttonBg1.Image");
            _buttonBg1.Location = new Point(1, 206);
            _buttonBg1.Name = "_buttonBg1";
            _buttonBg1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            _buttonBg1.Size = new Size(23, 29);
            _buttonBg1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _buttonBg1.TabIndex = 119;
            _buttonBg1.Click += new EventHandler(ButtonBg1_Click);
            //
            // _slider1
            //
            _slider1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _slider1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            _slider1.Location = new Point(62, 208);
            _slider1.Minimum = 1;
            _slider1.Name = "_slider1";
            _slider1.Size = new Size(286, 23);
            _slider1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _slider1.TabIndex = 121;
            _slider1.Value = 100;
            _slider1.ValueChanged += new EventHandler(Slider1_ValueChanged);
            //
            // SetLogoPositionForm
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(360, 236);
            Controls.Add(_slider1);
            Controls.Add(_buttonBg1_2);
            Controls.Add(_buttonBg1);
            Controls.Add(pictureBoxPreview);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SetLogoPositionForm";
            ((System.ComponentModel.ISupportInitialize)pictureBoxPreview).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
