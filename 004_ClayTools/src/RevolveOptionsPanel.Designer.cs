namespace ClayTools {
    public partial class RevolveOptionsPanel : ClayDialogPanel {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.axisComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.xAxisItem = new DevComponents.Editors.ComboItem();
            this.yAxisItem = new DevComponents.Editors.ComboItem();
            this.zAxisItem = new DevComponents.Editors.ComboItem();
            this.customAxisItem = new DevComponents.Editors.ComboItem();
            this.axisLabel = new DevComponents.DotNetBar.LabelX();
            this.divisionsAlongInput = new SliderNumericInput2();
            this.divisionsAcrossInput = new SliderNumericInput2();
            this.angleInput = new SliderNumericInput2();
            this.axisPanel = new System.Windows.Forms.Panel();
            this.capStartPanel = new FaceDivisionsPanel();
            this.capEndPanel = new FaceDivisionsPanel();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.axisPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.titlePanel.Padding = new System.Windows.Forms.Padding(3);
            this.titlePanel.Size = new System.Drawing.Size(1169, 29);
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
            this.messagePanel.Controls.Add(this.capStartPanel);
            this.messagePanel.Controls.Add(this.capEndPanel);
            this.messagePanel.Controls.Add(this.axisPanel);
            this.messagePanel.Controls.Add(this.angleInput);
            this.messagePanel.Controls.Add(this.divisionsAcrossInput);
            this.messagePanel.Controls.Add(this.divisionsAlongInput);
            this.messagePanel.Size = new System.Drawing.Size(1159, 338);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Location = new System.Drawing.Point(0, 29);
            this.optionsPanel.Size = new System.Drawing.Size(1169, 395);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 343);
            this.buttonPanel.Size = new System.Drawing.Size(1159, 47);
            // 
            // axisComboBox
            // 
            this.axisComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.axisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.axisComboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.axisComboBox.FormattingEnabled = true;
            this.axisComboBox.ItemHeight = 14;
            this.axisComboBox.Items.AddRange(new object[] {
            this.xAxisItem,
            this.yAxisItem,
            this.zAxisItem,
            this.customAxisItem});
            this.axisComboBox.Location = new System.Drawing.Point(148, 5);
            this.axisComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.axisComboBox.Name = "_P096B150A7FA848F68CAB119D7C197CB2";
            this.axisComboBox.Size = new System.Drawing.Size(118, 20);
            this.axisComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.axisComboBox.TabIndex = 254;
            this.axisComboBox.Tag = "_P0A3D6647013647AE976CFC320921F1CE";
            this.axisComboBox.SelectedIndexChanged += new System.EventHandler(this.axisComboBox_SelectedIndexChanged);
            // 
            // xAxisItem
            // 
            this.xAxisItem.Text = "_P3D5FBC82";
            this.xAxisItem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.xAxisItem.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // yAxisItem
            // 
            this.yAxisItem.Text = "_P5414F89E";
            this.yAxisItem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.yAxisItem.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // zAxisItem
            // 
            this.zAxisItem.Text = "_PC04CF515";
            this.zAxisItem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.zAxisItem.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // customAxisItem
            // 
            this.customAxisItem.Text = "_P6DA9D477";
            this.customAxisItem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.customAxisItem.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // axisLabel
            // 
            this.axisLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.axisLabel.Location = new System.Drawing.Point(31, 5);
            this.axisLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.axisLabel.Name = "_P3AB703D462F644BBB178234B5B7F3601";
            this.axisLabel.Size = new System.Drawing.Size(60, 20);
            this.axisLabel.TabIndex = 257;
            this.axisLabel.Text = "_P14E02C1A";
            this.axisLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // divisionsAlongInput
            // 
            this.divisionsAlongInput.UseDecimalFormat = false;
            this.divisionsAlongInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsAlongInput.Caption = "_PA098510B";
            this.divisionsAlongInput.Location = new System.Drawing.Point(5, 5);
            this.divisionsAlongInput.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.divisionsAlongInput.Max = 25D;
            this.divisionsAlongInput.Min = 1D;
            this.divisionsAlongInput.Name = "_PC9F72341F3A14CBEBFC3F644F7D308EB";
            this.divisionsAlongInput.Size = new System.Drawing.Size(1149, 56);
            this.divisionsAlongInput.StepCount = 22;
            this.divisionsAlongInput.TabIndex = 266;
            this.divisionsAlongInput.Value = 8;
            this.divisionsAlongInput.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // divisionsAcrossInput
            // 
            this.divisionsAcrossInput.UseDecimalFormat = false;
            this.divisionsAcrossInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsAcrossInput.Caption = "_PA098510B";
            this.divisionsAcrossInput.Location = new System.Drawing.Point(5, 61);
            this.divisionsAcrossInput.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.divisionsAcrossInput.Max = 25D;
            this.divisionsAcrossInput.Min = 3D;
            this.divisionsAcrossInput.Name = "_P2B80231C1E3F456D83EFD353F74C9C32";
            this.divisionsAcrossInput.Size = new System.Drawing.Size(1149, 56);
            this.divisionsAcrossInput.StepCount = 22;
            this.divisionsAcrossInput.TabIndex = 267;
            this.divisionsAcrossInput.Value = 8;
            this.divisionsAcrossInput.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // angleInput
            // 
            this.angleInput.UseDecimalFormat = false;
            this.angleInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.angleInput.Caption = "_PA098510B";
            this.angleInput.Location = new System.Drawing.Point(5, 117);
            this.angleInput.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.angleInput.Max = 360D;
            this.angleInput.Min = 0D;
            this.angleInput.Name = "_PDEF8F2EDE08F4F79B6902845A55E6A64";
            this.angleInput.Size = new System.Drawing.Size(1149, 53);
            this.angleInput.StepCount = 360;
            this.angleInput.TabIndex = 268;
            this.angleInput.Value = 8;
            this.angleInput.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // axisPanel
            // 
            this.axisPanel.Controls.Add(this.axisComboBox);
            this.axisPanel.Controls.Add(this.axisLabel);
            this.axisPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.axisPanel.Location = new System.Drawing.Point(5, 170);
            this.axisPanel.Name = "_P285031B6C80F4665A2B5C2EBABFABDCC";
            this.axisPanel.Size = new System.Drawing.Size(1149, 33);
            this.axisPanel.TabIndex = 262;
            // 
            // capStartPanel
            // 
            this.capStartPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.capStartPanel.Location = new System.Drawing.Point(5, 268);
            this.capStartPanel.Name = "_P24C586AAE2B943A5B2460D014EABF251";
            this.capStartPanel.Size = new System.Drawing.Size(1149, 65);
            this.capStartPanel.TabIndex = 269;
            this.capStartPanel.DivisionsChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // capEndPanel
            // 
            this.capEndPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.capEndPanel.Location = new System.Drawing.Point(5, 203);
            this.capEndPanel.Name = "_P7A44520DF4244FC3A4E870EA2CE6E549";
            this.capEndPanel.Size = new System.Drawing.Size(1149, 65);
            this.capEndPanel.TabIndex = 270;
            this.capEndPanel.DivisionsChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // RevolveOptionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "_P12D96EB3A70E48FDB999B32694CC2ED2";
            this.Size = new System.Drawing.Size(1169, 647);
            this.Load += new System.EventHandler(this.RevolveOptionsPanel_Load);
            this.Controls.SetChildIndex(this.titlePanel, 0);
            this.Controls.SetChildIndex(this.optionsPanel, 0);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.axisPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ComboBoxEx axisComboBox;
        private DevComponents.Editors.ComboItem xAxisItem;
        private DevComponents.Editors.ComboItem yAxisItem;
        private DevComponents.Editors.ComboItem zAxisItem;
        private DevComponents.Editors.ComboItem customAxisItem;
        private DevComponents.DotNetBar.LabelX axisLabel;
        private SliderNumericInput2 divisionsAlongInput;
        private SliderNumericInput2 divisionsAcrossInput;
        private SliderNumericInput2 angleInput;
        private System.Windows.Forms.Panel axisPanel;
        private FaceDivisionsPanel capStartPanel;
        private FaceDivisionsPanel capEndPanel;
    }
}
