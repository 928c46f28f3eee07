namespace ClayTools
{
  partial class BridgeEditor
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }

      }
      base.Dispose(disposing);
    }

    #region Vom Komponieren-Katalog generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        this.cb_FlipCurve = new DevComponents.DotNetBar.Controls.CheckBoxX();
        this.cb_UseCurve = new DevComponents.DotNetBar.Controls.CheckBoxX();
        this.btn_Align = new DevComponents.DotNetBar.ButtonX();
        this.udSlider = new SliderNumericInput2();
        this.panelEx6 = new System.Windows.Forms.Panel();
        this.cb_TangentCurve = new DevComponents.DotNetBar.Controls.CheckBoxX();
        this.messagePanel.SuspendLayout();
        this.optionsPanel.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.panelEx6.SuspendLayout();
        this.SuspendLayout();
        // 
        // titlePanel
        // 
        this.titlePanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.titlePanel.Padding = new System.Windows.Forms.Padding(2);
        this.titlePanel.Size = new System.Drawing.Size(1856, 19);
        this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
        this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
        this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
        this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
        this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
        this.titlePanel.Style.GradientAngle = 90;
        // 
        // messagePanel
        // 
        this.messagePanel.Controls.Add(this.panelEx6);
        this.messagePanel.Controls.Add(this.cb_TangentCurve);
        this.messagePanel.Controls.Add(this.cb_UseCurve);
        this.messagePanel.Controls.Add(this.cb_FlipCurve);
        this.messagePanel.Controls.Add(this.udSlider);
        this.messagePanel.Size = new System.Drawing.Size(1846, 159);
        // 
        // optionsPanel
        // 
        this.optionsPanel.Size = new System.Drawing.Size(1856, 216);
        // 
        // buttonPanel
        // 
        this.buttonPanel.Location = new System.Drawing.Point(5, 164);
        this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
        // 
        // cb_FlipCurve
        // 
        this.cb_FlipCurve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cb_FlipCurve.Dock = System.Windows.Forms.DockStyle.Top;
        this.cb_FlipCurve.Enabled = false;
        this.cb_FlipCurve.Location = new System.Drawing.Point(5, 57);
        this.cb_FlipCurve.Name = "cb_FlipCurve";
        this.cb_FlipCurve.Size = new System.Drawing.Size(1836, 23);
        this.cb_FlipCurve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cb_FlipCurve.TabIndex = 71;
        this.cb_FlipCurve.Text = "Flip Curve";
        this.cb_FlipCurve.CheckedChanged += new System.EventHandler(this.cb_FlipCurve_CheckChanged);
        // 
        // cb_UseCurve
        // 
        this.cb_UseCurve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cb_UseCurve.Dock = System.Windows.Forms.DockStyle.Top;
        this.cb_UseCurve.Location = new System.Drawing.Point(5, 80);
        this.cb_UseCurve.Name = "cb_UseCurve";
        this.cb_UseCurve.Size = new System.Drawing.Size(1836, 23);
        this.cb_UseCurve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cb_UseCurve.TabIndex = 69;
        this.cb_UseCurve.Text = "Use a curve";
        this.cb_UseCurve.CheckedChanged += new System.EventHandler(this.btn_Cut_CheckChanged);
        // 
        // btn_Align
        // 
        this.btn_Align.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btn_Align.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        this.btn_Align.Location = new System.Drawing.Point(3, 3);
        this.btn_Align.Name = "btn_Align";
        this.btn_Align.Size = new System.Drawing.Size(109, 23);
        this.btn_Align.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.btn_Align.TabIndex = 65;
        this.btn_Align.Text = "Align";
        this.btn_Align.Click += new System.EventHandler(this.btn_Preview_Click);
        // 
        // udSlider
        // 
        this.udSlider.UseDecimalFormat = false;
        this.udSlider.Dock = System.Windows.Forms.DockStyle.Top;
        this.udSlider.Caption = "Divisions";
        this.udSlider.Location = new System.Drawing.Point(5, 5);
        this.udSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.udSlider.Max = 25D;
        this.udSlider.Min = 1D;
        this.udSlider.Name = "udSlider";
        this.udSlider.Size = new System.Drawing.Size(1836, 52);
        this.udSlider.StepCount = 25;
        this.udSlider.TabIndex = 273;
        this.udSlider.Value = 1D;
        this.udSlider.ValueChanged += new System.EventHandler(this.iUDDivisions_ValueChanged);
        // 
        // panelEx6
        // 
        this.panelEx6.Controls.Add(this.btn_Align);
        this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelEx6.Location = new System.Drawing.Point(5, 126);
        this.panelEx6.Name = "panelEx6";
        this.panelEx6.Size = new System.Drawing.Size(1836, 28);
        this.panelEx6.TabIndex = 66;
        // 
        // cb_TangentCurve
        // 
        this.cb_TangentCurve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cb_TangentCurve.Dock = System.Windows.Forms.DockStyle.Top;
        this.cb_TangentCurve.Location = new System.Drawing.Point(5, 103);
        this.cb_TangentCurve.Name = "cb_TangentCurve";
        this.cb_TangentCurve.Size = new System.Drawing.Size(1836, 23);
        this.cb_TangentCurve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cb_TangentCurve.TabIndex = 274;
        this.cb_TangentCurve.Text = "Tangent Curve";
        this.cb_TangentCurve.CheckedChanged += new System.EventHandler(this.btn_TangentCurveCheckChanged);
        // 
        // BridgeEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "ANBridge";
        this.Size = new System.Drawing.Size(1856, 879);
        this.Load += new System.EventHandler(this.ControlBridgeBO_Load);
        this.messagePanel.ResumeLayout(false);
        this.optionsPanel.ResumeLayout(false);
        this.optionsPanel.PerformLayout();
        this.buttonPanel.ResumeLayout(false);
        this.panelEx6.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private DevComponents.DotNetBar.Controls.CheckBoxX cb_FlipCurve;
    private DevComponents.DotNetBar.Controls.CheckBoxX cb_UseCurve;
    private DevComponents.DotNetBar.ButtonX btn_Align;
    private SliderNumericInput2 udSlider;
    private System.Windows.Forms.Panel panelEx6;
    private DevComponents.DotNetBar.Controls.CheckBoxX cb_TangentCurve;
  }

}
