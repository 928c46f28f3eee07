using System;
using System.ComponentModel;
using System.Windows.Forms;
using RhinoGold.Properties;
using Rhino.UI;
using Rhino.Display;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Manufacturing.Organize
{
    partial class ObjectsControl
    {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
    }

	#region GENERATED CODE
	partial class ObjectsControl
	{
		private void InitializeComponent()
		{
			this.thumbnail = new PictureBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.number_picturebox = new PictureBox();
			this.quantity_numericupdown = new NumericUpDown();
			this.delete_button = new ButtonX();
			this.groupPanel1 = new GroupPanel();
			this.rotation = new CheckBoxX();
			this.pictureBox1 = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.thumbnail)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.number_picturebox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.quantity_numericupdown)).BeginInit();
			this.groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// thumbnail
			// 
			this.thumbnail.BackgroundImageLayout = ImageLayout.Zoom;
			this.thumbnail.Dock = DockStyle.Left;
			this.thumbnail.Location = new System.Drawing.Point(41, 0);
			this.thumbnail.Name = "thumbnail";
			this.thumbnail.Size = new System.Drawing.Size(69, 65);
			this.thumbnail.TabIndex = 0;
			this.thumbnail.TabStop = false;
			this.thumbnail.MouseEnter += new EventHandler(this.ObjectsControl_MouseEnter);
			this.thumbnail.MouseLeave += new EventHandler(this.ObjectsControl_MouseLeave);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			int columnStyleIndex = this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			columnStyleIndex = this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 75f));
			this.tableLayoutPanel1.Controls.Add(this.number_picturebox, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.quantity_numericupdown, 1, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(110, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new Padding(0, 0, 10, 0);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			int rowStyleIndex = this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			rowStyleIndex = this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(141, 65);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// number_picturebox
			// 
			this.number_picturebox.BackgroundImage = Resources.numbers_of_copies_24x24;
			this.number_picturebox.BackgroundImageLayout = ImageLayout.Center;
			this.number_picturebox.Dock = DockStyle.Fill;
			this.number_picturebox.Location = new System.Drawing.Point(3, 19);
			this.number_picturebox.Name = "number_picturebox";
			this.number_picturebox.Size = new System.Drawing.Size(26, 26);
			this.number_picturebox.TabIndex = 5;
			this.number_picturebox.TabStop = false;
			// 
			// quantity_numericupdown
			// 
			this.quantity_numericupdown.Dock = DockStyle.Fill;
			this.quantity_numericupdown.Location = new System.Drawing.Point(35, 19);
			this.quantity_numericupdown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.quantity_numericupdown.Name = "quantity_numericupdown";
			this.quantity_numericupdown.Size = new System.Drawing.Size(93, 20);
			this.quantity_numericupdown.TabIndex = 4;
			this.quantity_numericupdown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.quantity_numericupdown.ValueChanged += new EventHandler(this.quantity_numericupdown_ValueChanged);
			// 
			// delete_button
			// 
			this.delete_button.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.delete_button.ColorTable = eButtonColor.OrangeWithBackground;
			this.delete_button.Dock = DockStyle.Right;
			this.delete_button.Image = Resources.delete_object_24x24;
			this.delete_button.Location = new System.Drawing.Point(261, 0);
			this.delete_button.Name = "delete_button";
			this.delete_button.Size = new System.Drawing.Size(46, 65);
			this.delete_button.Style = eDotNetBarStyle.StyleManagerControlled;
			this.delete_button.TabIndex = 7;
			this.delete_button.Click += new EventHandler(this.delete_button_Click);
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.tableLayoutPanel1);
			this.groupPanel1.Controls.Add(this.thumbnail);
			this.groupPanel1.Controls.Add(this.rotation);
			this.groupPanel1.Controls.Add(this.pictureBox1);
			this.groupPanel1.Controls.Add(this.delete_button);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Dock = DockStyle.Fill;
			this.groupPanel1.Location = new System.Drawing.Point(5, 5);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new Padding(8, 0, 0, 0);
			this.groupPanel1.Size = new System.Drawing.Size(313, 71);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 9;
			// 
			// rotation
			// 
			this.rotation.BackColor = System.Drawing.Color.Transparent;
			this.rotation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rotation.CheckBoxImageChecked = Resources.lock24x24;
			this.rotation.CheckBoxImageUnChecked = Resources.unlock24x24;
			this.rotation.Dock = DockStyle.Left;
			this.rotation.Location = new System.Drawing.Point(8, 0);
			this.rotation.Margin = new Padding(16, 3, 3, 3);
			this.rotation.Name = "rotation";
			this.rotation.Size = new System.Drawing.Size(33, 65);
			this.rotation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.rotation.TabIndex = 106;
			this.rotation.CheckedChanged += new EventHandler(this.rotation_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = Resources.line_2x39;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
			this.pictureBox1.Dock = DockStyle.Right;
			this.pictureBox1.Location = new System.Drawing.Point(251, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(10, 65);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// ObjectsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupPanel1);
			this.DoubleBuffered = true;
			this.Name = "ObjectsControl";
			this.Padding = new Padding(5);
			this.Size = new System.Drawing.Size(323, 81);
			((System.ComponentModel.ISupportInitialize)(this.thumbnail)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.number_picturebox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quantity_numericupdown)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#region Variables
		private PictureBox thumbnail;
		private NumericUpDown quantity_numericupdown;
		private ButtonX delete_button;
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox number_picturebox;
		private GroupPanel groupPanel1;
		private CheckBoxX rotation;
		private PictureBox pictureBox1;
		#endregion
	}
	#endregion
}
