namespace RhinoGold.Comandos.Mold.Shrinkage
{
    partial class MoldShrinkageUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldShrinkageUserControl));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelModelInfo = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
            this.chk_ScaleUsing = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lbl_ScaleUsing = new System.Windows.Forms.Label();
            this.lblScaleManually = new System.Windows.Forms.Label();
            this.chk_DeleteOriginalGeometry = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanelSizes = new System.Windows.Forms.TableLayoutPanel();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.x_fd_current = new System.Windows.Forms.Label();
            this.lblHeaderX = new System.Windows.Forms.Label();
            this.lblHeaderZ = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.z_fd_new = new System.Windows.Forms.Label();
            this.x_fd_new = new System.Windows.Forms.Label();
            this.y_fd_new = new System.Windows.Forms.Label();
            this.lblHeaderY = new System.Windows.Forms.Label();
            this.y_fd_current = new System.Windows.Forms.Label();
            this.z_fd_current = new System.Windows.Forms.Label();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelMaterial = new System.Windows.Forms.TableLayoutPanel();
            this.btn_SelectMaterial = new System.Windows.Forms.Button();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblShrinkage = new System.Windows.Forms.Label();
            this.tableLayoutPanelShrinkage = new System.Windows.Forms.TableLayoutPanel();
            this.zup_Shrinkage = new System.Windows.Forms.NumericUpDown();
            this.xup_Shrinkage = new System.Windows.Forms.NumericUpDown();
            this.lblShrinkZ = new System.Windows.Forms.Label();
            this.yup_Shrinkage = new System.Windows.Forms.NumericUpDown();
            this.lblShrinkX = new System.Windows.Forms.Label();
            this.lblShrinkY = new System.Windows.Forms.Label();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.SelectedGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanelModelInfo.SuspendLayout();
            this.tableLayoutPanelOptions.SuspendLayout();
            this.tableLayoutPanelSizes.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanelMaterial.SuspendLayout();
            this.tableLayoutPanelShrinkage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zup_Shrinkage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xup_Shrinkage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yup_Shrinkage)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanelModelInfo);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1119, 152);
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
            this.groupPanel1.TabIndex = 140;
            // 
            // tableLayoutPanelModelInfo
            // 
            this.tableLayoutPanelModelInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelModelInfo.ColumnCount = 1;
            this.tableLayoutPanelModelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelModelInfo.Controls.Add(this.tableLayoutPanelOptions, 0, 1);
            this.tableLayoutPanelModelInfo.Controls.Add(this.tableLayoutPanelSizes, 0, 0);
            this.tableLayoutPanelModelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelModelInfo.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelModelInfo.Name = "tableLayoutPanelModelInfo";
            this.tableLayoutPanelModelInfo.RowCount = 2;
            this.tableLayoutPanelModelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.96183F));
            this.tableLayoutPanelModelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.03817F));
            this.tableLayoutPanelModelInfo.Size = new System.Drawing.Size(1113, 131);
            this.tableLayoutPanelModelInfo.TabIndex = 144;
            // 
            // tableLayoutPanelOptions
            // 
            this.tableLayoutPanelOptions.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelOptions.ColumnCount = 2;
            this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.Controls.Add(this.chk_ScaleUsing, 1, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.lbl_ScaleUsing, 0, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.lblScaleManually, 0, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.chk_DeleteOriginalGeometry, 1, 0);
            this.tableLayoutPanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOptions.Location = new System.Drawing.Point(3, 74);
            this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            this.tableLayoutPanelOptions.RowCount = 2;
            this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.Size = new System.Drawing.Size(1107, 54);
            this.tableLayoutPanelOptions.TabIndex = 145;
            // 
            // chk_ScaleUsing
            // 
            this.chk_ScaleUsing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_ScaleUsing.Location = new System.Drawing.Point(556, 30);
            this.chk_ScaleUsing.Name = "chk_ScaleUsing";
            this.chk_ScaleUsing.Size = new System.Drawing.Size(62, 20);
            this.chk_ScaleUsing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_ScaleUsing.TabIndex = 153;
            // 
            // lbl_ScaleUsing
            // 
            this.lbl_ScaleUsing.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ScaleUsing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ScaleUsing.Location = new System.Drawing.Point(3, 27);
            this.lbl_ScaleUsing.Name = "lbl_ScaleUsing";
            this.lbl_ScaleUsing.Size = new System.Drawing.Size(547, 27);
            this.lbl_ScaleUsing.TabIndex = 154;
            this.lbl_ScaleUsing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScaleManually
            // 
            this.lblScaleManually.BackColor = System.Drawing.Color.Transparent;
            this.lblScaleManually.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblScaleManually.Location = new System.Drawing.Point(3, 0);
            this.lblScaleManually.Name = "lblScaleManually";
            this.lblScaleManually.Size = new System.Drawing.Size(547, 27);
            this.lblScaleManually.TabIndex = 152;
            this.lblScaleManually.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_DeleteOriginalGeometry
            // 
            this.chk_DeleteOriginalGeometry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_DeleteOriginalGeometry.Location = new System.Drawing.Point(556, 3);
            this.chk_DeleteOriginalGeometry.Name = "chk_DeleteOriginalGeometry";
            this.chk_DeleteOriginalGeometry.Size = new System.Drawing.Size(62, 20);
            this.chk_DeleteOriginalGeometry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_DeleteOriginalGeometry.TabIndex = 151;
            // 
            // tableLayoutPanelSizes
            // 
            this.tableLayoutPanelSizes.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSizes.ColumnCount = 4;
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelSizes.Controls.Add(this.lblOriginal, 0, 1);
            this.tableLayoutPanelSizes.Controls.Add(this.x_fd_current, 1, 1);
            this.tableLayoutPanelSizes.Controls.Add(this.lblHeaderX, 1, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.lblHeaderZ, 3, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.lblCurrent, 0, 2);
            this.tableLayoutPanelSizes.Controls.Add(this.z_fd_new, 3, 2);
            this.tableLayoutPanelSizes.Controls.Add(this.x_fd_new, 1, 2);
            this.tableLayoutPanelSizes.Controls.Add(this.y_fd_new, 2, 2);
            this.tableLayoutPanelSizes.Controls.Add(this.lblHeaderY, 2, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.y_fd_current, 2, 1);
            this.tableLayoutPanelSizes.Controls.Add(this.z_fd_current, 3, 1);
            this.tableLayoutPanelSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSizes.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSizes.Name = "tableLayoutPanelSizes";
            this.tableLayoutPanelSizes.RowCount = 3;
            this.tableLayoutPanelSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSizes.Size = new System.Drawing.Size(1107, 65);
            this.tableLayoutPanelSizes.TabIndex = 145;
            // 
            // lblOriginal
            // 
            this.lblOriginal.BackColor = System.Drawing.Color.Transparent;
            this.lblOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOriginal.Location = new System.Drawing.Point(3, 21);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(270, 21);
            this.lblOriginal.TabIndex = 138;
            // 
            // x_fd_current
            // 
            this.x_fd_current.BackColor = System.Drawing.Color.Transparent;
            this.x_fd_current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.x_fd_current.Location = new System.Drawing.Point(279, 21);
            this.x_fd_current.Name = "x_fd_current";
            this.x_fd_current.Size = new System.Drawing.Size(270, 21);
            this.x_fd_current.TabIndex = 141;
            this.x_fd_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderX
            // 
            this.lblHeaderX.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaderX.Location = new System.Drawing.Point(279, 0);
            this.lblHeaderX.Name = "lblHeaderX";
            this.lblHeaderX.Size = new System.Drawing.Size(270, 21);
            this.lblHeaderX.TabIndex = 147;
            this.lblHeaderX.Text = "X";
            this.lblHeaderX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderZ
            // 
            this.lblHeaderZ.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaderZ.Location = new System.Drawing.Point(831, 0);
            this.lblHeaderZ.Name = "lblHeaderZ";
            this.lblHeaderZ.Size = new System.Drawing.Size(273, 21);
            this.lblHeaderZ.TabIndex = 149;
            this.lblHeaderZ.Text = "Z";
            this.lblHeaderZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrent
            // 
            this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrent.Location = new System.Drawing.Point(3, 42);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(270, 23);
            this.lblCurrent.TabIndex = 139;
            // 
            // z_fd_new
            // 
            this.z_fd_new.BackColor = System.Drawing.Color.Transparent;
            this.z_fd_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.z_fd_new.Location = new System.Drawing.Point(831, 42);
            this.z_fd_new.Name = "z_fd_new";
            this.z_fd_new.Size = new System.Drawing.Size(273, 23);
            this.z_fd_new.TabIndex = 146;
            this.z_fd_new.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // x_fd_new
            // 
            this.x_fd_new.BackColor = System.Drawing.Color.Transparent;
            this.x_fd_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.x_fd_new.Location = new System.Drawing.Point(279, 42);
            this.x_fd_new.Name = "x_fd_new";
            this.x_fd_new.Size = new System.Drawing.Size(270, 23);
            this.x_fd_new.TabIndex = 144;
            this.x_fd_new.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // y_fd_new
            // 
            this.y_fd_new.BackColor = System.Drawing.Color.Transparent;
            this.y_fd_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.y_fd_new.Location = new System.Drawing.Point(555, 42);
            this.y_fd_new.Name = "y_fd_new";
            this.y_fd_new.Size = new System.Drawing.Size(270, 23);
            this.y_fd_new.TabIndex = 145;
            this.y_fd_new.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderY
            // 
            this.lblHeaderY.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaderY.Location = new System.Drawing.Point(555, 0);
            this.lblHeaderY.Name = "lblHeaderY";
            this.lblHeaderY.Size = new System.Drawing.Size(270, 21);
            this.lblHeaderY.TabIndex = 148;
            this.lblHeaderY.Text = "Y";
            this.lblHeaderY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // y_fd_current
            // 
            this.y_fd_current.BackColor = System.Drawing.Color.Transparent;
            this.y_fd_current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.y_fd_current.Location = new System.Drawing.Point(555, 21);
            this.y_fd_current.Name = "y_fd_current";
            this.y_fd_current.Size = new System.Drawing.Size(270, 21);
            this.y_fd_current.TabIndex = 142;
            this.y_fd_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // z_fd_current
            // 
            this.z_fd_current.BackColor = System.Drawing.Color.Transparent;
            this.z_fd_current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.z_fd_current.Location = new System.Drawing.Point(831, 21);
            this.z_fd_current.Name = "z_fd_current";
            this.z_fd_current.Size = new System.Drawing.Size(273, 21);
            this.z_fd_current.TabIndex = 143;
            this.z_fd_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tableLayoutPanelMaterial);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(3, 241);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1119, 177);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 139;
            // 
            // tableLayoutPanelMaterial
            // 
            this.tableLayoutPanelMaterial.ColumnCount = 1;
            this.tableLayoutPanelMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMaterial.Controls.Add(this.btn_SelectMaterial, 0, 0);
            this.tableLayoutPanelMaterial.Controls.Add(this.lblManufacturer, 0, 1);
            this.tableLayoutPanelMaterial.Controls.Add(this.lblName, 0, 2);
            this.tableLayoutPanelMaterial.Controls.Add(this.lblShrinkage, 0, 3);
            this.tableLayoutPanelMaterial.Controls.Add(this.tableLayoutPanelShrinkage, 0, 4);
            this.tableLayoutPanelMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMaterial.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMaterial.Name = "tableLayoutPanelMaterial";
            this.tableLayoutPanelMaterial.RowCount = 5;
            this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelMaterial.Size = new System.Drawing.Size(1113, 156);
            this.tableLayoutPanelMaterial.TabIndex = 144;
            // 
            // btn_SelectMaterial
            // 
            this.btn_SelectMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SelectMaterial.Location = new System.Drawing.Point(3, 3);
            this.btn_SelectMaterial.Name = "btn_SelectMaterial";
            this.btn_SelectMaterial.Size = new System.Drawing.Size(1107, 25);
            this.btn_SelectMaterial.TabIndex = 133;
            this.btn_SelectMaterial.UseVisualStyleBackColor = true;
            this.btn_SelectMaterial.Click += new System.EventHandler(this.btn_SelectMaterial_Click);
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.lblManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManufacturer.Location = new System.Drawing.Point(3, 31);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(1107, 31);
            this.lblManufacturer.TabIndex = 130;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(3, 62);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(1107, 31);
            this.lblName.TabIndex = 132;
            // 
            // lblShrinkage
            // 
            this.lblShrinkage.AutoSize = true;
            this.lblShrinkage.BackColor = System.Drawing.Color.Transparent;
            this.lblShrinkage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShrinkage.Location = new System.Drawing.Point(3, 93);
            this.lblShrinkage.Name = "lblShrinkage";
            this.lblShrinkage.Size = new System.Drawing.Size(1107, 31);
            this.lblShrinkage.TabIndex = 131;
            // 
            // tableLayoutPanelShrinkage
            // 
            this.tableLayoutPanelShrinkage.ColumnCount = 6;
            this.tableLayoutPanelShrinkage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelShrinkage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelShrinkage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelShrinkage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelShrinkage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelShrinkage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelShrinkage.Controls.Add(this.zup_Shrinkage, 5, 0);
            this.tableLayoutPanelShrinkage.Controls.Add(this.xup_Shrinkage, 1, 0);
            this.tableLayoutPanelShrinkage.Controls.Add(this.lblShrinkZ, 4, 0);
            this.tableLayoutPanelShrinkage.Controls.Add(this.yup_Shrinkage, 3, 0);
            this.tableLayoutPanelShrinkage.Controls.Add(this.lblShrinkX, 0, 0);
            this.tableLayoutPanelShrinkage.Controls.Add(this.lblShrinkY, 2, 0);
            this.tableLayoutPanelShrinkage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelShrinkage.Location = new System.Drawing.Point(3, 127);
            this.tableLayoutPanelShrinkage.Name = "tableLayoutPanelShrinkage";
            this.tableLayoutPanelShrinkage.RowCount = 1;
            this.tableLayoutPanelShrinkage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelShrinkage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanelShrinkage.Size = new System.Drawing.Size(1107, 26);
            this.tableLayoutPanelShrinkage.TabIndex = 134;
            // 
            // zup_Shrinkage
            // 
            this.zup_Shrinkage.DecimalPlaces = 2;
            this.zup_Shrinkage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zup_Shrinkage.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.zup_Shrinkage.Location = new System.Drawing.Point(761, 3);
            this.zup_Shrinkage.Name = "zup_Shrinkage";
            this.zup_Shrinkage.Size = new System.Drawing.Size(343, 20);
            this.zup_Shrinkage.TabIndex = 8;
            this.zup_Shrinkage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.zup_Shrinkage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.zup_Shrinkage.ValueChanged += new System.EventHandler(this.UpDownValueHasChanged);
            // 
            // xup_Shrinkage
            // 
            this.xup_Shrinkage.DecimalPlaces = 2;
            this.xup_Shrinkage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xup_Shrinkage.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.xup_Shrinkage.Location = new System.Drawing.Point(23, 3);
            this.xup_Shrinkage.Name = "xup_Shrinkage";
            this.xup_Shrinkage.Size = new System.Drawing.Size(343, 20);
            this.xup_Shrinkage.TabIndex = 6;
            this.xup_Shrinkage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xup_Shrinkage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.xup_Shrinkage.ValueChanged += new System.EventHandler(this.UpDownValueHasChanged);
            // 
            // lblShrinkZ
            // 
            this.lblShrinkZ.AutoSize = true;
            this.lblShrinkZ.BackColor = System.Drawing.Color.Transparent;
            this.lblShrinkZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShrinkZ.Location = new System.Drawing.Point(741, 0);
            this.lblShrinkZ.Name = "lblShrinkZ";
            this.lblShrinkZ.Size = new System.Drawing.Size(14, 26);
            this.lblShrinkZ.TabIndex = 2;
            this.lblShrinkZ.Text = "Z";
            this.lblShrinkZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yup_Shrinkage
            // 
            this.yup_Shrinkage.DecimalPlaces = 2;
            this.yup_Shrinkage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yup_Shrinkage.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.yup_Shrinkage.Location = new System.Drawing.Point(392, 3);
            this.yup_Shrinkage.Name = "yup_Shrinkage";
            this.yup_Shrinkage.Size = new System.Drawing.Size(343, 20);
            this.yup_Shrinkage.TabIndex = 7;
            this.yup_Shrinkage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.yup_Shrinkage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.yup_Shrinkage.ValueChanged += new System.EventHandler(this.UpDownValueHasChanged);
            // 
            // lblShrinkX
            // 
            this.lblShrinkX.AutoSize = true;
            this.lblShrinkX.BackColor = System.Drawing.Color.Transparent;
            this.lblShrinkX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShrinkX.Location = new System.Drawing.Point(3, 0);
            this.lblShrinkX.Name = "lblShrinkX";
            this.lblShrinkX.Size = new System.Drawing.Size(14, 26);
            this.lblShrinkX.TabIndex = 0;
            this.lblShrinkX.Text = "X";
            this.lblShrinkX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShrinkY
            // 
            this.lblShrinkY.AutoSize = true;
            this.lblShrinkY.BackColor = System.Drawing.Color.Transparent;
            this.lblShrinkY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShrinkY.Location = new System.Drawing.Point(372, 0);
            this.lblShrinkY.Name = "lblShrinkY";
            this.lblShrinkY.Size = new System.Drawing.Size(14, 26);
            this.lblShrinkY.TabIndex = 1;
            this.lblShrinkY.Text = "Y";
            this.lblShrinkY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Image = Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(63, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 35);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 143;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = Properties.Resources.delete;
            this.btnCancel.Location = new System.Drawing.Point(33, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(25, 35);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 142;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OK.Image = Properties.Resources.ICO_ACCEPT;
            this.btn_OK.Location = new System.Drawing.Point(3, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(25, 35);
            this.btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OK.TabIndex = 141;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // SelectedGeometry
            // 
            this.SelectedGeometry.BackColor = System.Drawing.Color.Transparent;
            this.SelectedGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectedGeometry.BackgroundImage")));
            this.SelectedGeometry.BailCurve = null;
            this.SelectedGeometry.BaseCurve = null;
            this.SelectedGeometry.ChannelProfile = null;
            this.SelectedGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectedGeometry.CustomDisplayText = null;
            this.SelectedGeometry.CustomToolTipBottomLeftText = null;
            this.SelectedGeometry.CustomToolTipBottomRightText = null;
            this.SelectedGeometry.CustomToolTipMainText = null;
            this.SelectedGeometry.CustomToolTipTopLeftText = null;
            this.SelectedGeometry.CustomToolTipTopRightText = null;
            this.SelectedGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedGeometry.Flash = true;
            this.SelectedGeometry.Flip = false;
            this.SelectedGeometry.GemTemplate = null;
            this.SelectedGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.SelectedGeometry.HideElements = false;
            this.SelectedGeometry.HideMainButton = false;
            this.SelectedGeometry.ImagePath = null;
            this.SelectedGeometry.IsSelecting = false;
            this.SelectedGeometry.LoadDefaultElement = true;
            this.SelectedGeometry.Location = new System.Drawing.Point(3, 3);
            this.SelectedGeometry.LockElements = true;
            this.SelectedGeometry.Material = null;
            this.SelectedGeometry.Name = "SelectedGeometry";
            this.SelectedGeometry.Profile = null;
            this.SelectedGeometry.QuantityInterval = false;
            this.SelectedGeometry.QuantityToSelect = ((uint)(1u));
            this.SelectedGeometry.Required = true;
            this.SelectedGeometry.RhinoMold = false;
            this.SelectedGeometry.SecondRing = null;
            this.SelectedGeometry.ShankCurve = null;
            this.SelectedGeometry.ShowFlipButton = false;
            this.SelectedGeometry.ShowTextInViewport = true;
            this.SelectedGeometry.SideCurve = null;
            this.SelectedGeometry.SignetTopCurve = null;
            this.SelectedGeometry.Size = new System.Drawing.Size(1119, 74);
            this.SelectedGeometry.SubObjectSelection = false;
            this.SelectedGeometry.TabIndex = 144;
            this.SelectedGeometry.Texture = null;
            this.SelectedGeometry.WorkAsButton = false;
            this.SelectedGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelection);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.SelectedGeometry, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanel2, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanelMain.TabIndex = 145;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.Controls.Add(this.btn_OK);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 424);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1119, 375);
            this.panelButtons.TabIndex = 0;
            // 
            // MoldShrinkageUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "MoldShrinkageUserControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.OnMaterialLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanelModelInfo.ResumeLayout(false);
            this.tableLayoutPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelSizes.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.tableLayoutPanelMaterial.ResumeLayout(false);
            this.tableLayoutPanelMaterial.PerformLayout();
            this.tableLayoutPanelShrinkage.ResumeLayout(false);
            this.tableLayoutPanelShrinkage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zup_Shrinkage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xup_Shrinkage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yup_Shrinkage)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label x_fd_new;
        private System.Windows.Forms.Label lblHeaderZ;
        private System.Windows.Forms.Label lblHeaderY;
        private System.Windows.Forms.Label lblHeaderX;
        private System.Windows.Forms.Label z_fd_new;
        private System.Windows.Forms.Label y_fd_new;
        private System.Windows.Forms.Label z_fd_current;
        private System.Windows.Forms.Label y_fd_current;
        private System.Windows.Forms.Label x_fd_current;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblOriginal;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Button btn_SelectMaterial;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblShrinkage;
        private System.Windows.Forms.NumericUpDown zup_Shrinkage;
        private System.Windows.Forms.NumericUpDown yup_Shrinkage;
        private System.Windows.Forms.NumericUpDown xup_Shrinkage;
        private System.Windows.Forms.Label lblShrinkZ;
        private System.Windows.Forms.Label lblShrinkY;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.Label lblShrinkX;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btn_OK;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SelectedGeometry;
        private System.Windows.Forms.Label lbl_ScaleUsing;
        private System.Windows.Forms.Label lblScaleManually;
        private DevComponents.DotNetBar.Controls.SwitchButton chk_DeleteOriginalGeometry;
        private DevComponents.DotNetBar.Controls.SwitchButton chk_ScaleUsing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelModelInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSizes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMaterial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShrinkage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
    }
}
