/*
 * Small fixed dialog that edits the width and height of a Resolution in place. Each spinner change
 * is pushed straight into the Resolution object, so the caller's instance follows the edits live.
 * Cancel writes back the size captured at construction, and OK leaves the edits as they are.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGoldRenderStudio.Kernel;

namespace RhinoGoldRenderStudio.UI
{
    public class ResolutionDlg : Form
    {
        private Resolution resolution;
        private int originalWidth;
        private int originalHeight;
        private IContainer components;
        private GroupPanel groupPanel1;
        private LabelX labelH;
        private NumericUpDown numH;
        private LabelX labelW;
        private NumericUpDown numW;
        private ButtonX okBtn;
        private ButtonX cancelBtn;

        #region Properties

        /// <summary>
        /// Returns the instance given to the constructor, or the one built there, so the caller
        /// sees every edit.
        /// </summary>
        public Resolution Resolution
        {
            get { return resolution; }
            private set { resolution = value; }
        }
        #endregion


        public ResolutionDlg()
            : this(null)
        {
        }

        public ResolutionDlg(Resolution resolution)
        {
            InitializeComponent();

            // With no argument, the spinners' designer defaults (400 by 400) seed a new
            // Resolution.
            Resolution = resolution ?? new Resolution(numW.Value, numH.Value);
            // Captured before any spinner is touched, so Cancel can undo every later change.
            originalWidth = Resolution.Width;
            originalHeight = Resolution.Height;

            if (resolution != null)
                SetFromResolution();
            else
                CreateResolution();
        }

        private void valueChangedEvt(object sender, EventArgs e)
        {
            CreateResolution();
        }

        private void CreateResolution()
        {
            // The spinners keep no decimal places, so the int casts lose nothing.
            Resolution.SetResolution((int) numW.Value, (int) numH.Value);
        }

        private void SetFromResolution()
        {
            var width = Resolution.Width;
            var height = Resolution.Height;
            // Each assignment fires valueChangedEvt, so for 800x600 the object briefly holds
            // 800x400 before ending at 800x600. Values outside 1–1920 wide or 1–1080 high make the
            // spinner throw.
            numW.Value = width;
            numH.Value = height;
        }

        /// <summary>
        /// The caller's resolution is already changed by this point; Cancel puts its original size
        /// back.
        /// </summary>
        private void okBtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelBtnClick(object sender, EventArgs e)
        {
            Resolution.SetResolution(originalWidth, originalHeight);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResolutionDlg));
            this.groupPanel1 = new GroupPanel();
            this.okBtn = new ButtonX();
            this.cancelBtn = new ButtonX();
            this.labelH = new LabelX();
            this.numH = new NumericUpDown();
            this.labelW = new LabelX();
            this.numW = new NumericUpDown();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize) this.numH).BeginInit();
            ((ISupportInitialize) this.numW).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.okBtn);
            this.groupPanel1.Controls.Add(this.cancelBtn);
            this.groupPanel1.Controls.Add(this.labelH);
            this.groupPanel1.Controls.Add(this.numH);
            this.groupPanel1.Controls.Add(this.labelW);
            this.groupPanel1.Controls.Add(this.numW);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = Assets.StringLookup.GetString(14564);
            this.groupPanel1.Size = new Size(139, 111);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // okBtn
            // 
            this.okBtn.AccessibleRole = AccessibleRole.PushButton;
            this.okBtn.BackColor = Color.Transparent;
            this.okBtn.ColorTable = eButtonColor.Flat;
            this.okBtn.Image = (Image) resources.GetObject(Assets.StringLookup.GetString(14587));
            this.okBtn.Location = new Point(3, 74);
            this.okBtn.Name = Assets.StringLookup.GetString(14616);
            this.okBtn.Size = new Size(25, 28);
            this.okBtn.Style = eDotNetBarStyle.StyleManagerControlled;
            this.okBtn.TabIndex = 82;
            this.okBtn.Click += new EventHandler(this.okBtnClick);
            // 
            // cancelBtn
            // 
            this.cancelBtn.AccessibleRole = AccessibleRole.PushButton;
            this.cancelBtn.BackColor = Color.Transparent;
            this.cancelBtn.ColorTable = eButtonColor.Flat;
            this.cancelBtn.Image = (Image) resources.GetObject(Assets.StringLookup.GetString(14633));
            this.cancelBtn.Location = new Point(36, 74);
            this.cancelBtn.Name = Assets.StringLookup.GetString(14670);
            this.cancelBtn.Size = new Size(25, 28);
            this.cancelBtn.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cancelBtn.TabIndex = 83;
            this.cancelBtn.Click += new EventHandler(this.cancelBtnClick);
            // 
            // labelH
            // 
            this.labelH.BackColor = Color.Transparent;
            this.labelH.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelH.Location = new Point(11, 37);
            this.labelH.Name = Assets.StringLookup.GetString(14695);
            this.labelH.Size = new Size(50, 20);
            this.labelH.TabIndex = 3;
            this.labelH.Text = Assets.StringLookup.GetString(14718);
            // 
            // numH
            // 
            this.numH.Location = new Point(67, 37);
            this.numH.Maximum = new decimal(new int[] { 1080, 0, 0, 0 });
            this.numH.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numH.Name = Assets.StringLookup.GetString(14731);
            this.numH.Size = new Size(60, 20);
            this.numH.TabIndex = 2;
            this.numH.TextAlign = HorizontalAlignment.Center;
            this.numH.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.numH.ValueChanged += new EventHandler(this.valueChangedEvt);
            // 
            // labelW
            // 
            this.labelW.BackColor = Color.Transparent;
            this.labelW.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelW.Location = new Point(11, 11);
            this.labelW.Name = Assets.StringLookup.GetString(14748);
            this.labelW.Size = new Size(50, 20);
            this.labelW.TabIndex = 1;
            this.labelW.Text = Assets.StringLookup.GetString(14769);
            // 
            // numW
            // 
            this.numW.Location = new Point(67, 11);
            this.numW.Maximum = new decimal(new int[] { 1920, 0, 0, 0 });
            this.numW.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numW.Name = Assets.StringLookup.GetString(14780);
            this.numW.Size = new Size(60, 20);
            this.numW.TabIndex = 0;
            this.numW.TextAlign = HorizontalAlignment.Center;
            this.numW.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.numW.ValueChanged += new EventHandler(this.valueChangedEvt);
            // 
            // ResolutionDlg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(139, 111);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = Assets.StringLookup.GetString(14797);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Assets.StringLookup.GetString(14797);
            this.groupPanel1.ResumeLayout(false);
            ((ISupportInitialize) this.numH).EndInit();
            ((ISupportInitialize) this.numW).EndInit();
            this.ResumeLayout(false);
        }
    }
}
