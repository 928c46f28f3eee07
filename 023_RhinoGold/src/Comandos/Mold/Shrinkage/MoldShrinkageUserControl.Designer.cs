namespace RhinoGold.Comandos.Mold.Shrinkage
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using RhinoGold.UI.Controls;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;


    partial class MoldShrinkageUserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldShrinkageUserControl));
            this.groupLowerPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.deleteOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label20 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.originalSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.originalYSize = new System.Windows.Forms.Label();
            this.bboxSurfaceArea = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.originalZSize = new System.Windows.Forms.Label();
            this.scaledYSize = new System.Windows.Forms.Label();
            this.zAxisSize = new System.Windows.Forms.Label();
            this.scaledZSize = new System.Windows.Forms.Label();
            this.yAxisSize = new System.Windows.Forms.Label();
            this.groupUpperPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.xyzUpperLockMouseUp = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.uisScalePercentageZ = new System.Windows.Forms.NumericUpDown();
            this.scaleWithLinkX = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.scaleWithLinkY = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonXSHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.selectGeometryControl1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();

            this.groupLowerPanel.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupUpperPanel.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uisScalePercentageZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleWithLinkX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleWithLinkY)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupLowerPanel
            // 
            this.groupLowerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupLowerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupLowerPanel.Controls.Add(this.tableLayoutPanel5);
            this.groupLowerPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupLowerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLowerPanel.Location = new System.Drawing.Point(3, 83);
            this.groupLowerPanel.Name = "groupLowerPanel";
            this.groupLowerPanel.Size = new System.Drawing.Size(1233, 152);
            // 
            // 
            // 
            this.groupLowerPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupLowerPanel.Style.BackColorGradientAngle = 90;
            this.groupLowerPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupLowerPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLowerPanel.Style.BorderBottomWidth = 1;
            this.groupLowerPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupLowerPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLowerPanel.Style.BorderLeftWidth = 1;
            this.groupLowerPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLowerPanel.Style.BorderRightWidth = 1;
            this.groupLowerPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLowerPanel.Style.BorderTopWidth = 1;
            this.groupLowerPanel.Style.CornerDiameter = 4;
            this.groupLowerPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupLowerPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupLowerPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupLowerPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupLowerPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupLowerPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupLowerPanel.TabIndex = 140;
            this.groupLowerPanel.Text = "groupPanel1";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.96183F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.03817F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1227, 131);
            this.tableLayoutPanel5.TabIndex = 144;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.deleteOriginal, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.originalSwitch, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 74);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1221, 54);
            this.tableLayoutPanel2.TabIndex = 145;
            // 
            // deleteOriginal
            // 
            this.deleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.deleteOriginal.Location = new System.Drawing.Point(613, 30);
            this.deleteOriginal.Name = "deleteOriginal";
            this.deleteOriginal.Size = new System.Drawing.Size(62, 20);
            this.deleteOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.deleteOriginal.TabIndex = 153;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(3, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(604, 27);
            this.label20.TabIndex = 154;
            this.label20.Text = "Center";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(604, 27);
            this.label30.TabIndex = 152;
            this.label30.Text = "Delete Original";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // originalSwitch
            // 
            this.originalSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.originalSwitch.Location = new System.Drawing.Point(613, 3);
            this.originalSwitch.Name = "originalSwitch";
            this.originalSwitch.Size = new System.Drawing.Size(62, 20);
            this.originalSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.originalSwitch.TabIndex = 151;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.originalYSize, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.bboxSurfaceArea, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label33, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label35, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.originalZSize, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.scaledYSize, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.zAxisSize, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.scaledZSize, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.yAxisSize, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1221, 65);
            this.tableLayoutPanel1.TabIndex = 145;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(299, 21);
            this.label5.TabIndex = 138;
            this.label5.Text = "Original";
            // 
            // originalYSize
            // 
            this.originalYSize.BackColor = System.Drawing.Color.Transparent;
            this.originalYSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.originalYSize.Location = new System.Drawing.Point(308, 21);
            this.originalYSize.Name = "originalYSize";
            this.originalYSize.Size = new System.Drawing.Size(299, 21);
            this.originalYSize.TabIndex = 141;
            this.originalYSize.Text = "\u2248";
            this.originalYSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bboxSurfaceArea
            // 
            this.bboxSurfaceArea.BackColor = System.Drawing.Color.Transparent;
            this.bboxSurfaceArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bboxSurfaceArea.Location = new System.Drawing.Point(308, 0);
            this.bboxSurfaceArea.Name = "bboxSurfaceArea";
            this.bboxSurfaceArea.Size = new System.Drawing.Size(299, 21);
            this.bboxSurfaceArea.TabIndex = 147;
            this.bboxSurfaceArea.Text = "0";
            this.bboxSurfaceArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Location = new System.Drawing.Point(918, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(300, 21);
            this.label33.TabIndex = 149;
            this.label33.Text = "Z";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(299, 23);
            this.label6.TabIndex = 139;
            this.label6.Text = "Scaled";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Location = new System.Drawing.Point(918, 42);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(300, 23);
            this.label35.TabIndex = 146;
            this.label35.Text = "\u2248";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // originalZSize
            // 
            this.originalZSize.BackColor = System.Drawing.Color.Transparent;
            this.originalZSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.originalZSize.Location = new System.Drawing.Point(308, 42);
            this.originalZSize.Name = "originalZSize";
            this.originalZSize.Size = new System.Drawing.Size(299, 23);
            this.originalZSize.TabIndex = 144;
            this.originalZSize.Text = "\u2248";
            this.originalZSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scaledYSize
            // 
            this.scaledYSize.BackColor = System.Drawing.Color.Transparent;
            this.scaledYSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaledYSize.Location = new System.Drawing.Point(613, 42);
            this.scaledYSize.Name = "scaledYSize";
            this.scaledYSize.Size = new System.Drawing.Size(299, 23);
            this.scaledYSize.TabIndex = 145;
            this.scaledYSize.Text = "\u2248";
            this.scaledYSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zAxisSize
            // 
            this.zAxisSize.BackColor = System.Drawing.Color.Transparent;
            this.zAxisSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zAxisSize.Location = new System.Drawing.Point(613, 0);
            this.zAxisSize.Name = "zAxisSize";
            this.zAxisSize.Size = new System.Drawing.Size(299, 21);
            this.zAxisSize.TabIndex = 148;
            this.zAxisSize.Text = "Y";
            this.zAxisSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scaledZSize
            // 
            this.scaledZSize.BackColor = System.Drawing.Color.Transparent;
            this.scaledZSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaledZSize.Location = new System.Drawing.Point(918, 21);
            this.scaledZSize.Name = "scaledZSize";
            this.scaledZSize.Size = new System.Drawing.Size(300, 21);
            this.scaledZSize.TabIndex = 143;
            this.scaledZSize.Text = "\u2248";
            this.scaledZSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yAxisSize
            // 
            this.yAxisSize.BackColor = System.Drawing.Color.Transparent;
            this.yAxisSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yAxisSize.Location = new System.Drawing.Point(613, 21);
            this.yAxisSize.Name = "yAxisSize";
            this.yAxisSize.Size = new System.Drawing.Size(299, 21);
            this.yAxisSize.TabIndex = 142;
            this.yAxisSize.Text = "\u2248";
            this.yAxisSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupUpperPanel
            // 
            this.groupUpperPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupUpperPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupUpperPanel.Controls.Add(this.tableLayoutPanel3);
            this.groupUpperPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupUpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupUpperPanel.Location = new System.Drawing.Point(3, 241);
            this.groupUpperPanel.Name = "groupUpperPanel";
            this.groupUpperPanel.Size = new System.Drawing.Size(1233, 74);
            // 
            // 
            // 
            this.groupUpperPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupUpperPanel.Style.BackColorGradientAngle = 90;
            this.groupUpperPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupUpperPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpperPanel.Style.BorderBottomWidth = 1;
            this.groupUpperPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupUpperPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpperPanel.Style.BorderLeftWidth = 1;
            this.groupUpperPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpperPanel.Style.BorderRightWidth = 1;
            this.groupUpperPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpperPanel.Style.BorderTopWidth = 1;
            this.groupUpperPanel.Style.CornerDiameter = 4;
            this.groupUpperPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupUpperPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupUpperPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupUpperPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupUpperPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupUpperPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupUpperPanel.TabIndex = 139;
            this.groupUpperPanel.Text = "groupPanel1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.xyzUpperLockMouseUp, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1227, 53);
            this.tableLayoutPanel3.TabIndex = 144;
            // 
            // xyzUpperLockMouseUp
            // 
            this.xyzUpperLockMouseUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.xyzUpperLockMouseUp.Checked = true;
            this.xyzUpperLockMouseUp.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.xyzUpperLockMouseUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.xyzUpperLockMouseUp.FocusCuesEnabled = false;
            this.xyzUpperLockMouseUp.Image = global::RhinoGold.Properties.Resources.lock24x24;
            this.xyzUpperLockMouseUp.Location = new System.Drawing.Point(3, 5);
            this.xyzUpperLockMouseUp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.xyzUpperLockMouseUp.Name = "xyzUpperLockMouseUp";
            this.xyzUpperLockMouseUp.Size = new System.Drawing.Size(1221, 18);
            this.xyzUpperLockMouseUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.xyzUpperLockMouseUp.TabIndex = 135;
            this.xyzUpperLockMouseUp.Click += new System.EventHandler(this.xyzUpperLockMouseUp_Before);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Controls.Add(this.uisScalePercentageZ, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.scaleWithLinkX, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label9, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.scaleWithLinkY, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 29);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1221, 21);
            this.tableLayoutPanel4.TabIndex = 134;
            // 
            // uisScalePercentageZ
            // 
            this.uisScalePercentageZ.DecimalPlaces = 1;
            this.uisScalePercentageZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uisScalePercentageZ.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.uisScalePercentageZ.Location = new System.Drawing.Point(857, 3);
            this.uisScalePercentageZ.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.uisScalePercentageZ.Name = "uisScalePercentageZ";
            this.uisScalePercentageZ.Size = new System.Drawing.Size(361, 20);
            this.uisScalePercentageZ.TabIndex = 8;
            this.uisScalePercentageZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uisScalePercentageZ.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uisScalePercentageZ.ValueChanged += new System.EventHandler(this.xyzUpperLockMouseUp_Val);
            // 
            // scaleWithLinkX
            // 
            this.scaleWithLinkX.DecimalPlaces = 1;
            this.scaleWithLinkX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleWithLinkX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.scaleWithLinkX.Location = new System.Drawing.Point(43, 3);
            this.scaleWithLinkX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.scaleWithLinkX.Name = "scaleWithLinkX";
            this.scaleWithLinkX.Size = new System.Drawing.Size(361, 20);
            this.scaleWithLinkX.TabIndex = 6;
            this.scaleWithLinkX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scaleWithLinkX.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.scaleWithLinkX.ValueChanged += new System.EventHandler(this.xyzUpperLockMouseUp_Val);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(817, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 21);
            this.label9.TabIndex = 2;
            this.label9.Text = "Z";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scaleWithLinkY
            // 
            this.scaleWithLinkY.DecimalPlaces = 1;
            this.scaleWithLinkY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleWithLinkY.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.scaleWithLinkY.Location = new System.Drawing.Point(450, 3);
            this.scaleWithLinkY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.scaleWithLinkY.Name = "scaleWithLinkY";
            this.scaleWithLinkY.Size = new System.Drawing.Size(361, 20);
            this.scaleWithLinkY.TabIndex = 7;
            this.scaleWithLinkY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scaleWithLinkY.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.scaleWithLinkY.ValueChanged += new System.EventHandler(this.xyzUpperLockMouseUp_Val);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "X";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(410, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 21);
            this.label8.TabIndex = 1;
            this.label8.Text = "Y";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonXSHelp
            // 
            this.buttonXSHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonXSHelp.Location = new System.Drawing.Point(63, 3);
            this.buttonXSHelp.Name = "buttonXSHelp";
            this.buttonXSHelp.Size = new System.Drawing.Size(25, 35);
            this.buttonXSHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXSHelp.TabIndex = 143;
            this.buttonXSHelp.Click += new System.EventHandler(this.tColorerIconHelp_Click);
            // 
            // buttonXSDelete
            // 
            this.buttonXSDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSDelete.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonXSDelete.Location = new System.Drawing.Point(33, 3);
            this.buttonXSDelete.Name = "buttonXSDelete";
            this.buttonXSDelete.Size = new System.Drawing.Size(25, 35);
            this.buttonXSDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXSDelete.TabIndex = 142;
            this.buttonXSDelete.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAccept.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnAccept.Location = new System.Drawing.Point(3, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(25, 35);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAccept.TabIndex = 141;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // selectGeometryControl1
            // 
            this.selectGeometryControl1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryControl1.BackgroundImage = global::RhinoGold.Properties.Resources.Background;
            this.selectGeometryControl1.BailCurve = null;
            this.selectGeometryControl1.BaseCurve = null;
            this.selectGeometryControl1.ChannelProfile = null;
            this.selectGeometryControl1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryControl1.CustomDisplayText = null;
            this.selectGeometryControl1.CustomToolTipBottomLeftText = null;
            this.selectGeometryControl1.CustomToolTipBottomRightText = null;
            this.selectGeometryControl1.CustomToolTipMainText = null;
            this.selectGeometryControl1.CustomToolTipTopLeftText = null;
            this.selectGeometryControl1.CustomToolTipTopRightText = null;
            this.selectGeometryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryControl1.Flash = true;
            this.selectGeometryControl1.Flip = false;
            this.selectGeometryControl1.GemTemplate = null;
            this.selectGeometryControl1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometryControl1.HideElements = false;
            this.selectGeometryControl1.HideMainButton = false;
            this.selectGeometryControl1.ImagePath = null;
            this.selectGeometryControl1.IsSelecting = false;
            this.selectGeometryControl1.LoadDefaultElement = true;
            this.selectGeometryControl1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryControl1.LockElements = true;
            this.selectGeometryControl1.Material = null;
            this.selectGeometryControl1.Name = "selectGeometryControl1";
            this.selectGeometryControl1.Profile = null;
            this.selectGeometryControl1.QuantityInterval = false;
            this.selectGeometryControl1.QuantityToSelect = ((uint)(0u));
            this.selectGeometryControl1.Required = true;
            this.selectGeometryControl1.RhinoMold = false;
            this.selectGeometryControl1.SecondRing = null;
            this.selectGeometryControl1.ShankCurve = null;
            this.selectGeometryControl1.ShowAddButton = false;
            this.selectGeometryControl1.ShowFlipButton = false;
            this.selectGeometryControl1.ShowTextInViewport = true;
            this.selectGeometryControl1.SideCurve = null;
            this.selectGeometryControl1.SignetTopCurve = null;
            this.selectGeometryControl1.Size = new System.Drawing.Size(1233, 74);
            this.selectGeometryControl1.SubObjectSelection = false;
            this.selectGeometryControl1.TabIndex = 144;
            this.selectGeometryControl1.Texture = null;
            this.selectGeometryControl1.WorkAsButton = false;
            this.selectGeometryControl1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryControl1_SelectedGeometry);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoScroll = true;
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.selectGeometryControl1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.groupUpperPanel, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.groupLowerPanel, 0, 1);
            
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1239, 509);
            this.tableLayoutPanel7.TabIndex = 145;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnAccept);
            this.panel1.Controls.Add(this.buttonXSDelete);
            this.panel1.Controls.Add(this.buttonXSHelp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 321);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1233, 185);
            this.panel1.TabIndex = 0;
            // 
            // MoldShrinkageUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel7);
            this.Name = "MoldShrinkageUserControl";
            this.Size = new System.Drawing.Size(1239, 528);
            this.Load += new System.EventHandler(this.MoldShrinkageUserControl_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel7, 0);

            this.groupLowerPanel.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupUpperPanel.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uisScalePercentageZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleWithLinkX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleWithLinkY)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private GroupPanel groupLowerPanel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label originalYSize;
        private System.Windows.Forms.Label bboxSurfaceArea;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label originalZSize;
        private System.Windows.Forms.Label scaledYSize;
        private System.Windows.Forms.Label zAxisSize;
        private System.Windows.Forms.Label scaledZSize;
        private System.Windows.Forms.Label yAxisSize;
        private GroupPanel groupUpperPanel;
        private NumericUpDown uisScalePercentageZ;
        private NumericUpDown scaleWithLinkX;
        private System.Windows.Forms.Label label9;
        private NumericUpDown scaleWithLinkY;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private ButtonX buttonXSHelp;
        private ButtonX buttonXSDelete;
        private ButtonX btnAccept;
        private SelectGeometry selectGeometryControl1;
        private SwitchButton deleteOriginal;
        private SwitchButton originalSwitch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ButtonX xyzUpperLockMouseUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel1;
    }
}
