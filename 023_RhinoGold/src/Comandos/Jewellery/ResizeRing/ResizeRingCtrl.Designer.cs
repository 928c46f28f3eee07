namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    public partial class ResizeRingCtrl
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResizeRingCtrl));
            modePanel = new DevComponents.DotNetBar.PanelEx();
            tableRoot = new System.Windows.Forms.TableLayoutPanel();
            progressGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            sourceSelector = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            previewGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            targetSelector = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            sourceRingSelector = new IXVANOR.Controls.RingSelector.UserControlRingSelector();
            sourceSelectorLayout = new System.Windows.Forms.TableLayoutPanel();
            tabs = new DevComponents.DotNetBar.SuperTabControl();
            firstTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            targetGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            targetRingSelector = new IXVANOR.Controls.RingSelector.UserControlRingSelector();
            firstTab = new DevComponents.DotNetBar.SuperTabItem();
            secondTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            firstTabLayout = new System.Windows.Forms.TableLayoutPanel();
            secondTabLayout = new System.Windows.Forms.TableLayoutPanel();
            sourceValueLabel = new global::Icons.GemComboBox();
            sourceLabel = new System.Windows.Forms.Label();
            sourceInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            targetLabel = new System.Windows.Forms.Label();
            targetValueLabel = new global::Icons.GemComboBox();
            targetInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            angleLabel = new System.Windows.Forms.Label();
            sourceRadio = new System.Windows.Forms.RadioButton();
            targetRadio = new System.Windows.Forms.RadioButton();
            secondTab = new DevComponents.DotNetBar.SuperTabItem();
            sourceGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            targetLayout = new System.Windows.Forms.TableLayoutPanel();
            switchLayout = new System.Windows.Forms.TableLayoutPanel();
            centerSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            angleIcon = new System.Windows.Forms.PictureBox();
            angleGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            angleLayout = new System.Windows.Forms.TableLayoutPanel();
            angleInput = new IXVANOR.Controls.NumericUpDownCustom();
            showAllSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            angleSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            targetIcon = new System.Windows.Forms.PictureBox();
            dimensionIcon = new System.Windows.Forms.PictureBox();
            sourceIcon = new System.Windows.Forms.PictureBox();
            actionPanel = new System.Windows.Forms.Panel();
            okButton = new DevComponents.DotNetBar.ButtonX();
            cancelButton = new DevComponents.DotNetBar.ButtonX();
            helpButton = new DevComponents.DotNetBar.ButtonX();
            progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            previewPanel = new System.Windows.Forms.Panel();
            drawPanel = new System.Windows.Forms.Panel();
            tableRoot.SuspendLayout();
            progressGroup.SuspendLayout();
            previewGroup.SuspendLayout();
            sourceSelectorLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabs).BeginInit();
            tabs.SuspendLayout();
            firstTabPanel.SuspendLayout();
            targetGroup.SuspendLayout();
            secondTabPanel.SuspendLayout();
            firstTabLayout.SuspendLayout();
            secondTabLayout.SuspendLayout();
            sourceInfoLayout.SuspendLayout();
            targetInfoLayout.SuspendLayout();
            sourceGroup.SuspendLayout();
            targetLayout.SuspendLayout();
            switchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)angleIcon).BeginInit();
            angleGroup.SuspendLayout();
            angleLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)angleInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)targetIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dimensionIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sourceIcon).BeginInit();
            actionPanel.SuspendLayout();
            previewPanel.SuspendLayout();
            SuspendLayout();
            // 
            // modePanel
            // 
            modePanel.CanvasColor = System.Drawing.SystemColors.Control;
            modePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            modePanel.DisabledBackColor = System.Drawing.Color.Empty;
            modePanel.Dock = System.Windows.Forms.DockStyle.Top;
            modePanel.Location = new System.Drawing.Point(0, 0);
            modePanel.Name = "nameLbl";
            modePanel.Size = new System.Drawing.Size(367, 19);
            modePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            modePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            modePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            modePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            modePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            modePanel.Style.ForeColor.Color = System.Drawing.Color.Transparent;
            modePanel.Style.GradientAngle = 90;
            modePanel.TabIndex = 8;
            modePanel.Text = "Choose a style";
            // 
            // tableRoot
            // 
            tableRoot.ColumnCount = 2;
            tableRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableRoot.Controls.Add(progressGroup, 0, 0);
            tableRoot.Controls.Add(previewGroup, 1, 0);
            tableRoot.Dock = System.Windows.Forms.DockStyle.Top;
            tableRoot.Location = new System.Drawing.Point(0, 0);
            tableRoot.Name = "panelEx1";
            tableRoot.RowCount = 1;
            tableRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableRoot.Size = new System.Drawing.Size(232, 85);
            tableRoot.TabIndex = 0;
            // 
            // progressGroup
            // 
            progressGroup.CanvasColor = System.Drawing.SystemColors.Control;
            progressGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            progressGroup.Controls.Add(sourceSelector);
            progressGroup.DisabledBackColor = System.Drawing.Color.Empty;
            progressGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            progressGroup.Location = new System.Drawing.Point(3, 3);
            progressGroup.Name = "groupPanel";
            progressGroup.Size = new System.Drawing.Size(110, 79);
            // 
            // 
            // 
            progressGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            progressGroup.Style.BackColorGradientAngle = 90;
            progressGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            progressGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            progressGroup.Style.BorderBottomWidth = 1;
            progressGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            progressGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            progressGroup.Style.BorderLeftWidth = 1;
            progressGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            progressGroup.Style.BorderRightWidth = 1;
            progressGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            progressGroup.Style.BorderTopWidth = 1;
            progressGroup.Style.CornerDiameter = 4;
            progressGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            progressGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            progressGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            progressGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            progressGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            progressGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            progressGroup.TabIndex = 0;
            progressGroup.Text = "Shank ";
            // 
            // sourceSelector
            // 
            sourceSelector.BackColor = System.Drawing.Color.Transparent;
            sourceSelector.BackgroundImage = (System.Drawing.Image)resources.GetObject("geometryBtnShank.BackgroundImage");
            sourceSelector.BailCurve = null;
            sourceSelector.BaseCurve = null;
            sourceSelector.ChannelProfile = null;
            sourceSelector.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            sourceSelector.CustomDisplayText = null;
            sourceSelector.CustomToolTipBottomLeftText = null;
            sourceSelector.CustomToolTipBottomRightText = null;
            sourceSelector.CustomToolTipMainText = null;
            sourceSelector.CustomToolTipTopLeftText = null;
            sourceSelector.CustomToolTipTopRightText = null;
            sourceSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            sourceSelector.Flash = true;
            sourceSelector.Flip = false;
            sourceSelector.GemTemplate = null;
            sourceSelector.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            sourceSelector.HideElements = false;
            sourceSelector.HideMainButton = false;
            sourceSelector.ImagePath = null;
            sourceSelector.IsSelecting = false;
            sourceSelector.LoadDefaultElement = true;
            sourceSelector.Location = new System.Drawing.Point(0, 0);
            sourceSelector.LockElements = false;
            sourceSelector.Material = null;
            sourceSelector.Name = "geometryBtnShank";
            sourceSelector.Profile = null;
            sourceSelector.QuantityInterval = false;
            sourceSelector.QuantityToSelect = 0U;
            sourceSelector.Required = true;
            sourceSelector.RhinoMold = false;
            sourceSelector.SecondRing = null;
            sourceSelector.ShankCurve = null;
            sourceSelector.ShowAddButton = false;
            sourceSelector.ShowFlipButton = false;
            sourceSelector.ShowTextInViewport = true;
            sourceSelector.SideCurve = null;
            sourceSelector.SignetTopCurve = null;
            sourceSelector.Size = new System.Drawing.Size(104, 58);
            sourceSelector.SubObjectSelection = false;
            sourceSelector.TabIndex = 12;
            sourceSelector.Texture = null;
            sourceSelector.WorkAsButton = false;
            sourceSelector.SelectedGeometry += OnGeometrySelectionChanged;
            sourceSelector.MouseEnter += OnTargetPickSelected;
            sourceSelector.MouseLeave += OnAnglePickSelected;
            // 
            // previewGroup
            // 
            previewGroup.CanvasColor = System.Drawing.SystemColors.Control;
            previewGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            previewGroup.Controls.Add(targetSelector);
            previewGroup.DisabledBackColor = System.Drawing.Color.Empty;
            previewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            previewGroup.Location = new System.Drawing.Point(119, 3);
            previewGroup.Name = "groupPanel11";
            previewGroup.Size = new System.Drawing.Size(110, 79);
            // 
            // 
            // 
            previewGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            previewGroup.Style.BackColorGradientAngle = 90;
            previewGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            previewGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            previewGroup.Style.BorderBottomWidth = 1;
            previewGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            previewGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            previewGroup.Style.BorderLeftWidth = 1;
            previewGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            previewGroup.Style.BorderRightWidth = 1;
            previewGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            previewGroup.Style.BorderTopWidth = 1;
            previewGroup.Style.CornerDiameter = 4;
            previewGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            previewGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            previewGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            previewGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            previewGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            previewGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            previewGroup.TabIndex = 0;
            previewGroup.Text = "Base";
            // 
            // targetSelector
            // 
            targetSelector.BackColor = System.Drawing.Color.Transparent;
            targetSelector.BackgroundImage = (System.Drawing.Image)resources.GetObject("geometryBtnBase.BackgroundImage");
            targetSelector.BailCurve = null;
            targetSelector.BaseCurve = null;
            targetSelector.ChannelProfile = null;
            targetSelector.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            targetSelector.CustomDisplayText = null;
            targetSelector.CustomToolTipBottomLeftText = null;
            targetSelector.CustomToolTipBottomRightText = null;
            targetSelector.CustomToolTipMainText = null;
            targetSelector.CustomToolTipTopLeftText = null;
            targetSelector.CustomToolTipTopRightText = null;
            targetSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            targetSelector.Flash = true;
            targetSelector.Flip = false;
            targetSelector.GemTemplate = null;
            targetSelector.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            targetSelector.HideElements = false;
            targetSelector.HideMainButton = false;
            targetSelector.ImagePath = null;
            targetSelector.IsSelecting = false;
            targetSelector.LoadDefaultElement = true;
            targetSelector.Location = new System.Drawing.Point(0, 0);
            targetSelector.LockElements = false;
            targetSelector.Material = null;
            targetSelector.Name = "geometryBtnBase";
            targetSelector.Profile = null;
            targetSelector.QuantityInterval = false;
            targetSelector.QuantityToSelect = 0U;
            targetSelector.Required = false;
            targetSelector.RhinoMold = false;
            targetSelector.SecondRing = null;
            targetSelector.ShankCurve = null;
            targetSelector.ShowAddButton = false;
            targetSelector.ShowFlipButton = false;
            targetSelector.ShowTextInViewport = true;
            targetSelector.SideCurve = null;
            targetSelector.SignetTopCurve = null;
            targetSelector.Size = new System.Drawing.Size(104, 58);
            targetSelector.SubObjectSelection = false;
            targetSelector.TabIndex = 12;
            targetSelector.Texture = null;
            targetSelector.WorkAsButton = false;
            targetSelector.DeletedGeometry += OnGeometryCleared;
            targetSelector.SelectedGeometry += OnGeometrySelectionChanged;
            targetSelector.MouseEnter += OnSourcePickSelected;
            targetSelector.MouseLeave += OnAnglePickSelected;
            // 
            // sourceRingSelector
            // 
            sourceRingSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sourceRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            sourceRingSelector.BackColor = System.Drawing.Color.Transparent;
            sourceRingSelector.Location = new System.Drawing.Point(3, 43);
            sourceRingSelector.MaximumSize = new System.Drawing.Size(0, 94);
            sourceRingSelector.Name = "ringSelector";
            sourceRingSelector.ShowExtended = true;
            sourceRingSelector.Size = new System.Drawing.Size(214, 92);
            sourceRingSelector.TabIndex = 13;
            sourceRingSelector.MouseEnter += OnSourceHoverEnter;
            sourceRingSelector.MouseLeave += ClearHighlightOnLeave;
            sourceRingSelector.OnChanged += OnSourceRingChanged;
            // 
            // sourceSelectorLayout
            // 
            sourceSelectorLayout.ColumnCount = 1;
            sourceSelectorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            sourceSelectorLayout.Controls.Add(tabs, 0, 1);
            sourceSelectorLayout.Controls.Add(sourceGroup, 0, 0);
            sourceSelectorLayout.Dock = System.Windows.Forms.DockStyle.Top;
            sourceSelectorLayout.Location = new System.Drawing.Point(0, 85);
            sourceSelectorLayout.Name = "panelEx2";
            sourceSelectorLayout.RowCount = 2;
            sourceSelectorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            sourceSelectorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            sourceSelectorLayout.Size = new System.Drawing.Size(232, 330);
            sourceSelectorLayout.TabIndex = 12;
            // 
            // tabs
            // 
            // 
            // 
            // 
            // 
            tabs.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            tabs.ControlBox.MenuBox.Name = "";
            tabs.ControlBox.Name = "";
            tabs.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { tabs.ControlBox.MenuBox, tabs.ControlBox.CloseBox });
            tabs.Controls.Add(firstTabPanel);
            tabs.Controls.Add(secondTabPanel);
            tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            tabs.Location = new System.Drawing.Point(3, 168);
            tabs.Name = "superTabControl1";
            tabs.ReorderTabsEnabled = true;
            tabs.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            tabs.SelectedTabIndex = 1;
            tabs.Size = new System.Drawing.Size(226, 159);
            tabs.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabs.TabIndex = 172;
            tabs.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { firstTab, secondTab });
            tabs.Text = "superTabControl1";
            // 
            // firstTabPanel
            // 
            firstTabPanel.Controls.Add(targetGroup);
            firstTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            firstTabPanel.Location = new System.Drawing.Point(0, 46);
            firstTabPanel.Name = "superTabControlPanel1";
            firstTabPanel.Size = new System.Drawing.Size(226, 113);
            firstTabPanel.TabIndex = 1;
            firstTabPanel.TabItem = firstTab;
            // 
            // targetGroup
            // 
            targetGroup.BackColor = System.Drawing.Color.Transparent;
            targetGroup.CanvasColor = System.Drawing.Color.Transparent;
            targetGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            targetGroup.Controls.Add(targetRingSelector);
            targetGroup.DisabledBackColor = System.Drawing.Color.Empty;
            targetGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            targetGroup.Location = new System.Drawing.Point(0, 0);
            targetGroup.Name = "panelOK";
            targetGroup.Size = new System.Drawing.Size(226, 113);
            // 
            // 
            // 
            targetGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            targetGroup.Style.BackColorGradientAngle = 90;
            targetGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            targetGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            targetGroup.Style.BorderBottomWidth = 1;
            targetGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            targetGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            targetGroup.Style.BorderLeftWidth = 1;
            targetGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            targetGroup.Style.BorderRightWidth = 1;
            targetGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            targetGroup.Style.BorderTopWidth = 1;
            targetGroup.Style.CornerDiameter = 4;
            targetGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            targetGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            targetGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            targetGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            targetGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            targetGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            targetGroup.TabIndex = 13;
            targetGroup.Text = "groupPanel1";
            // 
            // targetRingSelector
            // 
            targetRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            targetRingSelector.BackColor = System.Drawing.Color.Transparent;
            targetRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            targetRingSelector.Location = new System.Drawing.Point(0, 0);
            targetRingSelector.MaximumSize = new System.Drawing.Size(0, 94);
            targetRingSelector.Name = "ctlRingSelector1";
            targetRingSelector.ShowExtended = true;
            targetRingSelector.Size = new System.Drawing.Size(220, 92);
            targetRingSelector.TabIndex = 14;
            targetRingSelector.MouseEnter += OnTargetHoverEnter;
            targetRingSelector.MouseLeave += ClearHighlightOnLeave;
            targetRingSelector.OnChanged += OnTargetRingChanged;
            // 
            // firstTab
            // 
            firstTab.AttachedControl = firstTabPanel;
            firstTab.GlobalItem = false;
            firstTab.Image = (System.Drawing.Image)resources.GetObject("superTabItem1.Image");
            firstTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            firstTab.Name = "tabItemOK";
            firstTab.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // secondTabPanel
            // 
            secondTabPanel.Controls.Add(firstTabLayout);
            secondTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            secondTabPanel.Location = new System.Drawing.Point(0, 46);
            secondTabPanel.Name = "superTabControlPanel3";
            secondTabPanel.Size = new System.Drawing.Size(758, 119);
            secondTabPanel.TabIndex = 0;
            secondTabPanel.TabItem = secondTab;
            // 
            // firstTabLayout
            // 
            firstTabLayout.BackColor = System.Drawing.Color.Transparent;
            firstTabLayout.ColumnCount = 1;
            firstTabLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            firstTabLayout.Controls.Add(secondTabLayout, 0, 1);
            firstTabLayout.Controls.Add(sourceInfoLayout, 0, 0);
            firstTabLayout.Controls.Add(targetInfoLayout, 0, 2);
            firstTabLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            firstTabLayout.Location = new System.Drawing.Point(0, 0);
            firstTabLayout.Name = "tableLayoutPanel8";
            firstTabLayout.RowCount = 3;
            firstTabLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            firstTabLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            firstTabLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            firstTabLayout.Size = new System.Drawing.Size(758, 119);
            firstTabLayout.TabIndex = 79;
            // 
            // secondTabLayout
            // 
            secondTabLayout.ColumnCount = 2;
            secondTabLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            secondTabLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            secondTabLayout.Controls.Add(sourceValueLabel, 1, 0);
            secondTabLayout.Controls.Add(sourceLabel, 0, 0);
            secondTabLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            secondTabLayout.Location = new System.Drawing.Point(3, 42);
            secondTabLayout.Name = "tableLayoutPanel7";
            secondTabLayout.RowCount = 1;
            secondTabLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            secondTabLayout.Size = new System.Drawing.Size(752, 33);
            secondTabLayout.TabIndex = 80;
            // 
            // sourceValueLabel
            // 
            sourceValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sourceValueLabel.DisplayMember = "Name";
            sourceValueLabel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            sourceValueLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sourceValueLabel.FormattingEnabled = true;
            sourceValueLabel.ItemHeight = 16;
            sourceValueLabel.Location = new System.Drawing.Point(303, 5);
            sourceValueLabel.Name = "cmbMatAccent";
            sourceValueLabel.Size = new System.Drawing.Size(446, 22);
            sourceValueLabel.TabIndex = 57;
            // 
            // sourceLabel
            // 
            sourceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            sourceLabel.AutoSize = true;
            sourceLabel.BackColor = System.Drawing.Color.Transparent;
            sourceLabel.Location = new System.Drawing.Point(277, 10);
            sourceLabel.Name = "labelX17";
            sourceLabel.Size = new System.Drawing.Size(20, 13);
            sourceLabel.TabIndex = 62;
            sourceLabel.Text = "Accent metal:";
            sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sourceInfoLayout
            // 
            sourceInfoLayout.ColumnCount = 2;
            sourceInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            sourceInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            sourceInfoLayout.Controls.Add(targetLabel, 0, 0);
            sourceInfoLayout.Controls.Add(targetValueLabel, 1, 0);
            sourceInfoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            sourceInfoLayout.Location = new System.Drawing.Point(3, 3);
            sourceInfoLayout.Name = "tableLayoutPanel5";
            sourceInfoLayout.RowCount = 1;
            sourceInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            sourceInfoLayout.Size = new System.Drawing.Size(752, 33);
            sourceInfoLayout.TabIndex = 79;
            // 
            // targetLabel
            // 
            targetLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            targetLabel.AutoSize = true;
            targetLabel.BackColor = System.Drawing.Color.Transparent;
            targetLabel.Location = new System.Drawing.Point(267, 10);
            targetLabel.Name = "labelX21";
            targetLabel.Size = new System.Drawing.Size(30, 13);
            targetLabel.TabIndex = 61;
            targetLabel.Text = "Band:";
            targetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // targetValueLabel
            // 
            targetValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            targetValueLabel.DisplayMember = "Name";
            targetValueLabel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            targetValueLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            targetValueLabel.FormattingEnabled = true;
            targetValueLabel.ItemHeight = 16;
            targetValueLabel.Location = new System.Drawing.Point(303, 5);
            targetValueLabel.Name = "cmbMatBand";
            targetValueLabel.Size = new System.Drawing.Size(446, 22);
            targetValueLabel.TabIndex = 56;
            // 
            // targetInfoLayout
            // 
            targetInfoLayout.ColumnCount = 3;
            targetInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            targetInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            targetInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            targetInfoLayout.Controls.Add(angleLabel, 0, 0);
            targetInfoLayout.Controls.Add(sourceRadio, 2, 0);
            targetInfoLayout.Controls.Add(targetRadio, 1, 0);
            targetInfoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            targetInfoLayout.Location = new System.Drawing.Point(3, 81);
            targetInfoLayout.Name = "tableLayoutPanel9";
            targetInfoLayout.RowCount = 1;
            targetInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            targetInfoLayout.Size = new System.Drawing.Size(752, 35);
            targetInfoLayout.TabIndex = 81;
            // 
            // angleLabel
            // 
            angleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            angleLabel.AutoSize = true;
            angleLabel.BackColor = System.Drawing.Color.Transparent;
            angleLabel.Location = new System.Drawing.Point(235, 11);
            angleLabel.Name = "labelX22";
            angleLabel.Size = new System.Drawing.Size(62, 13);
            angleLabel.TabIndex = 63;
            angleLabel.Text = "Tones";
            angleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sourceRadio
            // 
            sourceRadio.AutoSize = true;
            sourceRadio.BackColor = System.Drawing.Color.Transparent;
            sourceRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            sourceRadio.Location = new System.Drawing.Point(528, 3);
            sourceRadio.Name = "rbtnTwoTone";
            sourceRadio.Size = new System.Drawing.Size(221, 29);
            sourceRadio.TabIndex = 59;
            sourceRadio.Text = "Two";
            sourceRadio.UseVisualStyleBackColor = false;
            // 
            // targetRadio
            // 
            targetRadio.AutoSize = true;
            targetRadio.BackColor = System.Drawing.Color.Transparent;
            targetRadio.Checked = true;
            targetRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            targetRadio.Location = new System.Drawing.Point(303, 3);
            targetRadio.Name = "rbtnOneTone";
            targetRadio.Size = new System.Drawing.Size(219, 29);
            targetRadio.TabIndex = 58;
            targetRadio.TabStop = true;
            targetRadio.Text = "One";
            targetRadio.UseVisualStyleBackColor = false;
            // 
            // secondTab
            // 
            secondTab.AttachedControl = secondTabPanel;
            secondTab.GlobalItem = false;
            secondTab.Image = (System.Drawing.Image)resources.GetObject("superTabItem3.Image");
            secondTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            secondTab.Name = "superTabItem3";
            secondTab.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // sourceGroup
            // 
            sourceGroup.CanvasColor = System.Drawing.SystemColors.Control;
            sourceGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            sourceGroup.Controls.Add(targetLayout);
            sourceGroup.DisabledBackColor = System.Drawing.Color.Empty;
            sourceGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            sourceGroup.Location = new System.Drawing.Point(3, 3);
            sourceGroup.Name = "panelComplete";
            sourceGroup.Size = new System.Drawing.Size(226, 159);
            // 
            // 
            // 
            sourceGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            sourceGroup.Style.BackColorGradientAngle = 90;
            sourceGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            sourceGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            sourceGroup.Style.BorderBottomWidth = 1;
            sourceGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            sourceGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            sourceGroup.Style.BorderLeftWidth = 1;
            sourceGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            sourceGroup.Style.BorderRightWidth = 1;
            sourceGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            sourceGroup.Style.BorderTopWidth = 1;
            sourceGroup.Style.CornerDiameter = 4;
            sourceGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            sourceGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            sourceGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            sourceGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            sourceGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            sourceGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            sourceGroup.TabIndex = 15;
            sourceGroup.Text = "groupPanel1";
            sourceGroup.MouseEnter += OnSourceHoverEnter;
            sourceGroup.MouseLeave += ClearHighlightOnLeave;
            // 
            // targetLayout
            // 
            targetLayout.BackColor = System.Drawing.Color.Transparent;
            targetLayout.ColumnCount = 1;
            targetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            targetLayout.Controls.Add(sourceRingSelector, 0, 1);
            targetLayout.Controls.Add(switchLayout, 0, 0);
            targetLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            targetLayout.Location = new System.Drawing.Point(0, 0);
            targetLayout.Name = "tableLayoutPanel4";
            targetLayout.RowCount = 2;
            targetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            targetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            targetLayout.Size = new System.Drawing.Size(220, 138);
            targetLayout.TabIndex = 171;
            // 
            // switchLayout
            // 
            switchLayout.ColumnCount = 2;
            switchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            switchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            switchLayout.Controls.Add(centerSwitch, 1, 0);
            switchLayout.Controls.Add(angleIcon, 0, 0);
            switchLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            switchLayout.Location = new System.Drawing.Point(3, 3);
            switchLayout.Name = "tableLayoutPanel2";
            switchLayout.RowCount = 1;
            switchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            switchLayout.Size = new System.Drawing.Size(214, 34);
            switchLayout.TabIndex = 14;
            // 
            // centerSwitch
            // 
            centerSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            centerSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            centerSwitch.Location = new System.Drawing.Point(135, 7);
            centerSwitch.MinimumSize = new System.Drawing.Size(60, 20);
            centerSwitch.Name = "swBoth";
            centerSwitch.Size = new System.Drawing.Size(60, 20);
            centerSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            centerSwitch.TabIndex = 17;
            centerSwitch.Value = true;
            centerSwitch.ValueObject = "Y";
            centerSwitch.ValueChanged += OnAutoFingerChanged;
            centerSwitch.MouseEnter += OnSourceHoverEnter;
            centerSwitch.MouseLeave += ClearHighlightOnLeave;
            // 
            // angleIcon
            // 
            angleIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            angleIcon.Image = (System.Drawing.Image)resources.GetObject("pbPicM.Image");
            angleIcon.Location = new System.Drawing.Point(98, 0);
            angleIcon.Margin = new System.Windows.Forms.Padding(0);
            angleIcon.Name = "pbPicM";
            angleIcon.Size = new System.Drawing.Size(34, 34);
            angleIcon.TabIndex = 18;
            angleIcon.TabStop = false;
            // 
            // angleGroup
            // 
            angleGroup.CanvasColor = System.Drawing.SystemColors.Control;
            angleGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            angleGroup.Controls.Add(angleLayout);
            angleGroup.DisabledBackColor = System.Drawing.Color.Empty;
            angleGroup.Dock = System.Windows.Forms.DockStyle.Top;
            angleGroup.Location = new System.Drawing.Point(0, 415);
            angleGroup.Name = "groupPanel2";
            angleGroup.Size = new System.Drawing.Size(232, 124);
            // 
            // 
            // 
            angleGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            angleGroup.Style.BackColorGradientAngle = 90;
            angleGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            angleGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            angleGroup.Style.BorderBottomWidth = 1;
            angleGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            angleGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            angleGroup.Style.BorderLeftWidth = 1;
            angleGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            angleGroup.Style.BorderRightWidth = 1;
            angleGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            angleGroup.Style.BorderTopWidth = 1;
            angleGroup.Style.CornerDiameter = 4;
            angleGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            angleGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            angleGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            angleGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            angleGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            angleGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            angleGroup.TabIndex = 13;
            angleGroup.Text = "Quality analysis";
            // 
            // angleLayout
            // 
            angleLayout.BackColor = System.Drawing.Color.Transparent;
            angleLayout.ColumnCount = 2;
            angleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            angleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            angleLayout.Controls.Add(angleInput, 1, 0);
            angleLayout.Controls.Add(showAllSwitch, 1, 1);
            angleLayout.Controls.Add(angleSwitch, 1, 2);
            angleLayout.Controls.Add(targetIcon, 0, 0);
            angleLayout.Controls.Add(dimensionIcon, 0, 1);
            angleLayout.Controls.Add(sourceIcon, 0, 2);
            angleLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            angleLayout.Location = new System.Drawing.Point(0, 0);
            angleLayout.Name = "tableLayoutPanel3";
            angleLayout.RowCount = 3;
            angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            angleLayout.Size = new System.Drawing.Size(226, 103);
            angleLayout.TabIndex = 14;
            // 
            // angleInput
            // 
            angleInput.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            angleInput.Location = new System.Drawing.Point(116, 7);
            angleInput.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            angleInput.MouseWheelLock = false;
            angleInput.Name = "txtSize";
            angleInput.Size = new System.Drawing.Size(107, 20);
            angleInput.Symbol = null;
            angleInput.TabIndex = 15;
            angleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            angleInput.Value = new decimal(new int[] { 20, 0, 0, 0 });
            angleInput.MouseEnter += OnAngleHoverEnter;
            angleInput.MouseLeave += OnAngleHoverLeave;
            angleInput.ValueChanged += OnAngleValueChanged;
            // 
            // showAllSwitch
            // 
            showAllSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            showAllSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            showAllSwitch.Location = new System.Drawing.Point(116, 41);
            showAllSwitch.MinimumSize = new System.Drawing.Size(60, 20);
            showAllSwitch.Name = "swTwo";
            showAllSwitch.Size = new System.Drawing.Size(60, 20);
            showAllSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            showAllSwitch.TabIndex = 16;
            showAllSwitch.Value = true;
            showAllSwitch.ValueObject = "Y";
            showAllSwitch.ValueChanged += RedrawViews;
            // 
            // angleSwitch
            // 
            angleSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            angleSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            angleSwitch.Location = new System.Drawing.Point(116, 75);
            angleSwitch.MinimumSize = new System.Drawing.Size(60, 20);
            angleSwitch.Name = "swOne";
            angleSwitch.Size = new System.Drawing.Size(60, 20);
            angleSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            angleSwitch.TabIndex = 17;
            // 
            // targetIcon
            // 
            targetIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            targetIcon.Image = (System.Drawing.Image)resources.GetObject("pbPic.Image");
            targetIcon.Location = new System.Drawing.Point(79, 0);
            targetIcon.Margin = new System.Windows.Forms.Padding(0);
            targetIcon.Name = "pbPic";
            targetIcon.Size = new System.Drawing.Size(34, 33);
            targetIcon.TabIndex = 19;
            targetIcon.TabStop = false;
            targetIcon.MouseEnter += OnAngleHoverEnter;
            targetIcon.MouseLeave += OnAngleHoverLeave;
            // 
            // dimensionIcon
            // 
            dimensionIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            dimensionIcon.Image = (System.Drawing.Image)resources.GetObject("pbPic75.Image");
            dimensionIcon.Location = new System.Drawing.Point(79, 34);
            dimensionIcon.Margin = new System.Windows.Forms.Padding(0);
            dimensionIcon.Name = "pbPic75";
            dimensionIcon.Size = new System.Drawing.Size(34, 33);
            dimensionIcon.TabIndex = 18;
            dimensionIcon.TabStop = false;
            // 
            // sourceIcon
            // 
            sourceIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            sourceIcon.Image = (System.Drawing.Image)resources.GetObject("lblMsg.Image");
            sourceIcon.Location = new System.Drawing.Point(79, 68);
            sourceIcon.Margin = new System.Windows.Forms.Padding(0);
            sourceIcon.Name = "lblMsg";
            sourceIcon.Size = new System.Drawing.Size(34, 34);
            sourceIcon.TabIndex = 18;
            sourceIcon.TabStop = false;
            // 
            // actionPanel
            // 
            actionPanel.Controls.Add(okButton);
            actionPanel.Controls.Add(cancelButton);
            actionPanel.Controls.Add(helpButton);
            actionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            actionPanel.Location = new System.Drawing.Point(0, 525);
            actionPanel.Name = "actionPanel";
            actionPanel.Size = new System.Drawing.Size(249, 27);
            actionPanel.TabIndex = 170;
            // 
            // okButton
            // 
            okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            okButton.Dock = System.Windows.Forms.DockStyle.Left;
            okButton.FocusCuesEnabled = false;
            okButton.Image = Properties.Resources.help;
            okButton.Location = new System.Drawing.Point(60, 0);
            okButton.Name = "btnShow";
            okButton.Size = new System.Drawing.Size(30, 27);
            okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            okButton.TabIndex = 168;
            okButton.Click += OnHelpClicked;
            // 
            // cancelButton
            // 
            cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            cancelButton.FocusCuesEnabled = false;
            cancelButton.Image = Properties.Resources.delete;
            cancelButton.Location = new System.Drawing.Point(30, 0);
            cancelButton.Name = "buttonDelete";
            cancelButton.Size = new System.Drawing.Size(30, 27);
            cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cancelButton.TabIndex = 167;
            cancelButton.Click += OnCancelClicked;
            // 
            // helpButton
            // 
            helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            helpButton.Dock = System.Windows.Forms.DockStyle.Left;
            helpButton.FocusCuesEnabled = false;
            helpButton.Image = Properties.Resources.ICO_ACCEPT;
            helpButton.Location = new System.Drawing.Point(0, 0);
            helpButton.Name = "buttonOK";
            helpButton.Size = new System.Drawing.Size(30, 27);
            helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            helpButton.TabIndex = 166;
            helpButton.Click += OnOkClicked;
            // 
            // progressBar
            // 
            progressBar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            progressBar.Location = new System.Drawing.Point(0, 502);
            progressBar.Name = "prBar";
            progressBar.Size = new System.Drawing.Size(249, 23);
            progressBar.TabIndex = 171;
            progressBar.Text = "Calculating max size";
            progressBar.TextVisible = true;
            progressBar.Click += OnCancelPending;
            // 
            // previewPanel
            // 
            previewPanel.AutoScroll = true;
            previewPanel.Controls.Add(drawPanel);
            previewPanel.Controls.Add(angleGroup);
            previewPanel.Controls.Add(sourceSelectorLayout);
            previewPanel.Controls.Add(tableRoot);
            previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            previewPanel.Location = new System.Drawing.Point(0, 19);
            previewPanel.Name = "panel1";
            previewPanel.Size = new System.Drawing.Size(249, 506);
            previewPanel.TabIndex = 172;
            // 
            // drawPanel
            // 
            drawPanel.Dock = System.Windows.Forms.DockStyle.Top;
            drawPanel.Location = new System.Drawing.Point(0, 539);
            drawPanel.Name = "panel4";
            drawPanel.Size = new System.Drawing.Size(232, 21);
            drawPanel.TabIndex = 14;
            // 
            // ResizeRingCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = false;
            Controls.Add(progressBar);
            Controls.Add(previewPanel);
            Controls.Add(actionPanel);
            Name = "ResizeRingCtrl";
            Size = new System.Drawing.Size(249, 552);
            Leave += ClearHighlightOnLeave;
            MouseEnter += ClearHighlightOnLeave;
            MouseLeave += ClearHighlightOnLeave;
            Controls.SetChildIndex(actionPanel, 0);
            Controls.SetChildIndex(previewPanel, 0);
            Controls.SetChildIndex(progressBar, 0);
            tableRoot.ResumeLayout(false);
            progressGroup.ResumeLayout(false);
            previewGroup.ResumeLayout(false);
            sourceSelectorLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabs).EndInit();
            tabs.ResumeLayout(false);
            firstTabPanel.ResumeLayout(false);
            targetGroup.ResumeLayout(false);
            secondTabPanel.ResumeLayout(false);
            firstTabLayout.ResumeLayout(false);
            secondTabLayout.ResumeLayout(false);
            secondTabLayout.PerformLayout();
            sourceInfoLayout.ResumeLayout(false);
            sourceInfoLayout.PerformLayout();
            targetInfoLayout.ResumeLayout(false);
            targetInfoLayout.PerformLayout();
            sourceGroup.ResumeLayout(false);
            targetLayout.ResumeLayout(false);
            switchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)angleIcon).EndInit();
            angleGroup.ResumeLayout(false);
            angleLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)angleInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)targetIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)dimensionIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)sourceIcon).EndInit();
            actionPanel.ResumeLayout(false);
            previewPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
