namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    using RhinoGold.IXVANOR.Controls.SelectGeometry;

    public partial class AdvancedPaveUserControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedPaveUserControl));
            this.profileGroupBox = new System.Windows.Forms.GroupBox();
            this.sliderLayout = new System.Windows.Forms.TableLayoutPanel();
            this.equalSizesCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.manualPanel = new System.Windows.Forms.Panel();
            this.stoneLayout = new System.Windows.Forms.TableLayoutPanel();
            this.toolbarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.railsLabel = new DevComponents.DotNetBar.LabelX();
            this.gemCountInput = new System.Windows.Forms.NumericUpDown();
            this.gemSizeLabel = new DevComponents.DotNetBar.LabelX();
            this.gemSpacingInput = new System.Windows.Forms.NumericUpDown();
            this.infoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.statusLabel = new DevComponents.DotNetBar.LabelX();
            this.gemSizeInput = new System.Windows.Forms.NumericUpDown();
            this.autoModeCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.autoPanel = new System.Windows.Forms.Panel();
            this.statusLayout = new System.Windows.Forms.TableLayoutPanel();
            this.removeRowButton = new DevComponents.DotNetBar.ButtonX();
            this.gemSizesLabel = new DevComponents.DotNetBar.LabelX();
            this.prongsLabel = new DevComponents.DotNetBar.LabelX();
            this.heightLabel = new DevComponents.DotNetBar.LabelX();
            this.nameColumn = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.measureColumn = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.hintTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.mainTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.mainTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabHostPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.topDivider = new DevComponents.DotNetBar.Controls.Line();
            this.previewButton = new DevComponents.DotNetBar.ButtonX();
            this.bottomDivider = new DevComponents.DotNetBar.Controls.Line();
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.resetButton = new DevComponents.DotNetBar.ButtonX();
            this.applyButton = new DevComponents.DotNetBar.ButtonX();
            this.optionsTabControl = new DevComponents.DotNetBar.TabControl();
            this.railsTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.innerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.previewIcon = new System.Windows.Forms.PictureBox();
            this.settingsIcon = new System.Windows.Forms.PictureBox();
            this.helpIcon = new System.Windows.Forms.PictureBox();
            this.infoIcon = new System.Windows.Forms.PictureBox();
            this.autoSizeSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.girdleDiameterInput = new System.Windows.Forms.NumericUpDown();
            this.pavilionHeightInput = new System.Windows.Forms.NumericUpDown();
            this.prongSizeInput = new System.Windows.Forms.NumericUpDown();
            this.liveUpdateSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.warningIcon = new System.Windows.Forms.PictureBox();
            this.generatorTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.pavesTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.gemGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.countColumn = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.sizeColumn = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.diameterColumn = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.previewTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.gemsTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.gemsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.settingsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.railCurveSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.previewLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemSpacingLabel = new DevComponents.DotNetBar.LabelX();
            this.railHeightInput = new System.Windows.Forms.NumericUpDown();
            this.railWidthInput = new System.Windows.Forms.NumericUpDown();
            this.railsSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.gemStyleLabel = new DevComponents.DotNetBar.LabelX();
            this.gemCountLabel = new DevComponents.DotNetBar.LabelX();
            this.railShapeButton = new DevComponents.DotNetBar.ButtonX();
            this.railsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.prongsTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.buttonsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.optionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.centerCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.autoSpacingCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.mirrorCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.fixedGapCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.footerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.autoSpacingLabel = new DevComponents.DotNetBar.LabelX();
            this.collapseStepsLabel = new DevComponents.DotNetBar.LabelX();
            this.unionLabel = new DevComponents.DotNetBar.LabelX();
            this.maxLengthFactorInput = new DevComponents.Editors.DoubleInput();
            this.rowCountInput = new DevComponents.Editors.IntegerInput();
            this.collapseStepInput = new DevComponents.Editors.IntegerInput();
            this.settingsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.actionGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.headerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.detailLayout = new System.Windows.Forms.TableLayoutPanel();
            this.railsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pickPointButton = new DevComponents.DotNetBar.ButtonX();
            this.exportButton = new DevComponents.DotNetBar.ButtonX();
            this.deleteButton = new DevComponents.DotNetBar.ButtonX();
            this.moveDownButton = new DevComponents.DotNetBar.ButtonX();
            this.duplicateButton = new DevComponents.DotNetBar.ButtonX();
            this.importButton = new DevComponents.DotNetBar.ButtonX();
            this.sideLayout = new System.Windows.Forms.TableLayoutPanel();
            this.magnetButton = new DevComponents.DotNetBar.ButtonX();
            this.rotateButton = new DevComponents.DotNetBar.ButtonX();
            this.gridLayout = new System.Windows.Forms.TableLayoutPanel();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.prongsIcon = new System.Windows.Forms.PictureBox();
            this.railsIcon = new System.Windows.Forms.PictureBox();
            this.gemDiameterInput = new System.Windows.Forms.NumericUpDown();
            this.angleInput = new System.Windows.Forms.NumericUpDown();
            this.gapInput = new System.Windows.Forms.NumericUpDown();
            this.gemsIcon = new System.Windows.Forms.PictureBox();
            this.borderComputeCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.geometrySelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.prongsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.profileGroupBox.SuspendLayout();
            this.sliderLayout.SuspendLayout();
            this.manualPanel.SuspendLayout();
            this.stoneLayout.SuspendLayout();
            this.toolbarLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemCountInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSpacingInput)).BeginInit();
            this.infoLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizeInput)).BeginInit();
            this.autoPanel.SuspendLayout();
            this.statusLayout.SuspendLayout();
            ((System.Windows.Forms.Control)(this.mainTabPanel)).SuspendLayout();
            this.tabHostPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionsTabControl)).BeginInit();
            ((System.Windows.Forms.Control)(this.optionsTabControl)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.railsTabPanel)).SuspendLayout();
            this.innerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleDiameterInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningIcon)).BeginInit();
            ((System.Windows.Forms.Control)(this.pavesTabPanel)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemGrid)).BeginInit();
            ((System.Windows.Forms.Control)(this.gemsTabPanel)).SuspendLayout();
            this.gemsLayout.SuspendLayout();
            this.settingsLayout.SuspendLayout();
            this.previewLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.railHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.railWidthInput)).BeginInit();
            ((System.Windows.Forms.Control)(this.prongsTabPanel)).SuspendLayout();
            this.buttonsLayout.SuspendLayout();
            this.optionsLayout.SuspendLayout();
            this.footerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxLengthFactorInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowCountInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapseStepInput)).BeginInit();
            ((System.Windows.Forms.Control)(this.actionGroupPanel)).SuspendLayout();
            this.headerLayout.SuspendLayout();
            this.detailLayout.SuspendLayout();
            this.railsLayout.SuspendLayout();
            this.sideLayout.SuspendLayout();
            this.gridLayout.SuspendLayout();
            this.mainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prongsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.railsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemDiameterInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gapInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemsIcon)).BeginInit();
            this.prongsLayout.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // profileGroupBox
            // 
            this.profileGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.profileGroupBox.Controls.Add(this.sliderLayout);
            this.profileGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileGroupBox.Location = new System.Drawing.Point(1, 1);
            this.profileGroupBox.Name = "CommandPanel";
            this.profileGroupBox.Size = new System.Drawing.Size(1142, 154);
            this.profileGroupBox.TabIndex = 25;
            this.profileGroupBox.TabStop = false;
            this.profileGroupBox.Leave += new System.EventHandler(this.OnSizesListUpdate);
            // 
            // sliderLayout
            // 
            this.sliderLayout.ColumnCount = 2;
            this.sliderLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sliderLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sliderLayout.Controls.Add(this.equalSizesCheckBox, 0, 0);
            this.sliderLayout.Controls.Add(this.manualPanel, 1, 0);
            this.sliderLayout.Controls.Add(this.autoModeCheckBox, 0, 1);
            this.sliderLayout.Controls.Add(this.autoPanel, 1, 1);
            this.sliderLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderLayout.Location = new System.Drawing.Point(3, 16);
            this.sliderLayout.Name = "sliderLayout";
            this.sliderLayout.RowCount = 3;
            this.sliderLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.sliderLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.sliderLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sliderLayout.Size = new System.Drawing.Size(1136, 135);
            this.sliderLayout.TabIndex = 87;
            // 
            // equalSizesCheckBox
            // 
            this.equalSizesCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.equalSizesCheckBox.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.equalSizesCheckBox.Checked = true;
            this.equalSizesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.equalSizesCheckBox.CheckValue = "Y";
            this.equalSizesCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equalSizesCheckBox.Location = new System.Drawing.Point(3, 3);
            this.equalSizesCheckBox.Name = "buttonOnlyInsert";
            this.equalSizesCheckBox.Size = new System.Drawing.Size(24, 64);
            this.equalSizesCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.equalSizesCheckBox.TabIndex = 23;
            // 
            // manualPanel
            // 
            this.manualPanel.Controls.Add(this.stoneLayout);
            this.manualPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manualPanel.Location = new System.Drawing.Point(33, 3);
            this.manualPanel.Name = "manualPanel";
            this.manualPanel.Size = new System.Drawing.Size(1100, 64);
            this.manualPanel.TabIndex = 21;
            // 
            // stoneLayout
            // 
            this.stoneLayout.ColumnCount = 2;
            this.stoneLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.stoneLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.stoneLayout.Controls.Add(this.toolbarLayout, 0, 0);
            this.stoneLayout.Controls.Add(this.infoLayout, 1, 0);
            this.stoneLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stoneLayout.Location = new System.Drawing.Point(0, 0);
            this.stoneLayout.Name = "stoneLayout";
            this.stoneLayout.RowCount = 1;
            this.stoneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.stoneLayout.Size = new System.Drawing.Size(1100, 64);
            this.stoneLayout.TabIndex = 87;
            // 
            // toolbarLayout
            // 
            this.toolbarLayout.ColumnCount = 2;
            this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.toolbarLayout.Controls.Add(this.railsLabel, 0, 0);
            this.toolbarLayout.Controls.Add(this.gemCountInput, 1, 1);
            this.toolbarLayout.Controls.Add(this.gemSizeLabel, 0, 1);
            this.toolbarLayout.Controls.Add(this.gemSpacingInput, 1, 0);
            this.toolbarLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbarLayout.Location = new System.Drawing.Point(3, 3);
            this.toolbarLayout.Name = "toolbarLayout";
            this.toolbarLayout.RowCount = 2;
            this.toolbarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.toolbarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.toolbarLayout.Size = new System.Drawing.Size(544, 58);
            this.toolbarLayout.TabIndex = 88;
            // 
            // railsLabel
            // 
            this.railsLabel.AutoSize = true;
            this.railsLabel.BackColor = System.Drawing.Color.Transparent;
            this.railsLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.railsLabel.Location = new System.Drawing.Point(3, 3);
            this.railsLabel.Name = "labelX3";
            this.railsLabel.Size = new System.Drawing.Size(54, 15);
            this.railsLabel.TabIndex = 16;
            this.railsLabel.Text = "Distance";
            this.railsLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gemCountInput
            // 
            this.gemCountInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gemCountInput.DecimalPlaces = 2;
            this.gemCountInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemCountInput.Location = new System.Drawing.Point(57, 35);
            this.gemCountInput.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.gemCountInput.Name = "numericUpDownGemsDist";
            this.gemCountInput.Size = new System.Drawing.Size(419, 20);
            this.gemCountInput.TabIndex = 19;
            this.gemCountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemCountInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.gemCountInput.ValueChanged += new System.EventHandler(this.HandleGemListDirty);
            // 
            // gemSizeLabel
            // 
            this.gemSizeLabel.AutoSize = true;
            this.gemSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.gemSizeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemSizeLabel.Location = new System.Drawing.Point(3, 33);
            this.gemSizeLabel.Name = "labelX2";
            this.gemSizeLabel.Size = new System.Drawing.Size(51, 15);
            this.gemSizeLabel.TabIndex = 18;
            this.gemSizeLabel.Text = "Spacing";
            this.gemSizeLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gemSpacingInput
            // 
            this.gemSpacingInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gemSpacingInput.DecimalPlaces = 2;
            this.gemSpacingInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemSpacingInput.Location = new System.Drawing.Point(57, 5);
            this.gemSpacingInput.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.gemSpacingInput.Name = "numericUpDownGemsDist2";
            this.gemSpacingInput.Size = new System.Drawing.Size(419, 20);
            this.gemSpacingInput.TabIndex = 17;
            this.gemSpacingInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemSpacingInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.gemSpacingInput.ValueChanged += new System.EventHandler(this.HandleGemListDirty);
            // 
            // infoLayout
            // 
            this.infoLayout.ColumnCount = 1;
            this.infoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoLayout.Controls.Add(this.statusLabel, 0, 0);
            this.infoLayout.Controls.Add(this.gemSizeInput, 0, 1);
            this.infoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoLayout.Location = new System.Drawing.Point(553, 3);
            this.infoLayout.Name = "infoLayout";
            this.infoLayout.RowCount = 2;
            this.infoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoLayout.Size = new System.Drawing.Size(544, 58);
            this.infoLayout.TabIndex = 89;
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.statusLabel.AutoSize = true;
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.statusLabel.Location = new System.Drawing.Point(252, 7);
            this.statusLabel.Name = "labelX6";
            this.statusLabel.Size = new System.Drawing.Size(39, 15);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = "Margin";
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gemSizeInput
            // 
            this.gemSizeInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gemSizeInput.DecimalPlaces = 2;
            this.gemSizeInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemSizeInput.Location = new System.Drawing.Point(3, 33);
            this.gemSizeInput.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gemSizeInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemSizeInput.Name = "numericUpMargin";
            this.gemSizeInput.Size = new System.Drawing.Size(473, 20);
            this.gemSizeInput.TabIndex = 20;
            this.gemSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemSizeInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemSizeInput.ValueChanged += new System.EventHandler(this.HandleGemListDirty);
            // 
            // autoModeCheckBox
            // 
            this.autoModeCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.autoModeCheckBox.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.autoModeCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoModeCheckBox.Location = new System.Drawing.Point(3, 73);
            this.autoModeCheckBox.Name = "buttonInsertPoints";
            this.autoModeCheckBox.Size = new System.Drawing.Size(24, 64);
            this.autoModeCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.autoModeCheckBox.TabIndex = 24;
            this.autoModeCheckBox.CheckedChanged += new System.EventHandler(this.SwitchModeChanged);
            // 
            // autoPanel
            // 
            this.autoPanel.Controls.Add(this.statusLayout);
            this.autoPanel.Controls.Add(this.heightLabel);
            this.autoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoPanel.Enabled = false;
            this.autoPanel.Location = new System.Drawing.Point(33, 73);
            this.autoPanel.Name = "autoPanel";
            this.autoPanel.Size = new System.Drawing.Size(1100, 64);
            this.autoPanel.TabIndex = 22;
            // 
            // statusLayout
            // 
            this.statusLayout.ColumnCount = 3;
            this.statusLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.statusLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.statusLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.statusLayout.Controls.Add(this.removeRowButton, 2, 0);
            this.statusLayout.Controls.Add(this.gemSizesLabel, 1, 0);
            this.statusLayout.Controls.Add(this.prongsLabel, 0, 0);
            this.statusLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLayout.Location = new System.Drawing.Point(0, 0);
            this.statusLayout.Name = "statusLayout";
            this.statusLayout.RowCount = 1;
            this.statusLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.statusLayout.Size = new System.Drawing.Size(1100, 64);
            this.statusLayout.TabIndex = 19;
            // 
            // removeRowButton
            // 
            this.removeRowButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.removeRowButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.removeRowButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.removeRowButton.Location = new System.Drawing.Point(1030, 21);
            this.removeRowButton.Name = "removeRowButton";
            this.removeRowButton.Size = new System.Drawing.Size(49, 22);
            this.removeRowButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.removeRowButton.TabIndex = 17;
            this.removeRowButton.Text = "edit";
            this.removeRowButton.Click += new System.EventHandler(this.HandleRefreshClick);
            // 
            // gemSizesLabel
            // 
            this.gemSizesLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gemSizesLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemSizesLabel.Location = new System.Drawing.Point(605, 23);
            this.gemSizesLabel.Name = "lbl_LabelButton2";
            this.gemSizesLabel.Size = new System.Drawing.Size(303, 18);
            this.gemSizesLabel.TabIndex = 18;
            this.gemSizesLabel.Click += new System.EventHandler(this.HandleGemSizesClick);
            // 
            // prongsLabel
            // 
            this.prongsLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prongsLabel.AutoSize = true;
            this.prongsLabel.BackColor = System.Drawing.Color.Transparent;
            this.prongsLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prongsLabel.Location = new System.Drawing.Point(210, 24);
            this.prongsLabel.Name = "lbl_LabelButton1";
            this.prongsLabel.Size = new System.Drawing.Size(83, 15);
            this.prongsLabel.TabIndex = 15;
            this.prongsLabel.Text = "Limit Profile";
            this.prongsLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.BackColor = System.Drawing.Color.Transparent;
            this.heightLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.heightLabel.Location = new System.Drawing.Point(8, 24);
            this.heightLabel.Name = "lbl_LabelButton0";
            this.heightLabel.Size = new System.Drawing.Size(0, 0);
            this.heightLabel.TabIndex = 16;
            this.heightLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameColumn.HeaderText = "";
            this.nameColumn.Name = "dataGridViewLabelXColumn1";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 35;
            // 
            // measureColumn
            // 
            this.measureColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // 
            // 
            this.measureColumn.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.measureColumn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.measureColumn.HeaderText = "Slice base size";
            this.measureColumn.Increment = 0.05D;
            this.measureColumn.Name = "dataGridViewDoubleInputColumn1";
            this.measureColumn.ShowUpDown = true;
            // 
            // mainTabPanel
            // 
            this.mainTabPanel.Controls.Add(this.profileGroupBox);
            // 
            // 
            // 
            this.mainTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabPanel.Location = new System.Drawing.Point(0, 41);
            this.mainTabPanel.Name = "TrayainTemplateTab";
            this.mainTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.mainTabPanel.Size = new System.Drawing.Size(1144, 156);
            // 
            // 
            // 
            this.mainTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.mainTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.mainTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.mainTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.mainTabPanel.Style.GradientAngle = 90;
            this.mainTabPanel.TabIndex = 5;
            this.mainTabPanel.TabItem = this.mainTab;
            // 
            // mainTab
            // 
            this.mainTab.AttachedControl = this.mainTabPanel;
            this.mainTab.Image = global::RhinoGold.Properties.Resources.sizeTab;
            this.mainTab.Name = "TrayainTemplateTabItem";
            this.mainTab.Text = "    ";
            // 
            // tabHostPanel
            // 
            this.tabHostPanel.BackColor = System.Drawing.Color.Transparent;
            this.tabHostPanel.Controls.Add(this.cancelButton);
            this.tabHostPanel.Controls.Add(this.topDivider);
            this.tabHostPanel.Controls.Add(this.previewButton);
            this.tabHostPanel.Controls.Add(this.bottomDivider);
            this.tabHostPanel.Controls.Add(this.helpButton);
            this.tabHostPanel.Controls.Add(this.resetButton);
            this.tabHostPanel.Controls.Add(this.applyButton);
            this.tabHostPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabHostPanel.Location = new System.Drawing.Point(0, 596);
            this.tabHostPanel.Name = "tabHostPanel";
            this.tabHostPanel.Size = new System.Drawing.Size(1153, 31);
            this.tabHostPanel.TabIndex = 4;
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.cancelButton.Image = global::RhinoGold.Properties.Resources.ICO_TRASH1;
            this.cancelButton.Location = new System.Drawing.Point(146, 0);
            this.cancelButton.Name = "deleteUserSettingsButton";
            this.cancelButton.Size = new System.Drawing.Size(33, 31);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 86;
            this.cancelButton.Click += new System.EventHandler(this.ResetPave);
            // 
            // topDivider
            // 
            this.topDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.topDivider.ForeColor = System.Drawing.Color.Silver;
            this.topDivider.Location = new System.Drawing.Point(138, 0);
            this.topDivider.Name = "line1";
            this.topDivider.Size = new System.Drawing.Size(8, 31);
            this.topDivider.TabIndex = 87;
            this.topDivider.Text = "Silver";
            this.topDivider.VerticalLine = true;
            // 
            // previewButton
            // 
            this.previewButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.previewButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.previewButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.previewButton.Image = global::RhinoGold.Properties.Resources.preview;
            this.previewButton.Location = new System.Drawing.Point(104, 0);
            this.previewButton.Name = "cleanGemsButton";
            this.previewButton.Size = new System.Drawing.Size(34, 31);
            this.previewButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.previewButton.TabIndex = 81;
            this.previewButton.Click += new System.EventHandler(this.GenerateTriangulation);
            // 
            // bottomDivider
            // 
            this.bottomDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomDivider.ForeColor = System.Drawing.Color.Silver;
            this.bottomDivider.Location = new System.Drawing.Point(96, 0);
            this.bottomDivider.Name = "line2";
            this.bottomDivider.Size = new System.Drawing.Size(8, 31);
            this.bottomDivider.TabIndex = 88;
            this.bottomDivider.Text = "Silver";
            this.bottomDivider.VerticalLine = true;
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.helpButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.helpButton.Image = global::RhinoGold.Properties.Resources.help;
            this.helpButton.Location = new System.Drawing.Point(64, 0);
            this.helpButton.Name = "deleteGemsButton";
            this.helpButton.Size = new System.Drawing.Size(32, 31);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 79;
            this.helpButton.Click += new System.EventHandler(this.ShowHelp);
            // 
            // resetButton
            // 
            this.resetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.resetButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.resetButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.resetButton.Image = global::RhinoGold.Properties.Resources.delete;
            this.resetButton.Location = new System.Drawing.Point(32, 0);
            this.resetButton.Name = "validateGemsButton";
            this.resetButton.Size = new System.Drawing.Size(32, 31);
            this.resetButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.resetButton.TabIndex = 78;
            this.resetButton.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // applyButton
            // 
            this.applyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.applyButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.applyButton.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.applyButton.Location = new System.Drawing.Point(0, 0);
            this.applyButton.Name = "simpleCommandButton";
            this.applyButton.Size = new System.Drawing.Size(32, 31);
            this.applyButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.applyButton.TabIndex = 77;
            this.applyButton.Click += new System.EventHandler(this.HandleProgressDisabled);
            // 
            // optionsTabControl
            // 
            this.optionsTabControl.BackColor = System.Drawing.Color.Transparent;
            this.optionsTabControl.CanReorderTabs = true;
            this.optionsTabControl.Controls.Add(this.pavesTabPanel);
            this.optionsTabControl.Controls.Add(this.gemsTabPanel);
            this.optionsTabControl.Controls.Add(this.railsTabPanel);
            this.optionsTabControl.Controls.Add(this.prongsTabPanel);
            this.optionsTabControl.Controls.Add(this.mainTabPanel);
            this.optionsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsTabControl.FixedTabSize = new System.Drawing.Size(38, 0);
            this.optionsTabControl.Location = new System.Drawing.Point(3, 263);
            this.optionsTabControl.Name = "TabControlMode";
            this.optionsTabControl.SelectedTabFont = new System.Drawing.Font("Roboto Lt", 8.25F, System.Drawing.FontStyle.Bold);
            this.optionsTabControl.SelectedTabIndex = 4;
            this.optionsTabControl.Size = new System.Drawing.Size(1144, 197);
            this.optionsTabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.optionsTabControl.TabIndex = 87;
            this.optionsTabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.optionsTabControl.Tabs.Add(this.previewTab);
            this.optionsTabControl.Tabs.Add(this.mainTab);
            this.optionsTabControl.Tabs.Add(this.settingsTab);
            this.optionsTabControl.Tabs.Add(this.generatorTab);
            this.optionsTabControl.Tabs.Add(this.railsTab);
            this.optionsTabControl.Text = "tabControl1";
            this.optionsTabControl.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.HandleTabChanged);
            // 
            // railsTabPanel
            // 
            this.railsTabPanel.Controls.Add(this.innerLayout);
            // 
            // 
            // 
            this.railsTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.railsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railsTabPanel.Location = new System.Drawing.Point(0, 41);
            this.railsTabPanel.Name = "tabControlPanel2";
            this.railsTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.railsTabPanel.Size = new System.Drawing.Size(1144, 156);
            // 
            // 
            // 
            this.railsTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.railsTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.railsTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.railsTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.railsTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.railsTabPanel.Style.GradientAngle = 90;
            this.railsTabPanel.TabIndex = 13;
            this.railsTabPanel.TabItem = this.generatorTab;
            // 
            // innerLayout
            // 
            this.innerLayout.BackColor = System.Drawing.Color.Transparent;
            this.innerLayout.ColumnCount = 2;
            this.innerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.innerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerLayout.Controls.Add(this.previewIcon, 0, 4);
            this.innerLayout.Controls.Add(this.settingsIcon, 0, 3);
            this.innerLayout.Controls.Add(this.helpIcon, 0, 2);
            this.innerLayout.Controls.Add(this.infoIcon, 0, 1);
            this.innerLayout.Controls.Add(this.autoSizeSwitch, 1, 4);
            this.innerLayout.Controls.Add(this.girdleDiameterInput, 1, 3);
            this.innerLayout.Controls.Add(this.pavilionHeightInput, 1, 2);
            this.innerLayout.Controls.Add(this.prongSizeInput, 1, 1);
            this.innerLayout.Controls.Add(this.liveUpdateSwitch, 1, 0);
            this.innerLayout.Controls.Add(this.warningIcon, 0, 0);
            this.innerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerLayout.Location = new System.Drawing.Point(1, 1);
            this.innerLayout.Name = "innerLayout";
            this.innerLayout.RowCount = 6;
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.innerLayout.Size = new System.Drawing.Size(1142, 154);
            this.innerLayout.TabIndex = 87;
            // 
            // previewIcon
            // 
            this.previewIcon.BackgroundImage = global::RhinoGold.Properties.Resources.prongsNumber;
            this.previewIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.previewIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.previewIcon.Location = new System.Drawing.Point(78, 120);
            this.previewIcon.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.previewIcon.Name = "picHeadStart";
            this.previewIcon.Size = new System.Drawing.Size(29, 30);
            this.previewIcon.TabIndex = 32;
            this.previewIcon.TabStop = false;
            // 
            // settingsIcon
            // 
            this.settingsIcon.BackgroundImage = global::RhinoGold.Properties.Resources.diameter1;
            this.settingsIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settingsIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.settingsIcon.Location = new System.Drawing.Point(78, 90);
            this.settingsIcon.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.settingsIcon.Name = "labelStart";
            this.settingsIcon.Size = new System.Drawing.Size(29, 30);
            this.settingsIcon.TabIndex = 31;
            this.settingsIcon.TabStop = false;
            // 
            // helpIcon
            // 
            this.helpIcon.BackgroundImage = global::RhinoGold.Properties.Resources.depthBellowGem;
            this.helpIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.helpIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpIcon.Location = new System.Drawing.Point(78, 60);
            this.helpIcon.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.helpIcon.Name = "pictureBoxPaveCenter";
            this.helpIcon.Size = new System.Drawing.Size(29, 30);
            this.helpIcon.TabIndex = 30;
            this.helpIcon.TabStop = false;
            // 
            // infoIcon
            // 
            this.infoIcon.BackgroundImage = global::RhinoGold.Properties.Resources.height2;
            this.infoIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.infoIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.infoIcon.Location = new System.Drawing.Point(78, 30);
            this.infoIcon.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.infoIcon.Name = "OnlyTransverseDirection";
            this.infoIcon.Size = new System.Drawing.Size(29, 30);
            this.infoIcon.TabIndex = 29;
            this.infoIcon.TabStop = false;
            // 
            // autoSizeSwitch
            // 
            this.autoSizeSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoSizeSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.autoSizeSwitch.Location = new System.Drawing.Point(113, 125);
            this.autoSizeSwitch.Name = "switchButtonMarkPoints";
            this.autoSizeSwitch.Size = new System.Drawing.Size(65, 19);
            this.autoSizeSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.autoSizeSwitch.TabIndex = 27;
            this.autoSizeSwitch.ValueChanged += new System.EventHandler(this.HandleResetClick);
            // 
            // girdleDiameterInput
            // 
            this.girdleDiameterInput.DecimalPlaces = 2;
            this.girdleDiameterInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleDiameterInput.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.girdleDiameterInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.girdleDiameterInput.Location = new System.Drawing.Point(113, 93);
            this.girdleDiameterInput.Name = "numerEndGemHead";
            this.girdleDiameterInput.Size = new System.Drawing.Size(1026, 20);
            this.girdleDiameterInput.TabIndex = 24;
            this.girdleDiameterInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.girdleDiameterInput.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.girdleDiameterInput.ValueChanged += new System.EventHandler(this.HandlePreviewSizeChanged);
            // 
            // pavilionHeightInput
            // 
            this.pavilionHeightInput.DecimalPlaces = 2;
            this.pavilionHeightInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavilionHeightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pavilionHeightInput.Location = new System.Drawing.Point(113, 63);
            this.pavilionHeightInput.Name = "numerCenterGemHead";
            this.pavilionHeightInput.Size = new System.Drawing.Size(1026, 20);
            this.pavilionHeightInput.TabIndex = 17;
            this.pavilionHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pavilionHeightInput.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.pavilionHeightInput.ValueChanged += new System.EventHandler(this.HandleFinalSizeChanged);
            // 
            // prongSizeInput
            // 
            this.prongSizeInput.DecimalPlaces = 2;
            this.prongSizeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongSizeInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.prongSizeInput.Location = new System.Drawing.Point(113, 33);
            this.prongSizeInput.Name = "numerStartGemHead";
            this.prongSizeInput.Size = new System.Drawing.Size(1026, 20);
            this.prongSizeInput.TabIndex = 16;
            this.prongSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.prongSizeInput.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.prongSizeInput.ValueChanged += new System.EventHandler(this.HandleFinalSizeChanged);
            // 
            // liveUpdateSwitch
            // 
            this.liveUpdateSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.liveUpdateSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.liveUpdateSwitch.Location = new System.Drawing.Point(113, 5);
            this.liveUpdateSwitch.Name = "switchButtonCenterGemHead";
            this.liveUpdateSwitch.Size = new System.Drawing.Size(65, 19);
            this.liveUpdateSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.liveUpdateSwitch.TabIndex = 23;
            this.liveUpdateSwitch.ValueChanged += new System.EventHandler(this.HandleGenerateClick);
            // 
            // warningIcon
            // 
            this.warningIcon.BackgroundImage = global::RhinoGold.Properties.Resources.prongsTab2;
            this.warningIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.warningIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.warningIcon.Location = new System.Drawing.Point(78, 0);
            this.warningIcon.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.warningIcon.Name = "headCenterPositionImage";
            this.warningIcon.Size = new System.Drawing.Size(29, 30);
            this.warningIcon.TabIndex = 28;
            this.warningIcon.TabStop = false;
            // 
            // generatorTab
            // 
            this.generatorTab.AttachedControl = this.railsTabPanel;
            this.generatorTab.Image = global::RhinoGold.Properties.Resources.prongsTab2;
            this.generatorTab.Name = "TabAdvancedModeProperties";
            this.generatorTab.Text = "    ";
            // 
            // pavesTabPanel
            // 
            this.pavesTabPanel.Controls.Add(this.gemGrid);
            // 
            // 
            // 
            this.pavesTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.pavesTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavesTabPanel.Location = new System.Drawing.Point(0, 41);
            this.pavesTabPanel.Name = "tableGemListPanel";
            this.pavesTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.pavesTabPanel.Size = new System.Drawing.Size(1144, 156);
            // 
            // 
            // 
            this.pavesTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.pavesTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.pavesTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pavesTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.pavesTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pavesTabPanel.Style.GradientAngle = 90;
            this.pavesTabPanel.TabIndex = 1;
            this.pavesTabPanel.TabItem = this.previewTab;
            // 
            // gemGrid
            // 
            this.gemGrid.AllowUserToAddRows = false;
            this.gemGrid.AllowUserToDeleteRows = false;
            this.gemGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gemGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.countColumn,
            this.sizeColumn,
            this.diameterColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gemGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.gemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemGrid.EnableHeadersVisualStyles = false;
            this.gemGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gemGrid.Location = new System.Drawing.Point(1, 1);
            this.gemGrid.MultiSelect = false;
            this.gemGrid.Name = "gemListPropertyTable";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gemGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gemGrid.RowHeadersVisible = false;
            this.gemGrid.Size = new System.Drawing.Size(1142, 154);
            this.gemGrid.TabIndex = 0;
            this.gemGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridRowSelected);
            this.gemGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellValueChanged);
            // 
            // countColumn
            // 
            this.countColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.countColumn.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.countColumn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.countColumn.HeaderText = "Ref.";
            this.countColumn.MinValue = 0;
            this.countColumn.Name = "iDataGridViewIntegerInputColumn1";
            this.countColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.countColumn.Width = 50;
            // 
            // sizeColumn
            // 
            // 
            // 
            // 
            this.sizeColumn.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.sizeColumn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sizeColumn.ButtonFreeText.Checked = true;
            this.sizeColumn.HeaderText = "Size";
            this.sizeColumn.Increment = 0.1D;
            this.sizeColumn.MinValue = 0D;
            this.sizeColumn.Name = "dataGridViewDoubleInputColumn2";
            this.sizeColumn.Width = 90;
            // 
            // diameterColumn
            // 
            // 
            // 
            // 
            this.diameterColumn.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.diameterColumn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diameterColumn.ButtonFreeText.Checked = true;
            this.diameterColumn.HeaderText = "Depth";
            this.diameterColumn.Increment = 0.1D;
            this.diameterColumn.MinValue = 0D;
            this.diameterColumn.Name = "dataGridViewDoubleInputColumn3";
            this.diameterColumn.Width = 80;
            // 
            // previewTab
            // 
            this.previewTab.AttachedControl = this.pavesTabPanel;
            this.previewTab.Image = global::RhinoGold.Properties.Resources.listTab;
            this.previewTab.Name = "TabGemList";
            this.previewTab.Text = "    ";
            // 
            // gemsTabPanel
            // 
            this.gemsTabPanel.Controls.Add(this.gemsLayout);
            // 
            // 
            // 
            this.gemsTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.gemsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsTabPanel.Location = new System.Drawing.Point(0, 41);
            this.gemsTabPanel.Name = "gemsTabPanel";
            this.gemsTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.gemsTabPanel.Size = new System.Drawing.Size(1144, 156);
            // 
            // 
            // 
            this.gemsTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.gemsTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.gemsTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.gemsTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.gemsTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.gemsTabPanel.Style.GradientAngle = 90;
            this.gemsTabPanel.TabIndex = 17;
            this.gemsTabPanel.TabItem = this.railsTab;
            // 
            // gemsLayout
            // 
            this.gemsLayout.BackColor = System.Drawing.Color.Transparent;
            this.gemsLayout.ColumnCount = 1;
            this.gemsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gemsLayout.Controls.Add(this.settingsLayout, 0, 0);
            this.gemsLayout.Controls.Add(this.railShapeButton, 0, 1);
            this.gemsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsLayout.Location = new System.Drawing.Point(1, 1);
            this.gemsLayout.Name = "sizeParametrizationPanel";
            this.gemsLayout.RowCount = 3;
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.gemsLayout.Size = new System.Drawing.Size(1142, 154);
            this.gemsLayout.TabIndex = 88;
            // 
            // settingsLayout
            // 
            this.settingsLayout.ColumnCount = 2;
            this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.settingsLayout.Controls.Add(this.railCurveSelector, 0, 0);
            this.settingsLayout.Controls.Add(this.previewLayout, 1, 0);
            this.settingsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsLayout.Location = new System.Drawing.Point(3, 3);
            this.settingsLayout.Name = "settingsLayout";
            this.settingsLayout.RowCount = 1;
            this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.settingsLayout.Size = new System.Drawing.Size(1136, 90);
            this.settingsLayout.TabIndex = 87;
            // 
            // railCurveSelector
            // 
            this.railCurveSelector.BackColor = System.Drawing.Color.Transparent;
            this.railCurveSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gemTemplateControl.BackgroundImage")));
            this.railCurveSelector.BailCurve = null;
            this.railCurveSelector.BaseCurve = null;
            this.railCurveSelector.ChannelProfile = null;
            this.railCurveSelector.CurveType = CurveType.Any;
            this.railCurveSelector.CustomDisplayText = "  Gem";
            this.railCurveSelector.CustomToolTipBottomLeftText = null;
            this.railCurveSelector.CustomToolTipBottomRightText = null;
            this.railCurveSelector.CustomToolTipMainText = null;
            this.railCurveSelector.CustomToolTipTopLeftText = null;
            this.railCurveSelector.CustomToolTipTopRightText = null;
            this.railCurveSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railCurveSelector.Flash = true;
            this.railCurveSelector.Flip = false;
            this.railCurveSelector.GemTemplate = null;
            this.railCurveSelector.GeometryType = GeometryType.BaseCurve;
            this.railCurveSelector.HideElements = false;
            this.railCurveSelector.HideMainButton = false;
            this.railCurveSelector.ImagePath = null;
            this.railCurveSelector.IsSelecting = false;
            this.railCurveSelector.LoadDefaultElement = true;
            this.railCurveSelector.Location = new System.Drawing.Point(4, 4);
            this.railCurveSelector.LockElements = true;
            this.railCurveSelector.Margin = new System.Windows.Forms.Padding(4);
            this.railCurveSelector.Material = null;
            this.railCurveSelector.Name = "gemTemplateControl";
            this.railCurveSelector.Profile = null;
            this.railCurveSelector.QuantityInterval = false;
            this.railCurveSelector.QuantityToSelect = ((uint)(1u));
            this.railCurveSelector.Required = true;
            this.railCurveSelector.RhinoMold = false;
            this.railCurveSelector.SecondRing = null;
            this.railCurveSelector.ShankCurve = null;
            this.railCurveSelector.ShowAddButton = false;
            this.railCurveSelector.ShowFlipButton = false;
            this.railCurveSelector.ShowTextInViewport = true;
            this.railCurveSelector.SideCurve = null;
            this.railCurveSelector.SignetTopCurve = null;
            this.railCurveSelector.Size = new System.Drawing.Size(370, 82);
            this.railCurveSelector.SubObjectSelection = false;
            this.railCurveSelector.TabIndex = 18;
            this.railCurveSelector.Texture = null;
            this.railCurveSelector.WorkAsButton = false;
            // 
            // previewLayout
            // 
            this.previewLayout.ColumnCount = 2;
            this.previewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.previewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.previewLayout.Controls.Add(this.gemSpacingLabel, 0, 0);
            this.previewLayout.Controls.Add(this.railHeightInput, 1, 2);
            this.previewLayout.Controls.Add(this.railWidthInput, 1, 1);
            this.previewLayout.Controls.Add(this.railsSwitch, 1, 0);
            this.previewLayout.Controls.Add(this.gemStyleLabel, 0, 2);
            this.previewLayout.Controls.Add(this.gemCountLabel, 0, 1);
            this.previewLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewLayout.Location = new System.Drawing.Point(381, 3);
            this.previewLayout.Name = "previewLayout";
            this.previewLayout.RowCount = 3;
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.previewLayout.Size = new System.Drawing.Size(752, 84);
            this.previewLayout.TabIndex = 19;
            // 
            // gemSpacingLabel
            // 
            this.gemSpacingLabel.BackColor = System.Drawing.Color.Transparent;
            this.gemSpacingLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemSpacingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSpacingLabel.Location = new System.Drawing.Point(3, 3);
            this.gemSpacingLabel.Name = "gemSpacingLabel";
            this.gemSpacingLabel.Size = new System.Drawing.Size(94, 22);
            this.gemSpacingLabel.TabIndex = 20;
            this.gemSpacingLabel.Text = "Same size for all";
            this.gemSpacingLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // railHeightInput
            // 
            this.railHeightInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.railHeightInput.DecimalPlaces = 2;
            this.railHeightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.railHeightInput.Location = new System.Drawing.Point(103, 60);
            this.railHeightInput.Name = "gemsSizeArea";
            this.railHeightInput.Size = new System.Drawing.Size(559, 20);
            this.railHeightInput.TabIndex = 17;
            this.railHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.railHeightInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // railWidthInput
            // 
            this.railWidthInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.railWidthInput.DecimalPlaces = 2;
            this.railWidthInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.railWidthInput.Location = new System.Drawing.Point(103, 32);
            this.railWidthInput.Name = "ledgeSize";
            this.railWidthInput.Size = new System.Drawing.Size(559, 20);
            this.railWidthInput.TabIndex = 16;
            this.railWidthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.railWidthInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // railsSwitch
            // 
            this.railsSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.railsSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.railsSwitch.Location = new System.Drawing.Point(102, 4);
            this.railsSwitch.Margin = new System.Windows.Forms.Padding(2);
            this.railsSwitch.Name = "switchButtonSameAreaSize";
            this.railsSwitch.Size = new System.Drawing.Size(65, 20);
            this.railsSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.railsSwitch.TabIndex = 0;
            // 
            // gemStyleLabel
            // 
            this.gemStyleLabel.BackColor = System.Drawing.Color.Transparent;
            this.gemStyleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemStyleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemStyleLabel.Location = new System.Drawing.Point(3, 59);
            this.gemStyleLabel.Name = "labelX25";
            this.gemStyleLabel.Size = new System.Drawing.Size(94, 22);
            this.gemStyleLabel.TabIndex = 22;
            this.gemStyleLabel.Text = "Gems area size";
            this.gemStyleLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            this.gemStyleLabel.Click += new System.EventHandler(this.HandleIdleEvent);
            // 
            // gemCountLabel
            // 
            this.gemCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.gemCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemCountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemCountLabel.Location = new System.Drawing.Point(3, 31);
            this.gemCountLabel.Name = "lblGemsAreaSize";
            this.gemCountLabel.Size = new System.Drawing.Size(94, 22);
            this.gemCountLabel.TabIndex = 21;
            this.gemCountLabel.Text = "Ledge";
            this.gemCountLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // railShapeButton
            // 
            this.railShapeButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.railShapeButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.railShapeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railShapeButton.Image = global::RhinoGold.Properties.Resources.preview;
            this.railShapeButton.Location = new System.Drawing.Point(3, 99);
            this.railShapeButton.Name = "buttonSaveConfig";
            this.railShapeButton.Size = new System.Drawing.Size(1136, 26);
            this.railShapeButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.railShapeButton.TabIndex = 19;
            this.railShapeButton.Click += new System.EventHandler(this.HandleRailsChanged);
            // 
            // railsTab
            // 
            this.railsTab.AttachedControl = this.gemsTabPanel;
            this.railsTab.Image = global::RhinoGold.Properties.Resources.railTab;
            this.railsTab.Name = "TabSizeSettings";
            this.railsTab.Text = "    ";
            // 
            // prongsTabPanel
            // 
            this.prongsTabPanel.Controls.Add(this.buttonsLayout);
            // 
            // 
            // 
            this.prongsTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.prongsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsTabPanel.Location = new System.Drawing.Point(0, 41);
            this.prongsTabPanel.Name = "prongsTabPanel";
            this.prongsTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.prongsTabPanel.Size = new System.Drawing.Size(1144, 156);
            // 
            // 
            // 
            this.prongsTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.prongsTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.prongsTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.prongsTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.prongsTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.prongsTabPanel.Style.GradientAngle = 90;
            this.prongsTabPanel.TabIndex = 9;
            this.prongsTabPanel.TabItem = this.settingsTab;
            // 
            // buttonsLayout
            // 
            this.buttonsLayout.BackColor = System.Drawing.Color.Transparent;
            this.buttonsLayout.ColumnCount = 2;
            this.buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.buttonsLayout.Controls.Add(this.optionsLayout, 1, 0);
            this.buttonsLayout.Controls.Add(this.footerLayout, 0, 0);
            this.buttonsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonsLayout.Location = new System.Drawing.Point(1, 1);
            this.buttonsLayout.Name = "buttonsLayout";
            this.buttonsLayout.RowCount = 1;
            this.buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonsLayout.Size = new System.Drawing.Size(1142, 154);
            this.buttonsLayout.TabIndex = 88;
            // 
            // optionsLayout
            // 
            this.optionsLayout.BackColor = System.Drawing.Color.Transparent;
            this.optionsLayout.ColumnCount = 1;
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.optionsLayout.Controls.Add(this.centerCheckBox, 0, 0);
            this.optionsLayout.Controls.Add(this.autoSpacingCheckBox, 0, 3);
            this.optionsLayout.Controls.Add(this.mirrorCheckBox, 0, 1);
            this.optionsLayout.Controls.Add(this.fixedGapCheckBox, 0, 2);
            this.optionsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsLayout.Location = new System.Drawing.Point(1045, 3);
            this.optionsLayout.Name = "optionsLayout";
            this.optionsLayout.RowCount = 5;
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.optionsLayout.Size = new System.Drawing.Size(94, 148);
            this.optionsLayout.TabIndex = 89;
            // 
            // centerCheckBox
            // 
            this.centerCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.centerCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.centerCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerCheckBox.Location = new System.Drawing.Point(3, 3);
            this.centerCheckBox.Name = "radOnlyCurve";
            this.centerCheckBox.Size = new System.Drawing.Size(88, 24);
            this.centerCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.centerCheckBox.TabIndex = 19;
            this.centerCheckBox.Text = "Direct snake";
            this.centerCheckBox.CheckedChanged += new System.EventHandler(this.PaveMeshVisibleChanged);
            // 
            // autoSpacingCheckBox
            // 
            this.autoSpacingCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.autoSpacingCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.autoSpacingCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoSpacingCheckBox.Location = new System.Drawing.Point(3, 93);
            this.autoSpacingCheckBox.Name = "radioButtonInverseAxis";
            this.autoSpacingCheckBox.Size = new System.Drawing.Size(88, 24);
            this.autoSpacingCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.autoSpacingCheckBox.TabIndex = 22;
            this.autoSpacingCheckBox.Text = "Both directions";
            this.autoSpacingCheckBox.CheckedChanged += new System.EventHandler(this.ProngsVisibleChanged);
            // 
            // mirrorCheckBox
            // 
            this.mirrorCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.mirrorCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mirrorCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirrorCheckBox.Location = new System.Drawing.Point(3, 33);
            this.mirrorCheckBox.Name = "radioButtonSnakeAxis";
            this.mirrorCheckBox.Size = new System.Drawing.Size(88, 24);
            this.mirrorCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mirrorCheckBox.TabIndex = 20;
            this.mirrorCheckBox.Text = "Inverse snake";
            this.mirrorCheckBox.CheckedChanged += new System.EventHandler(this.NodesVisibleChanged);
            // 
            // fixedGapCheckBox
            // 
            this.fixedGapCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.fixedGapCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fixedGapCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fixedGapCheckBox.Location = new System.Drawing.Point(3, 63);
            this.fixedGapCheckBox.Name = "radioButtonOnlyU";
            this.fixedGapCheckBox.Size = new System.Drawing.Size(88, 24);
            this.fixedGapCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fixedGapCheckBox.TabIndex = 21;
            this.fixedGapCheckBox.Text = "Only one axis";
            this.fixedGapCheckBox.CheckedChanged += new System.EventHandler(this.GemsVisibleChanged);
            // 
            // footerLayout
            // 
            this.footerLayout.BackColor = System.Drawing.Color.Transparent;
            this.footerLayout.ColumnCount = 2;
            this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerLayout.Controls.Add(this.autoSpacingLabel, 0, 0);
            this.footerLayout.Controls.Add(this.collapseStepsLabel, 0, 1);
            this.footerLayout.Controls.Add(this.unionLabel, 0, 2);
            this.footerLayout.Controls.Add(this.maxLengthFactorInput, 1, 2);
            this.footerLayout.Controls.Add(this.rowCountInput, 1, 0);
            this.footerLayout.Controls.Add(this.collapseStepInput, 1, 1);
            this.footerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerLayout.Location = new System.Drawing.Point(3, 3);
            this.footerLayout.Name = "tableLayoutPanel5";
            this.footerLayout.RowCount = 4;
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.footerLayout.Size = new System.Drawing.Size(1036, 148);
            this.footerLayout.TabIndex = 87;
            // 
            // autoSpacingLabel
            // 
            this.autoSpacingLabel.BackColor = System.Drawing.Color.Transparent;
            this.autoSpacingLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.autoSpacingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoSpacingLabel.Location = new System.Drawing.Point(3, 3);
            this.autoSpacingLabel.Name = "labelX24";
            this.autoSpacingLabel.Size = new System.Drawing.Size(94, 24);
            this.autoSpacingLabel.TabIndex = 16;
            this.autoSpacingLabel.Text = "Amount on U";
            this.autoSpacingLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            this.autoSpacingLabel.MouseHover += new System.EventHandler(this.ShowExpandTooltip);
            // 
            // collapseStepsLabel
            // 
            this.collapseStepsLabel.BackColor = System.Drawing.Color.Transparent;
            this.collapseStepsLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.collapseStepsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapseStepsLabel.Location = new System.Drawing.Point(3, 33);
            this.collapseStepsLabel.Name = "labelX21";
            this.collapseStepsLabel.Size = new System.Drawing.Size(94, 24);
            this.collapseStepsLabel.TabIndex = 17;
            this.collapseStepsLabel.Text = "Amount on V";
            this.collapseStepsLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            this.collapseStepsLabel.MouseHover += new System.EventHandler(this.ShowCollapseTooltip);
            // 
            // unionLabel
            // 
            this.unionLabel.BackColor = System.Drawing.Color.Transparent;
            this.unionLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.unionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unionLabel.Location = new System.Drawing.Point(3, 63);
            this.unionLabel.Name = "labelX19";
            this.unionLabel.Size = new System.Drawing.Size(94, 24);
            this.unionLabel.TabIndex = 18;
            this.unionLabel.Text = "Ajust Limits";
            this.unionLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            this.unionLabel.MouseHover += new System.EventHandler(this.ShowUnionTooltip);
            // 
            // maxLengthFactorInput
            // 
            this.maxLengthFactorInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maxLengthFactorInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.maxLengthFactorInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.maxLengthFactorInput.ButtonFreeText.Checked = true;
            this.maxLengthFactorInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.maxLengthFactorInput.FreeTextEntryMode = true;
            this.maxLengthFactorInput.Increment = 0.1D;
            this.maxLengthFactorInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.maxLengthFactorInput.Location = new System.Drawing.Point(103, 65);
            this.maxLengthFactorInput.MaxValue = 1D;
            this.maxLengthFactorInput.MinValue = 0.1D;
            this.maxLengthFactorInput.Name = "odjustLimitsU";
            this.maxLengthFactorInput.ShowUpDown = true;
            this.maxLengthFactorInput.Size = new System.Drawing.Size(800, 20);
            this.maxLengthFactorInput.TabIndex = 0;
            this.maxLengthFactorInput.Value = 0.37D;
            this.maxLengthFactorInput.ValueChanged += new System.EventHandler(this.HandleMaxLengthChanged);
            // 
            // rowCountInput
            // 
            this.rowCountInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rowCountInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.rowCountInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rowCountInput.ButtonFreeText.Checked = true;
            this.rowCountInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.rowCountInput.FreeTextEntryMode = true;
            this.rowCountInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.rowCountInput.Location = new System.Drawing.Point(103, 5);
            this.rowCountInput.MaxValue = 200;
            this.rowCountInput.MinValue = 0;
            this.rowCountInput.Name = "numAmountOnU";
            this.rowCountInput.ShowUpDown = true;
            this.rowCountInput.Size = new System.Drawing.Size(800, 20);
            this.rowCountInput.TabIndex = 1;
            this.rowCountInput.Value = 30;
            this.rowCountInput.ValueChanged += new System.EventHandler(this.OnExpandStepsChanged);
            // 
            // collapseStepInput
            // 
            this.collapseStepInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.collapseStepInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.collapseStepInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.collapseStepInput.ButtonFreeText.Checked = true;
            this.collapseStepInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.collapseStepInput.FreeTextEntryMode = true;
            this.collapseStepInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.collapseStepInput.Location = new System.Drawing.Point(103, 35);
            this.collapseStepInput.MaxValue = 200;
            this.collapseStepInput.MinValue = 0;
            this.collapseStepInput.Name = "numAmountOnV";
            this.collapseStepInput.ShowUpDown = true;
            this.collapseStepInput.Size = new System.Drawing.Size(800, 20);
            this.collapseStepInput.TabIndex = 2;
            this.collapseStepInput.Value = 60;
            this.collapseStepInput.ValueChanged += new System.EventHandler(this.CollapseStepChanged);
            // 
            // settingsTab
            // 
            this.settingsTab.AttachedControl = this.prongsTabPanel;
            this.settingsTab.Image = global::RhinoGold.Properties.Resources.settingsTab;
            this.settingsTab.Name = "TabDistributionMode";
            this.settingsTab.Text = "    ";
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Enabled = false;
            this.progressBar.Location = new System.Drawing.Point(3, 466);
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(1144, 22);
            this.progressBar.TabIndex = 3;
            this.progressBar.Text = "progressBarX1";
            this.progressBar.Click += new System.EventHandler(this.HandleCancelGeneration);
            // 
            // actionGroupPanel
            // 
            this.actionGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.actionGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.actionGroupPanel.Controls.Add(this.headerLayout);
            // 
            // 
            // 
            this.actionGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.actionGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionGroupPanel.Location = new System.Drawing.Point(3, 86);
            this.actionGroupPanel.Name = "weightPanel";
            this.actionGroupPanel.Size = new System.Drawing.Size(1144, 171);
            // 
            // 
            // 
            this.actionGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.actionGroupPanel.Style.BackColorGradientAngle = 90;
            this.actionGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.actionGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.actionGroupPanel.Style.BorderBottomWidth = 1;
            this.actionGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.actionGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.actionGroupPanel.Style.BorderLeftWidth = 1;
            this.actionGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.actionGroupPanel.Style.BorderRightWidth = 1;
            this.actionGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.actionGroupPanel.Style.BorderTopWidth = 1;
            this.actionGroupPanel.Style.CornerDiameter = 4;
            this.actionGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.actionGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.actionGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.actionGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.actionGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.actionGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.actionGroupPanel.TabIndex = 1;
            this.actionGroupPanel.Text = "Weight distribution";
            // 
            // headerLayout
            // 
            this.headerLayout.BackColor = System.Drawing.Color.Transparent;
            this.headerLayout.ColumnCount = 2;
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0401F));
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.9599F));
            this.headerLayout.Controls.Add(this.detailLayout, 1, 0);
            this.headerLayout.Controls.Add(this.gridLayout, 0, 0);
            this.headerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayout.Location = new System.Drawing.Point(0, 0);
            this.headerLayout.Name = "headerLayout";
            this.headerLayout.RowCount = 1;
            this.headerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayout.Size = new System.Drawing.Size(1138, 150);
            this.headerLayout.TabIndex = 87;
            // 
            // detailLayout
            // 
            this.detailLayout.BackColor = System.Drawing.Color.Transparent;
            this.detailLayout.ColumnCount = 1;
            this.detailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailLayout.Controls.Add(this.railsLayout, 0, 0);
            this.detailLayout.Controls.Add(this.sideLayout, 0, 1);
            this.detailLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailLayout.Location = new System.Drawing.Point(572, 3);
            this.detailLayout.Name = "detailLayout";
            this.detailLayout.RowCount = 2;
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.detailLayout.Size = new System.Drawing.Size(563, 144);
            this.detailLayout.TabIndex = 87;
            // 
            // railsLayout
            // 
            this.railsLayout.BackColor = System.Drawing.Color.Transparent;
            this.railsLayout.ColumnCount = 3;
            this.railsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.railsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.railsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.railsLayout.Controls.Add(this.pickPointButton, 0, 0);
            this.railsLayout.Controls.Add(this.exportButton, 1, 0);
            this.railsLayout.Controls.Add(this.deleteButton, 2, 1);
            this.railsLayout.Controls.Add(this.moveDownButton, 0, 1);
            this.railsLayout.Controls.Add(this.duplicateButton, 2, 0);
            this.railsLayout.Controls.Add(this.importButton, 1, 1);
            this.railsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railsLayout.Location = new System.Drawing.Point(0, 0);
            this.railsLayout.Margin = new System.Windows.Forms.Padding(0);
            this.railsLayout.Name = "railsLayout";
            this.railsLayout.RowCount = 2;
            this.railsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.railsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.railsLayout.Size = new System.Drawing.Size(563, 96);
            this.railsLayout.TabIndex = 88;
            // 
            // pickPointButton
            // 
            this.pickPointButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.pickPointButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.pickPointButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pickPointButton.Image = ((System.Drawing.Image)(resources.GetObject("c6de68fc0a8635933c9751e1f031b2f2d.Image")));
            this.pickPointButton.Location = new System.Drawing.Point(3, 3);
            this.pickPointButton.Name = "pickPointButton";
            this.pickPointButton.Size = new System.Drawing.Size(181, 42);
            this.pickPointButton.SplitButton = true;
            this.pickPointButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pickPointButton.TabIndex = 2;
            this.pickPointButton.Click += new System.EventHandler(this.HandleCreateClick);
            // 
            // exportButton
            // 
            this.exportButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.exportButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject("c86b1c6999dd8c680f9875e49475c4650.Image")));
            this.exportButton.Location = new System.Drawing.Point(190, 3);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(181, 42);
            this.exportButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exportButton.TabIndex = 0;
            this.exportButton.Click += new System.EventHandler(this.LockSelectedNodes);
            // 
            // deleteButton
            // 
            this.deleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.deleteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("c6cffd70adffc8862dbeb6d8030b7baf8.Image")));
            this.deleteButton.Location = new System.Drawing.Point(377, 51);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(183, 42);
            this.deleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.deleteButton.TabIndex = 17;
            this.deleteButton.Click += new System.EventHandler(this.ToggleSimY);
            // 
            // moveDownButton
            // 
            this.moveDownButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.moveDownButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.moveDownButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("c8fae5a18f8c4befdad81b96ddc4cb99b.Image")));
            this.moveDownButton.Location = new System.Drawing.Point(3, 51);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(181, 42);
            this.moveDownButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.moveDownButton.TabIndex = 18;
            this.moveDownButton.Click += new System.EventHandler(this.ToggleShowHide);
            // 
            // duplicateButton
            // 
            this.duplicateButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.duplicateButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.duplicateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duplicateButton.Image = ((System.Drawing.Image)(resources.GetObject("c36cfc58a5f02750534805273fde76fce.Image")));
            this.duplicateButton.Location = new System.Drawing.Point(377, 3);
            this.duplicateButton.Name = "duplicateButton";
            this.duplicateButton.Size = new System.Drawing.Size(183, 42);
            this.duplicateButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.duplicateButton.TabIndex = 16;
            this.duplicateButton.Click += new System.EventHandler(this.ToggleSimX);
            // 
            // importButton
            // 
            this.importButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.importButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.importButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importButton.Image = ((System.Drawing.Image)(resources.GetObject("c533e7150e19a8d53bd9c52d2a13cc292.Image")));
            this.importButton.Location = new System.Drawing.Point(190, 51);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(181, 42);
            this.importButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.importButton.TabIndex = 1;
            this.importButton.Click += new System.EventHandler(this.UnlockSelectedNodes);
            // 
            // sideLayout
            // 
            this.sideLayout.ColumnCount = 2;
            this.sideLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.sideLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.sideLayout.Controls.Add(this.magnetButton, 0, 0);
            this.sideLayout.Controls.Add(this.rotateButton, 1, 0);
            this.sideLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideLayout.Location = new System.Drawing.Point(0, 96);
            this.sideLayout.Margin = new System.Windows.Forms.Padding(0);
            this.sideLayout.Name = "sideLayout";
            this.sideLayout.RowCount = 1;
            this.sideLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sideLayout.Size = new System.Drawing.Size(563, 48);
            this.sideLayout.TabIndex = 88;
            // 
            // magnetButton
            // 
            this.magnetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.magnetButton.AutoCheckOnClick = true;
            this.magnetButton.Checked = true;
            this.magnetButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.magnetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.magnetButton.Image = ((System.Drawing.Image)(resources.GetObject("c6d2204304a09701132505c28c407c59f.Image")));
            this.magnetButton.Location = new System.Drawing.Point(3, 3);
            this.magnetButton.Name = "magnetButton";
            this.magnetButton.Size = new System.Drawing.Size(181, 42);
            this.magnetButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.magnetButton.TabIndex = 19;
            this.magnetButton.Click += new System.EventHandler(this.MagnetToggled);
            // 
            // rotateButton
            // 
            this.rotateButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rotateButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.rotateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rotateButton.Image = ((System.Drawing.Image)(resources.GetObject("c580bb6f9c37fa87edf3e6e2f5b9ce9a3.Image")));
            this.rotateButton.Location = new System.Drawing.Point(190, 3);
            this.rotateButton.Name = "rotateButton";
            this.rotateButton.Size = new System.Drawing.Size(370, 42);
            this.rotateButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rotateButton.TabIndex = 4;
            this.rotateButton.Click += new System.EventHandler(this.CommitPave);
            // 
            // gridLayout
            // 
            this.gridLayout.ColumnCount = 1;
            this.gridLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gridLayout.Controls.Add(this.mainLayout, 0, 0);
            this.gridLayout.Controls.Add(this.borderComputeCheckBox, 0, 1);
            this.gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLayout.Location = new System.Drawing.Point(3, 3);
            this.gridLayout.Name = "gridLayout";
            this.gridLayout.RowCount = 2;
            this.gridLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.gridLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gridLayout.Size = new System.Drawing.Size(563, 144);
            this.gridLayout.TabIndex = 0;
            // 
            // mainLayout
            // 
            this.mainLayout.BackColor = System.Drawing.Color.Transparent;
            this.mainLayout.ColumnCount = 2;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.prongsIcon, 0, 0);
            this.mainLayout.Controls.Add(this.railsIcon, 0, 1);
            this.mainLayout.Controls.Add(this.gemDiameterInput, 1, 0);
            this.mainLayout.Controls.Add(this.angleInput, 1, 2);
            this.mainLayout.Controls.Add(this.gapInput, 1, 1);
            this.mainLayout.Controls.Add(this.gemsIcon, 0, 2);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Margin = new System.Windows.Forms.Padding(0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainLayout.Size = new System.Drawing.Size(563, 120);
            this.mainLayout.TabIndex = 88;
            // 
            // prongsIcon
            // 
            this.prongsIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongsIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGemSize.Image")));
            this.prongsIcon.Location = new System.Drawing.Point(3, 3);
            this.prongsIcon.Name = "pictureBoxGemSize";
            this.prongsIcon.Size = new System.Drawing.Size(34, 34);
            this.prongsIcon.TabIndex = 18;
            this.prongsIcon.TabStop = false;
            // 
            // railsIcon
            // 
            this.railsIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railsIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxJoinStyle.Image")));
            this.railsIcon.Location = new System.Drawing.Point(3, 43);
            this.railsIcon.Name = "pictureBoxJoinStyle";
            this.railsIcon.Size = new System.Drawing.Size(34, 34);
            this.railsIcon.TabIndex = 17;
            this.railsIcon.TabStop = false;
            // 
            // gemDiameterInput
            // 
            this.gemDiameterInput.DecimalPlaces = 2;
            this.gemDiameterInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemDiameterInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemDiameterInput.Location = new System.Drawing.Point(43, 10);
            this.gemDiameterInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.gemDiameterInput.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.gemDiameterInput.Name = "gemSize";
            this.gemDiameterInput.Size = new System.Drawing.Size(517, 20);
            this.gemDiameterInput.TabIndex = 12;
            this.gemDiameterInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemDiameterInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.gemDiameterInput.ValueChanged += new System.EventHandler(this.HandleGemDiameterChanged);
            // 
            // angleInput
            // 
            this.angleInput.DecimalPlaces = 2;
            this.angleInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.angleInput.Location = new System.Drawing.Point(43, 90);
            this.angleInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.angleInput.Name = "halfMoon";
            this.angleInput.Size = new System.Drawing.Size(517, 20);
            this.angleInput.TabIndex = 15;
            this.angleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.angleInput.ValueChanged += new System.EventHandler(this.HandleBorderDistanceChanged);
            // 
            // gapInput
            // 
            this.gapInput.DecimalPlaces = 2;
            this.gapInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gapInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gapInput.Location = new System.Drawing.Point(43, 50);
            this.gapInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.gapInput.Name = "halfGemSide";
            this.gapInput.Size = new System.Drawing.Size(517, 20);
            this.gapInput.TabIndex = 13;
            this.gapInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gapInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gapInput.ValueChanged += new System.EventHandler(this.HandleSeparationChanged);
            // 
            // gemsIcon
            // 
            this.gemsIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHalfGem.Image")));
            this.gemsIcon.Location = new System.Drawing.Point(3, 83);
            this.gemsIcon.Name = "pictureBoxHalfGem";
            this.gemsIcon.Size = new System.Drawing.Size(34, 34);
            this.gemsIcon.TabIndex = 16;
            this.gemsIcon.TabStop = false;
            // 
            // borderComputeCheckBox
            // 
            this.borderComputeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.borderComputeCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.borderComputeCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.borderComputeCheckBox.Location = new System.Drawing.Point(13, 123);
            this.borderComputeCheckBox.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.borderComputeCheckBox.Name = "setFixEndCheckBox";
            this.borderComputeCheckBox.Size = new System.Drawing.Size(547, 18);
            this.borderComputeCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.borderComputeCheckBox.TabIndex = 1;
            this.borderComputeCheckBox.Text = "     Set fit end";
            this.borderComputeCheckBox.CheckedChanged += new System.EventHandler(this.ApplyBorderComputation);
            // 
            // geometrySelector
            // 
            this.geometrySelector.BackColor = System.Drawing.Color.Transparent;
            this.geometrySelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("geometrySelector.BackgroundImage")));
            this.geometrySelector.BailCurve = null;
            this.geometrySelector.BaseCurve = null;
            this.geometrySelector.ChannelProfile = null;
            this.geometrySelector.CurveType = CurveType.Any;
            this.geometrySelector.CustomDisplayText = "  Gem";
            this.geometrySelector.CustomToolTipBottomLeftText = null;
            this.geometrySelector.CustomToolTipBottomRightText = null;
            this.geometrySelector.CustomToolTipMainText = null;
            this.geometrySelector.CustomToolTipTopLeftText = null;
            this.geometrySelector.CustomToolTipTopRightText = null;
            this.geometrySelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geometrySelector.Flash = true;
            this.geometrySelector.Flip = false;
            this.geometrySelector.GemTemplate = null;
            this.geometrySelector.GeometryType = GeometryType.Any;
            this.geometrySelector.HideElements = false;
            this.geometrySelector.HideMainButton = false;
            this.geometrySelector.ImagePath = null;
            this.geometrySelector.IsSelecting = false;
            this.geometrySelector.LoadDefaultElement = true;
            this.geometrySelector.Location = new System.Drawing.Point(4, 4);
            this.geometrySelector.LockElements = true;
            this.geometrySelector.Margin = new System.Windows.Forms.Padding(4);
            this.geometrySelector.Material = null;
            this.geometrySelector.Name = "geometrySelector";
            this.geometrySelector.Profile = null;
            this.geometrySelector.QuantityInterval = false;
            this.geometrySelector.QuantityToSelect = ((uint)(1u));
            this.geometrySelector.Required = false;
            this.geometrySelector.RhinoMold = false;
            this.geometrySelector.SecondRing = null;
            this.geometrySelector.ShankCurve = null;
            this.geometrySelector.ShowAddButton = false;
            this.geometrySelector.ShowFlipButton = false;
            this.geometrySelector.ShowTextInViewport = true;
            this.geometrySelector.SideCurve = null;
            this.geometrySelector.SignetTopCurve = null;
            this.geometrySelector.Size = new System.Drawing.Size(1142, 75);
            this.geometrySelector.SubObjectSelection = false;
            this.geometrySelector.TabIndex = 0;
            this.geometrySelector.Texture = null;
            this.geometrySelector.WorkAsButton = true;
            this.geometrySelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.HandleGeometrySelected);
            // 
            // prongsLayout
            // 
            this.prongsLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prongsLayout.ColumnCount = 1;
            this.prongsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongsLayout.Controls.Add(this.optionsTabControl, 0, 2);
            this.prongsLayout.Controls.Add(this.geometrySelector, 0, 0);
            this.prongsLayout.Controls.Add(this.actionGroupPanel, 0, 1);
            this.prongsLayout.Controls.Add(this.progressBar, 0, 3);
            this.prongsLayout.Location = new System.Drawing.Point(2, 1);
            this.prongsLayout.Name = "prongsLayout";
            this.prongsLayout.RowCount = 4;
            this.prongsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.prongsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.prongsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.prongsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.prongsLayout.Size = new System.Drawing.Size(1150, 491);
            this.prongsLayout.TabIndex = 87;
            // 
            // contentPanel
            // 
            this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contentPanel.AutoScroll = true;
            this.contentPanel.Controls.Add(this.prongsLayout);
            this.contentPanel.Location = new System.Drawing.Point(1, 20);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(1152, 571);
            this.contentPanel.TabIndex = 88;
            // 
            // AdvancedPaveUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.tabHostPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AdvancedPaveUserControl";
            this.Size = new System.Drawing.Size(1153, 627);
            this.Load += new System.EventHandler(this.InitializePave);
            this.Controls.SetChildIndex(this.tabHostPanel, 0);
            this.Controls.SetChildIndex(this.contentPanel, 0);
            this.profileGroupBox.ResumeLayout(false);
            this.sliderLayout.ResumeLayout(false);
            this.manualPanel.ResumeLayout(false);
            this.stoneLayout.ResumeLayout(false);
            this.toolbarLayout.ResumeLayout(false);
            this.toolbarLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemCountInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSpacingInput)).EndInit();
            this.infoLayout.ResumeLayout(false);
            this.infoLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizeInput)).EndInit();
            this.autoPanel.ResumeLayout(false);
            this.autoPanel.PerformLayout();
            this.statusLayout.ResumeLayout(false);
            this.statusLayout.PerformLayout();
            ((System.Windows.Forms.Control)(this.mainTabPanel)).ResumeLayout(false);
            this.tabHostPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optionsTabControl)).EndInit();
            ((System.Windows.Forms.Control)(this.optionsTabControl)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.railsTabPanel)).ResumeLayout(false);
            this.innerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleDiameterInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningIcon)).EndInit();
            ((System.Windows.Forms.Control)(this.pavesTabPanel)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gemGrid)).EndInit();
            ((System.Windows.Forms.Control)(this.gemsTabPanel)).ResumeLayout(false);
            this.gemsLayout.ResumeLayout(false);
            this.settingsLayout.ResumeLayout(false);
            this.previewLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.railHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.railWidthInput)).EndInit();
            ((System.Windows.Forms.Control)(this.prongsTabPanel)).ResumeLayout(false);
            this.buttonsLayout.ResumeLayout(false);
            this.optionsLayout.ResumeLayout(false);
            this.footerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.maxLengthFactorInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowCountInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapseStepInput)).EndInit();
            ((System.Windows.Forms.Control)(this.actionGroupPanel)).ResumeLayout(false);
            this.headerLayout.ResumeLayout(false);
            this.detailLayout.ResumeLayout(false);
            this.railsLayout.ResumeLayout(false);
            this.sideLayout.ResumeLayout(false);
            this.gridLayout.ResumeLayout(false);
            this.mainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prongsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.railsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemDiameterInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gapInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemsIcon)).EndInit();
            this.prongsLayout.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox profileGroupBox;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX gemGrid;
        private DevComponents.DotNetBar.ButtonX railShapeButton;
        private DevComponents.DotNetBar.TabControlPanel mainTabPanel;
        private DevComponents.DotNetBar.TabItem mainTab;
        private DevComponents.DotNetBar.TabControlPanel pavesTabPanel;
        private DevComponents.DotNetBar.TabItem previewTab;
        private DevComponents.Editors.IntegerInput collapseStepInput;
        private System.Windows.Forms.NumericUpDown angleInput;
        private System.Windows.Forms.NumericUpDown gapInput;
        private System.Windows.Forms.NumericUpDown gemDiameterInput;
        private System.Windows.Forms.PictureBox gemsIcon;
        private System.Windows.Forms.PictureBox railsIcon;
        private System.Windows.Forms.PictureBox prongsIcon;
        private System.Windows.Forms.Panel tabHostPanel;
        private DevComponents.DotNetBar.Controls.Line bottomDivider;
        private DevComponents.DotNetBar.Controls.Line topDivider;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX previewButton;
        private DevComponents.DotNetBar.ButtonX helpButton;
        private DevComponents.DotNetBar.ButtonX resetButton;
        private DevComponents.DotNetBar.ButtonX applyButton;
        private DevComponents.DotNetBar.TabControl optionsTabControl;
        private DevComponents.DotNetBar.TabControlPanel gemsTabPanel;
        private DevComponents.DotNetBar.TabItem railsTab;
        private DevComponents.DotNetBar.TabControlPanel railsTabPanel;
        private DevComponents.DotNetBar.TabItem generatorTab;
        private DevComponents.DotNetBar.TabControlPanel prongsTabPanel;
        private System.Windows.Forms.PictureBox previewIcon;
        private System.Windows.Forms.PictureBox settingsIcon;
        private System.Windows.Forms.PictureBox helpIcon;
        private System.Windows.Forms.PictureBox infoIcon;
        private System.Windows.Forms.PictureBox warningIcon;
        private System.Windows.Forms.NumericUpDown girdleDiameterInput;
        private System.Windows.Forms.NumericUpDown pavilionHeightInput;
        private System.Windows.Forms.NumericUpDown prongSizeInput;
        private SelectGeometry geometrySelector;
        private SelectGeometry railCurveSelector;
        public DevComponents.DotNetBar.Controls.GroupPanel actionGroupPanel;
        private DevComponents.DotNetBar.ButtonX pickPointButton;
        private DevComponents.DotNetBar.ButtonX exportButton;
        private DevComponents.DotNetBar.ButtonX deleteButton;
        private DevComponents.DotNetBar.ButtonX moveDownButton;
        private DevComponents.DotNetBar.ButtonX duplicateButton;
        private DevComponents.DotNetBar.ButtonX importButton;
        private DevComponents.DotNetBar.ButtonX magnetButton;
        private DevComponents.DotNetBar.ButtonX rotateButton;
        private DevComponents.DotNetBar.Controls.CheckBoxX fixedGapCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX mirrorCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX autoSpacingCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX centerCheckBox;
        private DevComponents.Editors.DoubleInput maxLengthFactorInput;
        private DevComponents.Editors.IntegerInput rowCountInput;
        private DevComponents.DotNetBar.TabItem settingsTab;
        private DevComponents.DotNetBar.Controls.SwitchButton liveUpdateSwitch;
        private DevComponents.DotNetBar.Controls.CheckBoxX borderComputeCheckBox;
        private DevComponents.DotNetBar.LabelX gemSizesLabel;
        private DevComponents.DotNetBar.LabelX prongsLabel;
        private DevComponents.DotNetBar.LabelX heightLabel;
        private DevComponents.DotNetBar.ButtonX removeRowButton;
        private DevComponents.DotNetBar.Controls.SwitchButton autoSizeSwitch;
        private DevComponents.DotNetBar.LabelX railsLabel;
        private DevComponents.DotNetBar.LabelX gemSizeLabel;
        private System.Windows.Forms.NumericUpDown gemCountInput;
        private System.Windows.Forms.NumericUpDown gemSpacingInput;
        private DevComponents.DotNetBar.LabelX statusLabel;
        private System.Windows.Forms.NumericUpDown gemSizeInput;
        private DevComponents.DotNetBar.LabelX autoSpacingLabel;
        private DevComponents.DotNetBar.LabelX collapseStepsLabel;
        private DevComponents.DotNetBar.LabelX unionLabel;
        private DevComponents.DotNetBar.LabelX gemSpacingLabel;
        private System.Windows.Forms.NumericUpDown railHeightInput;
        private System.Windows.Forms.NumericUpDown railWidthInput;
        private DevComponents.DotNetBar.Controls.SwitchButton railsSwitch;
        private DevComponents.DotNetBar.LabelX gemStyleLabel;
        private DevComponents.DotNetBar.LabelX gemCountLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX equalSizesCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX autoModeCheckBox;
        private System.Windows.Forms.ToolTip hintTooltip;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn nameColumn;
        public DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn measureColumn;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn countColumn;
        public DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn sizeColumn;
        public DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn diameterColumn;
        private System.Windows.Forms.TableLayoutPanel innerLayout;
        private System.Windows.Forms.TableLayoutPanel gemsLayout;
        private System.Windows.Forms.TableLayoutPanel settingsLayout;
        private System.Windows.Forms.TableLayoutPanel previewLayout;
        private System.Windows.Forms.TableLayoutPanel footerLayout;
        private System.Windows.Forms.TableLayoutPanel optionsLayout;
        private System.Windows.Forms.TableLayoutPanel buttonsLayout;
        private System.Windows.Forms.TableLayoutPanel prongsLayout;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.TableLayoutPanel sliderLayout;
        private System.Windows.Forms.Panel manualPanel;
        private System.Windows.Forms.TableLayoutPanel stoneLayout;
        private System.Windows.Forms.TableLayoutPanel toolbarLayout;
        private System.Windows.Forms.TableLayoutPanel infoLayout;
        private System.Windows.Forms.Panel autoPanel;
        private System.Windows.Forms.TableLayoutPanel statusLayout;
        private System.Windows.Forms.TableLayoutPanel headerLayout;
        private System.Windows.Forms.TableLayoutPanel detailLayout;
        private System.Windows.Forms.TableLayoutPanel railsLayout;
        private System.Windows.Forms.TableLayoutPanel sideLayout;
        private System.Windows.Forms.TableLayoutPanel gridLayout;
        private System.Windows.Forms.TableLayoutPanel mainLayout;
    }
}
