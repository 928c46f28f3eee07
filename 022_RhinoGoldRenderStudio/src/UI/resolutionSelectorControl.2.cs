/*
 * Lets the user pick a render resolution from six preset buttons or two number boxes, and applies
 * it to Rhino's render resolution and to an attached Arion renderer. Presets and Init go through
 * UpdateResolution, which fills both boxes with events suppressed and then applies the pair once.
 * Typing in a box applies the new pair directly.
 */
using System;
using System.Windows.Forms;
using Rhino;

namespace RhinoGoldRenderStudio.UI
{
    public class resolutionSelectorControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Renderer that receives resolution changes. While null, only Rhino is updated and
        /// redrawn.
        /// </summary>
        private Arion.ArionRender m_render;
        /// <summary>
        /// True while UpdateResolution writes both boxes, so the ValueChanged handlers don't apply
        /// a half-updated pair such as a new width with the old height.
        /// </summary>
        private bool m_blockEvents;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel;
        internal DevComponents.DotNetBar.ButtonX buttonTopMiddle;
        internal DevComponents.DotNetBar.LabelX separatorLabel;
        internal System.Windows.Forms.NumericUpDown heightInput;
        internal System.Windows.Forms.NumericUpDown widthInput;
        internal DevComponents.DotNetBar.ButtonX buttonBottomRight;
        internal DevComponents.DotNetBar.ButtonX buttonBottomMiddle;
        internal DevComponents.DotNetBar.ButtonX buttonBottomLeft;
        internal DevComponents.DotNetBar.LabelX customLabel;
        internal DevComponents.DotNetBar.ButtonX buttonTopRight;
        internal DevComponents.DotNetBar.ButtonX buttonTopLeft;
        /// <summary>
        /// Cleared by the first call that gets past the event block. That call sets only Rhino's
        /// resolution and skips the renderer and the refresh.
        /// </summary>
        private bool first = true;

        #region Init

        // control init
        public resolutionSelectorControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the designer texts.
            InitLanguage();
        }

        // external init
        public void Init(Arion.ArionSettings settings)
        {
            UpdateResolution(settings.Global_Width, settings.Global_Height);
        }

        #region Language

        // language
        private void InitLanguage()
        {
            groupPanel.Text = RGLocalization.Localize.sResolution;
            customLabel.Text = RGLocalization.Localize.sCustom;
        }

        #endregion Language

        #endregion Init

        #region Resolution

        // common callback
        private void addResolutionButton_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX button = sender as DevComponents.DotNetBar.ButtonX;
            if (null == button) return;

            // Preset texts look like "\n800 x 600". Splitting on 'x' gives "\n800 " and " 600",
            // and Convert.ToInt32 accepts the surrounding whitespace, giving 800 and 600. Text
            // without exactly one 'x' is ignored.
            string[] split = button.Text.Split('x');
            if (null == split || 2 != split.Length) return;

            UpdateResolution(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]));
        }

        // update resolution and set control (dimension) values
        private void UpdateResolution(int width, int height)
        {
            RhinoApp.WriteLine("UpdateResolution() @ {0} x {1}", width, height);
            // A value outside the box range of 0 to 999999 makes the Value setter throw.
            m_blockEvents = true;
            widthInput.Value = width;
            heightInput.Value = height;
            m_blockEvents = false;

            // call actual function
            SetResolution();
        }

        // interface to set scene resolution 
        public void SetResolution()
        {
            // prevent (control) events from firing while we update the control values
            if (m_blockEvents) return;

            // read values from control
            int width = (int)widthInput.Value;
            int height = (int)heightInput.Value;

            #region Rhino ScriptInterface

            // use Rhino script interface
            object obj = RMA.Rhino.RhUtil.RhinoApp().GetRhinoScriptInterface();
            // Rhino's render resolution is set on every unblocked call, including the first,
            // whenever the script interface is available.
            if (null != obj)
            {
                RhinoScript4.IRhinoScript iRhinoScript = (RhinoScript4.IRhinoScript)obj;
                iRhinoScript.RenderResolution(new object[] { width, height });
            }

            #endregion Rhino ScriptInterface

            if (first)
            {
                first = false;
                return;
            }

            // call arion render
            if (null != m_render)
            {
                // apply values
                m_render.SetResolution(width, height);
            }

            // update render
            Rhino.RhinoApp.RunScript("-DrawToBuffer=Refresh Enter", false);
            // Refreshes the draw buffer and redraws the active document's views.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        // set render
        public void SetRender(Arion.ArionRender render)
        {
            m_render = render;
        }

        // callbacks

        private void manualInput_ValueChanged(object sender, EventArgs e)
        {
            SetResolution();
        }

        private void manual_ValueChanged(object sender, EventArgs e)
        {
            SetResolution();
        }

        #endregion Resolution

        #region disposing

        // dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion disposing

        #region designer

        /// <summary>
        /// The width and height boxes start at 640 by 480, and each preset's Click handler reads
        /// the size from its button text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resolutionSelectorControl));
            this.groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonTopMiddle = new DevComponents.DotNetBar.ButtonX();
            this.separatorLabel = new DevComponents.DotNetBar.LabelX();
            this.heightInput = new System.Windows.Forms.NumericUpDown();
            this.widthInput = new System.Windows.Forms.NumericUpDown();
            this.buttonBottomRight = new DevComponents.DotNetBar.ButtonX();
            this.buttonBottomMiddle = new DevComponents.DotNetBar.ButtonX();
            this.buttonBottomLeft = new DevComponents.DotNetBar.ButtonX();
            this.customLabel = new DevComponents.DotNetBar.LabelX();
            this.buttonTopRight = new DevComponents.DotNetBar.ButtonX();
            this.buttonTopLeft = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthInput)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel.Controls.Add(this.buttonTopMiddle);
            this.groupPanel.Controls.Add(this.separatorLabel);
            this.groupPanel.Controls.Add(this.heightInput);
            this.groupPanel.Controls.Add(this.widthInput);
            this.groupPanel.Controls.Add(this.buttonBottomRight);
            this.groupPanel.Controls.Add(this.buttonBottomMiddle);
            this.groupPanel.Controls.Add(this.buttonBottomLeft);
            this.groupPanel.Controls.Add(this.customLabel);
            this.groupPanel.Controls.Add(this.buttonTopRight);
            this.groupPanel.Controls.Add(this.buttonTopLeft);
            this.groupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel.Location = new System.Drawing.Point(0, 0);
            this.groupPanel.MinimumSize = new System.Drawing.Size(237, 232);
            this.groupPanel.Name = "groupPanel1";
            this.groupPanel.Size = new System.Drawing.Size(239, 236);
            // 
            // 
            // 
            this.groupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel.Style.BackColorGradientAngle = 90;
            this.groupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderBottomWidth = 1;
            this.groupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderLeftWidth = 1;
            this.groupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderRightWidth = 1;
            this.groupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderTopWidth = 1;
            this.groupPanel.Style.CornerDiameter = 4;
            this.groupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel.TabIndex = 65;
            this.groupPanel.Text = "Resolution";
            // 
            // buttonTopMiddle
            // 
            this.buttonTopMiddle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTopMiddle.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonTopMiddle.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem5.Image")));
            this.buttonTopMiddle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonTopMiddle.Location = new System.Drawing.Point(84, 11);
            this.buttonTopMiddle.Name = "buttonItem5";
            this.buttonTopMiddle.Size = new System.Drawing.Size(63, 66);
            this.buttonTopMiddle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTopMiddle.TabIndex = 76;
            this.buttonTopMiddle.Text = "\n800 x 600";
            this.buttonTopMiddle.Click += new System.EventHandler(this.addResolutionButton_Click);
            // 
            // separatorLabel
            // 
            this.separatorLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.separatorLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.separatorLabel.Location = new System.Drawing.Point(113, 187);
            this.separatorLabel.Name = "labelCustom";
            this.separatorLabel.Size = new System.Drawing.Size(10, 16);
            this.separatorLabel.TabIndex = 72;
            this.separatorLabel.Text = "x";
            // 
            // heightInput
            // 
            this.heightInput.Location = new System.Drawing.Point(128, 187);
            this.heightInput.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.heightInput.Name = "numericUpDownHeight";
            this.heightInput.Size = new System.Drawing.Size(78, 20);
            this.heightInput.TabIndex = 71;
            this.heightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightInput.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.heightInput.ValueChanged += new System.EventHandler(this.manual_ValueChanged);
            // 
            // widthInput
            // 
            this.widthInput.Location = new System.Drawing.Point(28, 187);
            this.widthInput.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.widthInput.Name = "numericUpDownWidth";
            this.widthInput.Size = new System.Drawing.Size(78, 20);
            this.widthInput.TabIndex = 70;
            this.widthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.widthInput.Value = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.widthInput.ValueChanged += new System.EventHandler(this.manualInput_ValueChanged);
            // 
            // buttonBottomRight
            // 
            this.buttonBottomRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBottomRight.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonBottomRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonBottomRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonBottomRight.Location = new System.Drawing.Point(159, 83);
            this.buttonBottomRight.Name = "buttonItem1";
            this.buttonBottomRight.Size = new System.Drawing.Size(63, 66);
            this.buttonBottomRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBottomRight.TabIndex = 68;
            this.buttonBottomRight.Text = "\n1280 x 720";
            this.buttonBottomRight.Click += new System.EventHandler(this.addResolutionButton_Click);
            // 
            // buttonBottomMiddle
            // 
            this.buttonBottomMiddle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBottomMiddle.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonBottomMiddle.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonBottomMiddle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonBottomMiddle.Location = new System.Drawing.Point(84, 83);
            this.buttonBottomMiddle.Name = "buttonItem2";
            this.buttonBottomMiddle.Size = new System.Drawing.Size(63, 66);
            this.buttonBottomMiddle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBottomMiddle.TabIndex = 67;
            this.buttonBottomMiddle.Text = "\n1024 x 576";
            this.buttonBottomMiddle.Click += new System.EventHandler(this.addResolutionButton_Click);
            // 
            // buttonBottomLeft
            // 
            this.buttonBottomLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBottomLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonBottomLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonBottomLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonBottomLeft.Location = new System.Drawing.Point(15, 83);
            this.buttonBottomLeft.Name = "buttonItem3";
            this.buttonBottomLeft.Size = new System.Drawing.Size(63, 66);
            this.buttonBottomLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBottomLeft.TabIndex = 66;
            this.buttonBottomLeft.Text = "\n854 x 480";
            this.buttonBottomLeft.Click += new System.EventHandler(this.addResolutionButton_Click);
            // 
            // customLabel
            // 
            this.customLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.customLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customLabel.Location = new System.Drawing.Point(15, 166);
            this.customLabel.Name = "labelX1";
            this.customLabel.Size = new System.Drawing.Size(207, 15);
            this.customLabel.TabIndex = 59;
            this.customLabel.Text = "Custom";
            this.customLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonTopRight
            // 
            this.buttonTopRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTopRight.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonTopRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonTopRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonTopRight.Location = new System.Drawing.Point(159, 11);
            this.buttonTopRight.Name = "buttonItem4";
            this.buttonTopRight.Size = new System.Drawing.Size(63, 66);
            this.buttonTopRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTopRight.TabIndex = 65;
            this.buttonTopRight.Text = "\n1600 x 900";
            this.buttonTopRight.Click += new System.EventHandler(this.addResolutionButton_Click);
            // 
            // buttonTopLeft
            // 
            this.buttonTopLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTopLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonTopLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonTopLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonTopLeft.Location = new System.Drawing.Point(15, 11);
            this.buttonTopLeft.Name = "buttonItem6";
            this.buttonTopLeft.Size = new System.Drawing.Size(63, 66);
            this.buttonTopLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTopLeft.TabIndex = 64;
            this.buttonTopLeft.Text = "\n640 x 480";
            this.buttonTopLeft.Click += new System.EventHandler(this.addResolutionButton_Click);
            // 
            // resolutionSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupPanel);
            this.Name = "resolutionSelectorControl";
            this.Size = new System.Drawing.Size(239, 236);
            this.groupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.heightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthInput)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
