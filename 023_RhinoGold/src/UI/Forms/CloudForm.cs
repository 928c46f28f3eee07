/*
 * A borderless window that draws its own title strip: a top-docked panel holds a centered title
 * label with a back button on the left and minimize and close buttons on the right. WindowType
 * decides which of those buttons are visible, and Title and TitleFont pass their values straight
 * to the label. Back and close clicks are only forwarded to the OnBack and OnQuit events, so
 * subscribers decide what happens, while minimize acts on the form itself. Dragging the title
 * label with the left button moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RhinoGold.UI.Buttons;

namespace RhinoGold.UI.Forms
{
    public class CloudForm : Form
    {
        public enum CloudFormType
        {
            Back,
            Close,
            BackAndClose,
            MinimizeAndClose,
            All,
            Minimize
        }

        /// <summary>
        /// Drag state: whether a left-button drag is active, and the cursor's offset inside the
        /// title label at the moment of the press.
        /// </summary>
        private bool _mouseDown;
        private int _mouseDownX;
        private int _mouseDownY;
        private string _title;
        /// <summary>
        /// Starts as Back, the enum's first member, so Initialize shows only the back button until
        /// WindowType is assigned.
        /// </summary>
        private CloudFormType _windowType;
        private Font _titleFont;

        private System.ComponentModel.IContainer components = null;
        private Panel panelTitle;
        private Label labelTitle;
        private ButtonNoBorder buttonCloseWindow;
        private ButtonNoBorder buttonBackWindow;
        protected ButtonNoBorder buttonMinimize;

        public CloudForm()
        {
            // InitializeComponent must run first, because Initialize reads the buttons that it
            // creates.
            InitializeComponent();

            Initialize();
        }

        public event EventHandler OnQuit;

        public event EventHandler OnBack;

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                SetTitle(value);
            }
        }

        public CloudFormType WindowType
        {
            get { return _windowType; }
            set
            {
                _windowType = value;
                SetFormType(value);
            }
        }

        public Font TitleFont
        {
            get { return _titleFont; }
            set
            {
                _titleFont = value;
                SetTitleFont(value);
            }
        }

        private void SetTitleFont(Font value)
        {
            labelTitle.Font = value;  
        }

        private void SetTitle(string value)
        {
            labelTitle.Text = value;
        }

        private void SetFormType(CloudFormType value)
        {
            // Every case sets all three buttons, so changing the type never leaves a button from
            // the previous type visible.
            switch (value)
            {
                case CloudFormType.Back:
                    buttonBackWindow.Visible = true;
                    buttonCloseWindow.Visible = false;
                    buttonMinimize.Visible = false;
                    break;
                case CloudFormType.Close:
                    buttonBackWindow.Visible = false;
                    buttonCloseWindow.Visible = true;
                    buttonMinimize.Visible = false;
                    break;
                case CloudFormType.BackAndClose:
                    buttonBackWindow.Visible = true;
                    buttonCloseWindow.Visible = true;
                    buttonMinimize.Visible = false;
                    break;
                case CloudFormType.MinimizeAndClose:
                    buttonBackWindow.Visible = false;
                    buttonCloseWindow.Visible = true;
                    buttonMinimize.Visible = true;
                    break;
                case CloudFormType.All:
                    buttonBackWindow.Visible = true;
                    buttonCloseWindow.Visible = true;
                    buttonMinimize.Visible = true;
                    break;
                case CloudFormType.Minimize:
                    buttonBackWindow.Visible = false;
                    buttonCloseWindow.Visible = false;
                    buttonMinimize.Visible = true;
                    break;
                default:
                    // Reached only by an integer cast to CloudFormType that matches none of the
                    // six members.
                    throw new ArgumentOutOfRangeException("value");
            }
        }

        private void Initialize()
        {
            SetFormType(_windowType);
            SetTitle(_title);
            var toolTip = new ToolTip
            {
                IsBalloon = true,
                ShowAlways = true
            };
            toolTip.SetToolTip(buttonBackWindow, RGLocalization.Localize.sBack);
            toolTip.SetToolTip(buttonCloseWindow, RGLocalization.Localize.sExit);
            toolTip.SetToolTip(buttonMinimize, RGLocalization.Localize.sMinimize);
        }

        private void buttonCloseWindow_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing, and the form does not close itself.
            if (OnQuit != null)
            {
                OnQuit(this, e);
            }
        }

        private void buttonBackWindow_Click(object sender, EventArgs e)
        {
            if (OnBack != null)
            {
                OnBack(this, e);
            }
        }

        private void TitleLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, and e.X and e.Y are relative to the label rather
            // than the screen.
            if (e.Button == MouseButtons.Left)
            {
                _mouseDown = true;
                _mouseDownX = e.X;
                _mouseDownY = e.Y;
            }
        }

        private void TitleLabel_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the left button ends the drag, so later mouse moves over the label no
            // longer move the window.
            if (e.Button == MouseButtons.Left)
            {
                _mouseDown = false;
            }
        }

        private void TitleLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                // MousePosition is in screen coordinates, so subtracting the press offset keeps
                // the grabbed point under the cursor. For example, a press at (100, 10) with the
                // cursor now at (500, 300) places the form at (400, 290).
                SetDesktopLocation(MousePosition.X - _mouseDownX, MousePosition.Y - _mouseDownY);
            }
        }

        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            // Refresh forces an immediate repaint after the state change.
            WindowState = FormWindowState.Minimized;
            Refresh();
        }

        private void buttonMaximize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            Refresh();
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
        /// Builds the custom title bar. FormBorderStyle None removes the system caption, which is
        /// why this panel supplies dragging, minimize and close. The label is docked Fill, so it
        /// takes whatever width the docked buttons leave.
        /// </summary>
        private void InitializeComponent()
        {
            panelTitle = new Panel();
            buttonBackWindow = new ButtonNoBorder();
            buttonMinimize = new ButtonNoBorder();
            buttonCloseWindow = new ButtonNoBorder();
            labelTitle = new Label();
            panelTitle.SuspendLayout();
            SuspendLayout();
            // 
            // panelTitle
            // 
            panelTitle.BackColor = Color.Transparent;
            panelTitle.Controls.Add(buttonBackWindow);
            panelTitle.Controls.Add(buttonMinimize);
            panelTitle.Controls.Add(buttonCloseWindow);
            panelTitle.Controls.Add(labelTitle);
            panelTitle.Dock = DockStyle.Top;
            panelTitle.Location = new Point(2, 2);
            panelTitle.Name = "panelTitle";
            panelTitle.Size = new Size(997, 34);
            panelTitle.TabIndex = 0;
            // 
            // buttonBackWindow
            // 
            buttonBackWindow.BackColor = Color.Transparent;
            buttonBackWindow.Dock = DockStyle.Left;
            buttonBackWindow.FlatAppearance.BorderSize = 0;
            buttonBackWindow.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonBackWindow.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonBackWindow.FlatStyle = FlatStyle.Flat;
            buttonBackWindow.Image = RhinoGold.Properties.Resources.ICO_BACK_WINDOW;
            buttonBackWindow.Location = new Point(0, 0);
            buttonBackWindow.Name = "buttonBackWindow";
            buttonBackWindow.Size = new Size(30, 34);
            buttonBackWindow.TabIndex = 66;
            buttonBackWindow.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonBackWindow.UseVisualStyleBackColor = false;
            buttonBackWindow.Click += buttonBackWindow_Click;
            // 
            // buttonMinimize
            // 
            buttonMinimize.BackColor = Color.Transparent;
            buttonMinimize.Dock = DockStyle.Right;
            buttonMinimize.FlatAppearance.BorderSize = 0;
            buttonMinimize.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonMinimize.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonMinimize.FlatStyle = FlatStyle.Flat;
            buttonMinimize.ForeColor = Color.Black;
            buttonMinimize.Image = RhinoGold.Properties.Resources.ICO_MINIMIZE;
            buttonMinimize.Location = new Point(935, 0);
            buttonMinimize.Margin = new Padding(0);
            buttonMinimize.Name = "buttonMinimize";
            buttonMinimize.Size = new Size(32, 34);
            buttonMinimize.TabIndex = 64;
            buttonMinimize.UseVisualStyleBackColor = false;
            buttonMinimize.Click += buttonMinimize_Click;
            // 
            // buttonCloseWindow
            // 
            buttonCloseWindow.BackColor = Color.Transparent;
            buttonCloseWindow.Dock = DockStyle.Right;
            buttonCloseWindow.FlatAppearance.BorderSize = 0;
            buttonCloseWindow.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonCloseWindow.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonCloseWindow.FlatStyle = FlatStyle.Flat;
            buttonCloseWindow.Image = RhinoGold.Properties.Resources.ICO_DELETE;
            buttonCloseWindow.Location = new Point(967, 0);
            buttonCloseWindow.Name = "buttonCloseWindow";
            buttonCloseWindow.Size = new Size(30, 34);
            buttonCloseWindow.TabIndex = 65;
            buttonCloseWindow.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonCloseWindow.UseVisualStyleBackColor = false;
            buttonCloseWindow.Click += buttonCloseWindow_Click;
            // 
            // labelTitle
            // 
            labelTitle.BackColor = Color.Transparent;
            labelTitle.Dock = DockStyle.Fill;
            labelTitle.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelTitle.Location = new Point(0, 0);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(997, 34);
            labelTitle.TabIndex = 63;
            labelTitle.Text = string.Empty;
            labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            labelTitle.MouseDown += TitleLabel_MouseDown;
            labelTitle.MouseMove += TitleLabel_MouseMove;
            labelTitle.MouseUp += TitleLabel_MouseUp;
            // 
            // CloudForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.White;
            BackgroundImage = RhinoGold.Properties.Resources.elements_bg;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1001, 602);
            Controls.Add(panelTitle);
            FormBorderStyle = FormBorderStyle.None;
            Name = "CloudForm";
            Padding = new Padding(2);
            Text = "CloudForm";
            panelTitle.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
