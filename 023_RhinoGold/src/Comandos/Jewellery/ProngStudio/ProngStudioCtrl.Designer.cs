namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    partial class ProngStudioCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProngStudioCtrl));
            this._btnHelp = new DevComponents.DotNetBar.ButtonX();
            this._btnCancel = new DevComponents.DotNetBar.ButtonX();
            this._btnOk = new DevComponents.DotNetBar.ButtonX();
            this._btnPresetsPresets = new DevComponents.DotNetBar.ButtonX();
            this._buttonItemSavePreset = new DevComponents.DotNetBar.ButtonItem();
            this._btnRedo = new DevComponents.DotNetBar.ButtonX();
            this._btnUndo = new DevComponents.DotNetBar.ButtonX();
            this._tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._line2 = new DevComponents.DotNetBar.Controls.Line();
            this._line1 = new DevComponents.DotNetBar.Controls.Line();
            this._groupActions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutParameters = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutCap = new System.Windows.Forms.TableLayoutPanel();
            this._pictureBoxCapHeight = new System.Windows.Forms.PictureBox();
            this._pictureBoxSmoothCap = new System.Windows.Forms.PictureBox();
            this._switchSmoothCap = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._numCapHeight = new DevComponents.Editors.DoubleInput();
            this._tableLayoutGeneral = new System.Windows.Forms.TableLayoutPanel();
            this._pictureBoxBelowGemHeight = new System.Windows.Forms.PictureBox();
            this._pictureBoxTotalHeight = new System.Windows.Forms.PictureBox();
            this._pictureBoxCrownNum = new System.Windows.Forms.PictureBox();
            this._switchCrownExtent = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._labelGlobal = new DevComponents.DotNetBar.LabelX();
            this._pictureBoxGemInside = new System.Windows.Forms.PictureBox();
            this._numBelowGemHeight = new DevComponents.Editors.DoubleInput();
            this._numTotalHeight = new DevComponents.Editors.DoubleInput();
            this._numCrownNum = new DevComponents.Editors.IntegerInput();
            this._numGemInside = new DevComponents.Editors.IntegerInput();
            this._panelDiameters = new System.Windows.Forms.Panel();
            this._tableLayoutDiameters = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutDiameterValues = new System.Windows.Forms.TableLayoutPanel();
            this._pictureBoxBottomDiameter = new System.Windows.Forms.PictureBox();
            this._pictureBoxMidDiameter = new System.Windows.Forms.PictureBox();
            this._pictureBoxTopDiameter = new System.Windows.Forms.PictureBox();
            this._numBottomDiameter = new DevComponents.Editors.DoubleInput();
            this._numMidDiameter = new DevComponents.Editors.DoubleInput();
            this._numTopDiameter = new DevComponents.Editors.DoubleInput();
            this._checkAllDiameters = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._tableLayoutSelectors = new System.Windows.Forms.TableLayoutPanel();
            this._selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._basecurveselector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._crownMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._tableLayoutMain.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this._groupActions.SuspendLayout();
            this._tableLayoutParameters.SuspendLayout();
            this._tableLayoutCap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxSmoothCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numCapHeight)).BeginInit();
            this._tableLayoutGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBelowGemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxTotalHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCrownNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemInside)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numBelowGemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numTotalHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numCrownNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numGemInside)).BeginInit();
            this._panelDiameters.SuspendLayout();
            this._tableLayoutDiameters.SuspendLayout();
            this._tableLayoutDiameterValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBottomDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMidDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxTopDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numBottomDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numMidDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numTopDiameter)).BeginInit();
            this._tableLayoutSelectors.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnHelp
            // 
            this._btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnHelp.BackColor = System.Drawing.Color.Transparent;
            this._btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this._btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("_btnHelp.Image")));
            this._btnHelp.Location = new System.Drawing.Point(66, 0);
            this._btnHelp.Name = "_btnHelp";
            this._btnHelp.Size = new System.Drawing.Size(33, 36);
            this._btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnHelp.TabIndex = 141;
            this._btnHelp.Click += new System.EventHandler(this.HelpBtnClick);
            // 
            // _btnCancel
            // 
            this._btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this._btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("_btnCancel.Image")));
            this._btnCancel.Location = new System.Drawing.Point(33, 0);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(33, 36);
            this._btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnCancel.TabIndex = 140;
            this._btnCancel.Click += new System.EventHandler(this.CancelBtnClick);
            // 
            // _btnOk
            // 
            this._btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this._btnOk.Image = ((System.Drawing.Image)(resources.GetObject("_btnOk.Image")));
            this._btnOk.Location = new System.Drawing.Point(0, 0);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Size = new System.Drawing.Size(33, 36);
            this._btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnOk.TabIndex = 139;
            this._btnOk.Click += new System.EventHandler(this.ContinueBtnClick);
            // 
            // _btnPresetsPresets
            // 
            this._btnPresetsPresets.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnPresetsPresets.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnPresetsPresets.Dock = System.Windows.Forms.DockStyle.Left;
            this._btnPresetsPresets.Image = ((System.Drawing.Image)(resources.GetObject("_btnPresetsPresets.Image")));
            this._btnPresetsPresets.Location = new System.Drawing.Point(175, 0);
            this._btnPresetsPresets.Name = "_btnPresetsPresets";
            this._btnPresetsPresets.Size = new System.Drawing.Size(41, 36);
            this._btnPresetsPresets.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnPresetsPresets.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._buttonItemSavePreset});
            this._btnPresetsPresets.TabIndex = 145;
            this._btnPresetsPresets.Click += new System.EventHandler(this.CmdPresetsClick);
            // 
            // _buttonItemSavePreset
            // 
            this._buttonItemSavePreset.GlobalItem = false;
            this._buttonItemSavePreset.Image = Properties.Resources.ICO_SAVE181;
            this._buttonItemSavePreset.Name = "_buttonItemSavePreset";
            this._buttonItemSavePreset.Click += new System.EventHandler(this.SaveProngPreset);
            // 
            // _btnRedo
            // 
            this._btnRedo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnRedo.BackColor = System.Drawing.Color.Transparent;
            this._btnRedo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnRedo.Dock = System.Windows.Forms.DockStyle.Left;
            this._btnRedo.FocusCuesEnabled = false;
            this._btnRedo.Image = ((System.Drawing.Image)(resources.GetObject("_btnRedo.Image")));
            this._btnRedo.Location = new System.Drawing.Point(137, 0);
            this._btnRedo.Name = "_btnRedo";
            this._btnRedo.Size = new System.Drawing.Size(30, 36);
            this._btnRedo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnRedo.TabIndex = 163;
            this._btnRedo.Click += new System.EventHandler(this._buttonNext_Click);
            // 
            // _btnUndo
            // 
            this._btnUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnUndo.BackColor = System.Drawing.Color.Transparent;
            this._btnUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnUndo.Dock = System.Windows.Forms.DockStyle.Left;
            this._btnUndo.FocusCuesEnabled = false;
            this._btnUndo.Image = ((System.Drawing.Image)(resources.GetObject("_btnUndo.Image")));
            this._btnUndo.Location = new System.Drawing.Point(107, 0);
            this._btnUndo.Name = "_btnUndo";
            this._btnUndo.Size = new System.Drawing.Size(30, 36);
            this._btnUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnUndo.TabIndex = 162;
            this._btnUndo.Click += new System.EventHandler(this._buttonPrevious_Click);
            // 
            // _tableLayoutMain
            // 
            this._tableLayoutMain.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutMain.ColumnCount = 1;
            this._tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutMain.Controls.Add(this._panelButtons, 0, 2);
            this._tableLayoutMain.Controls.Add(this._groupActions, 0, 1);
            this._tableLayoutMain.Controls.Add(this._tableLayoutSelectors, 0, 0);
            this._tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Top;
            this._tableLayoutMain.Location = new System.Drawing.Point(0, 19);
            this._tableLayoutMain.Name = "_tableLayoutMain";
            this._tableLayoutMain.RowCount = 3;
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutMain.Size = new System.Drawing.Size(1125, 563);
            this._tableLayoutMain.TabIndex = 164;
            // 
            // _panelButtons
            // 
            this._panelButtons.BackColor = System.Drawing.Color.Transparent;
            this._panelButtons.Controls.Add(this._btnPresetsPresets);
            this._panelButtons.Controls.Add(this._line2);
            this._panelButtons.Controls.Add(this._btnRedo);
            this._panelButtons.Controls.Add(this._btnUndo);
            this._panelButtons.Controls.Add(this._line1);
            this._panelButtons.Controls.Add(this._btnHelp);
            this._panelButtons.Controls.Add(this._btnCancel);
            this._panelButtons.Controls.Add(this._btnOk);
            this._panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this._panelButtons.Location = new System.Drawing.Point(3, 517);
            this._panelButtons.Name = "_panelButtons";
            this._panelButtons.Size = new System.Drawing.Size(1119, 36);
            this._panelButtons.TabIndex = 166;
            // 
            // _line2
            // 
            this._line2.Dock = System.Windows.Forms.DockStyle.Left;
            this._line2.ForeColor = System.Drawing.Color.Silver;
            this._line2.Location = new System.Drawing.Point(167, 0);
            this._line2.Name = "_line2";
            this._line2.Size = new System.Drawing.Size(8, 36);
            this._line2.TabIndex = 165;
            this._line2.Text = "_line2";
            this._line2.VerticalLine = true;
            // 
            // _line1
            // 
            this._line1.Dock = System.Windows.Forms.DockStyle.Left;
            this._line1.ForeColor = System.Drawing.Color.Silver;
            this._line1.Location = new System.Drawing.Point(99, 0);
            this._line1.Name = "_line1";
            this._line1.Size = new System.Drawing.Size(8, 36);
            this._line1.TabIndex = 164;
            this._line1.Text = "_line1";
            this._line1.VerticalLine = true;
            // 
            // _groupActions
            // 
            this._groupActions.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupActions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupActions.Controls.Add(this._tableLayoutParameters);
            this._groupActions.DisabledBackColor = System.Drawing.Color.Empty;
            this._groupActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupActions.Location = new System.Drawing.Point(3, 92);
            this._groupActions.Name = "_groupActions";
            this._groupActions.Size = new System.Drawing.Size(1119, 419);
            this._groupActions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupActions.Style.BackColorGradientAngle = 90;
            this._groupActions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupActions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupActions.Style.BorderBottomWidth = 1;
            this._groupActions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupActions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupActions.Style.BorderLeftWidth = 1;
            this._groupActions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupActions.Style.BorderRightWidth = 1;
            this._groupActions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupActions.Style.BorderTopWidth = 1;
            this._groupActions.Style.CornerDiameter = 4;
            this._groupActions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupActions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupActions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupActions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._groupActions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupActions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupActions.TabIndex = 2;
            // 
            // _tableLayoutParameters
            // 
            this._tableLayoutParameters.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutParameters.ColumnCount = 1;
            this._tableLayoutParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutParameters.Controls.Add(this._tableLayoutCap, 0, 2);
            this._tableLayoutParameters.Controls.Add(this._tableLayoutGeneral, 0, 0);
            this._tableLayoutParameters.Controls.Add(this._panelDiameters, 0, 1);
            this._tableLayoutParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutParameters.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutParameters.Name = "_tableLayoutParameters";
            this._tableLayoutParameters.RowCount = 3;
            this._tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this._tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this._tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tableLayoutParameters.Size = new System.Drawing.Size(1113, 398);
            this._tableLayoutParameters.TabIndex = 147;
            // 
            // _tableLayoutCap
            // 
            this._tableLayoutCap.ColumnCount = 2;
            this._tableLayoutCap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this._tableLayoutCap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCap.Controls.Add(this._pictureBoxCapHeight, 0, 0);
            this._tableLayoutCap.Controls.Add(this._pictureBoxSmoothCap, 0, 1);
            this._tableLayoutCap.Controls.Add(this._switchSmoothCap, 1, 1);
            this._tableLayoutCap.Controls.Add(this._numCapHeight, 1, 0);
            this._tableLayoutCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutCap.Location = new System.Drawing.Point(3, 318);
            this._tableLayoutCap.Name = "_tableLayoutCap";
            this._tableLayoutCap.RowCount = 3;
            this._tableLayoutCap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutCap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutCap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this._tableLayoutCap.Size = new System.Drawing.Size(1107, 77);
            this._tableLayoutCap.TabIndex = 148;
            // 
            // _pictureBoxCapHeight
            // 
            this._pictureBoxCapHeight.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxCapHeight.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxCapHeight.Image")));
            this._pictureBoxCapHeight.Location = new System.Drawing.Point(42, 3);
            this._pictureBoxCapHeight.Name = "_pictureBoxCapHeight";
            this._pictureBoxCapHeight.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxCapHeight.TabIndex = 173;
            this._pictureBoxCapHeight.TabStop = false;
            // 
            // _pictureBoxSmoothCap
            // 
            this._pictureBoxSmoothCap.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxSmoothCap.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxSmoothCap.Image")));
            this._pictureBoxSmoothCap.Location = new System.Drawing.Point(42, 41);
            this._pictureBoxSmoothCap.Name = "_pictureBoxSmoothCap";
            this._pictureBoxSmoothCap.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxSmoothCap.TabIndex = 172;
            this._pictureBoxSmoothCap.TabStop = false;
            // 
            // _switchSmoothCap
            // 
            this._switchSmoothCap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchSmoothCap.Location = new System.Drawing.Point(80, 48);
            this._switchSmoothCap.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._switchSmoothCap.Name = "_switchSmoothCap";
            this._switchSmoothCap.Size = new System.Drawing.Size(65, 20);
            this._switchSmoothCap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchSmoothCap.TabIndex = 145;
            this._switchSmoothCap.Value = true;
            this._switchSmoothCap.ValueChanged += new System.EventHandler(this.applyToAll);
            // 
            // _numCapHeight
            // 
            this._numCapHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numCapHeight.ButtonFreeText.Checked = true;
            this._numCapHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numCapHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numCapHeight.FreeTextEntryMode = true;
            this._numCapHeight.Increment = 0.1D;
            this._numCapHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numCapHeight.Location = new System.Drawing.Point(80, 10);
            this._numCapHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numCapHeight.MinValue = 0.01D;
            this._numCapHeight.Name = "_numCapHeight";
            this._numCapHeight.ShowUpDown = true;
            this._numCapHeight.Size = new System.Drawing.Size(1024, 20);
            this._numCapHeight.TabIndex = 38;
            this._numCapHeight.Value = 0.01D;
            this._numCapHeight.ValueChanged += new System.EventHandler(this.applyToAll);
            this._numCapHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // _tableLayoutGeneral
            // 
            this._tableLayoutGeneral.ColumnCount = 2;
            this._tableLayoutGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this._tableLayoutGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutGeneral.Controls.Add(this._pictureBoxBelowGemHeight, 0, 4);
            this._tableLayoutGeneral.Controls.Add(this._pictureBoxTotalHeight, 0, 3);
            this._tableLayoutGeneral.Controls.Add(this._pictureBoxCrownNum, 0, 2);
            this._tableLayoutGeneral.Controls.Add(this._switchCrownExtent, 1, 0);
            this._tableLayoutGeneral.Controls.Add(this._labelGlobal, 0, 0);
            this._tableLayoutGeneral.Controls.Add(this._pictureBoxGemInside, 0, 1);
            this._tableLayoutGeneral.Controls.Add(this._numBelowGemHeight, 1, 4);
            this._tableLayoutGeneral.Controls.Add(this._numTotalHeight, 1, 3);
            this._tableLayoutGeneral.Controls.Add(this._numCrownNum, 1, 2);
            this._tableLayoutGeneral.Controls.Add(this._numGemInside, 1, 1);
            this._tableLayoutGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutGeneral.Location = new System.Drawing.Point(3, 3);
            this._tableLayoutGeneral.Name = "_tableLayoutGeneral";
            this._tableLayoutGeneral.RowCount = 6;
            this._tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutGeneral.Size = new System.Drawing.Size(1107, 181);
            this._tableLayoutGeneral.TabIndex = 148;
            // 
            // _pictureBoxBelowGemHeight
            // 
            this._pictureBoxBelowGemHeight.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxBelowGemHeight.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxBelowGemHeight.Image")));
            this._pictureBoxBelowGemHeight.Location = new System.Drawing.Point(42, 145);
            this._pictureBoxBelowGemHeight.Name = "_pictureBoxBelowGemHeight";
            this._pictureBoxBelowGemHeight.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxBelowGemHeight.TabIndex = 168;
            this._pictureBoxBelowGemHeight.TabStop = false;
            // 
            // _pictureBoxTotalHeight
            // 
            this._pictureBoxTotalHeight.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxTotalHeight.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxTotalHeight.Image")));
            this._pictureBoxTotalHeight.Location = new System.Drawing.Point(42, 107);
            this._pictureBoxTotalHeight.Name = "_pictureBoxTotalHeight";
            this._pictureBoxTotalHeight.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxTotalHeight.TabIndex = 167;
            this._pictureBoxTotalHeight.TabStop = false;
            // 
            // _pictureBoxCrownNum
            // 
            this._pictureBoxCrownNum.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxCrownNum.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxCrownNum.Image")));
            this._pictureBoxCrownNum.Location = new System.Drawing.Point(42, 69);
            this._pictureBoxCrownNum.Name = "_pictureBoxCrownNum";
            this._pictureBoxCrownNum.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxCrownNum.TabIndex = 167;
            this._pictureBoxCrownNum.TabStop = false;
            // 
            // _switchCrownExtent
            // 
            this._switchCrownExtent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._switchCrownExtent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchCrownExtent.Location = new System.Drawing.Point(80, 4);
            this._switchCrownExtent.Name = "_switchCrownExtent";
            this._switchCrownExtent.Size = new System.Drawing.Size(65, 20);
            this._switchCrownExtent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchCrownExtent.TabIndex = 143;
            this._switchCrownExtent.Value = true;
            this._switchCrownExtent.ValueChanged += new System.EventHandler(this.applyToAll);
            // 
            // _labelGlobal
            // 
            this._labelGlobal.BackColor = System.Drawing.Color.Transparent;
            this._labelGlobal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._labelGlobal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelGlobal.Location = new System.Drawing.Point(3, 3);
            this._labelGlobal.Name = "_labelGlobal";
            this._labelGlobal.Size = new System.Drawing.Size(71, 22);
            this._labelGlobal.TabIndex = 144;
            this._labelGlobal.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // _pictureBoxGemInside
            // 
            this._pictureBoxGemInside.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxGemInside.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxGemInside.Image")));
            this._pictureBoxGemInside.Location = new System.Drawing.Point(42, 31);
            this._pictureBoxGemInside.Name = "_pictureBoxGemInside";
            this._pictureBoxGemInside.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxGemInside.TabIndex = 166;
            this._pictureBoxGemInside.TabStop = false;
            // 
            // _numBelowGemHeight
            // 
            this._numBelowGemHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numBelowGemHeight.ButtonFreeText.Checked = true;
            this._numBelowGemHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numBelowGemHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numBelowGemHeight.FreeTextEntryMode = true;
            this._numBelowGemHeight.Increment = 0.1D;
            this._numBelowGemHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numBelowGemHeight.Location = new System.Drawing.Point(80, 152);
            this._numBelowGemHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numBelowGemHeight.MinValue = 0.01D;
            this._numBelowGemHeight.Name = "_numBelowGemHeight";
            this._numBelowGemHeight.ShowUpDown = true;
            this._numBelowGemHeight.Size = new System.Drawing.Size(1024, 20);
            this._numBelowGemHeight.TabIndex = 32;
            this._numBelowGemHeight.Value = 0.5D;
            this._numBelowGemHeight.ValueChanged += new System.EventHandler(this.applyToAll);
            this._numBelowGemHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // _numTotalHeight
            // 
            this._numTotalHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numTotalHeight.ButtonFreeText.Checked = true;
            this._numTotalHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numTotalHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numTotalHeight.FreeTextEntryMode = true;
            this._numTotalHeight.Increment = 0.1D;
            this._numTotalHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numTotalHeight.Location = new System.Drawing.Point(80, 114);
            this._numTotalHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numTotalHeight.MinValue = 0.01D;
            this._numTotalHeight.Name = "_numTotalHeight";
            this._numTotalHeight.ShowUpDown = true;
            this._numTotalHeight.Size = new System.Drawing.Size(1024, 20);
            this._numTotalHeight.TabIndex = 31;
            this._numTotalHeight.Value = 0.3D;
            this._numTotalHeight.ValueChanged += new System.EventHandler(this.applyToAll);
            this._numTotalHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // _numCrownNum
            // 
            this._numCrownNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numCrownNum.ButtonFreeText.Checked = true;
            this._numCrownNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numCrownNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numCrownNum.FreeTextEntryMode = true;
            this._numCrownNum.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numCrownNum.Location = new System.Drawing.Point(80, 76);
            this._numCrownNum.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numCrownNum.MinValue = 0;
            this._numCrownNum.Name = "_numCrownNum";
            this._numCrownNum.ShowUpDown = true;
            this._numCrownNum.Size = new System.Drawing.Size(1024, 20);
            this._numCrownNum.TabIndex = 30;
            this._numCrownNum.Value = 4;
            this._numCrownNum.ValueChanged += new System.EventHandler(this.TryToRecalculateProngsType);
            this._numCrownNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCrownNum_KeyUp);
            // 
            // _numGemInside
            // 
            this._numGemInside.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numGemInside.ButtonFreeText.Checked = true;
            this._numGemInside.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numGemInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numGemInside.FreeTextEntryMode = true;
            this._numGemInside.Increment = 5;
            this._numGemInside.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numGemInside.Location = new System.Drawing.Point(80, 38);
            this._numGemInside.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numGemInside.MaxValue = 100;
            this._numGemInside.MinValue = -100;
            this._numGemInside.Name = "_numGemInside";
            this._numGemInside.ShowUpDown = true;
            this._numGemInside.Size = new System.Drawing.Size(1024, 20);
            this._numGemInside.TabIndex = 29;
            this._numGemInside.Value = 30;
            this._numGemInside.ValueChanged += new System.EventHandler(this.TryToRecalculateProngs);
            this._numGemInside.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // _panelDiameters
            // 
            this._panelDiameters.BackColor = System.Drawing.Color.Transparent;
            this._panelDiameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelDiameters.Controls.Add(this._tableLayoutDiameters);
            this._panelDiameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDiameters.Location = new System.Drawing.Point(3, 190);
            this._panelDiameters.Name = "_panelDiameters";
            this._panelDiameters.Size = new System.Drawing.Size(1107, 122);
            this._panelDiameters.TabIndex = 44;
            // 
            // _tableLayoutDiameters
            // 
            this._tableLayoutDiameters.ColumnCount = 2;
            this._tableLayoutDiameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._tableLayoutDiameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutDiameters.Controls.Add(this._tableLayoutDiameterValues, 1, 0);
            this._tableLayoutDiameters.Controls.Add(this._checkAllDiameters, 0, 0);
            this._tableLayoutDiameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutDiameters.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutDiameters.Name = "_tableLayoutDiameters";
            this._tableLayoutDiameters.RowCount = 1;
            this._tableLayoutDiameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutDiameters.Size = new System.Drawing.Size(1105, 120);
            this._tableLayoutDiameters.TabIndex = 164;
            // 
            // _tableLayoutDiameterValues
            // 
            this._tableLayoutDiameterValues.ColumnCount = 2;
            this._tableLayoutDiameterValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutDiameterValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutDiameterValues.Controls.Add(this._pictureBoxBottomDiameter, 0, 2);
            this._tableLayoutDiameterValues.Controls.Add(this._pictureBoxMidDiameter, 0, 1);
            this._tableLayoutDiameterValues.Controls.Add(this._pictureBoxTopDiameter, 0, 0);
            this._tableLayoutDiameterValues.Controls.Add(this._numBottomDiameter, 1, 2);
            this._tableLayoutDiameterValues.Controls.Add(this._numMidDiameter, 1, 1);
            this._tableLayoutDiameterValues.Controls.Add(this._numTopDiameter, 1, 0);
            this._tableLayoutDiameterValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutDiameterValues.Location = new System.Drawing.Point(38, 3);
            this._tableLayoutDiameterValues.Name = "_tableLayoutDiameterValues";
            this._tableLayoutDiameterValues.RowCount = 4;
            this._tableLayoutDiameterValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutDiameterValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutDiameterValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this._tableLayoutDiameterValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutDiameterValues.Size = new System.Drawing.Size(1064, 114);
            this._tableLayoutDiameterValues.TabIndex = 165;
            // 
            // _pictureBoxBottomDiameter
            // 
            this._pictureBoxBottomDiameter.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxBottomDiameter.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxBottomDiameter.Image")));
            this._pictureBoxBottomDiameter.Location = new System.Drawing.Point(3, 79);
            this._pictureBoxBottomDiameter.Name = "_pictureBoxBottomDiameter";
            this._pictureBoxBottomDiameter.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxBottomDiameter.TabIndex = 171;
            this._pictureBoxBottomDiameter.TabStop = false;
            // 
            // _pictureBoxMidDiameter
            // 
            this._pictureBoxMidDiameter.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxMidDiameter.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxMidDiameter.Image")));
            this._pictureBoxMidDiameter.Location = new System.Drawing.Point(3, 41);
            this._pictureBoxMidDiameter.Name = "_pictureBoxMidDiameter";
            this._pictureBoxMidDiameter.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxMidDiameter.TabIndex = 170;
            this._pictureBoxMidDiameter.TabStop = false;
            // 
            // _pictureBoxTopDiameter
            // 
            this._pictureBoxTopDiameter.Dock = System.Windows.Forms.DockStyle.Right;
            this._pictureBoxTopDiameter.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxTopDiameter.Image")));
            this._pictureBoxTopDiameter.Location = new System.Drawing.Point(3, 3);
            this._pictureBoxTopDiameter.Name = "_pictureBoxTopDiameter";
            this._pictureBoxTopDiameter.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxTopDiameter.TabIndex = 169;
            this._pictureBoxTopDiameter.TabStop = false;
            // 
            // _numBottomDiameter
            // 
            this._numBottomDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numBottomDiameter.ButtonFreeText.Checked = true;
            this._numBottomDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numBottomDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numBottomDiameter.FreeTextEntryMode = true;
            this._numBottomDiameter.Increment = 0.1D;
            this._numBottomDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numBottomDiameter.Location = new System.Drawing.Point(41, 86);
            this._numBottomDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numBottomDiameter.MinValue = 0.01D;
            this._numBottomDiameter.Name = "_numBottomDiameter";
            this._numBottomDiameter.ShowUpDown = true;
            this._numBottomDiameter.Size = new System.Drawing.Size(1020, 20);
            this._numBottomDiameter.TabIndex = 42;
            this._numBottomDiameter.Value = 0.6D;
            this._numBottomDiameter.ValueChanged += new System.EventHandler(this.CalculateBottomDiameter);
            this._numBottomDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBottomDiameter_KeyUp);
            // 
            // _numMidDiameter
            // 
            this._numMidDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numMidDiameter.ButtonFreeText.Checked = true;
            this._numMidDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numMidDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numMidDiameter.FreeTextEntryMode = true;
            this._numMidDiameter.Increment = 0.1D;
            this._numMidDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numMidDiameter.Location = new System.Drawing.Point(41, 48);
            this._numMidDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numMidDiameter.MinValue = 0.01D;
            this._numMidDiameter.Name = "_numMidDiameter";
            this._numMidDiameter.ShowUpDown = true;
            this._numMidDiameter.Size = new System.Drawing.Size(1020, 20);
            this._numMidDiameter.TabIndex = 35;
            this._numMidDiameter.Value = 0.6D;
            this._numMidDiameter.ValueChanged += new System.EventHandler(this.CalculateBailRingDiameters);
            this._numMidDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMidDiameter_KeyUp);
            // 
            // _numTopDiameter
            // 
            this._numTopDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._numTopDiameter.ButtonFreeText.Checked = true;
            this._numTopDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._numTopDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numTopDiameter.FreeTextEntryMode = true;
            this._numTopDiameter.Increment = 0.1D;
            this._numTopDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._numTopDiameter.Location = new System.Drawing.Point(41, 10);
            this._numTopDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._numTopDiameter.MinValue = 0.01D;
            this._numTopDiameter.Name = "_numTopDiameter";
            this._numTopDiameter.ShowUpDown = true;
            this._numTopDiameter.Size = new System.Drawing.Size(1020, 20);
            this._numTopDiameter.TabIndex = 40;
            this._numTopDiameter.Value = 0.6D;
            this._numTopDiameter.ValueChanged += new System.EventHandler(this.CalculateTopDiameter);
            this._numTopDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTopDiameter_KeyUp);
            // 
            // _checkAllDiameters
            // 
            this._checkAllDiameters.BackColor = System.Drawing.Color.Transparent;
            this._checkAllDiameters.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._checkAllDiameters.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("_checkAllDiameters.CheckBoxImageChecked")));
            this._checkAllDiameters.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("_checkAllDiameters.CheckBoxImageUnChecked")));
            this._checkAllDiameters.Checked = true;
            this._checkAllDiameters.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkAllDiameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._checkAllDiameters.Location = new System.Drawing.Point(3, 3);
            this._checkAllDiameters.Name = "_checkAllDiameters";
            this._checkAllDiameters.Size = new System.Drawing.Size(29, 114);
            this._checkAllDiameters.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._checkAllDiameters.TabIndex = 104;
            // 
            // _tableLayoutSelectors
            // 
            this._tableLayoutSelectors.ColumnCount = 3;
            this._tableLayoutSelectors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutSelectors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutSelectors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutSelectors.Controls.Add(this._selectGeometry, 0, 0);
            this._tableLayoutSelectors.Controls.Add(this._basecurveselector, 1, 0);
            this._tableLayoutSelectors.Controls.Add(this._crownMaterial, 2, 0);
            this._tableLayoutSelectors.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutSelectors.Location = new System.Drawing.Point(3, 3);
            this._tableLayoutSelectors.Name = "_tableLayoutSelectors";
            this._tableLayoutSelectors.RowCount = 1;
            this._tableLayoutSelectors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutSelectors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this._tableLayoutSelectors.Size = new System.Drawing.Size(1119, 83);
            this._tableLayoutSelectors.TabIndex = 165;
            // 
            // _selectGeometry
            // 
            this._selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this._selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_selectGeometry.BackgroundImage")));
            this._selectGeometry.BailCurve = null;
            this._selectGeometry.BaseCurve = null;
            this._selectGeometry.ChannelProfile = null;
            this._selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._selectGeometry.CustomDisplayText = null;
            this._selectGeometry.CustomToolTipBottomLeftText = null;
            this._selectGeometry.CustomToolTipBottomRightText = null;
            this._selectGeometry.CustomToolTipMainText = null;
            this._selectGeometry.CustomToolTipTopLeftText = null;
            this._selectGeometry.CustomToolTipTopRightText = null;
            this._selectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this._selectGeometry.Flash = true;
            this._selectGeometry.Flip = false;
            this._selectGeometry.GemTemplate = null;
            this._selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this._selectGeometry.HideElements = false;
            this._selectGeometry.HideMainButton = false;
            this._selectGeometry.ImagePath = null;
            this._selectGeometry.IsSelecting = false;
            this._selectGeometry.LoadDefaultElement = true;
            this._selectGeometry.Location = new System.Drawing.Point(4, 4);
            this._selectGeometry.LockElements = true;
            this._selectGeometry.Margin = new System.Windows.Forms.Padding(4);
            this._selectGeometry.Material = null;
            this._selectGeometry.Name = "_selectGeometry";
            this._selectGeometry.Profile = null;
            this._selectGeometry.QuantityInterval = false;
            this._selectGeometry.QuantityToSelect = ((uint)(0u));
            this._selectGeometry.Required = true;
            this._selectGeometry.RhinoMold = false;
            this._selectGeometry.SecondRing = null;
            this._selectGeometry.ShankCurve = null;
            this._selectGeometry.ShowFlipButton = false;
            this._selectGeometry.ShowTextInViewport = true;
            this._selectGeometry.SideCurve = null;
            this._selectGeometry.SignetTopCurve = null;
            this._selectGeometry.Size = new System.Drawing.Size(365, 75);
            this._selectGeometry.SubObjectSelection = false;
            this._selectGeometry.TabIndex = 0;
            this._selectGeometry.Texture = null;
            this._selectGeometry.WorkAsButton = false;
            this._selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this._selectGeometry_SelectedGeometry);
            // 
            // _basecurveselector
            // 
            this._basecurveselector.BackColor = System.Drawing.Color.Transparent;
            this._basecurveselector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_basecurveselector.BackgroundImage")));
            this._basecurveselector.BailCurve = null;
            this._basecurveselector.BaseCurve = null;
            this._basecurveselector.ChannelProfile = null;
            this._basecurveselector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._basecurveselector.CustomDisplayText = null;
            this._basecurveselector.CustomToolTipBottomLeftText = null;
            this._basecurveselector.CustomToolTipBottomRightText = null;
            this._basecurveselector.CustomToolTipMainText = null;
            this._basecurveselector.CustomToolTipTopLeftText = null;
            this._basecurveselector.CustomToolTipTopRightText = null;
            this._basecurveselector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._basecurveselector.Flash = true;
            this._basecurveselector.Flip = false;
            this._basecurveselector.GemTemplate = null;
            this._basecurveselector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this._basecurveselector.HideElements = false;
            this._basecurveselector.HideMainButton = false;
            this._basecurveselector.ImagePath = null;
            this._basecurveselector.IsSelecting = false;
            this._basecurveselector.LoadDefaultElement = true;
            this._basecurveselector.Location = new System.Drawing.Point(377, 4);
            this._basecurveselector.LockElements = true;
            this._basecurveselector.Margin = new System.Windows.Forms.Padding(4);
            this._basecurveselector.Material = null;
            this._basecurveselector.Name = "_basecurveselector";
            this._basecurveselector.Profile = null;
            this._basecurveselector.QuantityInterval = false;
            this._basecurveselector.QuantityToSelect = ((uint)(1u));
            this._basecurveselector.Required = true;
            this._basecurveselector.RhinoMold = false;
            this._basecurveselector.SecondRing = null;
            this._basecurveselector.ShankCurve = null;
            this._basecurveselector.ShowFlipButton = false;
            this._basecurveselector.ShowTextInViewport = true;
            this._basecurveselector.SideCurve = null;
            this._basecurveselector.SignetTopCurve = null;
            this._basecurveselector.Size = new System.Drawing.Size(365, 75);
            this._basecurveselector.SubObjectSelection = false;
            this._basecurveselector.TabIndex = 142;
            this._basecurveselector.Texture = null;
            this._basecurveselector.WorkAsButton = false;
            this._basecurveselector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this._basecurveselector_SelectedGeometry);
            // 
            // _crownMaterial
            // 
            this._crownMaterial.BackColor = System.Drawing.Color.Transparent;
            this._crownMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_crownMaterial.BackgroundImage")));
            this._crownMaterial.BailCurve = null;
            this._crownMaterial.BaseCurve = null;
            this._crownMaterial.ChannelProfile = null;
            this._crownMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._crownMaterial.CustomDisplayText = null;
            this._crownMaterial.CustomToolTipBottomLeftText = null;
            this._crownMaterial.CustomToolTipBottomRightText = null;
            this._crownMaterial.CustomToolTipMainText = null;
            this._crownMaterial.CustomToolTipTopLeftText = null;
            this._crownMaterial.CustomToolTipTopRightText = null;
            this._crownMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this._crownMaterial.Flash = true;
            this._crownMaterial.Flip = false;
            this._crownMaterial.GemTemplate = null;
            this._crownMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this._crownMaterial.HideElements = false;
            this._crownMaterial.HideMainButton = false;
            this._crownMaterial.ImagePath = null;
            this._crownMaterial.IsSelecting = false;
            this._crownMaterial.LoadDefaultElement = true;
            this._crownMaterial.Location = new System.Drawing.Point(750, 4);
            this._crownMaterial.LockElements = true;
            this._crownMaterial.Margin = new System.Windows.Forms.Padding(4);
            this._crownMaterial.Material = null;
            this._crownMaterial.Name = "_crownMaterial";
            this._crownMaterial.Profile = null;
            this._crownMaterial.QuantityInterval = false;
            this._crownMaterial.QuantityToSelect = ((uint)(0u));
            this._crownMaterial.Required = true;
            this._crownMaterial.RhinoMold = false;
            this._crownMaterial.SecondRing = null;
            this._crownMaterial.ShankCurve = null;
            this._crownMaterial.ShowFlipButton = false;
            this._crownMaterial.ShowTextInViewport = true;
            this._crownMaterial.SideCurve = null;
            this._crownMaterial.SignetTopCurve = null;
            this._crownMaterial.Size = new System.Drawing.Size(365, 75);
            this._crownMaterial.SubObjectSelection = false;
            this._crownMaterial.TabIndex = 1;
            this._crownMaterial.Texture = null;
            this._crownMaterial.WorkAsButton = false;
            // 
            // ProngStudioCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._tableLayoutMain);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ProngStudioCtrl";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.ProngStudioCtrlLoad);
            this.Controls.SetChildIndex(this._tableLayoutMain, 0);
            this._tableLayoutMain.ResumeLayout(false);
            this._panelButtons.ResumeLayout(false);
            this._groupActions.ResumeLayout(false);
            this._tableLayoutParameters.ResumeLayout(false);
            this._tableLayoutCap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxSmoothCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numCapHeight)).EndInit();
            this._tableLayoutGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBelowGemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxTotalHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCrownNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemInside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numBelowGemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numTotalHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numCrownNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numGemInside)).EndInit();
            this._panelDiameters.ResumeLayout(false);
            this._tableLayoutDiameters.ResumeLayout(false);
            this._tableLayoutDiameterValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBottomDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMidDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxTopDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numBottomDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numMidDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numTopDiameter)).EndInit();
            this._tableLayoutSelectors.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX _btnHelp;
        private DevComponents.DotNetBar.ButtonX _btnCancel;
        private DevComponents.DotNetBar.ButtonX _btnOk;
        private DevComponents.DotNetBar.ButtonX _btnPresetsPresets;
        private DevComponents.DotNetBar.ButtonItem _buttonItemSavePreset;
        private DevComponents.DotNetBar.ButtonX _btnRedo;
        private DevComponents.DotNetBar.ButtonX _btnUndo;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutMain;
        private System.Windows.Forms.Panel _panelButtons;
        private DevComponents.DotNetBar.Controls.Line _line2;
        private DevComponents.DotNetBar.Controls.Line _line1;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutSelectors;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _selectGeometry;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _basecurveselector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _crownMaterial;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupActions;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutParameters;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutCap;
        private System.Windows.Forms.PictureBox _pictureBoxCapHeight;
        private System.Windows.Forms.PictureBox _pictureBoxSmoothCap;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchSmoothCap;
        private DevComponents.Editors.DoubleInput _numCapHeight;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutGeneral;
        private System.Windows.Forms.PictureBox _pictureBoxBelowGemHeight;
        private System.Windows.Forms.PictureBox _pictureBoxTotalHeight;
        private System.Windows.Forms.PictureBox _pictureBoxCrownNum;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchCrownExtent;
        private DevComponents.DotNetBar.LabelX _labelGlobal;
        private System.Windows.Forms.PictureBox _pictureBoxGemInside;
        private DevComponents.Editors.DoubleInput _numBelowGemHeight;
        private DevComponents.Editors.DoubleInput _numTotalHeight;
        private DevComponents.Editors.IntegerInput _numCrownNum;
        private DevComponents.Editors.IntegerInput _numGemInside;
        private System.Windows.Forms.Panel _panelDiameters;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutDiameters;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutDiameterValues;
        private System.Windows.Forms.PictureBox _pictureBoxBottomDiameter;
        private System.Windows.Forms.PictureBox _pictureBoxMidDiameter;
        private System.Windows.Forms.PictureBox _pictureBoxTopDiameter;
        private DevComponents.Editors.DoubleInput _numBottomDiameter;
        private DevComponents.Editors.DoubleInput _numMidDiameter;
        private DevComponents.Editors.DoubleInput _numTopDiameter;
        private DevComponents.DotNetBar.Controls.CheckBoxX _checkAllDiameters;
    }
}
