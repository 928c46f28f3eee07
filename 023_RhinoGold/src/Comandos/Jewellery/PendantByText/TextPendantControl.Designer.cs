using DevComponents.DotNetBar.Controls;
using Rhino;
namespace RhinoGold.Comandos.Jewellery.PendantByText
{
    partial class TextPendantControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponents()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextPendantControl));
            this.groupPanelText = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelText = new System.Windows.Forms.TableLayoutPanel();
            this.textPendantControl = new TextPendantControlUI();
            this.tableLayoutPanelCurvature = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxCurvature = new System.Windows.Forms.PictureBox();
            this.numericUpDownRingFlat = new System.Windows.Forms.NumericUpDown();
            this.groupPanelBail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelBail = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxRing_Radio = new System.Windows.Forms.PictureBox();
            this.PictureBoxRing_Thickness = new System.Windows.Forms.PictureBox();
            this.PictureBoxRing_flat = new System.Windows.Forms.PictureBox();
            this.PictureBoxBail = new System.Windows.Forms.PictureBox();
            this.numericUpDownBails = new System.Windows.Forms.NumericUpDown();
            this.swtichButtonLargeOrSmallPendant = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.numericBailThickness = new System.Windows.Forms.NumericUpDown();
            this.numericBailInternRadius = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelTextMain = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.groupPanelText.SuspendLayout();
            this.tableLayoutPanelText.SuspendLayout();
            this.tableLayoutPanelCurvature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCurvature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingFlat)).BeginInit();
            this.groupPanelBail.SuspendLayout();
            this.tableLayoutPanelBail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRing_Radio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRing_Thickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRing_flat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxBail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBailThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBailInternRadius)).BeginInit();
            this.tableLayoutPanelTextMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Size = new System.Drawing.Size(36, 47);
            this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(1125, 47);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Size = new System.Drawing.Size(30, 47);
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1123, 499);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1125, 542);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1125, 501);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelTextMain);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1125, 501);
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1125, 501);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Size = new System.Drawing.Size(34, 47);
            this.buttonXRedo.Visible = false;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.Size = new System.Drawing.Size(29, 47);
            this.ButtonPreview.Visible = true;
            this.ButtonPreview.Click += new System.EventHandler(this.ActualizaParametrosSegunControles);
            // 
            // groupPanelText
            // 
            this.groupPanelText.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelText.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelText.Controls.Add(this.tableLayoutPanelText);
            this.groupPanelText.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelText.Location = new System.Drawing.Point(2, 2);
            this.groupPanelText.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanelText.Name = "groupPanelText";
            this.groupPanelText.Size = new System.Drawing.Size(1119, 229);
            // 
            // 
            // 
            this.groupPanelText.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground2;
            this.groupPanelText.Style.BackColorGradientAngle = 90;
            this.groupPanelText.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.groupPanelText.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderBottomWidth = 1;
            this.groupPanelText.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelText.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderLeftWidth = 1;
            this.groupPanelText.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderRightWidth = 1;
            this.groupPanelText.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderTopWidth = 1;
            this.groupPanelText.Style.CornerDiameter = 4;
            this.groupPanelText.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelText.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelText.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelText.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelText.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelText.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelText.TabIndex = 125;
            this.groupPanelText.Text = "groupPanelText";
            // 
            // tableLayoutPanelText
            // 
            this.tableLayoutPanelText.ColumnCount = 1;
            this.tableLayoutPanelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelText.Controls.Add(this.textPendantControl, 0, 0);
            this.tableLayoutPanelText.Controls.Add(this.tableLayoutPanelCurvature, 0, 1);
            this.tableLayoutPanelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelText.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelText.Name = "tableLayoutPanelText";
            this.tableLayoutPanelText.RowCount = 2;
            this.tableLayoutPanelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.tableLayoutPanelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanelText.Size = new System.Drawing.Size(1113, 208);
            this.tableLayoutPanelText.TabIndex = 124;
            // 
            // textPendantControl
            // 
            this.textPendantControl.BackColor = System.Drawing.Color.Transparent;
            this.textPendantControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPendantControl.Location = new System.Drawing.Point(4, 4);
            this.textPendantControl.Margin = new System.Windows.Forms.Padding(4);
            this.textPendantControl.Name = "textPendantControl";
            this.textPendantControl.Padding = new System.Windows.Forms.Padding(3);
            this.textPendantControl.Size = new System.Drawing.Size(1105, 156);
            this.textPendantControl.TabIndex = 92;
            this.textPendantControl.TextExtrusionMM = 3D;
            this.textPendantControl.TextSize = 15D;
            this.textPendantControl.TextWidthMM = 0D;
            this.textPendantControl.useLittlePlane = true;
            this.textPendantControl.TextPendant = "Text Here";
            // 
            // tableLayoutPanelCurvature
            // 
            this.tableLayoutPanelCurvature.ColumnCount = 2;
            this.tableLayoutPanelCurvature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCurvature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCurvature.Controls.Add(this.PictureBoxCurvature, 0, 0);
            this.tableLayoutPanelCurvature.Controls.Add(this.numericUpDownRingFlat, 1, 0);
            this.tableLayoutPanelCurvature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurvature.Location = new System.Drawing.Point(3, 167);
            this.tableLayoutPanelCurvature.Name = "tableLayoutPanelCurvature";
            this.tableLayoutPanelCurvature.RowCount = 2;
            this.tableLayoutPanelCurvature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCurvature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelCurvature.Size = new System.Drawing.Size(1107, 38);
            this.tableLayoutPanelCurvature.TabIndex = 123;
            // 
            // PictureBoxCurvature
            // 
            this.PictureBoxCurvature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxCurvature.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxCurvature.Image")));
            this.PictureBoxCurvature.Location = new System.Drawing.Point(3, 3);
            this.PictureBoxCurvature.Name = "PictureBoxCurvature";
            this.PictureBoxCurvature.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxCurvature.TabIndex = 168;
            this.PictureBoxCurvature.TabStop = false;
            // 
            // numericUpDownRingFlat
            // 
            this.numericUpDownRingFlat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownRingFlat.DecimalPlaces = 2;
            this.numericUpDownRingFlat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownRingFlat.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownRingFlat.Location = new System.Drawing.Point(40, 10);
            this.numericUpDownRingFlat.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.numericUpDownRingFlat.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownRingFlat.Name = "numericUpDownRingFlat";
            this.numericUpDownRingFlat.Size = new System.Drawing.Size(1065, 20);
            this.numericUpDownRingFlat.TabIndex = 121;
            this.numericUpDownRingFlat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupPanelBail
            // 
            this.groupPanelBail.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelBail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelBail.Controls.Add(this.tableLayoutPanelBail);
            this.groupPanelBail.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelBail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelBail.Location = new System.Drawing.Point(2, 235);
            this.groupPanelBail.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanelBail.Name = "groupPanelBail";
            this.groupPanelBail.Size = new System.Drawing.Size(1119, 173);
            // 
            // 
            // 
            this.groupPanelBail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground2;
            this.groupPanelBail.Style.BackColorGradientAngle = 90;
            this.groupPanelBail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.groupPanelBail.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderBottomWidth = 1;
            this.groupPanelBail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelBail.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderLeftWidth = 1;
            this.groupPanelBail.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderRightWidth = 1;
            this.groupPanelBail.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderTopWidth = 1;
            this.groupPanelBail.Style.CornerDiameter = 4;
            this.groupPanelBail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelBail.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelBail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelBail.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelBail.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelBail.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBail.TabIndex = 124;
            this.groupPanelBail.Text = "groupPanelBail";
            // 
            // tableLayoutPanelBail
            // 
            this.tableLayoutPanelBail.ColumnCount = 2;
            this.tableLayoutPanelBail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelBail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBail.Controls.Add(this.PictureBoxRing_Radio, 0, 3);
            this.tableLayoutPanelBail.Controls.Add(this.PictureBoxRing_Thickness, 0, 2);
            this.tableLayoutPanelBail.Controls.Add(this.PictureBoxRing_flat, 0, 1);
            this.tableLayoutPanelBail.Controls.Add(this.PictureBoxBail, 0, 0);
            this.tableLayoutPanelBail.Controls.Add(this.numericUpDownBails, 1, 0);
            this.tableLayoutPanelBail.Controls.Add(this.swtichButtonLargeOrSmallPendant, 1, 1);
            this.tableLayoutPanelBail.Controls.Add(this.numericBailThickness, 1, 2);
            this.tableLayoutPanelBail.Controls.Add(this.numericBailInternRadius, 1, 3);
            this.tableLayoutPanelBail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBail.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBail.Name = "tableLayoutPanelBail";
            this.tableLayoutPanelBail.RowCount = 5;
            this.tableLayoutPanelBail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelBail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelBail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelBail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelBail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBail.Size = new System.Drawing.Size(1113, 152);
            this.tableLayoutPanelBail.TabIndex = 159;
            // 
            // PictureBoxRing_Radio
            // 
            this.PictureBoxRing_Radio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxRing_Radio.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxRing_Radio.Image")));
            this.PictureBoxRing_Radio.Location = new System.Drawing.Point(3, 117);
            this.PictureBoxRing_Radio.Name = "PictureBoxRing_Radio";
            this.PictureBoxRing_Radio.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxRing_Radio.TabIndex = 170;
            this.PictureBoxRing_Radio.TabStop = false;
            // 
            // PictureBoxRing_Thickness
            // 
            this.PictureBoxRing_Thickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxRing_Thickness.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxRing_Thickness.Image")));
            this.PictureBoxRing_Thickness.Location = new System.Drawing.Point(3, 79);
            this.PictureBoxRing_Thickness.Name = "PictureBoxRing_Thickness";
            this.PictureBoxRing_Thickness.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxRing_Thickness.TabIndex = 169;
            this.PictureBoxRing_Thickness.TabStop = false;
            // 
            // PictureBoxRing_flat
            // 
            this.PictureBoxRing_flat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxRing_flat.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxRing_flat.Image")));
            this.PictureBoxRing_flat.Location = new System.Drawing.Point(3, 41);
            this.PictureBoxRing_flat.Name = "PictureBoxRing_flat";
            this.PictureBoxRing_flat.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxRing_flat.TabIndex = 168;
            this.PictureBoxRing_flat.TabStop = false;
            // 
            // PictureBoxBail
            // 
            this.PictureBoxBail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxBail.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxBail.Image")));
            this.PictureBoxBail.Location = new System.Drawing.Point(3, 3);
            this.PictureBoxBail.Name = "PictureBoxBail";
            this.PictureBoxBail.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxBail.TabIndex = 167;
            this.PictureBoxBail.TabStop = false;
            // 
            // numericUpDownBails
            // 
            this.numericUpDownBails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownBails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownBails.Location = new System.Drawing.Point(40, 10);
            this.numericUpDownBails.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.numericUpDownBails.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownBails.Name = "numericUpDownBails";
            this.numericUpDownBails.Size = new System.Drawing.Size(1071, 20);
            this.numericUpDownBails.TabIndex = 157;
            this.numericUpDownBails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownBails.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // swtichButtonLargeOrSmallPendant
            // 
            this.swtichButtonLargeOrSmallPendant.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.swtichButtonLargeOrSmallPendant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swtichButtonLargeOrSmallPendant.Location = new System.Drawing.Point(40, 47);
            this.swtichButtonLargeOrSmallPendant.Margin = new System.Windows.Forms.Padding(2);
            this.swtichButtonLargeOrSmallPendant.Name = "swtichButtonLargeOrSmallPendant";
            this.swtichButtonLargeOrSmallPendant.Size = new System.Drawing.Size(65, 20);
            this.swtichButtonLargeOrSmallPendant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swtichButtonLargeOrSmallPendant.TabIndex = 155;
            // 
            // numericBailThickness
            // 
            this.numericBailThickness.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBailThickness.DecimalPlaces = 2;
            this.numericBailThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericBailThickness.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericBailThickness.Location = new System.Drawing.Point(40, 86);
            this.numericBailThickness.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.numericBailThickness.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericBailThickness.Name = "numericBailThickness";
            this.numericBailThickness.Size = new System.Drawing.Size(1071, 20);
            this.numericBailThickness.TabIndex = 152;
            this.numericBailThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBailThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericBailInternRadius
            // 
            this.numericBailInternRadius.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBailInternRadius.DecimalPlaces = 2;
            this.numericBailInternRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericBailInternRadius.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericBailInternRadius.Location = new System.Drawing.Point(40, 124);
            this.numericBailInternRadius.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.numericBailInternRadius.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericBailInternRadius.Name = "numericBailInternRadius";
            this.numericBailInternRadius.Size = new System.Drawing.Size(1071, 20);
            this.numericBailInternRadius.TabIndex = 151;
            this.numericBailInternRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBailInternRadius.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            // 
            // tableLayoutPanelTextMain
            // 
            this.tableLayoutPanelTextMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelTextMain.ColumnCount = 1;
            this.tableLayoutPanelTextMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTextMain.Controls.Add(this.groupPanelBail, 0, 1);
            this.tableLayoutPanelTextMain.Controls.Add(this.groupPanelText, 0, 0);
            this.tableLayoutPanelTextMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTextMain.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelTextMain.Name = "tableLayoutPanelTextMain";
            this.tableLayoutPanelTextMain.RowCount = 3;
            this.tableLayoutPanelTextMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanelTextMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayoutPanelTextMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTextMain.Size = new System.Drawing.Size(1123, 499);
            this.tableLayoutPanelTextMain.TabIndex = 126;
            // 
            // TextPendantControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "TextPendantControl";
            this.Size = new System.Drawing.Size(1125, 619);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.groupPanelText.ResumeLayout(false);
            this.tableLayoutPanelText.ResumeLayout(false);
            this.tableLayoutPanelCurvature.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCurvature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingFlat)).EndInit();
            this.groupPanelBail.ResumeLayout(false);
            this.tableLayoutPanelBail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRing_Radio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRing_Thickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRing_flat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxBail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBailThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBailInternRadius)).EndInit();
            this.tableLayoutPanelTextMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GroupPanel groupPanelText;
        internal System.Windows.Forms.NumericUpDown numericUpDownRingFlat;
        private TextPendantControlUI textPendantControl;
        private GroupPanel groupPanelBail;
        internal System.Windows.Forms.NumericUpDown numericUpDownBails;
        private SwitchButton swtichButtonLargeOrSmallPendant;
        internal System.Windows.Forms.NumericUpDown numericBailThickness;
        internal System.Windows.Forms.NumericUpDown numericBailInternRadius;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTextMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCurvature;
        private System.Windows.Forms.PictureBox PictureBoxRing_Radio;
        private System.Windows.Forms.PictureBox PictureBoxRing_Thickness;
        private System.Windows.Forms.PictureBox PictureBoxRing_flat;
        private System.Windows.Forms.PictureBox PictureBoxBail;
        private System.Windows.Forms.PictureBox PictureBoxCurvature;
    }
}
