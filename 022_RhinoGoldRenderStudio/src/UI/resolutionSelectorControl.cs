/*
 * A WinForms panel for choosing the viewport output size in Rhino, either from six preset buttons
 * or from width and height spinners. Every path ends in SetResolution, which reads both spinners
 * and runs Rhino's SetViewport command with them. Two flags gate that call: one suppresses it
 * while a preset writes both spinners, the other makes the first call that reaches it a no-op.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Rendering;
using ExtensionLibrary;
using RGKernel;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.UI;
using Rhino.DocObjects;
using Rhino.Render;
using System.Runtime;
using AccountManager;
using RGPlugin;
using System.Security.AccessControl;
using System.Security.Principal;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.Instrumentation;
using System.Security.Cryptography;

namespace RhinoGoldRenderStudio.UI
{
    public class resolutionSelectorControl : UserControl
    {
        /// <summary>
        /// While true, SetResolution returns at once; SetResoultion raises it so that writing the
        /// two spinners does not run the command once per spinner.
        /// </summary>
        private bool doNotRefreshResolutionLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel gp_Resolution;
        internal DevComponents.DotNetBar.ButtonX presetTopCenterButton;
        internal DevComponents.DotNetBar.LabelX timesLabel;
        internal System.Windows.Forms.NumericUpDown heightUpDown;
        internal System.Windows.Forms.NumericUpDown widthUpDown;
        internal DevComponents.DotNetBar.ButtonX presetBottomRightButton;
        internal DevComponents.DotNetBar.ButtonX presetBottomCenterButton;
        internal DevComponents.DotNetBar.ButtonX presetBottomLeftButton;
        internal DevComponents.DotNetBar.LabelX customLabel;
        internal DevComponents.DotNetBar.ButtonX presetTopRightButton;
        internal DevComponents.DotNetBar.ButtonX presetTopLeftButton;
        /// <summary>
        /// Starts true, so the first SetResolution call that passes the label guard only clears
        /// this flag and sends nothing to Rhino; later calls run the command.
        /// </summary>
        private bool doNotRenderOnNumbericValueChanged = true;
        private System.ComponentModel.IContainer components = null;

        public resolutionSelectorControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the designer texts.
            InitializeStrings();
        }

        public void Init()
        {

        }

        public void SetRender()
        {
            
        }

        /// <summary>
        /// Update viewport output resolution
        /// </summary>
        public void SetResolution()
        {
            if (doNotRefreshResolutionLabel) return;

            // The spinners keep the default of zero decimal places, so the cast to int loses
            // nothing.
            var w = (int)widthUpDown.Value;
            var h = (int)heightUpDown.Value;

            if (doNotRenderOnNumbericValueChanged)
            {
                doNotRenderOnNumbericValueChanged = false;
            }
            else
            {
                // Runs the scripted form of SetViewport with width then height, separated by
                // spaces, without echoing it.
                RhinoApp.RunScript("!_-SetViewport " + w + " " + h, false);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
         
        /// <summary>
        /// Resolution button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetResolutionPresetClicked(object sender, EventArgs e)
        {
            var b = sender as ButtonX;
            if (b == null) return;

            // A preset's size is taken from its own text, which must be exactly two parts split on
            // 'x'; a part that is not an integer makes Convert.ToInt32 throw.
            var s = b.Text.Split('x');
            if (s == null || s.Length != 2) return;

            SetResoultion(Convert.ToInt32(s[0]), Convert.ToInt32(s[1]));
        }

        /// <summary>
        /// Width has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NudWidthValueChanged(object sender, System.EventArgs e)
        {
            SetResolution();
        }
        /// <summary>
        /// Heigth has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NudHeightValueChanged(object sender, EventArgs e)
        {
            SetResolution();
        }

        private void SetResoultion(int width, int height)
        {
            RhinoApp.WriteLine("RES " + width + "x" + height);

            // Both assignments can raise ValueChanged, and without the guard each would call
            // SetResolution. A value outside 0 to 999999 throws here and leaves the guard set.
            doNotRefreshResolutionLabel = true;
            widthUpDown.Value = width;
            heightUpDown.Value = height;
            doNotRefreshResolutionLabel = false;

            // Called even when neither value changed and no ValueChanged fired, so a preset always
            // sends the command once the first call has passed.
            SetResolution();
        }
        /// <summary>
        /// Load labels from localization resource
        /// </summary>
        private void InitializeStrings()
        {
            gp_Resolution.Text = RGLocalization.Localize.sResolution;
            customLabel.Text = RGLocalization.Localize.sCustom;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All six preset buttons share one click handler; the spinners run from 0 to 999999 and
        /// start at 640 by 480.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resolutionSelectorControl));
            this.gp_Resolution = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.presetTopCenterButton = new DevComponents.DotNetBar.ButtonX();
            this.timesLabel = new DevComponents.DotNetBar.LabelX();
            this.heightUpDown = new System.Windows.Forms.NumericUpDown();
            this.widthUpDown = new System.Windows.Forms.NumericUpDown();
            this.presetBottomRightButton = new DevComponents.DotNetBar.ButtonX();
            this.presetBottomCenterButton = new DevComponents.DotNetBar.ButtonX();
            this.presetBottomLeftButton = new DevComponents.DotNetBar.ButtonX();
            this.customLabel = new DevComponents.DotNetBar.LabelX();
            this.presetTopRightButton = new DevComponents.DotNetBar.ButtonX();
            this.presetTopLeftButton = new DevComponents.DotNetBar.ButtonX();
            this.gp_Resolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // gp_Resolution
            // 
            this.gp_Resolution.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp_Resolution.BackColor = System.Drawing.Color.Transparent;
            this.gp_Resolution.CanvasColor = System.Drawing.Color.Transparent;
            this.gp_Resolution.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.gp_Resolution.Controls.Add(this.presetTopCenterButton);
            this.gp_Resolution.Controls.Add(this.timesLabel);
            this.gp_Resolution.Controls.Add(this.heightUpDown);
            this.gp_Resolution.Controls.Add(this.widthUpDown);
            this.gp_Resolution.Controls.Add(this.presetBottomRightButton);
            this.gp_Resolution.Controls.Add(this.presetBottomCenterButton);
            this.gp_Resolution.Controls.Add(this.presetBottomLeftButton);
            this.gp_Resolution.Controls.Add(this.customLabel);
            this.gp_Resolution.Controls.Add(this.presetTopRightButton);
            this.gp_Resolution.Controls.Add(this.presetTopLeftButton);
            this.gp_Resolution.DisabledBackColor = System.Drawing.Color.Empty;
            this.gp_Resolution.Location = new System.Drawing.Point(0, 0);
            this.gp_Resolution.MinimumSize = new System.Drawing.Size(237, 232);
            this.gp_Resolution.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15466);
            this.gp_Resolution.Size = new System.Drawing.Size(239, 236);
            this.gp_Resolution.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gp_Resolution.Style.BackColorGradientAngle = 90;
            this.gp_Resolution.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gp_Resolution.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Resolution.Style.BorderBottomWidth = 1;
            this.gp_Resolution.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gp_Resolution.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Resolution.Style.BorderLeftWidth = 1;
            this.gp_Resolution.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Resolution.Style.BorderRightWidth = 1;
            this.gp_Resolution.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Resolution.Style.BorderTopWidth = 1;
            this.gp_Resolution.Style.CornerDiameter = 4;
            this.gp_Resolution.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gp_Resolution.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gp_Resolution.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gp_Resolution.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gp_Resolution.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gp_Resolution.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gp_Resolution.TabIndex = 65;
            this.gp_Resolution.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(8680);
            // 
            // presetTopCenterButton
            // 
            this.presetTopCenterButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.presetTopCenterButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.presetTopCenterButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStrings.EmbeddedStringTable.ReadString(15509))));
            this.presetTopCenterButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.presetTopCenterButton.Location = new System.Drawing.Point(84, 11);
            this.presetTopCenterButton.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15558);
            this.presetTopCenterButton.Size = new System.Drawing.Size(63, 66);
            this.presetTopCenterButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.presetTopCenterButton.TabIndex = 76;
            this.presetTopCenterButton.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(15595);
            this.presetTopCenterButton.Click += new System.EventHandler(this.SetResolutionPresetClicked);
            // 
            // timesLabel
            // 
            this.timesLabel.BackColor = System.Drawing.Color.Transparent;
            this.timesLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timesLabel.Location = new System.Drawing.Point(113, 187);
            this.timesLabel.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15610);
            this.timesLabel.Size = new System.Drawing.Size(10, 16);
            this.timesLabel.TabIndex = 72;
            this.timesLabel.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(15625);
            // 
            // heightUpDown
            // 
            this.heightUpDown.Location = new System.Drawing.Point(128, 187);
            this.heightUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.heightUpDown.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15628);
            this.heightUpDown.Size = new System.Drawing.Size(78, 20);
            this.heightUpDown.TabIndex = 71;
            this.heightUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightUpDown.Value = new decimal(new int[] { 480, 0, 0, 0 });
            this.heightUpDown.ValueChanged += new System.EventHandler(this.NudHeightValueChanged);
            // 
            // widthUpDown
            // 
            this.widthUpDown.Location = new System.Drawing.Point(28, 187);
            this.widthUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.widthUpDown.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15685);
            this.widthUpDown.Size = new System.Drawing.Size(78, 20);
            this.widthUpDown.TabIndex = 70;
            this.widthUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.widthUpDown.Value = new decimal(new int[] { 640, 0, 0, 0 });
            this.widthUpDown.ValueChanged += new System.EventHandler(this.NudWidthValueChanged);
            // 
            // presetBottomRightButton
            // 
            this.presetBottomRightButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.presetBottomRightButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.presetBottomRightButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStrings.EmbeddedStringTable.ReadString(15742))));
            this.presetBottomRightButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.presetBottomRightButton.Location = new System.Drawing.Point(159, 83);
            this.presetBottomRightButton.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15793);
            this.presetBottomRightButton.Size = new System.Drawing.Size(63, 66);
            this.presetBottomRightButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.presetBottomRightButton.TabIndex = 68;
            this.presetBottomRightButton.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(15832);
            this.presetBottomRightButton.Click += new System.EventHandler(this.SetResolutionPresetClicked);
            // 
            // presetBottomCenterButton
            // 
            this.presetBottomCenterButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.presetBottomCenterButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.presetBottomCenterButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStrings.EmbeddedStringTable.ReadString(15851))));
            this.presetBottomCenterButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.presetBottomCenterButton.Location = new System.Drawing.Point(84, 83);
            this.presetBottomCenterButton.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(15902);
            this.presetBottomCenterButton.Size = new System.Drawing.Size(63, 66);
            this.presetBottomCenterButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.presetBottomCenterButton.TabIndex = 67;
            this.presetBottomCenterButton.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(15941);
            this.presetBottomCenterButton.Click += new System.EventHandler(this.SetResolutionPresetClicked);
            // 
            // presetBottomLeftButton
            // 
            this.presetBottomLeftButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.presetBottomLeftButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.presetBottomLeftButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStrings.EmbeddedStringTable.ReadString(15958))));
            this.presetBottomLeftButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.presetBottomLeftButton.Location = new System.Drawing.Point(15, 83);
            this.presetBottomLeftButton.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(16009);
            this.presetBottomLeftButton.Size = new System.Drawing.Size(63, 66);
            this.presetBottomLeftButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.presetBottomLeftButton.TabIndex = 66;
            this.presetBottomLeftButton.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(16048);
            this.presetBottomLeftButton.Click += new System.EventHandler(this.SetResolutionPresetClicked);
            // 
            // customLabel
            // 
            this.customLabel.BackColor = System.Drawing.Color.Transparent;
            this.customLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customLabel.Location = new System.Drawing.Point(15, 166);
            this.customLabel.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(16065);
            this.customLabel.Size = new System.Drawing.Size(207, 15);
            this.customLabel.TabIndex = 59;
            this.customLabel.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(8016);
            this.customLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // presetTopRightButton
            // 
            this.presetTopRightButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.presetTopRightButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.presetTopRightButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStrings.EmbeddedStringTable.ReadString(16110))));
            this.presetTopRightButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.presetTopRightButton.Location = new System.Drawing.Point(159, 11);
            this.presetTopRightButton.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(16159);
            this.presetTopRightButton.Size = new System.Drawing.Size(63, 66);
            this.presetTopRightButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.presetTopRightButton.TabIndex = 65;
            this.presetTopRightButton.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(16196);
            this.presetTopRightButton.Click += new System.EventHandler(this.SetResolutionPresetClicked);
            // 
            // presetTopLeftButton
            // 
            this.presetTopLeftButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.presetTopLeftButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.presetTopLeftButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStrings.EmbeddedStringTable.ReadString(16211))));
            this.presetTopLeftButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.presetTopLeftButton.Location = new System.Drawing.Point(15, 11);
            this.presetTopLeftButton.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(16260);
            this.presetTopLeftButton.Size = new System.Drawing.Size(63, 66);
            this.presetTopLeftButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.presetTopLeftButton.TabIndex = 64;
            this.presetTopLeftButton.Text = EmbeddedStrings.EmbeddedStringTable.ReadString(16297);
            this.presetTopLeftButton.Click += new System.EventHandler(this.SetResolutionPresetClicked);
            // 
            // resolutionSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gp_Resolution);
            this.Name = EmbeddedStrings.EmbeddedStringTable.ReadString(16312);
            this.Size = new System.Drawing.Size(239, 236);
            this.gp_Resolution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
