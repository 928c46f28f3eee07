namespace RhinoGold.Comandos.Drawing.AdvancedRingCurve
{
    partial class UserControlAdvancedRingCurve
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAdvancedRingCurve));
            designControl = new UserControlCurveDesign();
            ringControl = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            _mirrored = new DevComponents.DotNetBar.Controls.SwitchButton();
            uiGroupPanelRegion = new DevComponents.DotNetBar.Controls.GroupPanel();
            uiGroupPanelEdit = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutPanelInteriorGroup = new System.Windows.Forms.TableLayoutPanel();
            btnEdit = new DevComponents.DotNetBar.ButtonX();
            btnAdd = new DevComponents.DotNetBar.ButtonX();
            btnIntersection = new DevComponents.DotNetBar.ButtonX();
            showTubeModel = new DevComponents.DotNetBar.Controls.SwitchButton();
            uiLowerButtonsPanel = new DevComponents.DotNetBar.PanelEx();
            tableLayoutPanelLowerButtonsPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelCylindergGroup = new System.Windows.Forms.TableLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            uiBottomButtonsPanel = new System.Windows.Forms.Panel();
            uiBtnRedo = new DevComponents.DotNetBar.ButtonX();
            uiBtnUndo = new DevComponents.DotNetBar.ButtonX();
            uiBtnAddPreset = new DevComponents.DotNetBar.ButtonX();
            buttonItemSave = new DevComponents.DotNetBar.ButtonItem();
            _OK = new DevComponents.DotNetBar.ButtonX();
            uiBtnCancel = new DevComponents.DotNetBar.ButtonX();
            uiBtnHelp = new DevComponents.DotNetBar.ButtonX();
            uiGroupPanelEdit.SuspendLayout();
            uiGroupPanelRegion.SuspendLayout();
            tableLayoutPanelInteriorGroup.SuspendLayout();
            uiLowerButtonsPanel.SuspendLayout();
            tableLayoutPanelLowerButtonsPanel.SuspendLayout();
            tableLayoutPanelCylindergGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            mainTableLayoutPanel.SuspendLayout();
            uiBottomButtonsPanel.SuspendLayout();
            SuspendLayout();
            // 
            // designControl
            // 
            designControl.LastCurveIndex = 1;
            designControl.Location = new System.Drawing.Point(4, 121);
            designControl.Margin = new System.Windows.Forms.Padding(4);
            designControl.Name = "designControl";
            designControl.Size = new System.Drawing.Size(240, 240);
            designControl.SnapLevel = 0;
            designControl.TabIndex = 9;
            // 
            // ringControl
            // 
            ringControl.AutoSize = true;
            ringControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ringControl.BackColor = System.Drawing.Color.Transparent;
            ringControl.Dock = System.Windows.Forms.DockStyle.Fill;
            ringControl.Location = new System.Drawing.Point(0, 0);
            ringControl.Margin = new System.Windows.Forms.Padding(4);
            ringControl.Name = "ringControl";
            ringControl.ShowExtended = true;
            ringControl.Size = new System.Drawing.Size(1143, 92);
            ringControl.TabIndex = 109;
            // 
            // _mirrored
            // 
            _mirrored.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            _mirrored.Location = new System.Drawing.Point(38, 8);
            _mirrored.Margin = new System.Windows.Forms.Padding(2, 8, 2, 2);
            _mirrored.Name = "_mirrored";
            _mirrored.Size = new System.Drawing.Size(65, 20);
            _mirrored.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _mirrored.TabIndex = 111;
            _mirrored.Value = true;
            _mirrored.ValueObject = "Y";
            // 
            // uiGroupPanelRegion
            // 
            uiGroupPanelRegion.CanvasColor = System.Drawing.SystemColors.Control;
            uiGroupPanelRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            uiGroupPanelRegion.Controls.Add(ringControl);
            uiGroupPanelRegion.DisabledBackColor = System.Drawing.Color.Empty;
            uiGroupPanelRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            uiGroupPanelRegion.Location = new System.Drawing.Point(2, 2);
            uiGroupPanelRegion.Margin = new System.Windows.Forms.Padding(2);
            uiGroupPanelRegion.Name = "uiGroupPanelRegion";
            uiGroupPanelRegion.Size = new System.Drawing.Size(1149, 113);
            // 
            // 
            // 
            uiGroupPanelRegion.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            uiGroupPanelRegion.Style.BackColorGradientAngle = 90;
            uiGroupPanelRegion.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            uiGroupPanelRegion.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelRegion.Style.BorderBottomWidth = 1;
            uiGroupPanelRegion.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            uiGroupPanelRegion.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelRegion.Style.BorderLeftWidth = 1;
            uiGroupPanelRegion.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelRegion.Style.BorderRightWidth = 1;
            uiGroupPanelRegion.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelRegion.Style.BorderTopWidth = 1;
            uiGroupPanelRegion.Style.CornerDiameter = 4;
            uiGroupPanelRegion.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            uiGroupPanelRegion.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            uiGroupPanelRegion.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            uiGroupPanelRegion.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            uiGroupPanelRegion.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            uiGroupPanelRegion.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            uiGroupPanelRegion.TabIndex = 113;
            uiGroupPanelRegion.Text = "Region";
            // 
            // uiGroupPanelEdit
            // 
            uiGroupPanelEdit.CanvasColor = System.Drawing.SystemColors.Control;
            uiGroupPanelEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            uiGroupPanelEdit.Controls.Add(tableLayoutPanelInteriorGroup);
            uiGroupPanelEdit.DisabledBackColor = System.Drawing.Color.Empty;
            uiGroupPanelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            uiGroupPanelEdit.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiGroupPanelEdit.Location = new System.Drawing.Point(114, 3);
            uiGroupPanelEdit.Name = "uiGroupPanelEdit";
            uiGroupPanelEdit.Size = new System.Drawing.Size(1030, 68);
            // 
            // 
            // 
            uiGroupPanelEdit.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            uiGroupPanelEdit.Style.BackColorGradientAngle = 90;
            uiGroupPanelEdit.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            uiGroupPanelEdit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelEdit.Style.BorderBottomWidth = 1;
            uiGroupPanelEdit.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            uiGroupPanelEdit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelEdit.Style.BorderLeftWidth = 1;
            uiGroupPanelEdit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelEdit.Style.BorderRightWidth = 1;
            uiGroupPanelEdit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            uiGroupPanelEdit.Style.BorderTopWidth = 1;
            uiGroupPanelEdit.Style.CornerDiameter = 4;
            uiGroupPanelEdit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            uiGroupPanelEdit.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            uiGroupPanelEdit.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            uiGroupPanelEdit.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            uiGroupPanelEdit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            uiGroupPanelEdit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            uiGroupPanelEdit.TabIndex = 164;
            uiGroupPanelEdit.Text = "Edit Mode";
            // 
            // tableLayoutPanelInteriorGroup
            // 
            tableLayoutPanelInteriorGroup.ColumnCount = 3;
            tableLayoutPanelInteriorGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelInteriorGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelInteriorGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelInteriorGroup.Controls.Add(btnEdit, 0, 0);
            tableLayoutPanelInteriorGroup.Controls.Add(btnIntersection, 2, 0);
            tableLayoutPanelInteriorGroup.Controls.Add(btnAdd, 1, 0);
            tableLayoutPanelInteriorGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelInteriorGroup.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelInteriorGroup.Name = "tableLayoutPanelInteriorGroup";
            tableLayoutPanelInteriorGroup.RowCount = 1;
            tableLayoutPanelInteriorGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelInteriorGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelInteriorGroup.Size = new System.Drawing.Size(1024, 48);
            tableLayoutPanelInteriorGroup.TabIndex = 3;
            // 
            // btnEdit
            // 
            btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnEdit.Checked = true;
            btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnEdit.FocusCuesEnabled = false;
            btnEdit.Location = new System.Drawing.Point(156, 10);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(28, 28);
            btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnEdit.TabIndex = 0;
            btnEdit.Text = "toolEdit";
            btnEdit.Click += ButtonClick;
            // 
            // btnAdd
            // 
            btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnAdd.FocusCuesEnabled = false;
            btnAdd.Location = new System.Drawing.Point(497, 10);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(28, 28);
            btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnAdd.TabIndex = 1;
            btnAdd.Text = "toolAdd";
            btnAdd.Click += ButtonClick;
            // 
            // btnIntersection
            // 
            btnIntersection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnIntersection.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnIntersection.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnIntersection.FocusCuesEnabled = false;
            btnIntersection.Location = new System.Drawing.Point(839, 10);
            btnIntersection.Name = "btnIntersection";
            btnIntersection.Size = new System.Drawing.Size(28, 28);
            btnIntersection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnIntersection.TabIndex = 2;
            btnIntersection.Text = "toolIntersection";
            btnIntersection.Click += ButtonClick;
            // 
            // showTubeModel
            // 
            showTubeModel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            showTubeModel.Location = new System.Drawing.Point(38, 42);
            showTubeModel.Margin = new System.Windows.Forms.Padding(2, 8, 2, 2);
            showTubeModel.Name = "showTubeModel";
            showTubeModel.Size = new System.Drawing.Size(65, 20);
            showTubeModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            showTubeModel.TabIndex = 165;
            showTubeModel.ValueChanged += ShowTubeModel_ValueChanged;
            // 
            // uiLowerButtonsPanel
            // 
            uiLowerButtonsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            uiLowerButtonsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            uiLowerButtonsPanel.Controls.Add(tableLayoutPanelLowerButtonsPanel);
            uiLowerButtonsPanel.DisabledBackColor = System.Drawing.Color.Empty;
            uiLowerButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            uiLowerButtonsPanel.Location = new System.Drawing.Point(3, 370);
            uiLowerButtonsPanel.Name = "uiLowerButtonsPanel";
            uiLowerButtonsPanel.Size = new System.Drawing.Size(1147, 74);
            // 
            // 
            // 
            uiLowerButtonsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            uiLowerButtonsPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            uiLowerButtonsPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            uiLowerButtonsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            uiLowerButtonsPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            uiLowerButtonsPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            uiLowerButtonsPanel.Style.GradientAngle = 90;
            uiLowerButtonsPanel.TabIndex = 167;
            // 
            // tableLayoutPanelLowerButtonsPanel
            // 
            tableLayoutPanelLowerButtonsPanel.ColumnCount = 2;
            tableLayoutPanelLowerButtonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            tableLayoutPanelLowerButtonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelLowerButtonsPanel.Controls.Add(tableLayoutPanelCylindergGroup, 0, 0);
            tableLayoutPanelLowerButtonsPanel.Controls.Add(uiGroupPanelEdit, 1, 0);
            tableLayoutPanelLowerButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelLowerButtonsPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelLowerButtonsPanel.Name = "tableLayoutPanelLowerButtonsPanel";
            tableLayoutPanelLowerButtonsPanel.RowCount = 1;
            tableLayoutPanelLowerButtonsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelLowerButtonsPanel.Size = new System.Drawing.Size(1147, 74);
            tableLayoutPanelLowerButtonsPanel.TabIndex = 168;
            // 
            // tableLayoutPanelCylindergGroup
            // 
            tableLayoutPanelCylindergGroup.ColumnCount = 2;
            tableLayoutPanelCylindergGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanelCylindergGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelCylindergGroup.Controls.Add(pictureBox1, 0, 0);
            tableLayoutPanelCylindergGroup.Controls.Add(showTubeModel, 1, 1);
            tableLayoutPanelCylindergGroup.Controls.Add(_mirrored, 1, 0);
            tableLayoutPanelCylindergGroup.Controls.Add(pictureBox2, 0, 1);
            tableLayoutPanelCylindergGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelCylindergGroup.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelCylindergGroup.Name = "tableLayoutPanelCylindergGroup";
            tableLayoutPanelCylindergGroup.RowCount = 2;
            tableLayoutPanelCylindergGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelCylindergGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelCylindergGroup.Size = new System.Drawing.Size(105, 68);
            tableLayoutPanelCylindergGroup.TabIndex = 169;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(36, 34);
            pictureBox1.TabIndex = 166;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new System.Drawing.Point(0, 34);
            pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(36, 34);
            pictureBox2.TabIndex = 167;
            pictureBox2.TabStop = false;
            // 
            // mainTableLayoutPanel
            // 
            mainTableLayoutPanel.AutoScroll = true;
            mainTableLayoutPanel.ColumnCount = 1;
            mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            mainTableLayoutPanel.Controls.Add(uiLowerButtonsPanel, 0, 2);
            mainTableLayoutPanel.Controls.Add(uiGroupPanelRegion, 0, 0);
            mainTableLayoutPanel.Controls.Add(designControl, 0, 1);
            mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mainTableLayoutPanel.Location = new System.Drawing.Point(0, 19);
            mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            mainTableLayoutPanel.RowCount = 4;
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            mainTableLayoutPanel.Size = new System.Drawing.Size(1153, 739);
            mainTableLayoutPanel.TabIndex = 0;
            // 
            // uiBottomButtonsPanel
            // 
            uiBottomButtonsPanel.Controls.Add(uiBtnRedo);
            uiBottomButtonsPanel.Controls.Add(uiBtnUndo);
            uiBottomButtonsPanel.Controls.Add(uiBtnAddPreset);
            uiBottomButtonsPanel.Controls.Add(_OK);
            uiBottomButtonsPanel.Controls.Add(uiBtnCancel);
            uiBottomButtonsPanel.Controls.Add(uiBtnHelp);
            uiBottomButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            uiBottomButtonsPanel.Location = new System.Drawing.Point(0, 758);
            uiBottomButtonsPanel.Name = "uiBottomButtonsPanel";
            uiBottomButtonsPanel.Size = new System.Drawing.Size(1153, 39);
            uiBottomButtonsPanel.TabIndex = 168;
            // 
            // uiBtnRedo
            // 
            uiBtnRedo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            uiBtnRedo.BackColor = System.Drawing.Color.Transparent;
            uiBtnRedo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            uiBtnRedo.Enabled = false;
            uiBtnRedo.FocusCuesEnabled = false;
            uiBtnRedo.Image = (System.Drawing.Image)resources.GetObject("uiBtnRedo.Image");
            uiBtnRedo.Location = new System.Drawing.Point(130, 5);
            uiBtnRedo.Name = "uiBtnRedo";
            uiBtnRedo.Size = new System.Drawing.Size(25, 25);
            uiBtnRedo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            uiBtnRedo.TabIndex = 163;
            uiBtnRedo.Click += Btn_redo_Click;
            // 
            // uiBtnUndo
            // 
            uiBtnUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            uiBtnUndo.BackColor = System.Drawing.Color.Transparent;
            uiBtnUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            uiBtnUndo.Enabled = false;
            uiBtnUndo.FocusCuesEnabled = false;
            uiBtnUndo.Image = (System.Drawing.Image)resources.GetObject("uiBtnUndo.Image");
            uiBtnUndo.Location = new System.Drawing.Point(100, 5);
            uiBtnUndo.Name = "uiBtnUndo";
            uiBtnUndo.Size = new System.Drawing.Size(25, 25);
            uiBtnUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            uiBtnUndo.TabIndex = 162;
            uiBtnUndo.Click += Btn_undo_Click;
            // 
            // uiBtnAddPreset
            // 
            uiBtnAddPreset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            uiBtnAddPreset.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            uiBtnAddPreset.Image = (System.Drawing.Image)resources.GetObject("uiBtnAddPreset.Image");
            uiBtnAddPreset.Location = new System.Drawing.Point(162, 5);
            uiBtnAddPreset.Margin = new System.Windows.Forms.Padding(2);
            uiBtnAddPreset.Name = "uiBtnAddPreset";
            uiBtnAddPreset.Size = new System.Drawing.Size(38, 25);
            uiBtnAddPreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            uiBtnAddPreset.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItemSave });
            uiBtnAddPreset.TabIndex = 160;
            uiBtnAddPreset.Click += BtnPreset_Click;
            // 
            // buttonItemSave
            // 
            buttonItemSave.GlobalItem = false;
            buttonItemSave.Name = "buttonItemSave";
            buttonItemSave.Text = "Save";
            buttonItemSave.Click += BtnAddPreset_Click;
            // 
            // _OK
            // 
            _OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            _OK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            _OK.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
            _OK.Location = new System.Drawing.Point(3, 5);
            _OK.Name = "_OK";
            _OK.Size = new System.Drawing.Size(25, 25);
            _OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _OK.TabIndex = 80;
            _OK.Click += btnOK_Click;
            // 
            // uiBtnCancel
            // 
            uiBtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            uiBtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            uiBtnCancel.Image = RhinoGold.Properties.Resources.delete;
            uiBtnCancel.Location = new System.Drawing.Point(36, 5);
            uiBtnCancel.Name = "uiBtnCancel";
            uiBtnCancel.Size = new System.Drawing.Size(25, 25);
            uiBtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            uiBtnCancel.TabIndex = 81;
            uiBtnCancel.Click += btnCancel_Click;
            // 
            // uiBtnHelp
            // 
            uiBtnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            uiBtnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            uiBtnHelp.Image = RhinoGold.Properties.Resources.help;
            uiBtnHelp.Location = new System.Drawing.Point(67, 5);
            uiBtnHelp.Name = "uiBtnHelp";
            uiBtnHelp.Size = new System.Drawing.Size(25, 25);
            uiBtnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            uiBtnHelp.TabIndex = 82;
            uiBtnHelp.Click += btnHelp_Click;
            // 
            // UserControlAdvancedRingCurve
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(mainTableLayoutPanel);
            Controls.Add(uiBottomButtonsPanel);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "UserControlAdvancedRingCurve";
            Size = new System.Drawing.Size(1153, 797);
            Load += UserControlAdvancedRingCurve_Load;
            Controls.SetChildIndex(uiBottomButtonsPanel, 0);
            Controls.SetChildIndex(mainTableLayoutPanel, 0);
            uiGroupPanelEdit.ResumeLayout(false);
            uiGroupPanelRegion.ResumeLayout(false);
            uiGroupPanelRegion.PerformLayout();
            tableLayoutPanelInteriorGroup.ResumeLayout(false);
            uiLowerButtonsPanel.ResumeLayout(false);
            tableLayoutPanelLowerButtonsPanel.ResumeLayout(false);
            tableLayoutPanelCylindergGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            mainTableLayoutPanel.ResumeLayout(false);
            uiBottomButtonsPanel.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

        private UserControlCurveDesign designControl;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ringControl;
        private DevComponents.DotNetBar.Controls.SwitchButton _mirrored;
        private DevComponents.DotNetBar.Controls.GroupPanel uiGroupPanelRegion;
        private DevComponents.DotNetBar.Controls.GroupPanel uiGroupPanelEdit;
        private DevComponents.DotNetBar.Controls.SwitchButton showTubeModel;
        private DevComponents.DotNetBar.ButtonX uiBtnUndo;
        private DevComponents.DotNetBar.ButtonX uiBtnRedo;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnIntersection;
        private DevComponents.DotNetBar.PanelEx uiLowerButtonsPanel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Panel uiBottomButtonsPanel;
        private DevComponents.DotNetBar.ButtonX uiBtnCancel;
        private DevComponents.DotNetBar.ButtonX uiBtnHelp;
        private DevComponents.DotNetBar.ButtonX _OK;
        private DevComponents.DotNetBar.ButtonX uiBtnAddPreset;
        private DevComponents.DotNetBar.ButtonItem buttonItemSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInteriorGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLowerButtonsPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCylindergGroup;
    }
}
