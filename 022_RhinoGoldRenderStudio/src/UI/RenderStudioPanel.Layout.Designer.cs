using EvroTra;

namespace RhinoGoldRenderStudio.UI
{
    partial class RenderStudioPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenderStudioPanel));
            this.mainTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.renderTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.collapseList = new ListViewCollapse();
            this.materialContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.alphaPanel = new DevComponents.DotNetBar.PanelEx();
            this.buttonBarPanel = new DevComponents.DotNetBar.PanelEx();
            this.noneButton = new DevComponents.DotNetBar.ButtonX();
            this.applyAllButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.groundButton = new DevComponents.DotNetBar.ButtonX();
            this.alphaModeCheck = new DevComponents.DotNetBar.CheckBoxItem();
            this.renderTab = new DevComponents.DotNetBar.SuperTabItem();
            this.settingsTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.previewTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.outputTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.materialNameTextBox = new System.Windows.Forms.TextBox();
            this.renderButton = new DevComponents.DotNetBar.ButtonX();
            this.outputTab = new DevComponents.DotNetBar.SuperTabItem();
            this.cameraTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.stopConditionGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.alternateRadio = new System.Windows.Forms.RadioButton();
            this.mainRadio = new System.Windows.Forms.RadioButton();
            this.stopNeverRadio = new System.Windows.Forms.RadioButton();
            this.qualityGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.autoRenderCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.denoiseCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.motionBlurCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.samplingGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.minutesNumeric = new System.Windows.Forms.NumericUpDown();
            this.passesNumeric = new System.Windows.Forms.NumericUpDown();
            this.timeRadioLeft = new System.Windows.Forms.RadioButton();
            this.passesRadioLeft = new System.Windows.Forms.RadioButton();
            this.cameraTab = new DevComponents.DotNetBar.SuperTabItem();
            this.lightingTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.environmentPreviewList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.listContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listRenameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentImages = new System.Windows.Forms.ImageList(this.components);
            this.lightingTab = new DevComponents.DotNetBar.SuperTabItem();
            this.materialsTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cameraList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.previewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.previewOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewCopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thumbnailImageList = new System.Windows.Forms.ImageList(this.components);
            this.statusLabel = new DevComponents.DotNetBar.LabelX();
            this.largeResolutionList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.groupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupRenameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resolutionImages = new System.Windows.Forms.ImageList(this.components);
            this.materialsTab = new DevComponents.DotNetBar.SuperTabItem();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new DevComponents.DotNetBar.ButtonX();
            this.settingsTab = new DevComponents.DotNetBar.SuperTabItem();
            this.materialTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dimPanelOne = new System.Windows.Forms.Panel();
            this.resolutionGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.noStopRadio = new System.Windows.Forms.RadioButton();
            this.renderTimeRadio = new System.Windows.Forms.RadioButton();
            this.passesRadio = new System.Windows.Forms.RadioButton();
            this.minutesInputNumeric = new System.Windows.Forms.NumericUpDown();
            this.passesInput = new System.Windows.Forms.NumericUpDown();
            this.environmentGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.environmentList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.backgroundGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.materialsList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.dimPanelTwo = new System.Windows.Forms.Panel();
            this.primaryButton = new DevComponents.DotNetBar.ButtonX();
            this.secondaryButton = new DevComponents.DotNetBar.ButtonX();
            this.materialTab = new DevComponents.DotNetBar.SuperTabItem();
            this.menuButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.optionsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.headerPanel = new DevComponents.DotNetBar.PanelEx();
            this.helpToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.emptyStatePanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.renderTabPanel.SuspendLayout();
            this.materialContextMenu.SuspendLayout();
            this.buttonBarPanel.SuspendLayout();
            this.settingsTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewTabControl)).BeginInit();
            this.previewTabControl.SuspendLayout();
            this.outputTabPanel.SuspendLayout();
            this.cameraTabPanel.SuspendLayout();
            this.stopConditionGroup.SuspendLayout();
            this.qualityGroup.SuspendLayout();
            this.samplingGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passesNumeric)).BeginInit();
            this.lightingTabPanel.SuspendLayout();
            this.listContextMenu.SuspendLayout();
            this.materialsTabPanel.SuspendLayout();
            this.previewContextMenu.SuspendLayout();
            this.groupContextMenu.SuspendLayout();
            this.materialTabPanel.SuspendLayout();
            this.dimPanelOne.SuspendLayout();
            this.resolutionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minutesInputNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passesInput)).BeginInit();
            this.environmentGroup.SuspendLayout();
            this.backgroundGroup.SuspendLayout();
            this.dimPanelTwo.SuspendLayout();
            this.emptyStatePanel.SuspendLayout();
            this.SuspendLayout();
            // mainTabControl
            this.mainTabControl.BackColor = System.Drawing.Color.Transparent;
            this.mainTabControl.CloseButtonOnTabsAlwaysDisplayed = false;
            this.mainTabControl.ControlBox.CloseBox.Name = "";
            this.mainTabControl.ControlBox.MenuBox.Name = "";
            this.mainTabControl.ControlBox.Name = "";
            this.mainTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mainTabControl.ControlBox.MenuBox,
            this.mainTabControl.ControlBox.CloseBox});
            this.mainTabControl.Controls.Add(this.renderTabPanel);
            this.mainTabControl.Controls.Add(this.materialTabPanel);
            this.mainTabControl.Controls.Add(this.settingsTabPanel);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.ForeColor = System.Drawing.Color.Black;
            this.mainTabControl.HorizontalText = false;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = "PanelSettings";
            this.mainTabControl.ReorderTabsEnabled = false;
            this.mainTabControl.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mainTabControl.SelectedTabIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(252, 581);
            this.mainTabControl.TabCloseButtonHot = ((System.Drawing.Image)(resources.GetObject("PanelSettings.TabCloseButtonHot")));
            this.mainTabControl.TabCloseButtonNormal = ((System.Drawing.Image)(resources.GetObject("PanelSettings.TabCloseButtonNormal")));
            this.mainTabControl.TabCloseButtonPressed = ((System.Drawing.Image)(resources.GetObject("PanelSettings.TabCloseButtonPressed")));
            this.mainTabControl.TabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.TabHorizontalSpacing = 4;
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLineFit;
            this.mainTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.renderTab,
            this.materialTab,
            this.menuButtonItem,
            this.settingsTab,
            this.optionsButtonItem});
            this.mainTabControl.TabStripTabStop = false;
            this.mainTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.mainTabControl.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // renderTabPanel
            this.renderTabPanel.AutoScroll = true;
            this.renderTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.renderTabPanel.Controls.Add(this.collapseList);
            this.renderTabPanel.Controls.Add(this.alphaPanel);
            this.renderTabPanel.Controls.Add(this.buttonBarPanel);
            this.renderTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renderTabPanel.Location = new System.Drawing.Point(0, 46);
            this.renderTabPanel.Name = "PanelMaterialsList";
            this.renderTabPanel.Size = new System.Drawing.Size(252, 535);
            this.renderTabPanel.TabIndex = 0;
            this.renderTabPanel.TabItem = this.renderTab;
            // collapseList
            this.collapseList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.collapseList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.collapseList.Collapsible = true;
            this.collapseList.ContextMenuStrip = this.materialContextMenu;
            this.collapseList.LargeImageList = this.largeImageList;
            this.collapseList.Location = new System.Drawing.Point(0, 96);
            this.collapseList.Name = "viewCollapseListView";
            this.collapseList.Size = new System.Drawing.Size(252, 476);
            this.collapseList.TabIndex = 8;
            this.collapseList.UseCompatibleStateImageBehavior = false;
            this.collapseList.OnMouseClickNoItem += new System.EventHandler(this.HandleListMouseDown);
            this.collapseList.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonVisibility);
            this.collapseList.Click += new System.EventHandler(this.OnFolderSelectionChanged);
            this.collapseList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnMaterialListKeyDown);
            this.collapseList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnContextMenuOpening);
            this.collapseList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMaterialListMouseUp);
            this.collapseList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMaterialListMouseDown);
            this.collapseList.MouseEnter += new System.EventHandler(this.OnFirstShown);
            this.collapseList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMaterialListMouseMove);
            this.collapseList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMaterialListMouseLeave);
            // materialContextMenu
            this.materialContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteMenuItem,
            this.exportMenuItem,
            this.saveMenuItem,
            this.editMenuItem,
            this.renameMenuItem,
            this.previewMenuItem,
            this.duplicateMenuItem});
            this.materialContextMenu.Name = "snapshotContextMenuStrip";
            this.materialContextMenu.Size = new System.Drawing.Size(224, 214);
            // deleteMenuItem
            this.deleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("updateSelectedMaterialThumbnail.Image")));
            this.deleteMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteMenuItem.Name = "updateSelectedMaterialThumbnail";
            this.deleteMenuItem.Size = new System.Drawing.Size(223, 30);
            this.deleteMenuItem.Text = "Update Thumbnail";
            this.deleteMenuItem.Click += new System.EventHandler(this.AddMaterialFile);
            // exportMenuItem
            this.exportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("downloadSelectedMaterialFromRhinoGoldCloud.Image")));
            this.exportMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exportMenuItem.Name = "downloadSelectedMaterialFromRhinoGoldCloud";
            this.exportMenuItem.Size = new System.Drawing.Size(223, 30);
            this.exportMenuItem.Text = "Download";
            this.exportMenuItem.Visible = false;
            this.exportMenuItem.Click += new System.EventHandler(this.HandleRefreshClick);
            // saveMenuItem
            this.saveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uploadSelectedMaterialToRhinoGoldCloud.Image")));
            this.saveMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveMenuItem.Name = "uploadSelectedMaterialToRhinoGoldCloud";
            this.saveMenuItem.Size = new System.Drawing.Size(223, 30);
            this.saveMenuItem.Text = "Upload";
            this.saveMenuItem.Visible = false;
            this.saveMenuItem.Click += new System.EventHandler(this.CopySelectedMaterials);
            // editMenuItem
            this.editMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteSelectedMaterialFromRhinoGoldCloud.Image")));
            this.editMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editMenuItem.Name = "deleteSelectedMaterialFromRhinoGoldCloud";
            this.editMenuItem.Size = new System.Drawing.Size(223, 30);
            this.editMenuItem.Text = "Delete Material";
            this.editMenuItem.Click += new System.EventHandler(this.RunEditorScript);
            // renameMenuItem
            this.renameMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("applyMaterialToSelection.Image")));
            this.renameMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.renameMenuItem.Name = "applyMaterialToSelection";
            this.renameMenuItem.Size = new System.Drawing.Size(223, 30);
            this.renameMenuItem.Text = "Apply Material";
            this.renameMenuItem.Visible = false;
            this.renameMenuItem.Click += new System.EventHandler(this.CreateMaterialFolder);
            // previewMenuItem
            this.previewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editSelectedMaterialInRhinoGoldMaterialDesigner.Image")));
            this.previewMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.previewMenuItem.Name = "editSelectedMaterialInRhinoGoldMaterialDesigner";
            this.previewMenuItem.Size = new System.Drawing.Size(223, 30);
            this.previewMenuItem.Text = "Edit Material";
            this.previewMenuItem.Visible = false;
            this.previewMenuItem.Click += new System.EventHandler(this.DeleteSelectedFolder);
            // duplicateMenuItem
            this.duplicateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editMaterial.Image")));
            this.duplicateMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.duplicateMenuItem.Name = "editMaterial";
            this.duplicateMenuItem.Size = new System.Drawing.Size(223, 30);
            this.duplicateMenuItem.Text = "Open Folder";
            this.duplicateMenuItem.Click += new System.EventHandler(this.OpenMaterialsFolder);
            // largeImageList
            this.largeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeImageList.ImageSize = new System.Drawing.Size(60, 60);
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // alphaPanel
            this.alphaPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.alphaPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.alphaPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.alphaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.alphaPanel.Location = new System.Drawing.Point(0, 55);
            this.alphaPanel.Name = "panelEx3";
            this.alphaPanel.Size = new System.Drawing.Size(252, 42);
            this.alphaPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.alphaPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.alphaPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.alphaPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.alphaPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.alphaPanel.Style.GradientAngle = 90;
            this.alphaPanel.TabIndex = 9;
            this.alphaPanel.MouseEnter += new System.EventHandler(this.OnFirstShown);
            // buttonBarPanel
            this.buttonBarPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonBarPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBarPanel.Controls.Add(this.noneButton);
            this.buttonBarPanel.Controls.Add(this.applyAllButton);
            this.buttonBarPanel.Controls.Add(this.cancelButton);
            this.buttonBarPanel.Controls.Add(this.groundButton);
            this.buttonBarPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.buttonBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBarPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonBarPanel.Name = "panel1";
            this.buttonBarPanel.Size = new System.Drawing.Size(252, 55);
            this.buttonBarPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonBarPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.buttonBarPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonBarPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.buttonBarPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.buttonBarPanel.Style.GradientAngle = 90;
            this.buttonBarPanel.TabIndex = 6;
            this.buttonBarPanel.MouseEnter += new System.EventHandler(this.OnFirstShown);
            // noneButton
            this.noneButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.noneButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.noneButton.FocusCuesEnabled = false;
            this.noneButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMaterialApply.Image")));
            this.noneButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.noneButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.noneButton.Location = new System.Drawing.Point(131, 3);
            this.noneButton.Name = "btnMaterialApply";
            this.noneButton.Size = new System.Drawing.Size(45, 45);
            this.noneButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noneButton.TabIndex = 2;
            this.noneButton.Click += new System.EventHandler(this.SelectOtherMaterialType);
            // applyAllButton
            this.applyAllButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.applyAllButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.applyAllButton.FocusCuesEnabled = false;
            this.applyAllButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMaterialDelete.Image")));
            this.applyAllButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.applyAllButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.applyAllButton.Location = new System.Drawing.Point(72, 3);
            this.applyAllButton.Name = "btnMaterialDelete";
            this.applyAllButton.Size = new System.Drawing.Size(45, 45);
            this.applyAllButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.applyAllButton.TabIndex = 1;
            this.applyAllButton.Click += new System.EventHandler(this.SelectSecondMaterialMode);
            // cancelButton
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.Checked = true;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.cancelButton.FocusCuesEnabled = false;
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMaterialUpload.Image")));
            this.cancelButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cancelButton.Location = new System.Drawing.Point(13, 3);
            this.cancelButton.Name = "btnMaterialUpload";
            this.cancelButton.Size = new System.Drawing.Size(45, 45);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Click += new System.EventHandler(this.SelectFirstMaterialMode);
            // groundButton
            this.groundButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.groundButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.groundButton.FocusCuesEnabled = false;
            this.groundButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMaterialNew.Image")));
            this.groundButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.groundButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groundButton.Location = new System.Drawing.Point(186, 3);
            this.groundButton.Name = "btnMaterialNew";
            this.groundButton.Size = new System.Drawing.Size(59, 45);
            this.groundButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groundButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.alphaModeCheck});
            this.groundButton.TabIndex = 3;
            this.groundButton.Click += new System.EventHandler(this.SelectGroundMaterialType);
            // alphaModeCheck
            this.alphaModeCheck.GlobalItem = false;
            this.alphaModeCheck.Name = "chkStandAloneMode";
            this.alphaModeCheck.Text = "Standalone Mode";
            this.alphaModeCheck.Click += new System.EventHandler(this.OnDeleteObjectsToggled);
            // renderTab
            this.renderTab.AttachedControl = this.renderTabPanel;
            this.renderTab.GlobalItem = false;
            this.renderTab.Image = ((System.Drawing.Image)(resources.GetObject("ShowMaterialslAll.Image")));
            this.renderTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.renderTab.Name = "ShowMaterialslAll";
            this.renderTab.Click += new System.EventHandler(this.FocusCollapseList);
            // settingsTabPanel
            this.settingsTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.settingsTabPanel.Controls.Add(this.previewTabControl);
            this.settingsTabPanel.Controls.Add(this.pathTextBox);
            this.settingsTabPanel.Controls.Add(this.browseButton);
            this.settingsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabPanel.Location = new System.Drawing.Point(0, 46);
            this.settingsTabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.settingsTabPanel.Name = "PanelMaterialsPartEditor";
            this.settingsTabPanel.Size = new System.Drawing.Size(252, 535);
            this.settingsTabPanel.TabIndex = 0;
            this.settingsTabPanel.TabItem = this.settingsTab;
            // previewTabControl
            this.previewTabControl.BackColor = System.Drawing.Color.Transparent;
            this.previewTabControl.ControlBox.CloseBox.Name = "";
            this.previewTabControl.ControlBox.MenuBox.Name = "";
            this.previewTabControl.ControlBox.Name = "";
            this.previewTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.previewTabControl.ControlBox.MenuBox,
            this.previewTabControl.ControlBox.CloseBox});
            this.previewTabControl.Controls.Add(this.outputTabPanel);
            this.previewTabControl.Controls.Add(this.cameraTabPanel);
            this.previewTabControl.Controls.Add(this.lightingTabPanel);
            this.previewTabControl.Controls.Add(this.materialsTabPanel);
            this.previewTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewTabControl.ForeColor = System.Drawing.Color.Black;
            this.previewTabControl.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.previewTabControl.Location = new System.Drawing.Point(0, 61);
            this.previewTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.previewTabControl.Name = "TabMaterialsNavigator";
            this.previewTabControl.ReorderTabsEnabled = false;
            this.previewTabControl.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.previewTabControl.SelectedTabIndex = 0;
            this.previewTabControl.Size = new System.Drawing.Size(252, 474);
            this.previewTabControl.TabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewTabControl.TabIndex = 82;
            this.previewTabControl.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLineFit;
            this.previewTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.outputTab,
            this.materialsTab,
            this.lightingTab,
            this.cameraTab});
            this.previewTabControl.TabVerticalSpacing = 2;
            // outputTabPanel
            this.outputTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.outputTabPanel.Controls.Add(this.materialNameTextBox);
            this.outputTabPanel.Controls.Add(this.renderButton);
            this.outputTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputTabPanel.Location = new System.Drawing.Point(0, 25);
            this.outputTabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.outputTabPanel.Name = "PanelMaterialsSearch";
            this.outputTabPanel.Size = new System.Drawing.Size(252, 449);
            this.outputTabPanel.TabIndex = 0;
            this.outputTabPanel.TabItem = this.outputTab;
            // materialNameTextBox
            this.materialNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialNameTextBox.Location = new System.Drawing.Point(0, 28);
            this.materialNameTextBox.Multiline = true;
            this.materialNameTextBox.Name = "txtMaterialSearchBox";
            this.materialNameTextBox.Size = new System.Drawing.Size(252, 421);
            this.materialNameTextBox.TabIndex = 74;
            // renderButton
            this.renderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.renderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.renderButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.renderButton.FocusCuesEnabled = false;
            this.renderButton.Location = new System.Drawing.Point(0, 0);
            this.renderButton.Name = "ShowMaterialsFound";
            this.renderButton.Size = new System.Drawing.Size(252, 28);
            this.renderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.renderButton.TabIndex = 73;
            this.renderButton.Text = "Materials";
            this.renderButton.Click += new System.EventHandler(this.OnSelectFolderClick);
            // outputTab
            this.outputTab.AttachedControl = this.outputTabPanel;
            this.outputTab.GlobalItem = false;
            this.outputTab.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsSearchResults.Image")));
            this.outputTab.Name = "MaterialsSearchResults";
            // cameraTabPanel
            this.cameraTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.cameraTabPanel.Controls.Add(this.stopConditionGroup);
            this.cameraTabPanel.Controls.Add(this.qualityGroup);
            this.cameraTabPanel.Controls.Add(this.samplingGroup);
            this.cameraTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraTabPanel.Location = new System.Drawing.Point(0, 32);
            this.cameraTabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cameraTabPanel.Name = "PanelMaterialsPartEditorColors";
            this.cameraTabPanel.Size = new System.Drawing.Size(252, 442);
            this.cameraTabPanel.TabIndex = 0;
            this.cameraTabPanel.TabItem = this.cameraTab;
            this.cameraTabPanel.Click += new System.EventHandler(this.HandleNoOpClick);
            // stopConditionGroup
            this.stopConditionGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stopConditionGroup.BackColor = System.Drawing.Color.Transparent;
            this.stopConditionGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.stopConditionGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.stopConditionGroup.Controls.Add(this.alternateRadio);
            this.stopConditionGroup.Controls.Add(this.mainRadio);
            this.stopConditionGroup.Controls.Add(this.stopNeverRadio);
            this.stopConditionGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.stopConditionGroup.Location = new System.Drawing.Point(5, 177);
            this.stopConditionGroup.Name = "groupPanel1";
            this.stopConditionGroup.Size = new System.Drawing.Size(245, 83);
            this.stopConditionGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.stopConditionGroup.Style.BackColorGradientAngle = 90;
            this.stopConditionGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.stopConditionGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.stopConditionGroup.Style.BorderBottomWidth = 1;
            this.stopConditionGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.stopConditionGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.stopConditionGroup.Style.BorderLeftWidth = 1;
            this.stopConditionGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.stopConditionGroup.Style.BorderRightWidth = 1;
            this.stopConditionGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.stopConditionGroup.Style.BorderTopWidth = 1;
            this.stopConditionGroup.Style.CornerDiameter = 4;
            this.stopConditionGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.stopConditionGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.stopConditionGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.stopConditionGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.stopConditionGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.stopConditionGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.stopConditionGroup.TabIndex = 79;
            this.stopConditionGroup.Text = "2";
            // alternateRadio
            this.alternateRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.alternateRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.alternateRadio.Image = ((System.Drawing.Image)(resources.GetObject("radioButton3.Image")));
            this.alternateRadio.Location = new System.Drawing.Point(153, 8);
            this.alternateRadio.Name = "radioButton3";
            this.alternateRadio.Size = new System.Drawing.Size(72, 47);
            this.alternateRadio.TabIndex = 2;
            this.alternateRadio.UseVisualStyleBackColor = true;
            this.alternateRadio.CheckedChanged += new System.EventHandler(this.DisableAlpha);
            // mainRadio
            this.mainRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.mainRadio.Image = ((System.Drawing.Image)(resources.GetObject("radioButton2.Image")));
            this.mainRadio.Location = new System.Drawing.Point(85, 8);
            this.mainRadio.Name = "radioButton2";
            this.mainRadio.Size = new System.Drawing.Size(62, 47);
            this.mainRadio.TabIndex = 1;
            this.mainRadio.UseVisualStyleBackColor = true;
            this.mainRadio.CheckedChanged += new System.EventHandler(this.ResetAlpha);
            // stopNeverRadio
            this.stopNeverRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.stopNeverRadio.Checked = true;
            this.stopNeverRadio.Image = ((System.Drawing.Image)(resources.GetObject("radioButton1.Image")));
            this.stopNeverRadio.Location = new System.Drawing.Point(7, 8);
            this.stopNeverRadio.Name = "radioButton1";
            this.stopNeverRadio.Size = new System.Drawing.Size(72, 47);
            this.stopNeverRadio.TabIndex = 0;
            this.stopNeverRadio.TabStop = true;
            this.stopNeverRadio.UseVisualStyleBackColor = true;
            this.stopNeverRadio.CheckedChanged += new System.EventHandler(this.EnableAlpha);
            // qualityGroup
            this.qualityGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qualityGroup.BackColor = System.Drawing.Color.Transparent;
            this.qualityGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.qualityGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.qualityGroup.Controls.Add(this.autoRenderCheckBox);
            this.qualityGroup.Controls.Add(this.denoiseCheckBox);
            this.qualityGroup.Controls.Add(this.motionBlurCheckBox);
            this.qualityGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.qualityGroup.Location = new System.Drawing.Point(3, 3);
            this.qualityGroup.Name = "MaterialsMerging";
            this.qualityGroup.Size = new System.Drawing.Size(246, 90);
            this.qualityGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.qualityGroup.Style.BackColorGradientAngle = 90;
            this.qualityGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.qualityGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.qualityGroup.Style.BorderBottomWidth = 1;
            this.qualityGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.qualityGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.qualityGroup.Style.BorderLeftWidth = 1;
            this.qualityGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.qualityGroup.Style.BorderRightWidth = 1;
            this.qualityGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.qualityGroup.Style.BorderTopWidth = 1;
            this.qualityGroup.Style.CornerDiameter = 4;
            this.qualityGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.qualityGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.qualityGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.qualityGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.qualityGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qualityGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qualityGroup.TabIndex = 78;
            this.qualityGroup.Text = "1";
            // autoRenderCheckBox
            this.autoRenderCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.autoRenderCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.autoRenderCheckBox.Checked = true;
            this.autoRenderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoRenderCheckBox.CheckValue = "Y";
            this.autoRenderCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.autoRenderCheckBox.Location = new System.Drawing.Point(0, 46);
            this.autoRenderCheckBox.Name = "chkMaintainAlpha";
            this.autoRenderCheckBox.Size = new System.Drawing.Size(240, 23);
            this.autoRenderCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.autoRenderCheckBox.TabIndex = 2;
            this.autoRenderCheckBox.Text = "Maintain Alpha";
            // denoiseCheckBox
            this.denoiseCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.denoiseCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.denoiseCheckBox.Checked = true;
            this.denoiseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.denoiseCheckBox.CheckValue = "Y";
            this.denoiseCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.denoiseCheckBox.Location = new System.Drawing.Point(0, 23);
            this.denoiseCheckBox.Name = "chkMaintainSpecular";
            this.denoiseCheckBox.Size = new System.Drawing.Size(240, 23);
            this.denoiseCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.denoiseCheckBox.TabIndex = 1;
            this.denoiseCheckBox.Text = "Maintain Specular";
            // motionBlurCheckBox
            this.motionBlurCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.motionBlurCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.motionBlurCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.motionBlurCheckBox.Location = new System.Drawing.Point(0, 0);
            this.motionBlurCheckBox.Name = "chkMaintainDtail";
            this.motionBlurCheckBox.Size = new System.Drawing.Size(240, 23);
            this.motionBlurCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.motionBlurCheckBox.TabIndex = 0;
            this.motionBlurCheckBox.Text = "Maintain Details";
            // samplingGroup
            this.samplingGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.samplingGroup.BackColor = System.Drawing.Color.Transparent;
            this.samplingGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.samplingGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.samplingGroup.Controls.Add(this.minutesNumeric);
            this.samplingGroup.Controls.Add(this.passesNumeric);
            this.samplingGroup.Controls.Add(this.timeRadioLeft);
            this.samplingGroup.Controls.Add(this.passesRadioLeft);
            this.samplingGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.samplingGroup.Location = new System.Drawing.Point(3, 99);
            this.samplingGroup.Name = "groupPanel2";
            this.samplingGroup.Size = new System.Drawing.Size(246, 72);
            this.samplingGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.samplingGroup.Style.BackColorGradientAngle = 90;
            this.samplingGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.samplingGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.samplingGroup.Style.BorderBottomWidth = 1;
            this.samplingGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.samplingGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.samplingGroup.Style.BorderLeftWidth = 1;
            this.samplingGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.samplingGroup.Style.BorderRightWidth = 1;
            this.samplingGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.samplingGroup.Style.BorderTopWidth = 1;
            this.samplingGroup.Style.CornerDiameter = 4;
            this.samplingGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.samplingGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.samplingGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.samplingGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.samplingGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.samplingGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.samplingGroup.TabIndex = 77;
            this.samplingGroup.Text = "3";
            // minutesNumeric
            this.minutesNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minutesNumeric.Location = new System.Drawing.Point(168, 23);
            this.minutesNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.minutesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minutesNumeric.Name = "diffuseSaturationValue";
            this.minutesNumeric.Size = new System.Drawing.Size(63, 20);
            this.minutesNumeric.TabIndex = 2;
            this.minutesNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.minutesNumeric.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // passesNumeric
            this.passesNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.passesNumeric.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.passesNumeric.Location = new System.Drawing.Point(168, 0);
            this.passesNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.passesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.passesNumeric.Name = "diffuseHueValue";
            this.passesNumeric.Size = new System.Drawing.Size(63, 20);
            this.passesNumeric.TabIndex = 1;
            this.passesNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.passesNumeric.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // timeRadioLeft
            this.timeRadioLeft.AutoSize = true;
            this.timeRadioLeft.BackColor = System.Drawing.Color.Transparent;
            this.timeRadioLeft.Location = new System.Drawing.Point(3, 26);
            this.timeRadioLeft.Name = "radioButtonSaturate";
            this.timeRadioLeft.Size = new System.Drawing.Size(77, 17);
            this.timeRadioLeft.TabIndex = 1;
            this.timeRadioLeft.Text = "Saturation";
            this.timeRadioLeft.UseVisualStyleBackColor = false;
            // passesRadioLeft
            this.passesRadioLeft.AutoSize = true;
            this.passesRadioLeft.BackColor = System.Drawing.Color.Transparent;
            this.passesRadioLeft.Checked = true;
            this.passesRadioLeft.Location = new System.Drawing.Point(3, 3);
            this.passesRadioLeft.Name = "radioButtonTint";
            this.passesRadioLeft.Size = new System.Drawing.Size(74, 17);
            this.passesRadioLeft.TabIndex = 0;
            this.passesRadioLeft.TabStop = true;
            this.passesRadioLeft.Text = "Diffuse Tint";
            this.passesRadioLeft.UseVisualStyleBackColor = false;
            // cameraTab
            this.cameraTab.AttachedControl = this.cameraTabPanel;
            this.cameraTab.GlobalItem = false;
            this.cameraTab.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsPartEditorColors.Image")));
            this.cameraTab.Name = "MaterialsPartEditorColors";
            // lightingTabPanel
            this.lightingTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.lightingTabPanel.Controls.Add(this.environmentPreviewList);
            this.lightingTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightingTabPanel.Location = new System.Drawing.Point(0, 32);
            this.lightingTabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.lightingTabPanel.Name = "PanelMaterialsPartEditorMaterials";
            this.lightingTabPanel.Size = new System.Drawing.Size(252, 442);
            this.lightingTabPanel.TabIndex = 0;
            this.lightingTabPanel.TabItem = this.lightingTab;
            // environmentPreviewList
            this.environmentPreviewList.BackColor = System.Drawing.Color.White;
            this.environmentPreviewList.Border.Class = "ListViewBorder";
            this.environmentPreviewList.Border.CornerDiameter = 4;
            this.environmentPreviewList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.environmentPreviewList.ContextMenuStrip = this.listContextMenu;
            this.environmentPreviewList.DisabledBackColor = System.Drawing.Color.Empty;
            this.environmentPreviewList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.environmentPreviewList.FocusCuesEnabled = false;
            this.environmentPreviewList.ForeColor = System.Drawing.Color.Black;
            this.environmentPreviewList.LargeImageList = this.environmentImages;
            this.environmentPreviewList.Location = new System.Drawing.Point(0, 0);
            this.environmentPreviewList.Name = "listMaterials";
            this.environmentPreviewList.Size = new System.Drawing.Size(252, 442);
            this.environmentPreviewList.TabIndex = 2;
            this.environmentPreviewList.UseCompatibleStateImageBehavior = false;
            this.environmentPreviewList.Click += new System.EventHandler(this.OnEnvironmentSelectionChanged);
            this.environmentPreviewList.MouseEnter += new System.EventHandler(this.FocusEnvironmentList);
            // listContextMenu
            this.listContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMenuItem,
            this.listRenameMenuItem});
            this.listContextMenu.Name = "snapshotContextMenuStrip";
            this.listContextMenu.Size = new System.Drawing.Size(108, 48);
            // addMenuItem
            this.addMenuItem.Name = "openProject";
            this.addMenuItem.Size = new System.Drawing.Size(107, 22);
            this.addMenuItem.Text = "Open";
            this.addMenuItem.Click += new System.EventHandler(this.OnImportEnvironmentClick);
            // listRenameMenuItem
            this.listRenameMenuItem.Name = "applyProject";
            this.listRenameMenuItem.Size = new System.Drawing.Size(107, 22);
            this.listRenameMenuItem.Text = "Apply";
            this.listRenameMenuItem.Click += new System.EventHandler(this.OnDeleteEnvironmentClick);
            // environmentImages
            this.environmentImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.environmentImages.ImageSize = new System.Drawing.Size(60, 60);
            this.environmentImages.TransparentColor = System.Drawing.Color.Transparent;
            // lightingTab
            this.lightingTab.AttachedControl = this.lightingTabPanel;
            this.lightingTab.GlobalItem = false;
            this.lightingTab.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsPartEditorMaterials.Image")));
            this.lightingTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.lightingTab.Name = "MaterialsPartEditorMaterials";
            // materialsTabPanel
            this.materialsTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.materialsTabPanel.Controls.Add(this.cameraList);
            this.materialsTabPanel.Controls.Add(this.statusLabel);
            this.materialsTabPanel.Controls.Add(this.largeResolutionList);
            this.materialsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsTabPanel.Location = new System.Drawing.Point(0, 32);
            this.materialsTabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.materialsTabPanel.Name = "PanelMaterialsPartEditorOverrides";
            this.materialsTabPanel.Size = new System.Drawing.Size(252, 442);
            this.materialsTabPanel.TabIndex = 1;
            this.materialsTabPanel.TabItem = this.materialsTab;
            // cameraList
            this.cameraList.BackColor = System.Drawing.Color.White;
            this.cameraList.Border.Class = "ListViewBorder";
            this.cameraList.Border.CornerDiameter = 4;
            this.cameraList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cameraList.ContextMenuStrip = this.previewContextMenu;
            this.cameraList.DisabledBackColor = System.Drawing.Color.Empty;
            this.cameraList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraList.FocusCuesEnabled = false;
            this.cameraList.ForeColor = System.Drawing.Color.Black;
            this.cameraList.LargeImageList = this.thumbnailImageList;
            this.cameraList.Location = new System.Drawing.Point(0, 247);
            this.cameraList.Name = "listMaterialsDirect";
            this.cameraList.Size = new System.Drawing.Size(252, 195);
            this.cameraList.TabIndex = 6;
            this.cameraList.UseCompatibleStateImageBehavior = false;
            this.cameraList.SelectedIndexChanged += new System.EventHandler(this.OnCameraSelectionChanged);
            this.cameraList.DoubleClick += new System.EventHandler(this.OnCameraDoubleClick);
            // previewContextMenu
            this.previewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewOpenMenuItem,
            this.previewCopyMenuItem});
            this.previewContextMenu.Name = "snapshotContextMenuStrip";
            this.previewContextMenu.Size = new System.Drawing.Size(108, 48);
            // previewOpenMenuItem
            this.previewOpenMenuItem.Name = "createProjectDirect";
            this.previewOpenMenuItem.Size = new System.Drawing.Size(107, 22);
            this.previewOpenMenuItem.Text = "Open";
            this.previewOpenMenuItem.Click += new System.EventHandler(this.OnCameraListRefresh);
            // previewCopyMenuItem
            this.previewCopyMenuItem.Name = "applyProjectDirect";
            this.previewCopyMenuItem.Size = new System.Drawing.Size(107, 22);
            this.previewCopyMenuItem.Text = "Apply";
            this.previewCopyMenuItem.Click += new System.EventHandler(this.OnDeleteCameraClick);
            // thumbnailImageList
            this.thumbnailImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.thumbnailImageList.ImageSize = new System.Drawing.Size(60, 60);
            this.thumbnailImageList.TransparentColor = System.Drawing.Color.Transparent;
            // statusLabel
            this.statusLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Location = new System.Drawing.Point(0, 224);
            this.statusLabel.Name = "MaterialsCloudForProject";
            this.statusLabel.Size = new System.Drawing.Size(252, 23);
            this.statusLabel.TabIndex = 5;
            this.statusLabel.Text = "RhinoGold Cloud > Project";
            // largeResolutionList
            this.largeResolutionList.BackColor = System.Drawing.Color.White;
            this.largeResolutionList.Border.Class = "ListViewBorder";
            this.largeResolutionList.Border.CornerDiameter = 4;
            this.largeResolutionList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.largeResolutionList.ContextMenuStrip = this.groupContextMenu;
            this.largeResolutionList.DisabledBackColor = System.Drawing.Color.Empty;
            this.largeResolutionList.Dock = System.Windows.Forms.DockStyle.Top;
            this.largeResolutionList.FocusCuesEnabled = false;
            this.largeResolutionList.ForeColor = System.Drawing.Color.Black;
            this.largeResolutionList.LargeImageList = this.resolutionImages;
            this.largeResolutionList.Location = new System.Drawing.Point(0, 0);
            this.largeResolutionList.Name = "listMaterialsNewCloud";
            this.largeResolutionList.Size = new System.Drawing.Size(252, 224);
            this.largeResolutionList.TabIndex = 2;
            this.largeResolutionList.UseCompatibleStateImageBehavior = false;
            this.largeResolutionList.Click += new System.EventHandler(this.OnResolutionSelectionChanged);
            this.largeResolutionList.MouseEnter += new System.EventHandler(this.FocusEnvironmentList);
            // groupContextMenu
            this.groupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupAddMenuItem,
            this.groupRemoveMenuItem,
            this.groupRenameMenuItem});
            this.groupContextMenu.Name = "snapshotContextMenuStrip";
            this.groupContextMenu.Size = new System.Drawing.Size(115, 70);
            // groupAddMenuItem
            this.groupAddMenuItem.Name = "saveCloudMaterialContextStrip";
            this.groupAddMenuItem.Size = new System.Drawing.Size(114, 22);
            this.groupAddMenuItem.Text = "Open";
            this.groupAddMenuItem.Click += new System.EventHandler(this.OnAddResolutionClick);
            // groupRemoveMenuItem
            this.groupRemoveMenuItem.Name = "applyCloudMaterialContextStrip";
            this.groupRemoveMenuItem.Size = new System.Drawing.Size(114, 22);
            this.groupRemoveMenuItem.Text = "Apply";
            this.groupRemoveMenuItem.Click += new System.EventHandler(this.OnRemoveResolutionClick);
            // groupRenameMenuItem
            this.groupRenameMenuItem.Name = "groupRenameMenuItem";
            this.groupRenameMenuItem.Size = new System.Drawing.Size(114, 22);
            this.groupRenameMenuItem.Text = "Rotate";
            this.groupRenameMenuItem.Click += new System.EventHandler(this.OnRotateResolutionClick);
            // resolutionImages
            this.resolutionImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMaterialsCloudTreeView.ImageStream")));
            this.resolutionImages.TransparentColor = System.Drawing.Color.Transparent;
            this.resolutionImages.Images.SetKeyName(0, "tri.png");
            this.resolutionImages.Images.SetKeyName(1, "TrianglesSS32.png");
            this.resolutionImages.Images.SetKeyName(2, "TrianglesSS32Down.png");
            // materialsTab
            this.materialsTab.AttachedControl = this.materialsTabPanel;
            this.materialsTab.GlobalItem = false;
            this.materialsTab.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsProjectForProject.Image")));
            this.materialsTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.materialsTab.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.materialsTab.Name = "MaterialsProjectForProject";
            this.materialsTab.Tooltip = "Materials";
            // pathTextBox
            this.pathTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pathTextBox.Location = new System.Drawing.Point(0, 41);
            this.pathTextBox.Name = "txtMaterialsLoginStatus";
            this.pathTextBox.ReadOnly = true;
            this.pathTextBox.Size = new System.Drawing.Size(252, 20);
            this.pathTextBox.TabIndex = 73;
            // browseButton
            this.browseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.browseButton.BackColor = System.Drawing.Color.Transparent;
            this.browseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseButton.FocusCuesEnabled = false;
            this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsSelectedMaterialNameBox.Image")));
            this.browseButton.Location = new System.Drawing.Point(0, 0);
            this.browseButton.Name = "MaterialsSelectedMaterialNameBox";
            this.browseButton.Size = new System.Drawing.Size(252, 41);
            this.browseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.browseButton.TabIndex = 71;
            this.browseButton.Text = "material";
            this.browseButton.Click += new System.EventHandler(this.BatchRenderFiles);
            // settingsTab
            this.settingsTab.AttachedControl = this.settingsTabPanel;
            this.settingsTab.GlobalItem = false;
            this.settingsTab.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsApplyToObjectsAndModels.Image")));
            this.settingsTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.settingsTab.Name = "MaterialsApplyToObjectsAndModels";
            this.settingsTab.Click += new System.EventHandler(this.FocusSecondaryResolutionList);
            // materialTabPanel
            this.materialTabPanel.AutoScroll = true;
            this.materialTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.materialTabPanel.Controls.Add(this.dimPanelOne);
            this.materialTabPanel.Controls.Add(this.dimPanelTwo);
            this.materialTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialTabPanel.Location = new System.Drawing.Point(0, 46);
            this.materialTabPanel.Name = "PanelMaterialsPositionTile";
            this.materialTabPanel.Size = new System.Drawing.Size(252, 535);
            this.materialTabPanel.TabIndex = 0;
            this.materialTabPanel.TabItem = this.materialTab;
            // dimPanelOne
            this.dimPanelOne.AutoScroll = true;
            this.dimPanelOne.BackColor = System.Drawing.Color.Transparent;
            this.dimPanelOne.Controls.Add(this.resolutionGroup);
            this.dimPanelOne.Controls.Add(this.environmentGroup);
            this.dimPanelOne.Controls.Add(this.backgroundGroup);
            this.dimPanelOne.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimPanelOne.Location = new System.Drawing.Point(0, 44);
            this.dimPanelOne.Name = "positionImagePanel";
            this.dimPanelOne.Size = new System.Drawing.Size(252, 489);
            this.dimPanelOne.TabIndex = 85;
            // resolutionGroup
            this.resolutionGroup.BackColor = System.Drawing.Color.Transparent;
            this.resolutionGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.resolutionGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.resolutionGroup.Controls.Add(this.noStopRadio);
            this.resolutionGroup.Controls.Add(this.renderTimeRadio);
            this.resolutionGroup.Controls.Add(this.passesRadio);
            this.resolutionGroup.Controls.Add(this.minutesInputNumeric);
            this.resolutionGroup.Controls.Add(this.passesInput);
            this.resolutionGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.resolutionGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.resolutionGroup.Location = new System.Drawing.Point(0, 400);
            this.resolutionGroup.Margin = new System.Windows.Forms.Padding(0);
            this.resolutionGroup.Name = "flowPanelXYZChoice";
            this.resolutionGroup.Size = new System.Drawing.Size(252, 84);
            this.resolutionGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.resolutionGroup.Style.BackColorGradientAngle = 90;
            this.resolutionGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.resolutionGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resolutionGroup.Style.BorderBottomWidth = 1;
            this.resolutionGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.resolutionGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resolutionGroup.Style.BorderLeftWidth = 1;
            this.resolutionGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resolutionGroup.Style.BorderRightWidth = 1;
            this.resolutionGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resolutionGroup.Style.BorderTopWidth = 1;
            this.resolutionGroup.Style.CornerDiameter = 4;
            this.resolutionGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.resolutionGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.resolutionGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.resolutionGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.resolutionGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resolutionGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resolutionGroup.TabIndex = 84;
            this.resolutionGroup.Text = "3";
            // noStopRadio
            this.noStopRadio.AutoSize = true;
            this.noStopRadio.BackColor = System.Drawing.Color.Transparent;
            this.noStopRadio.Location = new System.Drawing.Point(3, 48);
            this.noStopRadio.Name = "radioButtonZ";
            this.noStopRadio.Size = new System.Drawing.Size(68, 17);
            this.noStopRadio.TabIndex = 5;
            this.noStopRadio.Text = "Normal Z";
            this.noStopRadio.UseVisualStyleBackColor = false;
            // renderTimeRadio
            this.renderTimeRadio.AutoSize = true;
            this.renderTimeRadio.BackColor = System.Drawing.Color.Transparent;
            this.renderTimeRadio.Location = new System.Drawing.Point(3, 26);
            this.renderTimeRadio.Name = "radioButtonY";
            this.renderTimeRadio.Size = new System.Drawing.Size(77, 17);
            this.renderTimeRadio.TabIndex = 4;
            this.renderTimeRadio.Text = "Saturation";
            this.renderTimeRadio.UseVisualStyleBackColor = false;
            // passesRadio
            this.passesRadio.AutoSize = true;
            this.passesRadio.BackColor = System.Drawing.Color.Transparent;
            this.passesRadio.Checked = true;
            this.passesRadio.Location = new System.Drawing.Point(3, 3);
            this.passesRadio.Name = "radioButtonX";
            this.passesRadio.Size = new System.Drawing.Size(74, 17);
            this.passesRadio.TabIndex = 3;
            this.passesRadio.TabStop = true;
            this.passesRadio.Text = "Diffuse Tint";
            this.passesRadio.UseVisualStyleBackColor = false;
            // minutesInputNumeric
            this.minutesInputNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minutesInputNumeric.Location = new System.Drawing.Point(180, 23);
            this.minutesInputNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.minutesInputNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minutesInputNumeric.Name = "flowPanelXY";
            this.minutesInputNumeric.Size = new System.Drawing.Size(63, 20);
            this.minutesInputNumeric.TabIndex = 2;
            this.minutesInputNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.minutesInputNumeric.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.minutesInputNumeric.ValueChanged += new System.EventHandler(this.ApplySettings);
            // passesInput
            this.passesInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.passesInput.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.passesInput.Location = new System.Drawing.Point(180, 0);
            this.passesInput.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.passesInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.passesInput.Name = "flowPanelX";
            this.passesInput.Size = new System.Drawing.Size(63, 20);
            this.passesInput.TabIndex = 1;
            this.passesInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.passesInput.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.passesInput.ValueChanged += new System.EventHandler(this.ApplySettings);
            // environmentGroup
            this.environmentGroup.BackColor = System.Drawing.Color.Transparent;
            this.environmentGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.environmentGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.environmentGroup.Controls.Add(this.environmentList);
            this.environmentGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.environmentGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.environmentGroup.Location = new System.Drawing.Point(0, 200);
            this.environmentGroup.Name = "MaterialsBounds";
            this.environmentGroup.Size = new System.Drawing.Size(252, 200);
            this.environmentGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.environmentGroup.Style.BackColorGradientAngle = 90;
            this.environmentGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.environmentGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.environmentGroup.Style.BorderBottomWidth = 1;
            this.environmentGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.environmentGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.environmentGroup.Style.BorderLeftWidth = 1;
            this.environmentGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.environmentGroup.Style.BorderRightWidth = 1;
            this.environmentGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.environmentGroup.Style.BorderTopWidth = 1;
            this.environmentGroup.Style.CornerDiameter = 4;
            this.environmentGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.environmentGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.environmentGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.environmentGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.environmentGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.environmentGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.environmentGroup.TabIndex = 83;
            this.environmentGroup.Text = "Materials";
            this.environmentGroup.Click += new System.EventHandler(this.OnNoOpClick);
            // environmentList
            this.environmentList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.environmentList.BackColor = System.Drawing.Color.White;
            this.environmentList.Border.Class = "ListViewBorder";
            this.environmentList.Border.CornerDiameter = 4;
            this.environmentList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.environmentList.ContextMenuStrip = this.listContextMenu;
            this.environmentList.DisabledBackColor = System.Drawing.Color.Empty;
            this.environmentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.environmentList.FocusCuesEnabled = false;
            this.environmentList.ForeColor = System.Drawing.Color.Black;
            this.environmentList.LargeImageList = this.environmentImages;
            this.environmentList.Location = new System.Drawing.Point(0, 0);
            this.environmentList.Name = "listMaterialsBounds";
            this.environmentList.Size = new System.Drawing.Size(246, 179);
            this.environmentList.TabIndex = 2;
            this.environmentList.UseCompatibleStateImageBehavior = false;
            this.environmentList.Click += new System.EventHandler(this.OnEnvironmentSelectionChanged);
            this.environmentList.MouseEnter += new System.EventHandler(this.FocusEnvironmentList);
            // backgroundGroup
            this.backgroundGroup.BackColor = System.Drawing.Color.Transparent;
            this.backgroundGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.backgroundGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.backgroundGroup.Controls.Add(this.materialsList);
            this.backgroundGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.backgroundGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.backgroundGroup.Location = new System.Drawing.Point(0, 0);
            this.backgroundGroup.Name = "flowMaterialsPositionTile";
            this.backgroundGroup.Size = new System.Drawing.Size(252, 200);
            this.backgroundGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.backgroundGroup.Style.BackColorGradientAngle = 90;
            this.backgroundGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.backgroundGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.backgroundGroup.Style.BorderBottomWidth = 1;
            this.backgroundGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.backgroundGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.backgroundGroup.Style.BorderLeftWidth = 1;
            this.backgroundGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.backgroundGroup.Style.BorderRightWidth = 1;
            this.backgroundGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.backgroundGroup.Style.BorderTopWidth = 1;
            this.backgroundGroup.Style.CornerDiameter = 4;
            this.backgroundGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.backgroundGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.backgroundGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.backgroundGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.backgroundGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.backgroundGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.backgroundGroup.TabIndex = 82;
            this.backgroundGroup.Text = "Repitition";
            // materialsList
            this.materialsList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.materialsList.BackColor = System.Drawing.Color.White;
            this.materialsList.Border.Class = "ListViewBorder";
            this.materialsList.Border.CornerDiameter = 4;
            this.materialsList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.materialsList.ContextMenuStrip = this.groupContextMenu;
            this.materialsList.DisabledBackColor = System.Drawing.Color.Empty;
            this.materialsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsList.FocusCuesEnabled = false;
            this.materialsList.ForeColor = System.Drawing.Color.Black;
            this.materialsList.LargeImageList = this.resolutionImages;
            this.materialsList.Location = new System.Drawing.Point(0, 0);
            this.materialsList.Name = "listMaterialsRepitition";
            this.materialsList.Size = new System.Drawing.Size(246, 179);
            this.materialsList.TabIndex = 0;
            this.materialsList.UseCompatibleStateImageBehavior = false;
            this.materialsList.Click += new System.EventHandler(this.OnResolutionSelectionChanged);
            this.materialsList.MouseEnter += new System.EventHandler(this.FocusEnvironmentList);
            // dimPanelTwo
            this.dimPanelTwo.BackColor = System.Drawing.Color.Transparent;
            this.dimPanelTwo.Controls.Add(this.primaryButton);
            this.dimPanelTwo.Controls.Add(this.secondaryButton);
            this.dimPanelTwo.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimPanelTwo.Location = new System.Drawing.Point(0, 0);
            this.dimPanelTwo.Name = "flowPanelPositionTile";
            this.dimPanelTwo.Padding = new System.Windows.Forms.Padding(5);
            this.dimPanelTwo.Size = new System.Drawing.Size(252, 44);
            this.dimPanelTwo.TabIndex = 86;
            // primaryButton
            this.primaryButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.primaryButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.primaryButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.primaryButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMaterialsClear.Image")));
            this.primaryButton.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.primaryButton.Location = new System.Drawing.Point(5, 5);
            this.primaryButton.Name = "btnMaterialsClear";
            this.primaryButton.Size = new System.Drawing.Size(186, 34);
            this.primaryButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.primaryButton.TabIndex = 65;
            this.primaryButton.Text = "material";
            this.primaryButton.Click += new System.EventHandler(this.RenderToEditor);
            // secondaryButton
            this.secondaryButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.secondaryButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.secondaryButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.secondaryButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMaterialsUnsetAll.Image")));
            this.secondaryButton.Location = new System.Drawing.Point(200, 5);
            this.secondaryButton.Name = "btnMaterialsUnsetAll";
            this.secondaryButton.Size = new System.Drawing.Size(47, 34);
            this.secondaryButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.secondaryButton.TabIndex = 69;
            this.secondaryButton.Click += new System.EventHandler(this.RunRenderCommand);
            // materialTab
            this.materialTab.AttachedControl = this.materialTabPanel;
            this.materialTab.GlobalItem = false;
            this.materialTab.Image = ((System.Drawing.Image)(resources.GetObject("MaterialsPositionTile.Image")));
            this.materialTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.materialTab.Name = "MaterialsPositionTile";
            this.materialTab.Click += new System.EventHandler(this.FocusPrimaryResolutionList);
            // menuButtonItem
            this.menuButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("menuButtonItem.Image")));
            this.menuButtonItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.menuButtonItem.Name = "menuButtonItem";
            this.menuButtonItem.Click += new System.EventHandler(this.RunLibraryScript);
            // optionsButtonItem
            this.optionsButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsButtonItem.Image")));
            this.optionsButtonItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.optionsButtonItem.Name = "optionsButtonItem";
            this.optionsButtonItem.Text = "X";
            this.optionsButtonItem.Click += new System.EventHandler(this.ResetSceneAndClosePanel);
            // headerPanel
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "panelPartMaterial";
            this.headerPanel.Size = new System.Drawing.Size(255, 17);
            this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.headerPanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.headerPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.TabIndex = 9;
            this.headerPanel.Text = "expandablePanel1";
            // emptyStatePanel
            this.emptyStatePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyStatePanel.AutoScroll = true;
            this.emptyStatePanel.Controls.Add(this.mainTabControl);
            this.emptyStatePanel.Location = new System.Drawing.Point(0, 17);
            this.emptyStatePanel.MinimumSize = new System.Drawing.Size(150, 580);
            this.emptyStatePanel.Name = "panel2";
            this.emptyStatePanel.Size = new System.Drawing.Size(252, 581);
            this.emptyStatePanel.TabIndex = 9;
            // RenderStudioPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.emptyStatePanel);
            this.Controls.Add(this.headerPanel);
            this.MinimumSize = new System.Drawing.Size(0, 580);
            this.Name = "RenderStudioPanel";
            this.Size = new System.Drawing.Size(255, 600);
            this.Load += new System.EventHandler(this.OnPanelLoad);
            this.VisibleChanged += new System.EventHandler(this.HandleNoOp);
            this.Resize += new System.EventHandler(this.ReloadMaterialLibrary);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.renderTabPanel.ResumeLayout(false);
            this.materialContextMenu.ResumeLayout(false);
            this.buttonBarPanel.ResumeLayout(false);
            this.settingsTabPanel.ResumeLayout(false);
            this.settingsTabPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewTabControl)).EndInit();
            this.previewTabControl.ResumeLayout(false);
            this.outputTabPanel.ResumeLayout(false);
            this.outputTabPanel.PerformLayout();
            this.cameraTabPanel.ResumeLayout(false);
            this.stopConditionGroup.ResumeLayout(false);
            this.qualityGroup.ResumeLayout(false);
            this.samplingGroup.ResumeLayout(false);
            this.samplingGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passesNumeric)).EndInit();
            this.lightingTabPanel.ResumeLayout(false);
            this.listContextMenu.ResumeLayout(false);
            this.materialsTabPanel.ResumeLayout(false);
            this.previewContextMenu.ResumeLayout(false);
            this.groupContextMenu.ResumeLayout(false);
            this.materialTabPanel.ResumeLayout(false);
            this.dimPanelOne.ResumeLayout(false);
            this.resolutionGroup.ResumeLayout(false);
            this.resolutionGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minutesInputNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passesInput)).EndInit();
            this.environmentGroup.ResumeLayout(false);
            this.backgroundGroup.ResumeLayout(false);
            this.dimPanelTwo.ResumeLayout(false);
            this.emptyStatePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
