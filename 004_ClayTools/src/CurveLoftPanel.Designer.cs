namespace ClayTools {
    using Localization = LocalizationGlobal.Localization.Localize;
    public partial class CurveLoftPanel {
        private readonly System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.CheckBoxX creaseEndCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX creaseStartCheckBox;
        private SliderNumericInput2 stepsSlider;
        private SliderNumericInput2 divisionsSlider;
        private FaceDivisionsPanel capPanel;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - 
        /// do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.creaseEndCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.creaseStartCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.stepsSlider = new ClayTools.SliderNumericInput2();
            this.divisionsSlider = new ClayTools.SliderNumericInput2();
            this.capPanel = new ClayTools.FaceDivisionsPanel();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.titlePanel.Padding = new System.Windows.Forms.Padding(3);
            this.titlePanel.Size = new System.Drawing.Size(1856, 29);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.creaseEndCheckBox);
            this.messagePanel.Controls.Add(this.creaseStartCheckBox);
            this.messagePanel.Controls.Add(this.capPanel);
            this.messagePanel.Controls.Add(this.stepsSlider);
            this.messagePanel.Controls.Add(this.divisionsSlider);
            this.messagePanel.Size = new System.Drawing.Size(1846, 239);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Location = new System.Drawing.Point(0, 29);
            this.optionsPanel.Size = new System.Drawing.Size(1856, 296);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 244);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // creaseEndCheckBox
            // 
            this.creaseEndCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.creaseEndCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.creaseEndCheckBox.Enabled = false;
            this.creaseEndCheckBox.FocusCuesEnabled = false;
            this.creaseEndCheckBox.Location = new System.Drawing.Point(5, 207);
            this.creaseEndCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.creaseEndCheckBox.Name = StringResolver.ReadString(7596);
            this.creaseEndCheckBox.Size = new System.Drawing.Size(1836, 27);
            this.creaseEndCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.creaseEndCheckBox.TabIndex = 52;
            this.creaseEndCheckBox.Text = StringResolver.ReadString(7631);
            this.creaseEndCheckBox.CheckedChanged += new System.EventHandler(this.OnCapOrCreaseChanged);
            // 
            // creaseStartCheckBox
            // 
            this.creaseStartCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.creaseStartCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.creaseStartCheckBox.Enabled = false;
            this.creaseStartCheckBox.FocusCuesEnabled = false;
            this.creaseStartCheckBox.Location = new System.Drawing.Point(5, 178);
            this.creaseStartCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.creaseStartCheckBox.Name = StringResolver.ReadString(7652);
            this.creaseStartCheckBox.Size = new System.Drawing.Size(1836, 29);
            this.creaseStartCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.creaseStartCheckBox.TabIndex = 51;
            this.creaseStartCheckBox.Text = StringResolver.ReadString(7691);
            this.creaseStartCheckBox.CheckedChanged += new System.EventHandler(this.OnCapOrCreaseChanged);
            // 
            // stepsSlider
            // 
            this.stepsSlider.UseDecimalFormat = false;
            this.stepsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.stepsSlider.Caption = StringResolver.ReadString(2450);
            this.stepsSlider.Location = new System.Drawing.Point(5, 59);
            this.stepsSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.stepsSlider.Max = 25D;
            this.stepsSlider.Min = 1D;
            this.stepsSlider.Name = StringResolver.ReadString(8271);
            this.stepsSlider.Size = new System.Drawing.Size(1836, 54);
            this.stepsSlider.StepCount = 22;
            this.stepsSlider.TabIndex = 269;
            this.stepsSlider.Value = 8D;
            this.stepsSlider.ValueChanged += new System.EventHandler(this.OnSliderValueChanged);
            // 
            // divisionsSlider
            // 
            this.divisionsSlider.UseDecimalFormat = false;
            this.divisionsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsSlider.Caption = StringResolver.ReadString(2450);
            this.divisionsSlider.Location = new System.Drawing.Point(5, 5);
            this.divisionsSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.divisionsSlider.Max = 25D;
            this.divisionsSlider.Min = 1D;
            this.divisionsSlider.Name = StringResolver.ReadString(6119);
            this.divisionsSlider.Size = new System.Drawing.Size(1836, 54);
            this.divisionsSlider.StepCount = 22;
            this.divisionsSlider.TabIndex = 268;
            this.divisionsSlider.Value = 8D;
            this.divisionsSlider.ValueChanged += new System.EventHandler(this.OnSliderValueChanged);
            // 
            // capPanel
            // 
            this.capPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.capPanel.Location = new System.Drawing.Point(5, 113);
            this.capPanel.Name = StringResolver.ReadString(4844);
            this.capPanel.Size = new System.Drawing.Size(1836, 65);
            this.capPanel.TabIndex = 8;
            this.capPanel.DivisionsChanged += new System.EventHandler(this.OnCapOrCreaseChanged);
            // 
            // CurveLoftPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = StringResolver.ReadString(8292);
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.OnPanelLoad);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
