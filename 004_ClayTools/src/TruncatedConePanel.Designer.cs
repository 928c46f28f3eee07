namespace ClayTools {
    partial class TruncatedConePanel {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent () {
            this.heightSlider = new SliderNumericInput2();
            this.bottomRadiusSlider = new SliderNumericInput2();
            this.topRadiusSlider = new SliderNumericInput2();
            this.columnsSlider = new SliderNumericInput2();
            this.rowsSlider = new SliderNumericInput2();
            this.topCapPanel = new FaceDivisionsPanel();
            this.bottomCapPanel = new FaceDivisionsPanel();
    this.messagePanel.SuspendLayout();
    this.optionsPanel.SuspendLayout();
    this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
// titlePanel
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
// messagePanel
            this.messagePanel.Controls.Add(this.bottomCapPanel);
            this.messagePanel.Controls.Add(this.topCapPanel);
            this.messagePanel.Controls.Add(this.rowsSlider);
            this.messagePanel.Controls.Add(this.columnsSlider);
            this.messagePanel.Controls.Add(this.topRadiusSlider);
            this.messagePanel.Controls.Add(this.bottomRadiusSlider);
            this.messagePanel.Controls.Add(this.heightSlider);
            this.messagePanel.Size = new System.Drawing.Size(1846, 387);
// optionsPanel
            this.optionsPanel.Size = new System.Drawing.Size(1856, 444);
// buttonPanel
            this.buttonPanel.Location = new System.Drawing.Point(5, 392);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
// heightSlider
            this.heightSlider.UseDecimalFormat = true;
            this.heightSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.heightSlider.Caption = StringResolver.ReadString(2450);
            this.heightSlider.Location = new System.Drawing.Point(5, 5);
            this.heightSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.heightSlider.Max = 100D;
            this.heightSlider.Min = 0.0010D;
            this.heightSlider.Name = StringResolver.ReadString(4530);
            this.heightSlider.Size = new System.Drawing.Size(1836, 46);
            this.heightSlider.StepCount = 99;
            this.heightSlider.TabIndex = 79;
            this.heightSlider.Value = 5D;
            this.heightSlider.ValueChanged += new System.EventHandler(this.OnDimensionSliderChanged);
// bottomRadiusSlider
            this.bottomRadiusSlider.UseDecimalFormat = true;
            this.bottomRadiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomRadiusSlider.Caption = StringResolver.ReadString(2450);
            this.bottomRadiusSlider.Location = new System.Drawing.Point(5, 51);
            this.bottomRadiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bottomRadiusSlider.Max = 100D;
            this.bottomRadiusSlider.Min = 0.0010D;
            this.bottomRadiusSlider.Name = StringResolver.ReadString(4553);
            this.bottomRadiusSlider.Size = new System.Drawing.Size(1836, 48);
            this.bottomRadiusSlider.StepCount = 99;
            this.bottomRadiusSlider.TabIndex = 80;
            this.bottomRadiusSlider.Value = 5D;
            this.bottomRadiusSlider.ValueChanged += new System.EventHandler(this.OnDimensionSliderChanged);
// topRadiusSlider
            this.topRadiusSlider.UseDecimalFormat = true;
            this.topRadiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRadiusSlider.Caption = StringResolver.ReadString(2450);
            this.topRadiusSlider.Location = new System.Drawing.Point(5, 99);
            this.topRadiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.topRadiusSlider.Max = 100D;
            this.topRadiusSlider.Min = 0.0010D;
            this.topRadiusSlider.Name = StringResolver.ReadString(4588);
            this.topRadiusSlider.Size = new System.Drawing.Size(1836, 50);
            this.topRadiusSlider.StepCount = 99;
            this.topRadiusSlider.TabIndex = 81;
            this.topRadiusSlider.Value = 5D;
            this.topRadiusSlider.ValueChanged += new System.EventHandler(this.OnDimensionSliderChanged);
// columnsSlider
            this.columnsSlider.UseDecimalFormat = false;
            this.columnsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.columnsSlider.Caption = StringResolver.ReadString(2450);
            this.columnsSlider.Location = new System.Drawing.Point(5, 149);
            this.columnsSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.columnsSlider.Max = 25D;
            this.columnsSlider.Min = 2D;
            this.columnsSlider.Name = StringResolver.ReadString(4617);
            this.columnsSlider.Size = new System.Drawing.Size(1836, 49);
            this.columnsSlider.StepCount = 22;
            this.columnsSlider.TabIndex = 82;
            this.columnsSlider.Value = 5D;
            this.columnsSlider.ValueChanged += new System.EventHandler(this.OnColumnsChanged);
// rowsSlider
            this.rowsSlider.UseDecimalFormat = false;
            this.rowsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowsSlider.Caption = StringResolver.ReadString(2450);
            this.rowsSlider.Location = new System.Drawing.Point(5, 198);
            this.rowsSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rowsSlider.Max = 25D;
            this.rowsSlider.Min = 1D;
            this.rowsSlider.Name = StringResolver.ReadString(4644);
            this.rowsSlider.Size = new System.Drawing.Size(1836, 54);
            this.rowsSlider.StepCount = 22;
            this.rowsSlider.TabIndex = 83;
            this.rowsSlider.Value = 5D;
            this.rowsSlider.ValueChanged += new System.EventHandler(this.OnRowsChanged);
// topCapPanel
            this.topCapPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topCapPanel.Location = new System.Drawing.Point(5, 252);
            this.topCapPanel.Name = StringResolver.ReadString(4673);
            this.topCapPanel.Size = new System.Drawing.Size(1836, 65);
            this.topCapPanel.TabIndex = 8;
            this.topCapPanel.DivisionsChanged += new System.EventHandler(this.OnCapChanged);
// bottomCapPanel
            this.bottomCapPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomCapPanel.Location = new System.Drawing.Point(5, 317);
            this.bottomCapPanel.Name = StringResolver.ReadString(4700);
            this.bottomCapPanel.Size = new System.Drawing.Size(1836, 65);
            this.bottomCapPanel.TabIndex = 9;
            this.bottomCapPanel.DivisionsChanged += new System.EventHandler(this.OnCapChanged);
// TruncatedConePanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringResolver.ReadString (4727) ;
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.OnPanelLoad);
    this.messagePanel.ResumeLayout(false);
    this.optionsPanel.ResumeLayout(false);
    this.optionsPanel.PerformLayout();
    this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

     SliderNumericInput2 heightSlider;
     SliderNumericInput2 bottomRadiusSlider;
     SliderNumericInput2 topRadiusSlider;
     SliderNumericInput2 columnsSlider;
     SliderNumericInput2 rowsSlider;
     FaceDivisionsPanel bottomCapPanel;
     FaceDivisionsPanel topCapPanel;
    }
}
