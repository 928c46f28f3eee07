/*
 * Holds the render panel's current resolution and a small dialog that edits a Resolution through
 * two spin boxes. The panel compares list items to the current resolution by name and passes its
 * width and height to RenderTools.SetSafeFrame. ResolutionDlg keeps a Resolution object that each
 * spin change updates through SetResolution. Accept closes with OK. Cancel restores the size
 * captured at construction before closing with Cancel.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EmbeddedStrings;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Render;
using RhinoGoldRenderStudio.Kernel;
using Application = System.Windows.Forms.Application;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        private Resolution currentResolution;

        /// <summary>
        /// Uses a case-sensitive string comparison of the item's text against the current
        /// resolution's name.
        /// </summary>
        private bool IsDifferentFromCurrent(ListViewItem item) => item.Text != currentResolution.Name;

        /// <summary>
        /// Returns whatever RenderTools.SetSafeFrame reports, passing true and the current width
        /// and height.
        /// </summary>
        private bool ApplySafeFrame() => RenderTools.SetSafeFrame(true, currentResolution.Width, currentResolution.Height);
    }

    public class ResolutionDlg : Form
    {
        private GroupPanel _groupPanel;
        private LabelX _heightLabel;
        private NumericUpDown _heightSpinBox;
        private LabelX _widthLabel;
        private NumericUpDown _widthSpinBox;
        private ButtonX _acceptButton;
        private ButtonX _cancelButton;
        private IContainer components = null;
        /// <summary>
        /// Captured once in the constructor so Cancel can undo every edit made through the spin
        /// boxes.
        /// </summary>
        private int _originalWidth;
        private int _originalHeight;

        /// <summary> Gets or sets the resolution. </summary>
        /// <value> The resolution. </value>
        public Resolution Resolution { get;  private set; }

        public ResolutionDlg() : this(null)
        {
        }

        /// <summary>
        /// Initialisation of the window.
        /// </summary>
        public ResolutionDlg(Resolution resolution)
        {
            InitializeComponent();

            // Default resolution
            Resolution = resolution ?? new Resolution(_widthSpinBox.Value, _heightSpinBox.Value);
            _originalWidth = (int)Resolution.Width;
            _originalHeight = (int)Resolution.Height;
            
            // If a resolution is passed in, the spin boxes are loaded from it. Otherwise the new
            // Resolution is synced with the 400 by 400 designer defaults.
            if (resolution != null)
                UpdateControlValues();
            else
                UpdateResolutionValues();
        }

        /// <summary>
        /// Values change event handler.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {      
            // Runs on every edit, so Resolution already holds the typed values when Cancel closes
            // the dialog; Cancel puts the original size back.
            UpdateResolutionValues();
        }

        /// <summary>
        /// Updates the values of the resolution.
        /// </summary>
        private void UpdateResolutionValues()
        {
            Resolution.SetResolution((int)_widthSpinBox.Value, (int)_heightSpinBox.Value);
        }

        /// <summary>
        /// Updates the values on the UI.
        /// </summary>
        private void UpdateControlValues()
        {
            // Both values are read first because setting the width spin box fires ValueChanged,
            // which writes the old height spin value into Resolution. Values outside 1–1920 or
            // 1–1080 make NumericUpDown throw.
            var width = Resolution.Width;
            var height = Resolution.Height;
            _widthSpinBox.Value = width;
            _heightSpinBox.Value = height;
        }

        private void AcceptButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Undoes the live edits written by ValueChanged.
            Resolution.SetResolution(_originalWidth, _originalHeight);
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ValueChanged handlers are attached after the initial Value of 400 is set. Resolution
        /// is still null at that point, so an earlier hookup would make the handler fail.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResolutionDlg));
            _groupPanel = new GroupPanel();
            _acceptButton = new ButtonX();
            _cancelButton = new ButtonX();
            _heightLabel = new LabelX();
            _heightSpinBox = new NumericUpDown();
            _widthLabel = new LabelX();
            _widthSpinBox = new NumericUpDown();
            _groupPanel.SuspendLayout();
            ((ISupportInitialize)_heightSpinBox).BeginInit();
            ((ISupportInitialize)_widthSpinBox).BeginInit();
            SuspendLayout();

            // Group panel
            _groupPanel.CanvasColor = SystemColors.Control;
            _groupPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            _groupPanel.Controls.Add(_acceptButton);
            _groupPanel.Controls.Add(_cancelButton);
            _groupPanel.Controls.Add(_heightLabel);
            _groupPanel.Controls.Add(_heightSpinBox);
            _groupPanel.Controls.Add(_widthLabel);
            _groupPanel.Controls.Add(_widthSpinBox);
            _groupPanel.DisabledBackColor = Color.Empty;
            _groupPanel.Dock = DockStyle.Fill;
            _groupPanel.Location = new Point(0, 0);
            _groupPanel.Name = EmbeddedStringTable.ReadString(15050);
            _groupPanel.Size = new Size(139, 111);
            _groupPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            _groupPanel.Style.BackColorGradientAngle = 90;
            _groupPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            _groupPanel.Style.BorderBottom = eStyleBorderType.Solid;
            _groupPanel.Style.BorderBottomWidth = 1;
            _groupPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            _groupPanel.Style.BorderLeft = eStyleBorderType.Solid;
            _groupPanel.Style.BorderLeftWidth = 1;
            _groupPanel.Style.BorderRight = eStyleBorderType.Solid;
            _groupPanel.Style.BorderRightWidth = 1;
            _groupPanel.Style.BorderTop = eStyleBorderType.Solid;
            _groupPanel.Style.BorderTopWidth = 1;
            _groupPanel.Style.CornerDiameter = 4;
            _groupPanel.Style.CornerType = eCornerType.Square;
            _groupPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            _groupPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            _groupPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            _groupPanel.StyleMouseDown.CornerType = eCornerType.Square;
            _groupPanel.StyleMouseOver.CornerType = eCornerType.Square;
            _groupPanel.TabIndex = 0;

            // Accept button
            _acceptButton.AccessibleRole = AccessibleRole.PushButton;
            _acceptButton.BackColor = Color.Transparent;
            _acceptButton.ColorTable = eButtonColor.Flat;
            _acceptButton.Image = (Image)resources.GetObject(EmbeddedStringTable.ReadString(15073));
            _acceptButton.Location = new Point(3, 74);
            _acceptButton.Name = EmbeddedStringTable.ReadString(15102);
            _acceptButton.Size = new Size(25, 28);
            _acceptButton.Style = eDotNetBarStyle.StyleManagerControlled;
            _acceptButton.TabIndex = 82;
            _acceptButton.Click += AcceptButton_Click;

            // Cancel button
            _cancelButton.AccessibleRole = AccessibleRole.PushButton;
            _cancelButton.BackColor = Color.Transparent;
            _cancelButton.ColorTable = eButtonColor.Flat;
            _cancelButton.Image = (Image)resources.GetObject(EmbeddedStringTable.ReadString(15119));
            _cancelButton.Location = new Point(36, 74);
            _cancelButton.Name = EmbeddedStringTable.ReadString(15156);
            _cancelButton.Size = new Size(25, 28);
            _cancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
            _cancelButton.TabIndex = 83;
            _cancelButton.Click += CancelButton_Click;

            // Height label
            _heightLabel.BackColor = Color.Transparent;
            _heightLabel.BackgroundStyle.CornerType = eCornerType.Square;
            _heightLabel.Location = new Point(11, 37);
            _heightLabel.Name = EmbeddedStringTable.ReadString(15181);
            _heightLabel.Size = new Size(50, 20);
            _heightLabel.TabIndex = 3;
            _heightLabel.Text = EmbeddedStringTable.ReadString(15204);

            // Height spin box
            _heightSpinBox.Location = new Point(67, 37);
            _heightSpinBox.Maximum = 1080;
            _heightSpinBox.Minimum = 1;
            _heightSpinBox.Name = EmbeddedStringTable.ReadString(15217);
            _heightSpinBox.Size = new Size(60, 20);
            _heightSpinBox.TabIndex = 2;
            _heightSpinBox.TextAlign = HorizontalAlignment.Center;
            _heightSpinBox.Value = 400;
            _heightSpinBox.ValueChanged += ValueChanged;

            // Width label
            _widthLabel.BackColor = Color.Transparent;
            _widthLabel.BackgroundStyle.CornerType = eCornerType.Square;
            _widthLabel.Location = new Point(11, 11);
            _widthLabel.Name = EmbeddedStringTable.ReadString(15234);
            _widthLabel.Size = new Size(50, 20);
            _widthLabel.TabIndex = 1;
            _widthLabel.Text = EmbeddedStringTable.ReadString(15255);

            // Width spin box
            _widthSpinBox.Location = new Point(67, 11);
            _widthSpinBox.Maximum = 1920;
            _widthSpinBox.Minimum = 1;
            _widthSpinBox.Name = EmbeddedStringTable.ReadString(15266);
            _widthSpinBox.Size = new Size(60, 20);
            _widthSpinBox.TabIndex = 0;
            _widthSpinBox.TextAlign = HorizontalAlignment.Center;
            _widthSpinBox.Value = 400;
            _widthSpinBox.ValueChanged += ValueChanged;

            // Dialog
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(139, 111);
            Controls.Add(_groupPanel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = EmbeddedStringTable.ReadString(15283);
            StartPosition = FormStartPosition.CenterParent;
            Text = EmbeddedStringTable.ReadString(15283);
            _groupPanel.ResumeLayout(false);
            ((ISupportInitialize)_heightSpinBox).EndInit();
            ((ISupportInitialize)_widthSpinBox).EndInit();
            ResumeLayout(false);
        }
    }
}
