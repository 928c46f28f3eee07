namespace RhinoGold.Comandos.Transform.ScaleByWeight {
  public partial class UserControlScaleByWeight {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScaleByWeight));
      this.m_buttonHelp = new DevComponents.DotNetBar.ButtonX();
      this.m_groupPanelScaleWeigth = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
      this.m_switchButtonReplaceObject = new DevComponents.DotNetBar.Controls.SwitchButton();
      this.labelX1 = new DevComponents.DotNetBar.LabelX();
      this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
      this.m_labelWeigthProcessedNew = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthFinnishedNew = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthProcessedOrigin = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthProcessed = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthCurrent = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthMoldedNew = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthMoldOrigin = new DevComponents.DotNetBar.LabelX();
      this.m_labelMolded = new DevComponents.DotNetBar.LabelX();
      this.labelX4 = new DevComponents.DotNetBar.LabelX();
      this.labelX6 = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthFinsih = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthMoldOriginal = new DevComponents.DotNetBar.LabelX();
      this.m_labelWeigthCurrentForNewWeigth = new DevComponents.DotNetBar.LabelX();
      this.m_numericWeigthNew = new System.Windows.Forms.NumericUpDown();
      this.m_buttonOk = new DevComponents.DotNetBar.ButtonX();
      this.m_buttonCancelCommand = new DevComponents.DotNetBar.ButtonX();
      this.m_selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
      this.m_selectGeometryMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
      this.m_tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
      this.m_tableLayoutPanelSelectMaterialAndConstraint = new System.Windows.Forms.TableLayoutPanel();
      this.m_panelSelectCommand = new System.Windows.Forms.Panel();
      this.m_groupPanelScaleWeigth.SuspendLayout();
      this.tableLayoutPanel11.SuspendLayout();
      this.tableLayoutPanel12.SuspendLayout();
      this.tableLayoutPanel13.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_numericWeigthNew)).BeginInit();
      this.m_tableLayoutPanelMain.SuspendLayout();
      this.m_tableLayoutPanelSelectMaterialAndConstraint.SuspendLayout();
      this.m_panelSelectCommand.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_buttonHelp
      // 
      this.m_buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.m_buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.m_buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonHelp.Image")));
      this.m_buttonHelp.Location = new System.Drawing.Point(76, 3);
      this.m_buttonHelp.Name = "m_buttonHelp";
      this.m_buttonHelp.Size = new System.Drawing.Size(33, 35);
      this.m_buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.m_buttonHelp.TabIndex = 109;
      this.m_buttonHelp.Click += new System.EventHandler(m_buttonHelp_Click);
      // 
      // m_groupPanelScaleWeigth
      // 
      this.m_groupPanelScaleWeigth.BackColor = System.Drawing.Color.Transparent;
      this.m_groupPanelScaleWeigth.CanvasColor = System.Drawing.SystemColors.Control;
      this.m_groupPanelScaleWeigth.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.m_groupPanelScaleWeigth.Controls.Add(this.tableLayoutPanel11);
      this.m_groupPanelScaleWeigth.DisabledBackColor = System.Drawing.Color.Empty;
      this.m_groupPanelScaleWeigth.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_groupPanelScaleWeigth.Location = new System.Drawing.Point(3, 88);
      this.m_groupPanelScaleWeigth.Name = "m_groupPanelScaleWeigth";
      this.m_groupPanelScaleWeigth.Size = new System.Drawing.Size(1119, 208);
      // 
      // 
      // 
      this.m_groupPanelScaleWeigth.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.m_groupPanelScaleWeigth.Style.BackColorGradientAngle = 90;
      this.m_groupPanelScaleWeigth.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.m_groupPanelScaleWeigth.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.m_groupPanelScaleWeigth.Style.BorderBottomWidth = 1;
      this.m_groupPanelScaleWeigth.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.m_groupPanelScaleWeigth.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.m_groupPanelScaleWeigth.Style.BorderLeftWidth = 1;
      this.m_groupPanelScaleWeigth.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.m_groupPanelScaleWeigth.Style.BorderRightWidth = 1;
      this.m_groupPanelScaleWeigth.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.m_groupPanelScaleWeigth.Style.BorderTopWidth = 1;
      this.m_groupPanelScaleWeigth.Style.CornerDiameter = 4;
      this.m_groupPanelScaleWeigth.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.m_groupPanelScaleWeigth.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.m_groupPanelScaleWeigth.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.m_groupPanelScaleWeigth.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.m_groupPanelScaleWeigth.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.m_groupPanelScaleWeigth.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_groupPanelScaleWeigth.TabIndex = 106;
      this.m_groupPanelScaleWeigth.Text = "Parameters";
      // 
      // tableLayoutPanel11
      // 
      this.tableLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel11.ColumnCount = 1;
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel12, 0, 1);
      this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel13, 0, 0);
      this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      this.tableLayoutPanel11.RowCount = 2;
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel11.Size = new System.Drawing.Size(1113, 187);
      this.tableLayoutPanel11.TabIndex = 111;
      // 
      // tableLayoutPanel12
      // 
      this.tableLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel12.ColumnCount = 3;
      this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.tableLayoutPanel12.Controls.Add(this.m_switchButtonReplaceObject, 2, 0);
      this.tableLayoutPanel12.Controls.Add(this.labelX1, 1, 0);
      this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 159);
      this.tableLayoutPanel12.Name = "tableLayoutPanel12";
      this.tableLayoutPanel12.RowCount = 1;
      this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
      this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
      this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
      this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
      this.tableLayoutPanel12.Size = new System.Drawing.Size(1107, 25);
      this.tableLayoutPanel12.TabIndex = 112;
      // 
      // m_switchButtonReplaceObject
      // 
      this.m_switchButtonReplaceObject.Anchor = System.Windows.Forms.AnchorStyles.Left;
      // 
      // 
      // 
      this.m_switchButtonReplaceObject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_switchButtonReplaceObject.Location = new System.Drawing.Point(740, 3);
      this.m_switchButtonReplaceObject.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
      this.m_switchButtonReplaceObject.Name = "m_switchButtonReplaceObject";
      this.m_switchButtonReplaceObject.Size = new System.Drawing.Size(65, 20);
      this.m_switchButtonReplaceObject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.m_switchButtonReplaceObject.TabIndex = 15;
      // 
      // labelX1
      // 
      this.labelX1.BackColor = System.Drawing.Color.Transparent;
      // 
      // 
      // 
      this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelX1.Location = new System.Drawing.Point(371, 3);
      this.labelX1.Name = "labelX1";
      this.labelX1.Size = new System.Drawing.Size(363, 19);
      this.labelX1.TabIndex = 16;
      this.labelX1.Text = "Replace object";
      this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // tableLayoutPanel13
      // 
      this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel13.ColumnCount = 3;
      this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthProcessedNew, 2, 4);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthFinnishedNew, 0, 4);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthProcessedOrigin, 1, 4);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthProcessed, 2, 3);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthCurrent, 1, 0);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthMoldedNew, 2, 2);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthMoldOrigin, 1, 3);
      this.tableLayoutPanel13.Controls.Add(this.m_labelMolded, 0, 3);
      this.tableLayoutPanel13.Controls.Add(this.labelX4, 2, 0);
      this.tableLayoutPanel13.Controls.Add(this.labelX6, 0, 2);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthFinsih, 1, 2);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthCurrentForNewWeigth, 1, 1);
      this.tableLayoutPanel13.Controls.Add(this.m_labelWeigthMoldOriginal, 0, 1);
      this.tableLayoutPanel13.Controls.Add(this.m_numericWeigthNew, 2, 1);
      this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel13.Name = "tableLayoutPanel13";
      this.tableLayoutPanel13.RowCount = 5;
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tableLayoutPanel13.Size = new System.Drawing.Size(1107, 150);
      this.tableLayoutPanel13.TabIndex = 110;
      // 
      // m_labelWeigthProcessedNew
      // 
      this.m_labelWeigthProcessedNew.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthProcessedNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthProcessedNew.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthProcessedNew.Location = new System.Drawing.Point(741, 123);
      this.m_labelWeigthProcessedNew.Name = "m_labelWeigthProcessedNew";
      this.m_labelWeigthProcessedNew.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthProcessedNew.TabIndex = 7;
      this.m_labelWeigthProcessedNew.Text = "...";
      this.m_labelWeigthProcessedNew.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthFinnishedNew
      // 
      this.m_labelWeigthFinnishedNew.BackColor = System.Drawing.Color.Transparent;
      this.m_labelWeigthFinnishedNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthFinnishedNew.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthFinnishedNew.Location = new System.Drawing.Point(3, 123);
      this.m_labelWeigthFinnishedNew.Name = "m_labelWeigthFinnishedNew";
      this.m_labelWeigthFinnishedNew.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthFinnishedNew.TabIndex = 14;
      this.m_labelWeigthFinnishedNew.Text = "...";
      // 
      // m_labelWeigthProcessedOrigin
      // 
      this.m_labelWeigthProcessedOrigin.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthProcessedOrigin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthProcessedOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthProcessedOrigin.Location = new System.Drawing.Point(372, 123);
      this.m_labelWeigthProcessedOrigin.Name = "m_labelWeigthProcessedOrigin";
      this.m_labelWeigthProcessedOrigin.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthProcessedOrigin.TabIndex = 3;
      this.m_labelWeigthProcessedOrigin.Text = "...";
      this.m_labelWeigthProcessedOrigin.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthProcessed
      // 
      this.m_labelWeigthProcessed.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthProcessed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthProcessed.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthProcessed.Location = new System.Drawing.Point(741, 93);
      this.m_labelWeigthProcessed.Name = "m_labelWeigthProcessed";
      this.m_labelWeigthProcessed.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthProcessed.TabIndex = 6;
      this.m_labelWeigthProcessed.Text = "...";
      this.m_labelWeigthProcessed.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthCurrent
      // 
      this.m_labelWeigthCurrent.BackColor = System.Drawing.Color.Transparent;
      this.m_labelWeigthCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthCurrent.Location = new System.Drawing.Point(372, 3);
      this.m_labelWeigthCurrent.Name = "m_labelWeigthCurrent";
      this.m_labelWeigthCurrent.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthCurrent.TabIndex = 9;
      this.m_labelWeigthCurrent.Text = "Current";
      this.m_labelWeigthCurrent.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthMoldedNew
      // 
      this.m_labelWeigthMoldedNew.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthMoldedNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthMoldedNew.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthMoldedNew.Location = new System.Drawing.Point(741, 63);
      this.m_labelWeigthMoldedNew.Name = "m_labelWeigthMoldedNew";
      this.m_labelWeigthMoldedNew.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthMoldedNew.TabIndex = 5;
      this.m_labelWeigthMoldedNew.Text = "...";
      this.m_labelWeigthMoldedNew.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthMoldOrigin
      // 
      this.m_labelWeigthMoldOrigin.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthMoldOrigin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthMoldOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthMoldOrigin.Location = new System.Drawing.Point(372, 93);
      this.m_labelWeigthMoldOrigin.Name = "m_labelWeigthMoldOrigin";
      this.m_labelWeigthMoldOrigin.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthMoldOrigin.TabIndex = 2;
      this.m_labelWeigthMoldOrigin.Text = "...";
      this.m_labelWeigthMoldOrigin.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelMolded
      // 
      this.m_labelMolded.BackColor = System.Drawing.Color.Transparent;
      this.m_labelMolded.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelMolded.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelMolded.Location = new System.Drawing.Point(3, 93);
      this.m_labelMolded.Name = "m_labelMolded";
      this.m_labelMolded.Size = new System.Drawing.Size(363, 24);
      this.m_labelMolded.TabIndex = 13;
      this.m_labelMolded.Text = "...";
      // 
      // labelX4
      // 
      this.labelX4.BackColor = System.Drawing.Color.Transparent;
      this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelX4.Location = new System.Drawing.Point(741, 3);
      this.labelX4.Name = "labelX4";
      this.labelX4.Size = new System.Drawing.Size(363, 24);
      this.labelX4.TabIndex = 10;
      this.labelX4.Text = "New";
      this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // labelX6
      // 
      this.labelX6.BackColor = System.Drawing.Color.Transparent;
      this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelX6.Location = new System.Drawing.Point(3, 63);
      this.labelX6.Name = "labelX6";
      this.labelX6.Size = new System.Drawing.Size(363, 24);
      this.labelX6.TabIndex = 12;
      this.labelX6.Text = "...";
      // 
      // m_labelWeigthFinsih
      // 
      this.m_labelWeigthFinsih.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthFinsih.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthFinsih.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthFinsih.Location = new System.Drawing.Point(372, 63);
      this.m_labelWeigthFinsih.Name = "m_labelWeigthFinsih";
      this.m_labelWeigthFinsih.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthFinsih.TabIndex = 1;
      this.m_labelWeigthFinsih.Text = "...";
      this.m_labelWeigthFinsih.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthCurrentForNewWeigth
      // 
      this.m_labelWeigthCurrentForNewWeigth.BackColor = System.Drawing.SystemColors.Info;
      this.m_labelWeigthCurrentForNewWeigth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthCurrentForNewWeigth.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthCurrentForNewWeigth.Location = new System.Drawing.Point(372, 33);
      this.m_labelWeigthCurrentForNewWeigth.Name = "m_labelWeigthCurrentForNewWeigth";
      this.m_labelWeigthCurrentForNewWeigth.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthCurrentForNewWeigth.TabIndex = 0;
      this.m_labelWeigthCurrentForNewWeigth.Text = "...";
      this.m_labelWeigthCurrentForNewWeigth.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // m_labelWeigthMoldOriginal
      // 
      this.m_labelWeigthMoldOriginal.BackColor = System.Drawing.Color.Transparent;
      this.m_labelWeigthMoldOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_labelWeigthMoldOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_labelWeigthMoldOriginal.Location = new System.Drawing.Point(3, 33);
      this.m_labelWeigthMoldOriginal.Name = "m_labelWeigthMoldOriginal";
      this.m_labelWeigthMoldOriginal.Size = new System.Drawing.Size(363, 24);
      this.m_labelWeigthMoldOriginal.TabIndex = 11;
      this.m_labelWeigthMoldOriginal.Text = "...";
      // 
      // m_numericWeigthNew
      // 
      this.m_numericWeigthNew.DecimalPlaces = 3;
      this.m_numericWeigthNew.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_numericWeigthNew.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.m_numericWeigthNew.Location = new System.Drawing.Point(741, 33);
      this.m_numericWeigthNew.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.m_numericWeigthNew.Name = "m_numericWeigthNew";
      this.m_numericWeigthNew.Size = new System.Drawing.Size(363, 20);
      this.m_numericWeigthNew.TabIndex = 8;
      this.m_numericWeigthNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.m_numericWeigthNew.ValueChanged += new System.EventHandler(m_numericWeigthNew_ValueChanged);
      this.m_numericWeigthNew.KeyUp += new System.Windows.Forms.KeyEventHandler(UserControlScaleByWeight_KeyUp);
      // 
      // m_buttonOk
      // 
      this.m_buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.m_buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.m_buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonOk.Image")));
      this.m_buttonOk.Location = new System.Drawing.Point(3, 3);
      this.m_buttonOk.Name = "m_buttonOk";
      this.m_buttonOk.Size = new System.Drawing.Size(33, 35);
      this.m_buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.m_buttonOk.TabIndex = 107;
      this.m_buttonOk.Click += new System.EventHandler(m_buttonOk_Click);
      // 
      // m_buttonCancelCommand
      // 
      this.m_buttonCancelCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.m_buttonCancelCommand.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.m_buttonCancelCommand.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonCancelCommand.Image")));
      this.m_buttonCancelCommand.Location = new System.Drawing.Point(41, 3);
      this.m_buttonCancelCommand.Name = "m_buttonCancelCommand";
      this.m_buttonCancelCommand.Size = new System.Drawing.Size(33, 35);
      this.m_buttonCancelCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.m_buttonCancelCommand.TabIndex = 108;
      this.m_buttonCancelCommand.Click += new System.EventHandler(m_buttonCancelCommand_Click);
      // 
      // m_selectGeometry
      // 
      this.m_selectGeometry.BackColor = System.Drawing.Color.Transparent;
      this.m_selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_selectGeometry.BackgroundImage")));
      this.m_selectGeometry.BailCurve = null;
      this.m_selectGeometry.BaseCurve = null;
      this.m_selectGeometry.ChannelProfile = null;
      this.m_selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
      this.m_selectGeometry.CustomDisplayText = null;
      this.m_selectGeometry.CustomToolTipBottomLeftText = null;
      this.m_selectGeometry.CustomToolTipBottomRightText = null;
      this.m_selectGeometry.CustomToolTipMainText = null;
      this.m_selectGeometry.CustomToolTipTopLeftText = null;
      this.m_selectGeometry.CustomToolTipTopRightText = null;
      this.m_selectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_selectGeometry.Flash = true;
      this.m_selectGeometry.Flip = false;
      this.m_selectGeometry.GemTemplate = null;
      this.m_selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
      this.m_selectGeometry.HideElements = false;
      this.m_selectGeometry.HideMainButton = false;
      this.m_selectGeometry.ImagePath = null;
      this.m_selectGeometry.IsSelecting = false;
      this.m_selectGeometry.LoadDefaultElement = true;
      this.m_selectGeometry.Location = new System.Drawing.Point(3, 3);
      this.m_selectGeometry.LockElements = true;
      this.m_selectGeometry.Material = null;
      this.m_selectGeometry.Name = "m_selectGeometry";
      this.m_selectGeometry.Profile = null;
      this.m_selectGeometry.QuantityInterval = false;
      this.m_selectGeometry.QuantityToSelect = ((uint)(1u));
      this.m_selectGeometry.Required = true;
      this.m_selectGeometry.RhinoMold = false;
      this.m_selectGeometry.SecondRing = null;
      this.m_selectGeometry.ShankCurve = null;
      this.m_selectGeometry.ShowFlipButton = false;
      this.m_selectGeometry.ShowTextInViewport = true;
      this.m_selectGeometry.SideCurve = null;
      this.m_selectGeometry.SignetTopCurve = null;
      this.m_selectGeometry.Size = new System.Drawing.Size(553, 73);
      this.m_selectGeometry.SubObjectSelection = false;
      this.m_selectGeometry.TabIndex = 110;
      this.m_selectGeometry.Texture = null;
      this.m_selectGeometry.WorkAsButton = false;
      this.m_selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(m_selectGeometry_SelectedGeometry);
      // 
      // m_selectGeometryMaterial
      // 
      this.m_selectGeometryMaterial.BackColor = System.Drawing.Color.Transparent;
      this.m_selectGeometryMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_selectGeometryMaterial.BackgroundImage")));
      this.m_selectGeometryMaterial.BailCurve = null;
      this.m_selectGeometryMaterial.BaseCurve = null;
      this.m_selectGeometryMaterial.ChannelProfile = null;
      this.m_selectGeometryMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
      this.m_selectGeometryMaterial.CustomDisplayText = null;
      this.m_selectGeometryMaterial.CustomToolTipBottomLeftText = null;
      this.m_selectGeometryMaterial.CustomToolTipBottomRightText = null;
      this.m_selectGeometryMaterial.CustomToolTipMainText = null;
      this.m_selectGeometryMaterial.CustomToolTipTopLeftText = null;
      this.m_selectGeometryMaterial.CustomToolTipTopRightText = null;
      this.m_selectGeometryMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_selectGeometryMaterial.Flash = true;
      this.m_selectGeometryMaterial.Flip = false;
      this.m_selectGeometryMaterial.GemTemplate = null;
      this.m_selectGeometryMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
      this.m_selectGeometryMaterial.HideElements = false;
      this.m_selectGeometryMaterial.HideMainButton = false;
      this.m_selectGeometryMaterial.ImagePath = null;
      this.m_selectGeometryMaterial.IsSelecting = false;
      this.m_selectGeometryMaterial.LoadDefaultElement = false;
      this.m_selectGeometryMaterial.Location = new System.Drawing.Point(562, 3);
      this.m_selectGeometryMaterial.LockElements = true;
      this.m_selectGeometryMaterial.Material = null;
      this.m_selectGeometryMaterial.Name = "m_selectGeometryMaterial";
      this.m_selectGeometryMaterial.Profile = null;
      this.m_selectGeometryMaterial.QuantityInterval = false;
      this.m_selectGeometryMaterial.QuantityToSelect = ((uint)(0u));
      this.m_selectGeometryMaterial.Required = true;
      this.m_selectGeometryMaterial.RhinoMold = false;
      this.m_selectGeometryMaterial.SecondRing = null;
      this.m_selectGeometryMaterial.ShankCurve = null;
      this.m_selectGeometryMaterial.ShowFlipButton = false;
      this.m_selectGeometryMaterial.ShowTextInViewport = true;
      this.m_selectGeometryMaterial.SideCurve = null;
      this.m_selectGeometryMaterial.SignetTopCurve = null;
      this.m_selectGeometryMaterial.Size = new System.Drawing.Size(554, 73);
      this.m_selectGeometryMaterial.SubObjectSelection = false;
      this.m_selectGeometryMaterial.TabIndex = 111;
      this.m_selectGeometryMaterial.Texture = null;
      this.m_selectGeometryMaterial.WorkAsButton = false;
      this.m_selectGeometryMaterial.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(m_selectGeometryMaterial_SelectedGeometry);
      // 
      // m_tableLayoutPanelMain
      // 
      this.m_tableLayoutPanelMain.ColumnCount = 1;
      this.m_tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.m_tableLayoutPanelMain.Controls.Add(this.m_tableLayoutPanelSelectMaterialAndConstraint, 0, 0);
      this.m_tableLayoutPanelMain.Controls.Add(this.m_panelSelectCommand, 0, 2);
      this.m_tableLayoutPanelMain.Controls.Add(this.m_groupPanelScaleWeigth, 0, 1);
      this.m_tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
      this.m_tableLayoutPanelMain.Name = "m_tableLayoutPanelMain";
      this.m_tableLayoutPanelMain.RowCount = 3;
      this.m_tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
      this.m_tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 214F));
      this.m_tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
      this.m_tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 802);
      this.m_tableLayoutPanelMain.TabIndex = 112;
      // 
      // m_tableLayoutPanelSelectMaterialAndConstraint
      // 
      this.m_tableLayoutPanelSelectMaterialAndConstraint.ColumnCount = 2;
      this.m_tableLayoutPanelSelectMaterialAndConstraint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.m_tableLayoutPanelSelectMaterialAndConstraint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.m_tableLayoutPanelSelectMaterialAndConstraint.Controls.Add(this.m_selectGeometry, 0, 0);
      this.m_tableLayoutPanelSelectMaterialAndConstraint.Controls.Add(this.m_selectGeometryMaterial, 1, 0);
      this.m_tableLayoutPanelSelectMaterialAndConstraint.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_tableLayoutPanelSelectMaterialAndConstraint.Location = new System.Drawing.Point(3, 3);
      this.m_tableLayoutPanelSelectMaterialAndConstraint.Name = "m_tableLayoutPanelSelectMaterialAndConstraint";
      this.m_tableLayoutPanelSelectMaterialAndConstraint.RowCount = 1;
      this.m_tableLayoutPanelSelectMaterialAndConstraint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.m_tableLayoutPanelSelectMaterialAndConstraint.Size = new System.Drawing.Size(1119, 79);
      this.m_tableLayoutPanelSelectMaterialAndConstraint.TabIndex = 113;
      // 
      // m_panelSelectCommand
      // 
      this.m_panelSelectCommand.Controls.Add(this.m_buttonOk);
      this.m_panelSelectCommand.Controls.Add(this.m_buttonCancelCommand);
      this.m_panelSelectCommand.Controls.Add(this.m_buttonHelp);
      this.m_panelSelectCommand.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_panelSelectCommand.Location = new System.Drawing.Point(3, 302);
      this.m_panelSelectCommand.Name = "m_panelSelectCommand";
      this.m_panelSelectCommand.Size = new System.Drawing.Size(1119, 497);
      this.m_panelSelectCommand.TabIndex = 0;
      // 
      // UserControlScaleByWeight
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.m_tableLayoutPanelMain);
      this.Name = "UserControlScaleByWeight";
      this.Size = new System.Drawing.Size(1125, 821);
      this.Load += new System.EventHandler(UserControlScaleByWeight_Load);
      this.Controls.SetChildIndex(this.m_tableLayoutPanelMain, 0);
      this.m_groupPanelScaleWeigth.ResumeLayout(false);
      this.tableLayoutPanel11.ResumeLayout(false);
      this.tableLayoutPanel12.ResumeLayout(false);
      this.tableLayoutPanel13.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_numericWeigthNew)).EndInit();
      this.m_tableLayoutPanelMain.ResumeLayout(false);
      this.m_tableLayoutPanelSelectMaterialAndConstraint.ResumeLayout(false);
      this.m_panelSelectCommand.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    private DevComponents.DotNetBar.ButtonX m_buttonHelp;
    private DevComponents.DotNetBar.Controls.GroupPanel m_groupPanelScaleWeigth;
    private DevComponents.DotNetBar.ButtonX m_buttonOk;
    private DevComponents.DotNetBar.ButtonX m_buttonCancelCommand;
    private DevComponents.DotNetBar.LabelX labelX1;
    private DevComponents.DotNetBar.LabelX m_labelWeigthProcessedNew;
    private DevComponents.DotNetBar.LabelX m_labelWeigthProcessed;
    private DevComponents.DotNetBar.LabelX m_labelWeigthMoldedNew;
    private DevComponents.DotNetBar.LabelX m_labelWeigthCurrent;
    private System.Windows.Forms.NumericUpDown m_numericWeigthNew;
    private DevComponents.DotNetBar.LabelX m_labelWeigthFinnishedNew;
    private DevComponents.DotNetBar.LabelX m_labelWeigthFinsih;
    private DevComponents.DotNetBar.LabelX m_labelWeigthMoldOrigin;
    private DevComponents.DotNetBar.LabelX m_labelWeigthProcessedOrigin;
    private DevComponents.DotNetBar.LabelX m_labelWeigthMoldOriginal;
    private DevComponents.DotNetBar.LabelX m_labelWeigthCurrentForNewWeigth;
    private DevComponents.DotNetBar.LabelX labelX4;
    private DevComponents.DotNetBar.LabelX m_labelMolded;
    private DevComponents.DotNetBar.LabelX labelX6;
    private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometry;
    private DevComponents.DotNetBar.Controls.SwitchButton m_switchButtonReplaceObject;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanelMain;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanelSelectMaterialAndConstraint;
    private System.Windows.Forms.Panel m_panelSelectCommand;
    private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometryMaterial;
  }
}
