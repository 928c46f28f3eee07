using System;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using System.Windows.Forms;

namespace ClayTools
{
    public partial class CurveLoftPanel2 : ClayDialogPanel
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX variableHeightCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX creaseEndCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX creaseStartCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX symmetryCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX flipCurve1CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX flipCurve2CheckBox;
        private System.Windows.Forms.Button addSlashButton;
        private SliderNumericInput2 heightSlider;
        private SliderNumericInput2 sidesSlider;
        private SliderNumericInput2 curveDivisionSlider;
        private System.Windows.Forms.Panel addSlashPanel;
        private System.Windows.Forms.Panel flipPanel;
        private System.Windows.Forms.Panel symmetryPanel;
        private System.Windows.Forms.Panel creasePanel;
        private FaceDivisionsPanel capEndPanel;
        private FaceDivisionsPanel capStartPanel;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.variableHeightCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.creaseEndCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.creaseStartCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.symmetryCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.flipCurve1CheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.flipCurve2CheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.addSlashButton = new System.Windows.Forms.Button();
            this.heightSlider = new SliderNumericInput2();
            this.sidesSlider = new SliderNumericInput2();
            this.curveDivisionSlider = new SliderNumericInput2();
            this.addSlashPanel = new System.Windows.Forms.Panel();
            this.creasePanel = new System.Windows.Forms.Panel();
            this.flipPanel = new System.Windows.Forms.Panel();
            this.symmetryPanel = new System.Windows.Forms.Panel();
            this.capEndPanel = new FaceDivisionsPanel();
            this.capStartPanel = new FaceDivisionsPanel();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.addSlashPanel.SuspendLayout();
            this.creasePanel.SuspendLayout();
            this.flipPanel.SuspendLayout();
            this.symmetryPanel.SuspendLayout();
            this.SuspendLayout();

            // titlePanel
            // 
            this.titlePanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.titlePanel.Padding = new System.Windows.Forms.Padding(3);
            this.titlePanel.Size = new System.Drawing.Size(1856, 29);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.addSlashPanel);
            this.messagePanel.Controls.Add(this.flipPanel);
            this.messagePanel.Controls.Add(this.symmetryPanel);
            this.messagePanel.Controls.Add(this.creasePanel);
            this.messagePanel.Controls.Add(this.capEndPanel);
            this.messagePanel.Controls.Add(this.capStartPanel);
            this.messagePanel.Controls.Add(this.heightSlider);
            this.messagePanel.Controls.Add(this.sidesSlider);
            this.messagePanel.Controls.Add(this.curveDivisionSlider);
            this.messagePanel.Size = new System.Drawing.Size(1846, 413);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Location = new System.Drawing.Point(0, 29);
            this.optionsPanel.Size = new System.Drawing.Size(1856, 470);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 418);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // variableHeightCheckBox
            // 
            this.variableHeightCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.variableHeightCheckBox.Location = new System.Drawing.Point(111, 5);
            this.variableHeightCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.variableHeightCheckBox.Name = "variableHeightCheckBox";
            this.variableHeightCheckBox.Size = new System.Drawing.Size(94, 16);
            this.variableHeightCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.variableHeightCheckBox.TabIndex = 9;
            this.variableHeightCheckBox.Text = "Variable Height";
            this.variableHeightCheckBox.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // creaseEndCheckBox
            // 
            this.creaseEndCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.creaseEndCheckBox.Location = new System.Drawing.Point(111, 5);
            this.creaseEndCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.creaseEndCheckBox.Name = "creaseEndCheckBox";
            this.creaseEndCheckBox.Size = new System.Drawing.Size(98, 16);
            this.creaseEndCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.creaseEndCheckBox.TabIndex = 10;
            this.creaseEndCheckBox.Text = "Crease End";
            this.creaseEndCheckBox.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // creaseStartCheckBox
            // 
            this.creaseStartCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.creaseStartCheckBox.Location = new System.Drawing.Point(4, 5);
            this.creaseStartCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.creaseStartCheckBox.Name = "creaseStartCheckBox";
            this.creaseStartCheckBox.Size = new System.Drawing.Size(89, 16);
            this.creaseStartCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.creaseStartCheckBox.TabIndex = 7;
            this.creaseStartCheckBox.Text = "Crease Start";
            this.creaseStartCheckBox.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // symmetryCheckBox
            // 
            this.symmetryCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.symmetryCheckBox.Location = new System.Drawing.Point(4, 5);
            this.symmetryCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.symmetryCheckBox.Name = "symmetryCheckBox";
            this.symmetryCheckBox.Size = new System.Drawing.Size(89, 16);
            this.symmetryCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.symmetryCheckBox.TabIndex = 5;
            this.symmetryCheckBox.Text = "Symmetry";
            this.symmetryCheckBox.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // flipCurve1CheckBox
            // 
            this.flipCurve1CheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.flipCurve1CheckBox.FocusCuesEnabled = false;
            this.flipCurve1CheckBox.Location = new System.Drawing.Point(5, 5);
            this.flipCurve1CheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flipCurve1CheckBox.Name = "flipCurve1CheckBox";
            this.flipCurve1CheckBox.Size = new System.Drawing.Size(98, 16);
            this.flipCurve1CheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flipCurve1CheckBox.TabIndex = 60;
            this.flipCurve1CheckBox.Text = "Flip Curve 1";
            this.flipCurve1CheckBox.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // flipCurve2CheckBox
            // 
            this.flipCurve2CheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.flipCurve2CheckBox.FocusCuesEnabled = false;
            this.flipCurve2CheckBox.Location = new System.Drawing.Point(112, 5);
            this.flipCurve2CheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flipCurve2CheckBox.Name = "flipCurve2CheckBox";
            this.flipCurve2CheckBox.Size = new System.Drawing.Size(98, 16);
            this.flipCurve2CheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flipCurve2CheckBox.TabIndex = 61;
            this.flipCurve2CheckBox.Text = "Flip Curve 2";
            this.flipCurve2CheckBox.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // addSlashButton
            // 
            this.addSlashButton.Location = new System.Drawing.Point(-1, 0);
            this.addSlashButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.addSlashButton.Name = "addSlashButton";
            this.addSlashButton.Size = new System.Drawing.Size(201, 35);
            this.addSlashButton.TabIndex = 62;
            this.addSlashButton.Text = "Add Creases";
            this.addSlashButton.UseVisualStyleBackColor = true;
            this.addSlashButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AddSlashButton_MouseDown);
            // 
            // heightSlider
            // 
            this.heightSlider.UseDecimalFormat = true;
            this.heightSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.heightSlider.Caption = "Height";
            this.heightSlider.Location = new System.Drawing.Point(5, 116);
            this.heightSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.heightSlider.Max = 100D;
            this.heightSlider.Min = 0.001D;
            this.heightSlider.Name = "heightSlider";
            this.heightSlider.Size = new System.Drawing.Size(1836, 48);
            this.heightSlider.StepCount = 99;
            this.heightSlider.TabIndex = 271;
            this.heightSlider.Value = 5D;
            this.heightSlider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // sidesSlider
            // 
            this.sidesSlider.UseDecimalFormat = false;
            this.sidesSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidesSlider.Caption = "Sides";
            this.sidesSlider.Location = new System.Drawing.Point(5, 63);
            this.sidesSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.sidesSlider.Max = 25D;
            this.sidesSlider.Min = 1D;
            this.sidesSlider.Name = "sidesSlider";
            this.sidesSlider.Size = new System.Drawing.Size(1836, 53);
            this.sidesSlider.StepCount = 22;
            this.sidesSlider.TabIndex = 270;
            this.sidesSlider.Value = 3D;
            this.sidesSlider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // curveDivisionSlider
            // 
            this.curveDivisionSlider.UseDecimalFormat = false;
            this.curveDivisionSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.curveDivisionSlider.Caption = "Curve Divisions";
            this.curveDivisionSlider.Location = new System.Drawing.Point(5, 5);
            this.curveDivisionSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.curveDivisionSlider.Max = 25D;
            this.curveDivisionSlider.Min = 1D;
            this.curveDivisionSlider.Name = "curveDivisionSlider";
            this.curveDivisionSlider.Size = new System.Drawing.Size(1836, 58);
            this.curveDivisionSlider.StepCount = 22;
            this.curveDivisionSlider.TabIndex = 269;
            this.curveDivisionSlider.Value = 8D;
            this.curveDivisionSlider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // addSlashPanel
            // 
            this.addSlashPanel.Controls.Add(this.addSlashButton);
            this.addSlashPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.addSlashPanel.Location = new System.Drawing.Point(5, 372);
            this.addSlashPanel.Name = "addSlashPanel";
            this.addSlashPanel.Size = new System.Drawing.Size(1836, 36);
            this.addSlashPanel.TabIndex = 64;
            // 
            // creasePanel
            // 
            this.creasePanel.Controls.Add(this.creaseStartCheckBox);
            this.creasePanel.Controls.Add(this.creaseEndCheckBox);
            this.creasePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.creasePanel.Location = new System.Drawing.Point(5, 294);
            this.creasePanel.Name = "creasePanel";
            this.creasePanel.Size = new System.Drawing.Size(1836, 27);
            this.creasePanel.TabIndex = 0;
            // 
            // flipPanel
            // 
            this.flipPanel.Controls.Add(this.flipCurve2CheckBox);
            this.flipPanel.Controls.Add(this.flipCurve1CheckBox);
            this.flipPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.flipPanel.Location = new System.Drawing.Point(5, 348);
            this.flipPanel.Name = "flipPanel";
            this.flipPanel.Size = new System.Drawing.Size(1836, 24);
            this.flipPanel.TabIndex = 0;
            // 
            // symmetryPanel
            // 
            this.symmetryPanel.Controls.Add(this.symmetryCheckBox);
            this.symmetryPanel.Controls.Add(this.variableHeightCheckBox);
            this.symmetryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.symmetryPanel.Location = new System.Drawing.Point(5, 321);
            this.symmetryPanel.Name = "symmetryPanel";
            this.symmetryPanel.Size = new System.Drawing.Size(1836, 27);
            this.symmetryPanel.TabIndex = 0;
            // 
            // capEndPanel
            // 
            this.capEndPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.capEndPanel.Location = new System.Drawing.Point(5, 229);
            this.capEndPanel.Name = "capEndPanel";
            this.capEndPanel.Size = new System.Drawing.Size(1836, 65);
            this.capEndPanel.TabIndex = 64;
            this.capEndPanel.DivisionsChanged += new System.EventHandler(this.Option_Changed);
            // 
            // capStartPanel
            // 
            this.capStartPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.capStartPanel.Location = new System.Drawing.Point(5, 164);
            this.capStartPanel.Name = "capStartPanel";
            this.capStartPanel.Size = new System.Drawing.Size(1836, 65);
            this.capStartPanel.TabIndex = 65;
            this.capStartPanel.DivisionsChanged += new System.EventHandler(this.Option_Changed);
            // 
            // CurveLoftPanel2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "MeshGenerationMethods";
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.Panel_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.addSlashPanel.ResumeLayout(false);
            this.creasePanel.ResumeLayout(false);
            this.flipPanel.ResumeLayout(false);
            this.symmetryPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
