namespace RhinoGoldRenderStudio.UI
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	
	public partial class QualitySelectorControl
	{
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.group = new GroupPanel();
			this.checkBoxBackgroundTransparent = new global::System.Windows.Forms.CheckBox();
			this.backgroundTransparentLabel = new LabelX();
			this.hoursLabel = new LabelX();
			this.minutesLabel = new LabelX();
			this.passesLabel = new LabelX();
			this.numericUpDownPasses = new global::System.Windows.Forms.NumericUpDown();
			this.numericUpDownHours = new global::System.Windows.Forms.NumericUpDown();
			this.numericUpDownMinutes = new global::System.Windows.Forms.NumericUpDown();
			this.checkBoxPasses = new global::System.Windows.Forms.CheckBox();
			this.checkBoxTime = new global::System.Windows.Forms.CheckBox();
			this.infoLabel = new LabelX();
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownPasses)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownMinutes)).BeginInit();
			this.group.SuspendLayout();
			this.SuspendLayout();
			//
			// group
			//
			this.group.BackColor = global::System.Drawing.Color.Transparent;
			this.group.CanvasColor = System.Drawing.SystemColors.Control;
			this.group.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.group.Controls.Add(this.checkBoxBackgroundTransparent);
			this.group.Controls.Add(this.backgroundTransparentLabel);
			this.group.Controls.Add(this.hoursLabel);
			this.group.Controls.Add(this.minutesLabel);
			this.group.Controls.Add(this.passesLabel);
			this.group.Controls.Add(this.numericUpDownPasses);
			this.group.Controls.Add(this.numericUpDownHours);
			this.group.Controls.Add(this.numericUpDownMinutes);
			this.group.Controls.Add(this.checkBoxPasses);
			this.group.Controls.Add(this.checkBoxTime);
			this.group.Controls.Add(this.infoLabel);
			this.group.DisabledBackColor = global::System.Drawing.Color.Empty;
			this.group.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.group.Location = new System.Drawing.Point(0, 0);
			this.group.Name = "group";
			this.group.Size = new System.Drawing.Size(243, 102);
			this.group.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.group.Style.BackColorGradientAngle = 90;
			this.group.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.group.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.group.Style.BorderBottomWidth = 1;
			this.group.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.group.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.group.Style.BorderLeftWidth = 1;
			this.group.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.group.Style.BorderRightWidth = 1;
			this.group.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.group.Style.BorderTopWidth = 1;
			this.group.Style.CornerDiameter = 4;
			this.group.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.group.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.group.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.group.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.group.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.group.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.group.TabIndex = 71;
			this.group.Text = "group";
			//
			// checkBoxBackgroundTransparent
			//
			this.checkBoxBackgroundTransparent.AutoSize = true;
			this.checkBoxBackgroundTransparent.Location = new System.Drawing.Point(152, 61);
			this.checkBoxBackgroundTransparent.Name = "checkBoxBackgroundTransparent";
			this.checkBoxBackgroundTransparent.Size = new System.Drawing.Size(15, 14);
			this.checkBoxBackgroundTransparent.TabIndex = 69;
			this.checkBoxBackgroundTransparent.UseVisualStyleBackColor = true;
			this.checkBoxBackgroundTransparent.CheckedChanged += new global::System.EventHandler(this.CheckBoxTransparency);
			//
			// backgroundTransparentLabel
			//
			this.backgroundTransparentLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.backgroundTransparentLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.backgroundTransparentLabel.Location = new System.Drawing.Point(3, 58);
			this.backgroundTransparentLabel.Name = "labelX1";
			this.backgroundTransparentLabel.Size = new System.Drawing.Size(143, 20);
			this.backgroundTransparentLabel.TabIndex = 68;
			this.backgroundTransparentLabel.Text = "labelX1";
			this.backgroundTransparentLabel.TextAlignment = global::System.Drawing.StringAlignment.Far;
			//
			// hoursLabel
			//
			this.hoursLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.hoursLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.hoursLabel.Location = new System.Drawing.Point(-4, 31);
			this.hoursLabel.Name = "labelX3";
			this.hoursLabel.Size = new System.Drawing.Size(61, 18);
			this.hoursLabel.TabIndex = 67;
			this.hoursLabel.Text = "labelX3";
			this.hoursLabel.TextAlignment = global::System.Drawing.StringAlignment.Far;
			//
			// minutesLabel
			//
			this.minutesLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.minutesLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.minutesLabel.Location = new System.Drawing.Point(112, 33);
			this.minutesLabel.Name = "labelX4";
			this.minutesLabel.Size = new System.Drawing.Size(32, 16);
			this.minutesLabel.TabIndex = 66;
			this.minutesLabel.Text = "labelX4";
			this.minutesLabel.TextAlignment = global::System.Drawing.StringAlignment.Far;
			//
			// passesLabel
			//
			this.passesLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.passesLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.passesLabel.Location = new System.Drawing.Point(3, 7);
			this.passesLabel.Name = "labelX5";
			this.passesLabel.Size = new System.Drawing.Size(142, 21);
			this.passesLabel.TabIndex = 65;
			this.passesLabel.Text = "labelX5";
			this.passesLabel.TextAlignment = global::System.Drawing.StringAlignment.Far;
			//
			// numericUpDownPasses
			//
			this.numericUpDownPasses.Location = new System.Drawing.Point(152, 7);
			this.numericUpDownPasses.Maximum = new decimal(new int[] {
								10000,
								0,
								0,
								0});
			this.numericUpDownPasses.Minimum = new decimal(new int[] {
								1,
								0,
								0,
								0});
			this.numericUpDownPasses.Name = "numericUpDownPasses";
			this.numericUpDownPasses.Size = new System.Drawing.Size(51, 20);
			this.numericUpDownPasses.TabIndex = 64;
			this.numericUpDownPasses.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownPasses.Value = new decimal(new int[] {
								500,
								0,
								0,
								0});
			this.numericUpDownPasses.ValueChanged += new global::System.EventHandler(this.NumericUpDownPassesValueChanged);
			//
			// numericUpDownHours
			//
			this.numericUpDownHours.Location = new System.Drawing.Point(63, 32);
			this.numericUpDownHours.Name = "numericUpDownHours";
			this.numericUpDownHours.Size = new System.Drawing.Size(50, 20);
			this.numericUpDownHours.TabIndex = 63;
			this.numericUpDownHours.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownHours.Value = new decimal(new int[] {
								1,
								0,
								0,
								0});
			//
			// numericUpDownMinutes
			//
			this.numericUpDownMinutes.Location = new System.Drawing.Point(152, 32);
			this.numericUpDownMinutes.Maximum = new decimal(new int[] {
								59,
								0,
								0,
								0});
			this.numericUpDownMinutes.Minimum = new decimal(new int[] {
								1,
								0,
								0,
								0});
			this.numericUpDownMinutes.Name = "numericUpDownMinutes";
			this.numericUpDownMinutes.Size = new System.Drawing.Size(51, 20);
			this.numericUpDownMinutes.TabIndex = 62;
			this.numericUpDownMinutes.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownMinutes.Value = new decimal(new int[] {
								30,
								0,
								0,
								0});
			//
			// checkBoxPasses
			//
			this.checkBoxPasses.AutoSize = true;
			this.checkBoxPasses.Checked = true;
			this.checkBoxPasses.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.checkBoxPasses.Location = new System.Drawing.Point(219, 9);
			this.checkBoxPasses.Name = "checkBoxPasses";
			this.checkBoxPasses.Size = new System.Drawing.Size(15, 14);
			this.checkBoxPasses.TabIndex = 61;
			this.checkBoxPasses.UseVisualStyleBackColor = true;
			this.checkBoxPasses.CheckedChanged += new global::System.EventHandler(this.CheckBoxTimePassesCheckedChanged);
			//
			// checkBoxTime
			//
			this.checkBoxTime.AutoSize = true;
			this.checkBoxTime.Location = new System.Drawing.Point(219, 34);
			this.checkBoxTime.Name = "checkBoxTime";
			this.checkBoxTime.Size = new System.Drawing.Size(15, 14);
			this.checkBoxTime.TabIndex = 60;
			this.checkBoxTime.UseVisualStyleBackColor = true;
			this.checkBoxTime.CheckedChanged += new global::System.EventHandler(this.CheckBoxTimePassesCheckedChanged);
			//
			// infoLabel
			//
			this.infoLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.infoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.infoLabel.Location = new System.Drawing.Point(15, 165);
			this.infoLabel.Name = "label3";
			this.infoLabel.Size = new System.Drawing.Size(207, 16);
			this.infoLabel.TabIndex = 59;
			this.infoLabel.Text = "label3";
			this.infoLabel.TextAlignment = global::System.Drawing.StringAlignment.Center;
			//
			// QualitySelectorControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = global::System.Drawing.Color.Transparent;
			this.Controls.Add(this.group);
			this.MinimumSize = new global::System.Drawing.Size(243, 81);
			this.Name = "QualitySelectorControl";
			this.Size = new global::System.Drawing.Size(243, 104);
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownPasses)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownMinutes)).EndInit();
			this.group.ResumeLayout(false);
			this.group.PerformLayout();
			this.ResumeLayout(false);
		}
		
		private GroupPanel group;
		public System.Windows.Forms.NumericUpDown numericUpDownPasses;
		public System.Windows.Forms.NumericUpDown numericUpDownHours;
		public System.Windows.Forms.NumericUpDown numericUpDownMinutes;
		public global::System.Windows.Forms.CheckBox checkBoxPasses;
		public global::System.Windows.Forms.CheckBox checkBoxTime;
		public global::System.Windows.Forms.CheckBox checkBoxBackgroundTransparent;
		internal DevComponents.DotNetBar.LabelX backgroundTransparentLabel;
		internal DevComponents.DotNetBar.LabelX hoursLabel;
		internal DevComponents.DotNetBar.LabelX minutesLabel;
		internal DevComponents.DotNetBar.LabelX passesLabel;
		internal DevComponents.DotNetBar.LabelX infoLabel;
	}
}
