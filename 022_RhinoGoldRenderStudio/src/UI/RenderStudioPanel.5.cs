/*
 * Builds the panel's controls: a toolbar strip above a scrolling host that holds nested tab pages,
 * with each control's events wired to the class's handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Instrumentation;
using EmbeddedStrings;

namespace RhinoGoldRenderStudio.UI
{
    /// <summary>
    /// Represents the RhinoGold Render Studio panel.
    /// </summary>
    public partial class RenderStudioPanel : UserControl
    {
        #region Initialization Methods
        /// <summary>
        /// Layout stays suspended while properties are set and resumes only at the end, so dock and
        /// anchor positions aren't recalculated after every single change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenderStudioPanel));
            this.mainTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.secondTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.groundGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.sliderValueLabel = new System.Windows.Forms.Label();
            this.heightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.renderGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ResolutionsLargeList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.environmentContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.environmentEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentRenameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResolutionImages = new System.Windows.Forms.ImageList(this.components);
            this.lightingGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.EnvironmentsLargeList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.materialContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnvironmentImages = new System.Windows.Forms.ImageList(this.components);
            this.rightPanel = new System.Windows.Forms.Panel();
            this.primaryButton = new DevComponents.DotNetBar.ButtonX();
            this.secondaryButton = new DevComponents.DotNetBar.ButtonX();
            this.secondTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.TabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.MaterialsList = new ListViewCollapse();
            this.listContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.MaterialsPanel = new DevComponents.DotNetBar.PanelEx();
            this.ButtonBar = new DevComponents.DotNetBar.PanelEx();
            this.HideButton = new DevComponents.DotNetBar.ButtonX();
            this.GemsButton = new DevComponents.DotNetBar.ButtonX();
            this.MetalsButton = new DevComponents.DotNetBar.ButtonX();
            this.GroundButton = new DevComponents.DotNetBar.ButtonX();
            this.groundPlaneCheckBox = new DevComponents.DotNetBar.CheckBoxItem();
            this.shadowCheckBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.shadowOnlyCheckBox = new DevComponents.DotNetBar.CheckBoxItem();
            this.brightnessSliderItem = new DevComponents.DotNetBar.SliderItem();
            this.mainTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.previewTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cameraGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.knobLayout = new System.Windows.Forms.TableLayoutPanel();
            this.azimuthKnob = new DevComponents.Instrumentation.KnobControl();
            this.altitudeSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.sliderLayout = new System.Windows.Forms.TableLayoutPanel();
            this.sliderMinLabel = new System.Windows.Forms.Label();
            this.sunSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.previewTab = new DevComponents.DotNetBar.SuperTabItem();
            this.settingsTabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.detailTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.materialPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.filterTextBox = new System.Windows.Forms.TextBox();
            this.renderButton = new DevComponents.DotNetBar.ButtonX();
            this.materialTab = new DevComponents.DotNetBar.SuperTabItem();
            this.detailThirdPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.backgroundGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.environmentRadioButton = new System.Windows.Forms.RadioButton();
            this.imageRadioButton = new System.Windows.Forms.RadioButton();
            this.solidRadioButton = new System.Windows.Forms.RadioButton();
            this.sunGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.showGridCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.sunEnabledCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groundEnabledCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.resolutionGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.sliderMaxLabel = new System.Windows.Forms.Label();
            this.scaleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.detailThirdTab = new DevComponents.DotNetBar.SuperTabItem();
            this.detailFirstPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cameraListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.thumbnailContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.thumbnailOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thumbnailSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thumbnailImageList = new System.Windows.Forms.ImageList(this.components);
            this.statusLabel = new DevComponents.DotNetBar.LabelX();
            this.ResolutionsSmallList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.detailFirstTab = new DevComponents.DotNetBar.SuperTabItem();
            this.detailSecondPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.EnvironmentsSmallList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.detailSecondTab = new DevComponents.DotNetBar.SuperTabItem();
            this.LibraryPathBox = new System.Windows.Forms.TextBox();
            this.browseButton = new DevComponents.DotNetBar.ButtonX();
            this.settingsTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.presetButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.toolbarPanel = new DevComponents.DotNetBar.PanelEx();
            this.buttonTips = new System.Windows.Forms.ToolTip(this.components);
            this.hostPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.secondTabPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.groundGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).BeginInit();
            this.renderGroup.SuspendLayout();
            this.environmentContextMenu.SuspendLayout();
            this.lightingGroup.SuspendLayout();
            this.materialContextMenu.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.TabPanel.SuspendLayout();
            this.listContextMenu.SuspendLayout();
            this.ButtonBar.SuspendLayout();
            this.previewTabPanel.SuspendLayout();
            this.cameraGroup.SuspendLayout();
            this.knobLayout.SuspendLayout();
            this.sliderLayout.SuspendLayout();
            this.settingsTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTabControl)).BeginInit();
            this.detailTabControl.SuspendLayout();
            this.materialPanel.SuspendLayout();
            this.detailThirdPanel.SuspendLayout();
            this.backgroundGroup.SuspendLayout();
            this.sunGroup.SuspendLayout();
            this.resolutionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumericUpDown)).BeginInit();
            this.detailFirstPanel.SuspendLayout();
            this.thumbnailContextMenu.SuspendLayout();
            this.detailSecondPanel.SuspendLayout();
            this.hostPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.BackColor = System.Drawing.Color.Transparent;
            this.mainTabControl.CloseButtonOnTabsAlwaysDisplayed = false;
            this.mainTabControl.ControlBox.CloseBox.Name = EmbeddedStringTable.ReadString(9106);
            this.mainTabControl.ControlBox.MenuBox.Name = EmbeddedStringTable.ReadString(9106);
            this.mainTabControl.ControlBox.Name = EmbeddedStringTable.ReadString(9106);
            this.mainTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mainTabControl.ControlBox.MenuBox,
            this.mainTabControl.ControlBox.CloseBox});
            this.mainTabControl.Controls.Add(this.TabPanel);
            this.mainTabControl.Controls.Add(this.secondTabPanel);
            this.mainTabControl.Controls.Add(this.previewTabPanel);
            this.mainTabControl.Controls.Add(this.settingsTabPanel);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.ForeColor = System.Drawing.Color.Black;
            this.mainTabControl.HorizontalText = false;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = EmbeddedStringTable.ReadString(9139);
            this.mainTabControl.ReorderTabsEnabled = false;
            this.mainTabControl.SelectedTabFont = new System.Drawing.Font(EmbeddedStringTable.ReadString(9170), 8.25F, System.Drawing.FontStyle.Bold);
            this.mainTabControl.SelectedTabIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(257, 580);
            this.mainTabControl.TabCloseButtonHot = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(9211))));
            this.mainTabControl.TabCloseButtonNormal = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(9278))));
            this.mainTabControl.TabCloseButtonPressed = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(9351))));
            this.mainTabControl.TabFont = new System.Drawing.Font(EmbeddedStringTable.ReadString(9170), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.TabHorizontalSpacing = 4;
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLineFit;
            this.mainTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mainTabItem,
            this.secondTabItem,
            this.previewTab,
            this.settingsTabItem,
            this.presetButtonItem});
            this.mainTabControl.TabStripTabStop = false;
            this.mainTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.mainTabControl.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // secondTabPanel
            // 
            this.secondTabPanel.AutoScroll = true;
            this.secondTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.secondTabPanel.Controls.Add(this.leftPanel);
            this.secondTabPanel.Controls.Add(this.rightPanel);
            this.secondTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondTabPanel.Location = new System.Drawing.Point(0, 46);
            this.secondTabPanel.Name = EmbeddedStringTable.ReadString(9426);
            this.secondTabPanel.Size = new System.Drawing.Size(257, 534);
            this.secondTabPanel.TabIndex = 0;
            this.secondTabPanel.TabItem = this.secondTabItem;
            this.secondTabPanel.Visible = false;
            // 
            // leftPanel
            // 
            this.leftPanel.AutoScroll = true;
            this.leftPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftPanel.Controls.Add(this.groundGroup);
            this.leftPanel.Controls.Add(this.renderGroup);
            this.leftPanel.Controls.Add(this.lightingGroup);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftPanel.Location = new System.Drawing.Point(0, 44);
            this.leftPanel.Name = EmbeddedStringTable.ReadString(9479);
            this.leftPanel.Size = new System.Drawing.Size(257, 465);
            this.leftPanel.TabIndex = 85;
            // 
            // groundGroup
            // 
            this.groundGroup.BackColor = System.Drawing.Color.Transparent;
            this.groundGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.groundGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groundGroup.Controls.Add(this.sliderValueLabel);
            this.groundGroup.Controls.Add(this.heightNumericUpDown);
            this.groundGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.groundGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.groundGroup.Location = new System.Drawing.Point(0, 400);
            this.groundGroup.Margin = new System.Windows.Forms.Padding(0);
            this.groundGroup.Name = EmbeddedStringTable.ReadString(9538);
            this.groundGroup.Size = new System.Drawing.Size(257, 52);
            this.groundGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groundGroup.Style.BackColorGradientAngle = 90;
            this.groundGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groundGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groundGroup.Style.BorderBottomWidth = 1;
            this.groundGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groundGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groundGroup.Style.BorderLeftWidth = 1;
            this.groundGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groundGroup.Style.BorderRightWidth = 1;
            this.groundGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groundGroup.Style.BorderTopWidth = 1;
            this.groundGroup.Style.CornerDiameter = 4;
            this.groundGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groundGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groundGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groundGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groundGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groundGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groundGroup.TabIndex = 84;
            this.groundGroup.Text = EmbeddedStringTable.ReadString(9585);
            this.groundGroup.Visible = false;
            // 
            // sliderValueLabel
            // 
            this.sliderValueLabel.AutoSize = true;
            this.sliderValueLabel.Location = new System.Drawing.Point(3, 6);
            this.sliderValueLabel.Name = EmbeddedStringTable.ReadString(9600);
            this.sliderValueLabel.Size = new System.Drawing.Size(41, 13);
            this.sliderValueLabel.TabIndex = 2;
            this.sliderValueLabel.Text = EmbeddedStringTable.ReadString(7817);
            // 
            // heightNumericUpDown
            // 
            this.heightNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.heightNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.heightNumericUpDown.Location = new System.Drawing.Point(185, 4);
            this.heightNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.heightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.heightNumericUpDown.Name = EmbeddedStringTable.ReadString(9621);
            this.heightNumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.heightNumericUpDown.TabIndex = 1;
            this.heightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // renderGroup
            // 
            this.renderGroup.BackColor = System.Drawing.Color.Transparent;
            this.renderGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.renderGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.renderGroup.Controls.Add(this.ResolutionsLargeList);
            this.renderGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.renderGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.renderGroup.Location = new System.Drawing.Point(0, 200);
            this.renderGroup.Name = EmbeddedStringTable.ReadString(9674);
            this.renderGroup.Size = new System.Drawing.Size(257, 200);
            this.renderGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.renderGroup.Style.BackColorGradientAngle = 90;
            this.renderGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.renderGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.renderGroup.Style.BorderBottomWidth = 1;
            this.renderGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.renderGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.renderGroup.Style.BorderLeftWidth = 1;
            this.renderGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.renderGroup.Style.BorderRightWidth = 1;
            this.renderGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.renderGroup.Style.BorderTopWidth = 1;
            this.renderGroup.Style.CornerDiameter = 4;
            this.renderGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.renderGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.renderGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.renderGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.renderGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.renderGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.renderGroup.TabIndex = 82;
            this.renderGroup.Text = EmbeddedStringTable.ReadString(8680);
            this.renderGroup.Visible = false;
            // 
            // ResolutionsLargeList
            // 
            this.ResolutionsLargeList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ResolutionsLargeList.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ResolutionsLargeList.Border.Class = EmbeddedStringTable.ReadString(9715);
            this.ResolutionsLargeList.Border.CornerDiameter = 4;
            this.ResolutionsLargeList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ResolutionsLargeList.ContextMenuStrip = this.environmentContextMenu;
            this.ResolutionsLargeList.DisabledBackColor = System.Drawing.Color.Empty;
            this.ResolutionsLargeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResolutionsLargeList.FocusCuesEnabled = false;
            this.ResolutionsLargeList.ForeColor = System.Drawing.Color.Black;
            this.ResolutionsLargeList.LargeImageList = this.ResolutionImages;
            this.ResolutionsLargeList.Location = new System.Drawing.Point(0, 0);
            this.ResolutionsLargeList.Name = EmbeddedStringTable.ReadString(9744);
            this.ResolutionsLargeList.Size = new System.Drawing.Size(251, 179);
            this.ResolutionsLargeList.TabIndex = 0;
            this.ResolutionsLargeList.UseCompatibleStateImageBehavior = false;
            this.ResolutionsLargeList.Click += new System.EventHandler(this.OnResolutionSelectionChanged);
            this.ResolutionsLargeList.MouseEnter += new System.EventHandler(this.OnCustomListEnter);
            // 
            // environmentContextMenu
            // 
            this.environmentContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.environmentEditMenuItem,
            this.environmentRenameMenuItem,
            this.DeleteMenuItem});
            this.environmentContextMenu.Name = EmbeddedStringTable.ReadString(9783);
            this.environmentContextMenu.Size = new System.Drawing.Size(115, 70);
            // 
            // environmentEditMenuItem
            // 
            this.environmentEditMenuItem.Name = EmbeddedStringTable.ReadString(9836);
            this.environmentEditMenuItem.Size = new System.Drawing.Size(114, 22);
            this.environmentEditMenuItem.Text = EmbeddedStringTable.ReadString(8326);
            this.environmentEditMenuItem.Click += new System.EventHandler(this.OnAddResolutionClicked);
            // 
            // environmentRenameMenuItem
            // 
            this.environmentRenameMenuItem.Name = EmbeddedStringTable.ReadString(9877);
            this.environmentRenameMenuItem.Size = new System.Drawing.Size(114, 22);
            this.environmentRenameMenuItem.Text = EmbeddedStringTable.ReadString(9924);
            this.environmentRenameMenuItem.Click += new System.EventHandler(this.ApplySelectedResolutions);
            // 
            // DeleteMenuItem
            // 
            this.DeleteMenuItem.Name = EmbeddedStringTable.ReadString(9937);
            this.DeleteMenuItem.Size = new System.Drawing.Size(114, 22);
            this.DeleteMenuItem.Text = EmbeddedStringTable.ReadString(9986);
            this.DeleteMenuItem.Click += new System.EventHandler(this.OnReverseResolutionClicked);
            // 
            // ResolutionImages
            // 
            this.ResolutionImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(EmbeddedStringTable.ReadString(10001))));
            this.ResolutionImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ResolutionImages.Images.SetKeyName(0, EmbeddedStringTable.ReadString(10066));
            this.ResolutionImages.Images.SetKeyName(1, EmbeddedStringTable.ReadString(10129));
            this.ResolutionImages.Images.SetKeyName(2, EmbeddedStringTable.ReadString(10190));
            // 
            // lightingGroup
            // 
            this.lightingGroup.BackColor = System.Drawing.Color.Transparent;
            this.lightingGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.lightingGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lightingGroup.Controls.Add(this.EnvironmentsLargeList);
            this.lightingGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.lightingGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.lightingGroup.Location = new System.Drawing.Point(0, 0);
            this.lightingGroup.Name = EmbeddedStringTable.ReadString(10247);
            this.lightingGroup.Size = new System.Drawing.Size(257, 200);
            this.lightingGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lightingGroup.Style.BackColorGradientAngle = 90;
            this.lightingGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lightingGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightingGroup.Style.BorderBottomWidth = 1;
            this.lightingGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lightingGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightingGroup.Style.BorderLeftWidth = 1;
            this.lightingGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightingGroup.Style.BorderRightWidth = 1;
            this.lightingGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightingGroup.Style.BorderTopWidth = 1;
            this.lightingGroup.Style.CornerDiameter = 4;
            this.lightingGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lightingGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lightingGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lightingGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lightingGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lightingGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lightingGroup.TabIndex = 83;
            this.lightingGroup.Text = EmbeddedStringTable.ReadString(10292);
            this.lightingGroup.Visible = false;
            this.lightingGroup.Click += new System.EventHandler(this.HandleNoOpChange);
            // 
            // EnvironmentsLargeList
            // 
            this.EnvironmentsLargeList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.EnvironmentsLargeList.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.EnvironmentsLargeList.Border.Class = EmbeddedStringTable.ReadString(9715);
            this.EnvironmentsLargeList.Border.CornerDiameter = 4;
            this.EnvironmentsLargeList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.EnvironmentsLargeList.ContextMenuStrip = this.materialContextMenu;
            this.EnvironmentsLargeList.DisabledBackColor = System.Drawing.Color.Empty;
            this.EnvironmentsLargeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnvironmentsLargeList.FocusCuesEnabled = false;
            this.EnvironmentsLargeList.ForeColor = System.Drawing.Color.Black;
            this.EnvironmentsLargeList.LargeImageList = this.EnvironmentImages;
            this.EnvironmentsLargeList.Location = new System.Drawing.Point(0, 0);
            this.EnvironmentsLargeList.Name = EmbeddedStringTable.ReadString(10315);
            this.EnvironmentsLargeList.Size = new System.Drawing.Size(251, 179);
            this.EnvironmentsLargeList.TabIndex = 2;
            this.EnvironmentsLargeList.UseCompatibleStateImageBehavior = false;
            this.EnvironmentsLargeList.Click += new System.EventHandler(this.SyncResolutionSelection);
            this.EnvironmentsLargeList.MouseEnter += new System.EventHandler(this.OnCustomListEnter);
            // 
            // materialContextMenu
            // 
            this.materialContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewItemMenuItem,
            this.EditMenuItem});
            this.materialContextMenu.Name = EmbeddedStringTable.ReadString(10356);
            this.materialContextMenu.Size = new System.Drawing.Size(108, 48);
            // 
            // NewItemMenuItem
            // 
            this.NewItemMenuItem.Name = EmbeddedStringTable.ReadString(10411);
            this.NewItemMenuItem.Size = new System.Drawing.Size(107, 22);
            this.NewItemMenuItem.Text = EmbeddedStringTable.ReadString(8326);
            this.NewItemMenuItem.Click += new System.EventHandler(this.OnImportResolutionClicked);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.Name = EmbeddedStringTable.ReadString(10454);
            this.EditMenuItem.Size = new System.Drawing.Size(107, 22);
            this.EditMenuItem.Text = EmbeddedStringTable.ReadString(9924);
            this.EditMenuItem.Click += new System.EventHandler(this.OnDeleteResolutionClicked);
            // 
            // EnvironmentImages
            // 
            this.EnvironmentImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.EnvironmentImages.ImageSize = new System.Drawing.Size(60, 60);
            this.EnvironmentImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightPanel.Controls.Add(this.primaryButton);
            this.rightPanel.Controls.Add(this.secondaryButton);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightPanel.Location = new System.Drawing.Point(0, 0);
            this.rightPanel.Name = EmbeddedStringTable.ReadString(10503);
            this.rightPanel.Padding = new System.Windows.Forms.Padding(5);
            this.rightPanel.Size = new System.Drawing.Size(257, 44);
            this.rightPanel.TabIndex = 86;
            // 
            // primaryButton
            // 
            this.primaryButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.primaryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.primaryButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.primaryButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(10538))));
            this.primaryButton.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.primaryButton.Location = new System.Drawing.Point(5, 5);
            this.primaryButton.Name = EmbeddedStringTable.ReadString(10575);
            this.primaryButton.Size = new System.Drawing.Size(191, 34);
            this.primaryButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.primaryButton.TabIndex = 65;
            this.primaryButton.Text = EmbeddedStringTable.ReadString(10600);
            this.primaryButton.Click += new System.EventHandler(this.OnRenderClick);
            // 
            // secondaryButton
            // 
            this.secondaryButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.secondaryButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.secondaryButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.secondaryButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(10613))));
            this.secondaryButton.Location = new System.Drawing.Point(205, 5);
            this.secondaryButton.Name = EmbeddedStringTable.ReadString(10666);
            this.secondaryButton.Size = new System.Drawing.Size(47, 34);
            this.secondaryButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.secondaryButton.TabIndex = 69;
            this.secondaryButton.Click += new System.EventHandler(this.OnRunRenderScriptClick);
            // 
            // secondTabItem
            // 
            this.secondTabItem.AttachedControl = this.secondTabPanel;
            this.secondTabItem.GlobalItem = false;
            this.secondTabItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(10707))));
            this.secondTabItem.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.secondTabItem.Name = EmbeddedStringTable.ReadString(10770);
            this.secondTabItem.Click += new System.EventHandler(this.FocusPrimaryList);
            // 
            // TabPanel
            // 
            this.TabPanel.AutoScroll = true;
            this.TabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.TabPanel.Controls.Add(this.MaterialsList);
            this.TabPanel.Controls.Add(this.MaterialsPanel);
            this.TabPanel.Controls.Add(this.ButtonBar);
            this.TabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPanel.Location = new System.Drawing.Point(0, 46);
            this.TabPanel.Name = EmbeddedStringTable.ReadString(10821);
            this.TabPanel.Size = new System.Drawing.Size(257, 534);
            this.TabPanel.TabIndex = 0;
            this.TabPanel.TabItem = this.mainTabItem;
            // 
            // MaterialsList
            // 
            this.MaterialsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MaterialsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MaterialsList.Collapsible = true;
            this.MaterialsList.ContextMenuStrip = this.listContextMenu;
            this.MaterialsList.LargeImageList = this.largeImageList;
            this.MaterialsList.Location = new System.Drawing.Point(0, 96);
            this.MaterialsList.Name = EmbeddedStringTable.ReadString(10880);
            this.MaterialsList.Size = new System.Drawing.Size(274, 438);
            this.MaterialsList.TabIndex = 8;
            this.MaterialsList.UseCompatibleStateImageBehavior = false;
            this.MaterialsList.OnMouseClickNoItem += new System.EventHandler(this.OnListMouseUp);
            this.MaterialsList.SelectedIndexChanged += new System.EventHandler(this.UpdateEditButtons);
            this.MaterialsList.Click += new System.EventHandler(this.OnPresetSelectionChanged);
            this.MaterialsList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnListKeyDown);
            this.MaterialsList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShowEditorPanels);
            this.MaterialsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ApplySelectedMaterial);
            this.MaterialsList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RecordDragOrigin);
            this.MaterialsList.MouseEnter += new System.EventHandler(this.OnFirstShown);
            this.MaterialsList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StartItemDrag);
            this.MaterialsList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ResetDragOrigin);
            // 
            // listContextMenu
            // 
            this.listContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteMenuItem,
            this.exportMenuItem,
            this.importMenuItem,
            this.renameMenuItem,
            this.duplicateMenuItem,
            this.refreshMenuItem,
            this.moveMenuItem});
            this.listContextMenu.Name = EmbeddedStringTable.ReadString(10915);
            this.listContextMenu.Size = new System.Drawing.Size(224, 214);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(10956))));
            this.deleteMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteMenuItem.Name = EmbeddedStringTable.ReadString(11009);
            this.deleteMenuItem.Size = new System.Drawing.Size(223, 30);
            this.deleteMenuItem.Text = EmbeddedStringTable.ReadString(11050);
            this.deleteMenuItem.Click += new System.EventHandler(this.AddMaterialFile);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11103))));
            this.exportMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exportMenuItem.Name = EmbeddedStringTable.ReadString(11146);
            this.exportMenuItem.Size = new System.Drawing.Size(223, 30);
            this.exportMenuItem.Text = EmbeddedStringTable.ReadString(11177);
            this.exportMenuItem.Visible = false;
            this.exportMenuItem.Click += new System.EventHandler(this.OnDeleteMenuClick);
            // 
            // importMenuItem
            // 
            this.importMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11208))));
            this.importMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.importMenuItem.Name = EmbeddedStringTable.ReadString(11257);
            this.importMenuItem.Size = new System.Drawing.Size(223, 30);
            this.importMenuItem.Text = EmbeddedStringTable.ReadString(11294);
            this.importMenuItem.Visible = false;
            this.importMenuItem.Click += new System.EventHandler(this.DuplicateSelectedMaterials);
            // 
            // renameMenuItem
            // 
            this.renameMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11313))));
            this.renameMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.renameMenuItem.Name = EmbeddedStringTable.ReadString(11356);
            this.renameMenuItem.Size = new System.Drawing.Size(223, 30);
            this.renameMenuItem.Text = EmbeddedStringTable.ReadString(11387);
            this.renameMenuItem.Click += new System.EventHandler(this.RunRenderScript);
            // 
            // duplicateMenuItem
            // 
            this.duplicateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11418))));
            this.duplicateMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.duplicateMenuItem.Name = EmbeddedStringTable.ReadString(11467);
            this.duplicateMenuItem.Size = new System.Drawing.Size(223, 30);
            this.duplicateMenuItem.Text = EmbeddedStringTable.ReadString(11504);
            this.duplicateMenuItem.Visible = false;
            this.duplicateMenuItem.Click += new System.EventHandler(this.RenameSelectedFolder);
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11525))));
            this.refreshMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshMenuItem.Name = EmbeddedStringTable.ReadString(11614);
            this.refreshMenuItem.Size = new System.Drawing.Size(223, 30);
            this.refreshMenuItem.Text = EmbeddedStringTable.ReadString(11691);
            this.refreshMenuItem.Visible = false;
            this.refreshMenuItem.Click += new System.EventHandler(this.DeleteSelectedFolder);
            // 
            // moveMenuItem
            // 
            this.moveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11718))));
            this.moveMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.moveMenuItem.Name = EmbeddedStringTable.ReadString(11769);
            this.moveMenuItem.Size = new System.Drawing.Size(223, 30);
            this.moveMenuItem.Text = EmbeddedStringTable.ReadString(11808);
            this.moveMenuItem.Click += new System.EventHandler(this.OpenMaterialsFolder);
            // 
            // largeImageList
            // 
            this.largeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeImageList.ImageSize = new System.Drawing.Size(60, 60);
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MaterialsPanel
            // 
            this.MaterialsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.MaterialsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MaterialsPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.MaterialsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MaterialsPanel.Location = new System.Drawing.Point(0, 55);
            this.MaterialsPanel.Name = EmbeddedStringTable.ReadString(11831);
            this.MaterialsPanel.Size = new System.Drawing.Size(257, 42);
            this.MaterialsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.MaterialsPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MaterialsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.MaterialsPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.MaterialsPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.MaterialsPanel.Style.GradientAngle = 90;
            this.MaterialsPanel.TabIndex = 9;
            this.MaterialsPanel.MouseEnter += new System.EventHandler(this.OnFirstShown);
            // 
            // ButtonBar
            // 
            this.ButtonBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonBar.Controls.Add(this.HideButton);
            this.ButtonBar.Controls.Add(this.GemsButton);
            this.ButtonBar.Controls.Add(this.MetalsButton);
            this.ButtonBar.Controls.Add(this.GroundButton);
            this.ButtonBar.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonBar.Location = new System.Drawing.Point(0, 0);
            this.ButtonBar.Name = EmbeddedStringTable.ReadString(11870);
            this.ButtonBar.Size = new System.Drawing.Size(257, 55);
            this.ButtonBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ButtonBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ButtonBar.Style.GradientAngle = 90;
            this.ButtonBar.TabIndex = 6;
            this.ButtonBar.MouseEnter += new System.EventHandler(this.OnFirstShown);
            // 
            // HideButton
            // 
            this.HideButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.HideButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.HideButton.FocusCuesEnabled = false;
            this.HideButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11903))));
            this.HideButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.HideButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HideButton.Location = new System.Drawing.Point(131, 3);
            this.HideButton.Name = EmbeddedStringTable.ReadString(11942);
            this.HideButton.Size = new System.Drawing.Size(45, 45);
            this.HideButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.HideButton.TabIndex = 2;
            this.HideButton.Click += new System.EventHandler(this.SwitchToOtherMaterials);
            // 
            // GemsButton
            // 
            this.GemsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GemsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.GemsButton.FocusCuesEnabled = false;
            this.GemsButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(11969))));
            this.GemsButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.GemsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GemsButton.Location = new System.Drawing.Point(72, 3);
            this.GemsButton.Name = EmbeddedStringTable.ReadString(12004);
            this.GemsButton.Size = new System.Drawing.Size(45, 45);
            this.GemsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.GemsButton.TabIndex = 1;
            this.GemsButton.Click += new System.EventHandler(this.SwitchToCustomMode);
            // 
            // MetalsButton
            // 
            this.MetalsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.MetalsButton.Checked = true;
            this.MetalsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.MetalsButton.FocusCuesEnabled = false;
            this.MetalsButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(12027))));
            this.MetalsButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.MetalsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MetalsButton.Location = new System.Drawing.Point(13, 3);
            this.MetalsButton.Name = EmbeddedStringTable.ReadString(12066);
            this.MetalsButton.Size = new System.Drawing.Size(45, 45);
            this.MetalsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MetalsButton.TabIndex = 0;
            this.MetalsButton.Click += new System.EventHandler(this.SwitchToLibraryMode);
            // 
            // GroundButton
            // 
            this.GroundButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GroundButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.GroundButton.FocusCuesEnabled = false;
            this.GroundButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(12093))));
            this.GroundButton.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.GroundButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GroundButton.Location = new System.Drawing.Point(186, 3);
            this.GroundButton.Name = EmbeddedStringTable.ReadString(12134);
            this.GroundButton.Size = new System.Drawing.Size(59, 45);
            this.GroundButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.GroundButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.groundPlaneCheckBox,
            this.shadowCheckBoxItem,
            this.shadowOnlyCheckBox,
            this.brightnessSliderItem});
            this.GroundButton.TabIndex = 3;
            this.GroundButton.Click += new System.EventHandler(this.SwitchToGroundMaterials);
            // 
            // groundPlaneCheckBox
            // 
            this.groundPlaneCheckBox.GlobalItem = false;
            this.groundPlaneCheckBox.Name = EmbeddedStringTable.ReadString(12163);
            this.groundPlaneCheckBox.Text = EmbeddedStringTable.ReadString(12212);
            this.groundPlaneCheckBox.Click += new System.EventHandler(this.OnGroundPlaneToggled);
            // 
            // shadowCheckBoxItem
            // 
            this.shadowCheckBoxItem.GlobalItem = false;
            this.shadowCheckBoxItem.Name = EmbeddedStringTable.ReadString(12239);
            this.shadowCheckBoxItem.Text = EmbeddedStringTable.ReadString(12286);
            // 
            // shadowOnlyCheckBox
            // 
            this.shadowOnlyCheckBox.GlobalItem = false;
            this.shadowOnlyCheckBox.Name = EmbeddedStringTable.ReadString(12307);
            this.shadowOnlyCheckBox.Text = EmbeddedStringTable.ReadString(12364);
            this.shadowOnlyCheckBox.Click += new System.EventHandler(this.OnShadowOnlyToggled);
            // 
            // brightnessSliderItem
            // 
            this.brightnessSliderItem.GlobalItem = false;
            this.brightnessSliderItem.Maximum = 200;
            this.brightnessSliderItem.Minimum = 1;
            this.brightnessSliderItem.Name = EmbeddedStringTable.ReadString(12387);
            this.brightnessSliderItem.Text = EmbeddedStringTable.ReadString(12428);
            this.brightnessSliderItem.Value = 100;
            this.brightnessSliderItem.ValueChanged += new System.EventHandler(this.OnTextureSizeChanged);
            // 
            // mainTabItem
            // 
            this.mainTabItem.AttachedControl = this.TabPanel;
            this.mainTabItem.GlobalItem = false;
            this.mainTabItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(12439))));
            this.mainTabItem.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.mainTabItem.Name = EmbeddedStringTable.ReadString(12494);
            this.mainTabItem.Click += new System.EventHandler(this.FocusPresetList);
            // 
            // previewTabPanel
            // 
            this.previewTabPanel.Controls.Add(this.cameraGroup);
            this.previewTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewTabPanel.Location = new System.Drawing.Point(0, 46);
            this.previewTabPanel.Name = EmbeddedStringTable.ReadString(12537);
            this.previewTabPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.previewTabPanel.Size = new System.Drawing.Size(274, 534);
            this.previewTabPanel.TabIndex = 0;
            this.previewTabPanel.TabItem = this.previewTab;
            this.previewTabPanel.Visible = false;
            // 
            // cameraGroup
            // 
            this.cameraGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.cameraGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cameraGroup.Controls.Add(this.knobLayout);
            this.cameraGroup.Controls.Add(this.sliderLayout);
            this.cameraGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.cameraGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.cameraGroup.Location = new System.Drawing.Point(0, 5);
            this.cameraGroup.Name = EmbeddedStringTable.ReadString(12580);
            this.cameraGroup.Size = new System.Drawing.Size(274, 270);
            this.cameraGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cameraGroup.Style.BackColorGradientAngle = 90;
            this.cameraGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cameraGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraGroup.Style.BorderBottomWidth = 1;
            this.cameraGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cameraGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraGroup.Style.BorderLeftWidth = 1;
            this.cameraGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraGroup.Style.BorderRightWidth = 1;
            this.cameraGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraGroup.Style.BorderTopWidth = 1;
            this.cameraGroup.Style.CornerDiameter = 4;
            this.cameraGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cameraGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cameraGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cameraGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.cameraGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cameraGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cameraGroup.TabIndex = 5;
            this.cameraGroup.Text = EmbeddedStringTable.ReadString(12607);
            // 
            // knobLayout
            // 
            this.knobLayout.ColumnCount = 2;
            this.knobLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.knobLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.knobLayout.Controls.Add(this.azimuthKnob, 0, 0);
            this.knobLayout.Controls.Add(this.altitudeSlider, 1, 0);
            this.knobLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.knobLayout.Location = new System.Drawing.Point(0, 29);
            this.knobLayout.Name = EmbeddedStringTable.ReadString(12626);
            this.knobLayout.RowCount = 1;
            this.knobLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.knobLayout.Size = new System.Drawing.Size(268, 220);
            this.knobLayout.TabIndex = 8;
            // 
            // azimuthKnob
            // 
            this.azimuthKnob.AllowDecimalValueSelection = false;
            this.azimuthKnob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azimuthKnob.Location = new System.Drawing.Point(3, 3);
            this.azimuthKnob.MajorTickAmount = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.azimuthKnob.MaximumSize = new System.Drawing.Size(210, 0);
            this.azimuthKnob.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.azimuthKnob.MinorTickAmount = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.azimuthKnob.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.azimuthKnob.MinZonePercentage = 0;
            this.azimuthKnob.Name = EmbeddedStringTable.ReadString(12681);
            this.azimuthKnob.ShowTickLabels = false;
            this.azimuthKnob.Size = new System.Drawing.Size(210, 214);
            this.azimuthKnob.StartAngle = 90;
            this.azimuthKnob.SweepAngle = 360;
            this.azimuthKnob.TabIndex = 6;
            this.azimuthKnob.Text = EmbeddedStringTable.ReadString(12724);
            this.azimuthKnob.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.OnAzimuthChanged);
            // 
            // altitudeSlider
            // 
            // 
            // 
            // 
            this.altitudeSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.altitudeSlider.FocusCuesEnabled = false;
            this.altitudeSlider.LabelVisible = false;
            this.altitudeSlider.Location = new System.Drawing.Point(243, 3);
            this.altitudeSlider.Maximum = 90;
            this.altitudeSlider.Name = EmbeddedStringTable.ReadString(12749);
            this.altitudeSlider.Size = new System.Drawing.Size(22, 214);
            this.altitudeSlider.SliderOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.altitudeSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.altitudeSlider.TabIndex = 7;
            this.altitudeSlider.Text = EmbeddedStringTable.ReadString(12784);
            this.altitudeSlider.Value = 80;
            this.altitudeSlider.ValueChanged += new System.EventHandler(this.OnAltitudeChanged);
            // 
            // sliderLayout
            // 
            this.sliderLayout.ColumnCount = 2;
            this.sliderLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sliderLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.sliderLayout.Controls.Add(this.sliderMinLabel, 0, 0);
            this.sliderLayout.Controls.Add(this.sunSwitch, 1, 0);
            this.sliderLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.sliderLayout.Location = new System.Drawing.Point(0, 0);
            this.sliderLayout.Name = EmbeddedStringTable.ReadString(12799);
            this.sliderLayout.RowCount = 1;
            this.sliderLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sliderLayout.Size = new System.Drawing.Size(268, 29);
            this.sliderLayout.TabIndex = 4;
            // 
            // sliderMinLabel
            // 
            this.sliderMinLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sliderMinLabel.AutoSize = true;
            this.sliderMinLabel.Location = new System.Drawing.Point(159, 8);
            this.sliderMinLabel.Name = EmbeddedStringTable.ReadString(12834);
            this.sliderMinLabel.Size = new System.Drawing.Size(40, 13);
            this.sliderMinLabel.TabIndex = 2;
            this.sliderMinLabel.Text = EmbeddedStringTable.ReadString(12863);
            // 
            // sunSwitch
            // 
            this.sunSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.sunSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sunSwitch.Location = new System.Drawing.Point(205, 5);
            this.sunSwitch.Name = EmbeddedStringTable.ReadString(12876);
            this.sunSwitch.Size = new System.Drawing.Size(60, 20);
            this.sunSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sunSwitch.TabIndex = 0;
            this.sunSwitch.ValueChanged += new System.EventHandler(this.OnSunToggled);
            // 
            // previewTab
            // 
            this.previewTab.AttachedControl = this.previewTabPanel;
            this.previewTab.GlobalItem = false;
            this.previewTab.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(12919))));
            this.previewTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.previewTab.Name = EmbeddedStringTable.ReadString(12962);
            // 
            // settingsTabPanel
            // 
            this.settingsTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.settingsTabPanel.Controls.Add(this.detailTabControl);
            this.settingsTabPanel.Controls.Add(this.LibraryPathBox);
            this.settingsTabPanel.Controls.Add(this.browseButton);
            this.settingsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabPanel.Location = new System.Drawing.Point(0, 46);
            this.settingsTabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.settingsTabPanel.Name = EmbeddedStringTable.ReadString(12993);
            this.settingsTabPanel.Size = new System.Drawing.Size(274, 534);
            this.settingsTabPanel.TabIndex = 0;
            this.settingsTabPanel.TabItem = this.settingsTabItem;
            this.settingsTabPanel.Visible = false;
            // 
            // detailTabControl
            // 
            this.detailTabControl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            // 
            // 
            // 
            this.detailTabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.detailTabControl.ControlBox.MenuBox.Name = "";
            this.detailTabControl.ControlBox.Name = "";
            this.detailTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.detailTabControl.ControlBox.MenuBox,
            this.detailTabControl.ControlBox.CloseBox});
            this.detailTabControl.Controls.Add(this.materialPanel);
            this.detailTabControl.Controls.Add(this.detailThirdPanel);
            this.detailTabControl.Controls.Add(this.detailFirstPanel);
            this.detailTabControl.Controls.Add(this.detailSecondPanel);
            this.detailTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTabControl.ForeColor = System.Drawing.Color.Black;
            this.detailTabControl.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.detailTabControl.Location = new System.Drawing.Point(0, 61);
            this.detailTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.detailTabControl.Name = EmbeddedStringTable.ReadString(13036);
            this.detailTabControl.ReorderTabsEnabled = false;
            this.detailTabControl.SelectedTabFont = new System.Drawing.Font(EmbeddedStringTable.ReadString(9170), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailTabControl.SelectedTabIndex = 0;
            this.detailTabControl.Size = new System.Drawing.Size(274, 473);
            this.detailTabControl.TabFont = new System.Drawing.Font(EmbeddedStringTable.ReadString(9170), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailTabControl.TabIndex = 82;
            this.detailTabControl.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLineFit;
            this.detailTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.materialTab,
            this.detailFirstTab,
            this.detailSecondTab,
            this.detailThirdTab});
            this.detailTabControl.TabVerticalSpacing = 2;
            // 
            // materialPanel
            // 
            this.materialPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.materialPanel.Controls.Add(this.filterTextBox);
            this.materialPanel.Controls.Add(this.renderButton);
            this.materialPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialPanel.Location = new System.Drawing.Point(0, 25);
            this.materialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.materialPanel.Name = EmbeddedStringTable.ReadString(13069);
            this.materialPanel.Size = new System.Drawing.Size(274, 448);
            this.materialPanel.TabIndex = 0;
            this.materialPanel.TabItem = this.materialTab;
            // 
            // filterTextBox
            // 
            this.filterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterTextBox.Location = new System.Drawing.Point(0, 28);
            this.filterTextBox.Multiline = true;
            this.filterTextBox.Name = EmbeddedStringTable.ReadString(13112);
            this.filterTextBox.Size = new System.Drawing.Size(274, 420);
            this.filterTextBox.TabIndex = 74;
            // 
            // renderButton
            // 
            this.renderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.renderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.renderButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.renderButton.FocusCuesEnabled = false;
            this.renderButton.Location = new System.Drawing.Point(0, 0);
            this.renderButton.Name = EmbeddedStringTable.ReadString(13149);
            this.renderButton.Size = new System.Drawing.Size(274, 28);
            this.renderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.renderButton.TabIndex = 73;
            this.renderButton.Text = EmbeddedStringTable.ReadString(13186);
            this.renderButton.Click += new System.EventHandler(this.OnBrowseFolderClick);
            // 
            // materialTab
            // 
            this.materialTab.AttachedControl = this.materialPanel;
            this.materialTab.GlobalItem = false;
            this.materialTab.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(13193))));
            this.materialTab.Name = EmbeddedStringTable.ReadString(13232);
            // 
            // detailThirdPanel
            // 
            this.detailThirdPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.detailThirdPanel.Controls.Add(this.backgroundGroup);
            this.detailThirdPanel.Controls.Add(this.sunGroup);
            this.detailThirdPanel.Controls.Add(this.resolutionGroup);
            this.detailThirdPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailThirdPanel.Location = new System.Drawing.Point(0, 32);
            this.detailThirdPanel.Margin = new System.Windows.Forms.Padding(0);
            this.detailThirdPanel.Name = EmbeddedStringTable.ReadString(13259);
            this.detailThirdPanel.Size = new System.Drawing.Size(252, 441);
            this.detailThirdPanel.TabIndex = 0;
            this.detailThirdPanel.TabItem = this.detailThirdTab;
            this.detailThirdPanel.Visible = false;
            this.detailThirdPanel.Click += new System.EventHandler(this.HandleNoOpEvent);
            // 
            // backgroundGroup
            // 
            this.backgroundGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.backgroundGroup.BackColor = System.Drawing.Color.Transparent;
            this.backgroundGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.backgroundGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.backgroundGroup.Controls.Add(this.environmentRadioButton);
            this.backgroundGroup.Controls.Add(this.imageRadioButton);
            this.backgroundGroup.Controls.Add(this.solidRadioButton);
            this.backgroundGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.backgroundGroup.Location = new System.Drawing.Point(4, 150);
            this.backgroundGroup.Name = EmbeddedStringTable.ReadString(13302);
            this.backgroundGroup.Size = new System.Drawing.Size(245, 83);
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
            this.backgroundGroup.TabIndex = 79;
            this.backgroundGroup.Text = EmbeddedStringTable.ReadString(13335);
            // 
            // environmentRadioButton
            // 
            this.environmentRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.environmentRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.environmentRadioButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(13348))));
            this.environmentRadioButton.Location = new System.Drawing.Point(153, 8);
            this.environmentRadioButton.Name = EmbeddedStringTable.ReadString(13389);
            this.environmentRadioButton.Size = new System.Drawing.Size(72, 47);
            this.environmentRadioButton.TabIndex = 2;
            this.environmentRadioButton.UseVisualStyleBackColor = true;
            // 
            // imageRadioButton
            // 
            this.imageRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.imageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(13418))));
            this.imageRadioButton.Location = new System.Drawing.Point(85, 8);
            this.imageRadioButton.Name = EmbeddedStringTable.ReadString(13459);
            this.imageRadioButton.Size = new System.Drawing.Size(62, 47);
            this.imageRadioButton.TabIndex = 1;
            this.imageRadioButton.UseVisualStyleBackColor = true;
            // 
            // solidRadioButton
            // 
            this.solidRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.solidRadioButton.Checked = true;
            this.solidRadioButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(13488))));
            this.solidRadioButton.Location = new System.Drawing.Point(7, 8);
            this.solidRadioButton.Name = EmbeddedStringTable.ReadString(13529);
            this.solidRadioButton.Size = new System.Drawing.Size(72, 47);
            this.solidRadioButton.TabIndex = 0;
            this.solidRadioButton.TabStop = true;
            this.solidRadioButton.UseVisualStyleBackColor = true;
            // 
            // sunGroup
            // 
            this.sunGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sunGroup.BackColor = System.Drawing.Color.Transparent;
            this.sunGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.sunGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sunGroup.Controls.Add(this.showGridCheckBox);
            this.sunGroup.Controls.Add(this.sunEnabledCheckBox);
            this.sunGroup.Controls.Add(this.groundEnabledCheckBox);
            this.sunGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.sunGroup.Location = new System.Drawing.Point(3, 3);
            this.sunGroup.Name = EmbeddedStringTable.ReadString(13558);
            this.sunGroup.Size = new System.Drawing.Size(246, 90);
            this.sunGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sunGroup.Style.BackColorGradientAngle = 90;
            this.sunGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sunGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sunGroup.Style.BorderBottomWidth = 1;
            this.sunGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sunGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sunGroup.Style.BorderLeftWidth = 1;
            this.sunGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sunGroup.Style.BorderRightWidth = 1;
            this.sunGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sunGroup.Style.BorderTopWidth = 1;
            this.sunGroup.Style.CornerDiameter = 4;
            this.sunGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sunGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.sunGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.sunGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.sunGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sunGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sunGroup.TabIndex = 78;
            this.sunGroup.Text = EmbeddedStringTable.ReadString(13593);
            // 
            // showGridCheckBox
            // 
            this.showGridCheckBox.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.showGridCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.showGridCheckBox.Checked = true;
            this.showGridCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showGridCheckBox.CheckValue = EmbeddedStringTable.ReadString(13608);
            this.showGridCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.showGridCheckBox.Location = new System.Drawing.Point(0, 46);
            this.showGridCheckBox.Name = EmbeddedStringTable.ReadString(13611);
            this.showGridCheckBox.Size = new System.Drawing.Size(240, 23);
            this.showGridCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.showGridCheckBox.TabIndex = 2;
            this.showGridCheckBox.Text = EmbeddedStringTable.ReadString(13682);
            // 
            // sunEnabledCheckBox
            // 
            this.sunEnabledCheckBox.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.sunEnabledCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sunEnabledCheckBox.Checked = true;
            this.sunEnabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sunEnabledCheckBox.CheckValue = EmbeddedStringTable.ReadString(13608);
            this.sunEnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sunEnabledCheckBox.Location = new System.Drawing.Point(0, 23);
            this.sunEnabledCheckBox.Name = EmbeddedStringTable.ReadString(13727);
            this.sunEnabledCheckBox.Size = new System.Drawing.Size(240, 23);
            this.sunEnabledCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sunEnabledCheckBox.TabIndex = 1;
            this.sunEnabledCheckBox.Text = EmbeddedStringTable.ReadString(13776);
            // 
            // groundEnabledCheckBox
            // 
            this.groundEnabledCheckBox.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groundEnabledCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groundEnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.groundEnabledCheckBox.Location = new System.Drawing.Point(0, 0);
            this.groundEnabledCheckBox.Name = EmbeddedStringTable.ReadString(13829);
            this.groundEnabledCheckBox.Size = new System.Drawing.Size(240, 23);
            this.groundEnabledCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groundEnabledCheckBox.TabIndex = 0;
            this.groundEnabledCheckBox.Text = EmbeddedStringTable.ReadString(13894);
            // 
            // resolutionGroup
            // 
            this.resolutionGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resolutionGroup.BackColor = System.Drawing.Color.Transparent;
            this.resolutionGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.resolutionGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.resolutionGroup.Controls.Add(this.sliderMaxLabel);
            this.resolutionGroup.Controls.Add(this.scaleNumericUpDown);
            this.resolutionGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.resolutionGroup.Location = new System.Drawing.Point(3, 99);
            this.resolutionGroup.Name = EmbeddedStringTable.ReadString(13957);
            this.resolutionGroup.Size = new System.Drawing.Size(246, 45);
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
            this.resolutionGroup.TabIndex = 77;
            this.resolutionGroup.Text = EmbeddedStringTable.ReadString(9585);
            // 
            // sliderMaxLabel
            // 
            this.sliderMaxLabel.AutoSize = true;
            this.sliderMaxLabel.Location = new System.Drawing.Point(3, 4);
            this.sliderMaxLabel.Name = EmbeddedStringTable.ReadString(13992);
            this.sliderMaxLabel.Size = new System.Drawing.Size(41, 13);
            this.sliderMaxLabel.TabIndex = 3;
            this.sliderMaxLabel.Text = EmbeddedStringTable.ReadString(7817);
            // 
            // scaleNumericUpDown
            // 
            this.scaleNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.scaleNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.scaleNumericUpDown.Location = new System.Drawing.Point(168, 0);
            this.scaleNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.scaleNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.scaleNumericUpDown.Name = EmbeddedStringTable.ReadString(14025);
            this.scaleNumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.scaleNumericUpDown.TabIndex = 1;
            this.scaleNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scaleNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // detailThirdTab
            // 
            this.detailThirdTab.AttachedControl = this.detailThirdPanel;
            this.detailThirdTab.GlobalItem = false;
            this.detailThirdTab.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(14062))));
            this.detailThirdTab.Name = EmbeddedStringTable.ReadString(14101);
            // 
            // detailFirstPanel
            // 
            this.detailFirstPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.detailFirstPanel.Controls.Add(this.cameraListView);
            this.detailFirstPanel.Controls.Add(this.statusLabel);
            this.detailFirstPanel.Controls.Add(this.ResolutionsSmallList);
            this.detailFirstPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailFirstPanel.Location = new System.Drawing.Point(0, 32);
            this.detailFirstPanel.Margin = new System.Windows.Forms.Padding(0);
            this.detailFirstPanel.Name = EmbeddedStringTable.ReadString(14128);
            this.detailFirstPanel.Size = new System.Drawing.Size(252, 441);
            this.detailFirstPanel.TabIndex = 1;
            this.detailFirstPanel.TabItem = this.detailFirstTab;
            this.detailFirstPanel.Visible = false;
            // 
            // cameraListView
            // 
            this.cameraListView.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.cameraListView.Border.Class = EmbeddedStringTable.ReadString(9715);
            this.cameraListView.Border.CornerDiameter = 4;
            this.cameraListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cameraListView.ContextMenuStrip = this.thumbnailContextMenu;
            this.cameraListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.cameraListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraListView.FocusCuesEnabled = false;
            this.cameraListView.ForeColor = System.Drawing.Color.Black;
            this.cameraListView.LargeImageList = this.thumbnailImageList;
            this.cameraListView.Location = new System.Drawing.Point(0, 247);
            this.cameraListView.Name = EmbeddedStringTable.ReadString(14171);
            this.cameraListView.Size = new System.Drawing.Size(252, 194);
            this.cameraListView.TabIndex = 6;
            this.cameraListView.UseCompatibleStateImageBehavior = false;
            this.cameraListView.SelectedIndexChanged += new System.EventHandler(this.OnCameraSelectionChanged);
            this.cameraListView.DoubleClick += new System.EventHandler(this.ApplyCameraToView);
            // 
            // thumbnailContextMenu
            // 
            this.thumbnailContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thumbnailOpenMenuItem,
            this.thumbnailSaveMenuItem});
            this.thumbnailContextMenu.Name = EmbeddedStringTable.ReadString(9783);
            this.thumbnailContextMenu.Size = new System.Drawing.Size(108, 48);
            // 
            // thumbnailOpenMenuItem
            // 
            this.thumbnailOpenMenuItem.Name = EmbeddedStringTable.ReadString(14216);
            this.thumbnailOpenMenuItem.Size = new System.Drawing.Size(107, 22);
            this.thumbnailOpenMenuItem.Text = EmbeddedStringTable.ReadString(8326);
            this.thumbnailOpenMenuItem.Click += new System.EventHandler(this.OnRefreshCameraListClicked);
            // 
            // thumbnailSaveMenuItem
            // 
            this.thumbnailSaveMenuItem.Name = EmbeddedStringTable.ReadString(14253);
            this.thumbnailSaveMenuItem.Size = new System.Drawing.Size(107, 22);
            this.thumbnailSaveMenuItem.Text = EmbeddedStringTable.ReadString(9924);
            this.thumbnailSaveMenuItem.Click += new System.EventHandler(this.OnDeleteCameraClicked);
            // 
            // thumbnailImageList
            // 
            this.thumbnailImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.thumbnailImageList.ImageSize = new System.Drawing.Size(60, 60);
            this.thumbnailImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusLabel
            // 
            // 
            // 
            // 
            this.statusLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Location = new System.Drawing.Point(0, 224);
            this.statusLabel.Name = EmbeddedStringTable.ReadString(14296);
            this.statusLabel.Size = new System.Drawing.Size(252, 23);
            this.statusLabel.TabIndex = 5;
            this.statusLabel.Text = EmbeddedStringTable.ReadString(14321);
            // 
            // ResolutionsSmallList
            // 
            this.ResolutionsSmallList.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ResolutionsSmallList.Border.Class = EmbeddedStringTable.ReadString(9715);
            this.ResolutionsSmallList.Border.CornerDiameter = 4;
            this.ResolutionsSmallList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ResolutionsSmallList.ContextMenuStrip = this.environmentContextMenu;
            this.ResolutionsSmallList.DisabledBackColor = System.Drawing.Color.Empty;
            this.ResolutionsSmallList.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResolutionsSmallList.FocusCuesEnabled = false;
            this.ResolutionsSmallList.ForeColor = System.Drawing.Color.Black;
            this.ResolutionsSmallList.LargeImageList = this.ResolutionImages;
            this.ResolutionsSmallList.Location = new System.Drawing.Point(0, 0);
            this.ResolutionsSmallList.Name = EmbeddedStringTable.ReadString(14334);
            this.ResolutionsSmallList.Size = new System.Drawing.Size(252, 224);
            this.ResolutionsSmallList.TabIndex = 2;
            this.ResolutionsSmallList.UseCompatibleStateImageBehavior = false;
            this.ResolutionsSmallList.Click += new System.EventHandler(this.OnResolutionSelectionChanged);
            this.ResolutionsSmallList.MouseEnter += new System.EventHandler(this.OnCustomListEnter);
            // 
            // detailFirstTab
            // 
            this.detailFirstTab.AttachedControl = this.detailFirstPanel;
            this.detailFirstTab.GlobalItem = false;
            this.detailFirstTab.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(14383))));
            this.detailFirstTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.detailFirstTab.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.detailFirstTab.Name = EmbeddedStringTable.ReadString(14422);
            this.detailFirstTab.Tooltip = EmbeddedStringTable.ReadString(10292);
            // 
            // detailSecondPanel
            // 
            this.detailSecondPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.detailSecondPanel.Controls.Add(this.EnvironmentsSmallList);
            this.detailSecondPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSecondPanel.Location = new System.Drawing.Point(0, 32);
            this.detailSecondPanel.Margin = new System.Windows.Forms.Padding(0);
            this.detailSecondPanel.Name = EmbeddedStringTable.ReadString(14449);
            this.detailSecondPanel.Size = new System.Drawing.Size(252, 441);
            this.detailSecondPanel.TabIndex = 0;
            this.detailSecondPanel.TabItem = this.detailSecondTab;
            this.detailSecondPanel.Visible = false;
            // 
            // EnvironmentsSmallList
            // 
            this.EnvironmentsSmallList.BackColor = System.Drawing.Color.White;
            this.EnvironmentsSmallList.Border.Class = EmbeddedStringTable.ReadString(9715);
            this.EnvironmentsSmallList.Border.CornerDiameter = 4;
            this.EnvironmentsSmallList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.EnvironmentsSmallList.ContextMenuStrip = this.materialContextMenu;
            this.EnvironmentsSmallList.DisabledBackColor = System.Drawing.Color.Empty;
            this.EnvironmentsSmallList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnvironmentsSmallList.FocusCuesEnabled = false;
            this.EnvironmentsSmallList.ForeColor = System.Drawing.Color.Black;
            this.EnvironmentsSmallList.LargeImageList = this.EnvironmentImages;
            this.EnvironmentsSmallList.Location = new System.Drawing.Point(0, 0);
            this.EnvironmentsSmallList.Name = EmbeddedStringTable.ReadString(14492);
            this.EnvironmentsSmallList.Size = new System.Drawing.Size(252, 441);
            this.EnvironmentsSmallList.TabIndex = 2;
            this.EnvironmentsSmallList.UseCompatibleStateImageBehavior = false;
            this.EnvironmentsSmallList.Click += new System.EventHandler(this.SyncResolutionSelection);
            this.EnvironmentsSmallList.MouseEnter += new System.EventHandler(this.OnCustomListEnter);
            // 
            // detailSecondTab
            // 
            this.detailSecondTab.AttachedControl = this.detailSecondPanel;
            this.detailSecondTab.GlobalItem = false;
            this.detailSecondTab.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(14543))));
            this.detailSecondTab.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.detailSecondTab.Name = EmbeddedStringTable.ReadString(14582);
            // 
            // LibraryPathBox
            // 
            this.LibraryPathBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LibraryPathBox.Location = new System.Drawing.Point(0, 41);
            this.LibraryPathBox.Name = EmbeddedStringTable.ReadString(14609);
            this.LibraryPathBox.ReadOnly = true;
            this.LibraryPathBox.Size = new System.Drawing.Size(274, 20);
            this.LibraryPathBox.TabIndex = 73;
            // 
            // browseButton
            // 
            this.browseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.browseButton.BackColor = System.Drawing.Color.Transparent;
            this.browseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseButton.FocusCuesEnabled = false;
            this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(14638))));
            this.browseButton.Location = new System.Drawing.Point(0, 0);
            this.browseButton.Name = EmbeddedStringTable.ReadString(14685);
            this.browseButton.Size = new System.Drawing.Size(274, 41);
            this.browseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.browseButton.TabIndex = 71;
            this.browseButton.Text = EmbeddedStringTable.ReadString(10600);
            this.browseButton.Click += new System.EventHandler(this.OnBatchRenderClick);
            // 
            // settingsTabItem
            // 
            this.settingsTabItem.AttachedControl = this.settingsTabPanel;
            this.settingsTabItem.GlobalItem = false;
            this.settingsTabItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(14720))));
            this.settingsTabItem.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.settingsTabItem.Name = EmbeddedStringTable.ReadString(14765);
            this.settingsTabItem.Click += new System.EventHandler(this.FocusSecondaryList);
            // 
            // presetButtonItem
            // 
            this.presetButtonItem.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(14798))));
            this.presetButtonItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.presetButtonItem.Name = EmbeddedStringTable.ReadString(14833);
            this.presetButtonItem.Text = EmbeddedStringTable.ReadString(14856);
            this.presetButtonItem.Click += new System.EventHandler(this.OpenRenderPanel);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.toolbarPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolbarPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.toolbarPanel.Name = EmbeddedStringTable.ReadString(14859);
            this.toolbarPanel.Size = new System.Drawing.Size(260, 17);
            this.toolbarPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.toolbarPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.toolbarPanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolbarPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.toolbarPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.toolbarPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.toolbarPanel.Style.GradientAngle = 90;
            this.toolbarPanel.TabIndex = 9;
            this.toolbarPanel.Text = EmbeddedStringTable.ReadString(14880);
            // 
            // hostPanel
            // 
            this.hostPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hostPanel.AutoScroll = true;
            this.hostPanel.Controls.Add(this.mainTabControl);
            this.hostPanel.Location = new System.Drawing.Point(0, 17);
            this.hostPanel.MinimumSize = new System.Drawing.Size(150, 580);
            this.hostPanel.Name = EmbeddedStringTable.ReadString(14929);
            this.hostPanel.Size = new System.Drawing.Size(257, 580);
            this.hostPanel.TabIndex = 9;
            // 
            // RenderStudioPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.hostPanel);
            this.Controls.Add(this.toolbarPanel);
            this.MinimumSize = new System.Drawing.Size(0, 580);
            this.Name = EmbeddedStringTable.ReadString(14942);
            this.Size = new System.Drawing.Size(260, 608);
            this.Load += new System.EventHandler(this.ApplySkinColors);
            this.Resize += new System.EventHandler(this.OnPanelLoad);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.secondTabPanel.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.groundGroup.ResumeLayout(false);
            this.groundGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).EndInit();
            this.renderGroup.ResumeLayout(false);
            this.environmentContextMenu.ResumeLayout(false);
            this.lightingGroup.ResumeLayout(false);
            this.materialContextMenu.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.TabPanel.ResumeLayout(false);
            this.listContextMenu.ResumeLayout(false);
            this.ButtonBar.ResumeLayout(false);
            this.previewTabPanel.ResumeLayout(false);
            this.cameraGroup.ResumeLayout(false);
            this.knobLayout.ResumeLayout(false);
            this.sliderLayout.ResumeLayout(false);
            this.sliderLayout.PerformLayout();
            this.settingsTabPanel.ResumeLayout(false);
            this.settingsTabPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTabControl)).EndInit();
            this.detailTabControl.ResumeLayout(false);
            this.materialPanel.ResumeLayout(false);
            this.materialPanel.PerformLayout();
            this.detailThirdPanel.ResumeLayout(false);
            this.backgroundGroup.ResumeLayout(false);
            this.sunGroup.ResumeLayout(false);
            this.resolutionGroup.ResumeLayout(false);
            this.resolutionGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumericUpDown)).EndInit();
            this.detailFirstPanel.ResumeLayout(false);
            this.thumbnailContextMenu.ResumeLayout(false);
            this.detailSecondPanel.ResumeLayout(false);
            this.hostPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
