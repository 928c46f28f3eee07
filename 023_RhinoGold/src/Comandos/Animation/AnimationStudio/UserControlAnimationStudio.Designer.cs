using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using RhinoGold.Properties;
using DevComponents.DotNetBar.Controls;
using RhinoGold.External;
using RGLocalization;
using System.Collections.Generic;
using RefactoringHelpers;
using Rhino.Commands;
using Rhino.UI;
namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    partial class UserControlAnimationStudio
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAnimationStudio));
            buttonAnimationCircle = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation4 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation3 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation5 = new DevComponents.DotNetBar.ButtonX();
            buttonFreeStepAdd = new DevComponents.DotNetBar.ButtonX();
            buttonXLogo = new DevComponents.DotNetBar.ButtonX();
            buttonXResolution = new DevComponents.DotNetBar.ButtonX();
            labelItemResolution = new DevComponents.DotNetBar.LabelItem();
            itemContainerResolution = new DevComponents.DotNetBar.ItemContainer();
            itemContainerResolutionRow1 = new DevComponents.DotNetBar.ItemContainer();
            buttonItemResolution1 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemResolution2 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemResolution3 = new DevComponents.DotNetBar.ButtonItem();
            itemContainerResolutionRow2 = new DevComponents.DotNetBar.ItemContainer();
            buttonItemResolution4 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemResolution5 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemResolution6 = new DevComponents.DotNetBar.ButtonItem();
            itemContainerResolutionRow3 = new DevComponents.DotNetBar.ItemContainer();
            buttonItemResolution7 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemResolution8 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemResolution9 = new DevComponents.DotNetBar.ButtonItem();
            labelItemRenderer = new DevComponents.DotNetBar.LabelItem();
            itemContainerRenderer = new DevComponents.DotNetBar.ItemContainer();
            itemContainerRendererRow1 = new DevComponents.DotNetBar.ItemContainer();
            buttonItemRenderer1 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemRenderer2 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemRenderer3 = new DevComponents.DotNetBar.ButtonItem();
            itemContainerRendererRow2 = new DevComponents.DotNetBar.ItemContainer();
            buttonItemRenderer4 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemRenderer5 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemRenderer6 = new DevComponents.DotNetBar.ButtonItem();
            itemContainerRendererRow3 = new DevComponents.DotNetBar.ItemContainer();
            buttonItemRenderer7 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemRenderer8 = new DevComponents.DotNetBar.ButtonItem();
            labelItemAntialiasing = new DevComponents.DotNetBar.LabelItem();
            itemContainerAntialiasing = new DevComponents.DotNetBar.ItemContainer();
            txtAntialiasA = new DevComponents.DotNetBar.TextBoxItem();
            labelItemAntialiasX = new DevComponents.DotNetBar.LabelItem();
            txtAntialiasB = new DevComponents.DotNetBar.TextBoxItem();
            buttonXfps = new DevComponents.DotNetBar.ButtonX();
            buttonItemFrameRate = new DevComponents.DotNetBar.ButtonItem();
            buttonItemFps1 = new DevComponents.DotNetBar.ButtonItem();
            buttonItemFps2 = new DevComponents.DotNetBar.ButtonItem();
            textBoxItemFpsOther = new DevComponents.DotNetBar.TextBoxItem();
            ButtonXDuration = new DevComponents.DotNetBar.ButtonX();
            textBoxItemDurationCustom = new DevComponents.DotNetBar.TextBoxItem();
            textBoxItemDurationTime = new DevComponents.DotNetBar.TextBoxItem();
            sliderTimeline = new DevComponents.DotNetBar.Controls.Slider();
            buttonOutput1 = new DevComponents.DotNetBar.ButtonX();
            buttonOutput2 = new DevComponents.DotNetBar.ButtonX();
            buttonOutput3 = new DevComponents.DotNetBar.ButtonX();
            progressBarRender = new DevComponents.DotNetBar.Controls.ProgressBarX();
            buttonRender = new DevComponents.DotNetBar.ButtonX();
            buttonItemRenderSelected = new DevComponents.DotNetBar.ButtonItem();
            labelFreeAnimation = new DevComponents.DotNetBar.LabelX();
            numericFreeAnimation = new System.Windows.Forms.NumericUpDown();
            superTabControlMain = new DevComponents.DotNetBar.SuperTabControl();
            superTabPanelSettings = new DevComponents.DotNetBar.SuperTabControlPanel();
            tableLayoutSettings = new System.Windows.Forms.TableLayoutPanel();
            groupPanelSelection = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutSelection = new System.Windows.Forms.TableLayoutPanel();
            buttonSelectAuto = new DevComponents.DotNetBar.ButtonX();
            buttonSelectCurve = new DevComponents.DotNetBar.ButtonX();
            buttonSelectPoint = new DevComponents.DotNetBar.ButtonX();
            buttonSelectObject = new DevComponents.DotNetBar.ButtonX();
            groupPanelLogo = new DevComponents.DotNetBar.Controls.GroupPanel();
            pictureBoxLogo = new System.Windows.Forms.PictureBox();
            groupPanelFreeAnimation = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutFreeAnimation = new System.Windows.Forms.TableLayoutPanel();
            switchButtonFreeAnimation = new DevComponents.DotNetBar.Controls.SwitchButton();
            tableLayoutOutputSettings = new System.Windows.Forms.TableLayoutPanel();
            superTabItemSettings = new DevComponents.DotNetBar.SuperTabItem();
            superTabPanelPresets = new DevComponents.DotNetBar.SuperTabControlPanel();
            buttonAnimationCustom = new DevComponents.DotNetBar.ButtonX();
            buttonAnimationSquare = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation1 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation8 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation6 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation2 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimation7 = new DevComponents.DotNetBar.ButtonX();
            buttonAnimationEllipse = new DevComponents.DotNetBar.ButtonX();
            superTabItemPresets = new DevComponents.DotNetBar.SuperTabItem();
            superTabPanelShots = new DevComponents.DotNetBar.SuperTabControlPanel();
            tableLayoutShots = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutShotsToolbar = new System.Windows.Forms.TableLayoutPanel();
            buttonShotPoints = new DevComponents.DotNetBar.ButtonX();
            checkBoxItemAuto = new DevComponents.DotNetBar.CheckBoxItem();
            buttonFreeStepsAction = new DevComponents.DotNetBar.ButtonX();
            buttonFreeStepsDeleteOne = new DevComponents.DotNetBar.ButtonX();
            listViewShots = new DevComponents.DotNetBar.Controls.ListViewEx();
            imageListShots = new System.Windows.Forms.ImageList(components);
            superTabItemShots = new DevComponents.DotNetBar.SuperTabItem();
            buttonGI = new DevComponents.DotNetBar.ButtonX();
            buttonReverse = new DevComponents.DotNetBar.ButtonX();
            buttonPlay = new DevComponents.DotNetBar.ButtonX();
            sliderSetting1 = new DevComponents.DotNetBar.Controls.Slider();
            sliderSetting2 = new DevComponents.DotNetBar.Controls.Slider();
            tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPlayback = new System.Windows.Forms.TableLayoutPanel();
            panelBottom = new System.Windows.Forms.Panel();
            line6 = new DevComponents.DotNetBar.Controls.Line();
            ((System.ComponentModel.ISupportInitialize)(numericFreeAnimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(superTabControlMain)).BeginInit();
            this.superTabControlMain.SuspendLayout();
            this.superTabPanelSettings.SuspendLayout();
            this.tableLayoutSettings.SuspendLayout();
            this.groupPanelSelection.SuspendLayout();
            this.tableLayoutSelection.SuspendLayout();
            this.groupPanelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupPanelFreeAnimation.SuspendLayout();
            this.tableLayoutFreeAnimation.SuspendLayout();
            this.tableLayoutOutputSettings.SuspendLayout();
            this.superTabPanelPresets.SuspendLayout();
            this.superTabPanelShots.SuspendLayout();
            this.tableLayoutShots.SuspendLayout();
            this.tableLayoutShotsToolbar.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutPlayback.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            
            // buttonAnimationCircle
            this.buttonAnimationCircle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimationCircle.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimationCircle.Checked = true;
            this.buttonAnimationCircle.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimationCircle.FocusCuesEnabled = false;
            this.buttonAnimationCircle.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_01;
            this.buttonAnimationCircle.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimationCircle.Location = new System.Drawing.Point(3, 3);
            this.buttonAnimationCircle.Name = "buttonAnimationCircle";
            this.buttonAnimationCircle.Size = new System.Drawing.Size(85, 77);
            this.buttonAnimationCircle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimationCircle.TabIndex = 107;
            this.buttonAnimationCircle.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimationCircle.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimationCircle.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation4
            this.buttonAnimation4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation4.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation4.FocusCuesEnabled = false;
            this.buttonAnimation4.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_04;
            this.buttonAnimation4.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation4.Location = new System.Drawing.Point(3, 86);
            this.buttonAnimation4.Name = "buttonAnimation4";
            this.buttonAnimation4.Size = new System.Drawing.Size(85, 77);
            this.buttonAnimation4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation4.TabIndex = 110;
            this.buttonAnimation4.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation4.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation4.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation3
            this.buttonAnimation3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation3.Anchor = AnchorStyles.Top;
            this.buttonAnimation3.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation3.FocusCuesEnabled = false;
            this.buttonAnimation3.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_02;
            this.buttonAnimation3.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation3.Location = new System.Drawing.Point(525, 252);
            this.buttonAnimation3.Name = "buttonAnimation3";
            this.buttonAnimation3.Size = new System.Drawing.Size(70, 77);
            this.buttonAnimation3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation3.TabIndex = 108;
            this.buttonAnimation3.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation3.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation3.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation5
            this.buttonAnimation5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation5.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation5.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation5.FocusCuesEnabled = false;
            this.buttonAnimation5.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_03;
            this.buttonAnimation5.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation5.Location = new System.Drawing.Point(3, 252);
            this.buttonAnimation5.Name = "buttonAnimation5";
            this.buttonAnimation5.Size = new System.Drawing.Size(85, 77);
            this.buttonAnimation5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation5.TabIndex = 109;
            this.buttonAnimation5.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation5.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation5.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonFreeStepAdd
            this.buttonFreeStepAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonFreeStepAdd.BackColor = System.Drawing.Color.Transparent;
            this.buttonFreeStepAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonFreeStepAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonFreeStepAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFreeStepAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonFreeStepAdd.Image")));
            this.buttonFreeStepAdd.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonFreeStepAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonFreeStepAdd.Name = "buttonFreeStepAdd";
            this.buttonFreeStepAdd.Size = new System.Drawing.Size(34, 28);
            this.buttonFreeStepAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonFreeStepAdd.TabIndex = 18;
            this.buttonFreeStepAdd.Click += new System.EventHandler(this.buttonFreeStepAdd_Click);
            // buttonXLogo
            this.buttonXLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonXLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonXLogo.BackgroundImage")));
            this.buttonXLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonXLogo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXLogo.Font = new System.Drawing.Font(Fonts.SegoeUI_Regular.FamilyName, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXLogo.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_LOGOPOS;
            this.buttonXLogo.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonXLogo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXLogo.Location = new System.Drawing.Point(1348, 45);
            this.buttonXLogo.Name = "buttonXLogo";
            this.buttonXLogo.Size = new System.Drawing.Size(30, 25);
            this.buttonXLogo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXLogo.TabIndex = 114;
            this.buttonXLogo.Click += new System.EventHandler(this.buttonXLogo_Click);
            // buttonXResolution
            this.buttonXResolution.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXResolution.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXResolution.Font = new System.Drawing.Font(Fonts.SegoeUI_Regular.FamilyName, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXResolution.Image = ((System.Drawing.Image)(resources.GetObject("buttonXResolution.Image")));
            this.buttonXResolution.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXResolution.Location = new System.Drawing.Point(465, 3);
            this.buttonXResolution.Name = "buttonXResolution";
            this.buttonXResolution.Size = new System.Drawing.Size(456, 58);
            this.buttonXResolution.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXResolution.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItemResolution,
            this.itemContainerResolution,
            this.labelItemRenderer,
            this.itemContainerRenderer,
            this.labelItemAntialiasing,
            this.itemContainerAntialiasing});
            this.buttonXResolution.TabIndex = 113;
            this.buttonXResolution.Text = "Resolution";
            // labelItemResolution
            this.labelItemResolution.GlobalItem = false;
            this.labelItemResolution.Name = "labelItemResolution";
            this.labelItemResolution.Text = "Resolution:";
            this.labelItemResolution.TextAlignment = System.Drawing.StringAlignment.Center;
            // itemContainerResolution
            this.itemContainerResolution.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerResolution.BackgroundStyle.BorderBottomWidth = 1;
            this.itemContainerResolution.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.itemContainerResolution.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerResolution.BackgroundStyle.BorderLeftWidth = 1;
            this.itemContainerResolution.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerResolution.BackgroundStyle.BorderRightWidth = 1;
            this.itemContainerResolution.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerResolution.BackgroundStyle.BorderTopWidth = 1;
            this.itemContainerResolution.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerResolution.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerResolution.Name = "itemContainerResolution";
            this.itemContainerResolution.ResizeItemsToFit = false;
            this.itemContainerResolution.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerResolutionRow1,
            this.itemContainerResolutionRow2,
            this.itemContainerResolutionRow3});
            this.itemContainerResolution.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainerResolutionRow1
            this.itemContainerResolutionRow1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerResolutionRow1.MinimumSize = new System.Drawing.Size(180, 0);
            this.itemContainerResolutionRow1.Name = "itemContainerResolutionRow1";
            this.itemContainerResolutionRow1.ResizeItemsToFit = false;
            this.itemContainerResolutionRow1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemResolution1,
            this.buttonItemResolution2,
            this.buttonItemResolution3});
            this.itemContainerResolutionRow1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItemResolution1
            this.buttonItemResolution1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution1.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution1.Name = "buttonItemResolution1";
            this.buttonItemResolution1.Stretch = true;
            this.buttonItemResolution1.Text = "HD+";
            this.buttonItemResolution1.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution2
            this.buttonItemResolution2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution2.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution2.Name = "buttonItemResolution2";
            this.buttonItemResolution2.Stretch = true;
            this.buttonItemResolution2.Text = "HD";
            this.buttonItemResolution2.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution3
            this.buttonItemResolution3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution3.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution3.Name = "buttonItemResolution3";
            this.buttonItemResolution3.Stretch = true;
            this.buttonItemResolution3.Text = "Low";
            this.buttonItemResolution3.Click += new System.EventHandler(this.settingsItem_Click);
            // itemContainerResolutionRow2
            this.itemContainerResolutionRow2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerResolutionRow2.Name = "itemContainerResolutionRow2";
            this.itemContainerResolutionRow2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemResolution4,
            this.buttonItemResolution5,
            this.buttonItemResolution6});
            this.itemContainerResolutionRow2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerResolutionRow2.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution4
            this.buttonItemResolution4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution4.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution4.Name = "buttonItemResolution4";
            this.buttonItemResolution4.Stretch = true;
            this.buttonItemResolution4.Text = "Square";
            this.buttonItemResolution4.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution5
            this.buttonItemResolution5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution5.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution5.Name = "buttonItemResolution5";
            this.buttonItemResolution5.Stretch = true;
            this.buttonItemResolution5.Text = "SVGA";
            this.buttonItemResolution5.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution6
            this.buttonItemResolution6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution6.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution6.Name = "buttonItemResolution6";
            this.buttonItemResolution6.Stretch = true;
            this.buttonItemResolution6.Text = "Small";
            this.buttonItemResolution6.Click += new System.EventHandler(this.settingsItem_Click);
            // itemContainerResolutionRow3
            this.itemContainerResolutionRow3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerResolutionRow3.Name = "itemContainerResolutionRow3";
            this.itemContainerResolutionRow3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemResolution7,
            this.buttonItemResolution8,
            this.buttonItemResolution9});
            this.itemContainerResolutionRow3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItemResolution7
            this.buttonItemResolution7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution7.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution7.Name = "buttonItemResolution7";
            this.buttonItemResolution7.Stretch = true;
            this.buttonItemResolution7.Text = "4K◾";
            this.buttonItemResolution7.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution8
            this.buttonItemResolution8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution8.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution8.Name = "buttonItemResolution8";
            this.buttonItemResolution8.Stretch = true;
            this.buttonItemResolution8.Text = "Full HD";
            this.buttonItemResolution8.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemResolution9
            this.buttonItemResolution9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemResolution9.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemResolution9.Name = "buttonItemResolution9";
            this.buttonItemResolution9.Stretch = true;
            this.buttonItemResolution9.Text = "HD 720p";
            this.buttonItemResolution9.Click += new System.EventHandler(this.settingsItem_Click);
            // labelItemRenderer
            this.labelItemRenderer.GlobalItem = false;
            this.labelItemRenderer.Name = "labelItemRenderer";
            this.labelItemRenderer.PaddingTop = 15;
            this.labelItemRenderer.Text = "Renderer";
            this.labelItemRenderer.TextAlignment = System.Drawing.StringAlignment.Center;
            // itemContainerRenderer
            this.itemContainerRenderer.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerRenderer.BackgroundStyle.BorderBottomWidth = 1;
            this.itemContainerRenderer.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.itemContainerRenderer.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerRenderer.BackgroundStyle.BorderLeftWidth = 1;
            this.itemContainerRenderer.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerRenderer.BackgroundStyle.BorderRightWidth = 1;
            this.itemContainerRenderer.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainerRenderer.BackgroundStyle.BorderTopWidth = 1;
            this.itemContainerRenderer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerRenderer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerRenderer.Name = "itemContainerRenderer";
            this.itemContainerRenderer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerRendererRow1,
            this.itemContainerRendererRow2,
            this.itemContainerRendererRow3});
            this.itemContainerRenderer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainerRendererRow1
            this.itemContainerRendererRow1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerRendererRow1.Name = "itemContainerRendererRow1";
            this.itemContainerRendererRow1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemRenderer1,
            this.buttonItemRenderer2,
            this.buttonItemRenderer3});
            this.itemContainerRendererRow1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItemRenderer1
            this.buttonItemRenderer1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer1.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer1.Name = "buttonItemRenderer1";
            this.buttonItemRenderer1.Text = "Vector";
            this.buttonItemRenderer1.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemRenderer2
            this.buttonItemRenderer2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer2.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer2.Name = "buttonItemRenderer2";
            this.buttonItemRenderer2.Text = "Hatch";
            this.buttonItemRenderer2.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemRenderer3
            this.buttonItemRenderer3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer3.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer3.Name = "buttonItemRenderer3";
            this.buttonItemRenderer3.Text = "Raster";
            this.buttonItemRenderer3.Click += new System.EventHandler(this.settingsItem_Click);
            // itemContainerRendererRow2
            this.itemContainerRendererRow2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerRendererRow2.Name = "itemContainerRendererRow2";
            this.itemContainerRendererRow2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemRenderer4,
            this.buttonItemRenderer5,
            this.buttonItemRenderer6});
            this.itemContainerRendererRow2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItemRenderer4
            this.buttonItemRenderer4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer4.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer4.Name = "buttonItemRenderer4";
            this.buttonItemRenderer4.Text = "Vector";
            this.buttonItemRenderer4.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemRenderer5
            this.buttonItemRenderer5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer5.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer5.Name = "buttonItemRenderer5";
            this.buttonItemRenderer5.Text = "Hatch";
            this.buttonItemRenderer5.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemRenderer6
            this.buttonItemRenderer6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer6.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer6.Name = "buttonItemRenderer6";
            this.buttonItemRenderer6.Text = "Raster";
            this.buttonItemRenderer6.Click += new System.EventHandler(this.settingsItem_Click);
            // itemContainerRendererRow3
            this.itemContainerRendererRow3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerRendererRow3.Name = "itemContainerRendererRow3";
            this.itemContainerRendererRow3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemRenderer7,
            this.buttonItemRenderer8});
            this.itemContainerRendererRow3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItemRenderer7
            this.buttonItemRenderer7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer7.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer7.Name = "buttonItemRenderer7";
            this.buttonItemRenderer7.Text = "High";
            this.buttonItemRenderer7.Click += new System.EventHandler(this.settingsItem_Click);
            // buttonItemRenderer8
            this.buttonItemRenderer8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemRenderer8.FixedSize = new System.Drawing.Size(70, 20);
            this.buttonItemRenderer8.Name = "buttonItemRenderer8";
            this.buttonItemRenderer8.Stretch = true;
            this.buttonItemRenderer8.Text = "Draft";
            this.buttonItemRenderer8.Click += new System.EventHandler(this.settingsItem_Click);
            // labelItemAntialiasing
            this.labelItemAntialiasing.GlobalItem = false;
            this.labelItemAntialiasing.Name = "labelItemAntialiasing";
            this.labelItemAntialiasing.PaddingTop = 15;
            this.labelItemAntialiasing.Text = "Antialiasing:";
            this.labelItemAntialiasing.TextAlignment = System.Drawing.StringAlignment.Center;
            // itemContainerAntialiasing
            this.itemContainerAntialiasing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerAntialiasing.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainerAntialiasing.Name = "itemContainerAntialiasing";
            this.itemContainerAntialiasing.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtAntialiasA,
            this.labelItemAntialiasX,
            this.txtAntialiasB});
            this.itemContainerAntialiasing.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // txtAntialiasA
            this.txtAntialiasA.AutoCollapseOnClick = false;
            this.txtAntialiasA.Name = "txtAntialiasA";
            this.txtAntialiasA.TextBoxWidth = defaultSliderValue;
            this.txtAntialiasA.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtAntialiasA.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtAntialiasA_TextChanged);
            // labelItemAntialiasX
            this.labelItemAntialiasX.Name = "labelItemAntialiasX";
            this.labelItemAntialiasX.Text = "x";
            this.labelItemAntialiasX.TextAlignment = System.Drawing.StringAlignment.Center;
            // txtAntialiasB
            this.txtAntialiasB.AutoCollapseOnClick = false;
            this.txtAntialiasB.Name = "txtAntialiasB";
            this.txtAntialiasB.TextBoxWidth = defaultSliderValue;
            this.txtAntialiasB.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtAntialiasB.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtAntialiasB_TextChanged);
            // buttonXfps
            this.buttonXfps.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXfps.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXfps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXfps.Font = new System.Drawing.Font(Fonts.SegoeUI_Regular.FamilyName, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXfps.Image = ((System.Drawing.Image)(resources.GetObject("buttonXfps.Image")));
            this.buttonXfps.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXfps.Location = new System.Drawing.Point(3, 3);
            this.buttonXfps.Name = "buttonXfps";
            this.buttonXfps.Size = new System.Drawing.Size(456, 58);
            this.buttonXfps.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXfps.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemFrameRate,
            this.buttonItemFps1,
            this.buttonItemFps2,
            this.textBoxItemFpsOther});
            this.buttonXfps.TabIndex = 14;
            this.buttonXfps.Text = "Frame Rate";
            // buttonItemFrameRate
            this.buttonItemFrameRate.GlobalItem = false;
            this.buttonItemFrameRate.Name = "buttonItemFrameRate";
            this.buttonItemFrameRate.Text = "Frame Rate";
            this.buttonItemFrameRate.Click += new System.EventHandler(this.buttonItemFrameRate_Click);
            // buttonItemFps1
            this.buttonItemFps1.GlobalItem = false;
            this.buttonItemFps1.Name = "buttonItemFps1";
            this.buttonItemFps1.Text = "8 fps";
            this.buttonItemFps1.Click += new System.EventHandler(this.buttonItemFps1_Click);
            // buttonItemFps2
            this.buttonItemFps2.GlobalItem = false;
            this.buttonItemFps2.Name = "buttonItemFps2";
            this.buttonItemFps2.Text = "12 fps";
            this.buttonItemFps2.Click += new System.EventHandler(this.buttonItemFps2_Click);
            // textBoxItemFpsOther
            this.textBoxItemFpsOther.AutoCollapseOnClick = false;
            this.textBoxItemFpsOther.Caption = "Other:";
            this.textBoxItemFpsOther.GlobalItem = false;
            this.textBoxItemFpsOther.Name = "textBoxItemFpsOther";
            this.textBoxItemFpsOther.TextBoxWidth = 25;
            this.textBoxItemFpsOther.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBoxItemFpsOther.Click += new System.EventHandler(this.textBoxItemFpsOther_Click);
            this.textBoxItemFpsOther.LostFocus += new System.EventHandler(this.textBoxItemFpsOther_LostFocus);
            // ButtonXDuration
            this.ButtonXDuration.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXDuration.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonXDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonXDuration.Font = new System.Drawing.Font(Fonts.SegoeUI_Regular.FamilyName, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonXDuration.Image = ((System.Drawing.Image)(resources.GetObject("ButtonXDuration.Image")));
            this.ButtonXDuration.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ButtonXDuration.Location = new System.Drawing.Point(927, 3);
            this.ButtonXDuration.Name = "ButtonXDuration";
            this.ButtonXDuration.Size = new System.Drawing.Size(457, 58);
            this.ButtonXDuration.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXDuration.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.textBoxItemDurationCustom,
            this.textBoxItemDurationTime});
            this.ButtonXDuration.TabIndex = 11;
            this.ButtonXDuration.Text = "Duration";
            this.ButtonXDuration.Click += new System.EventHandler(this.ButtonXDuration_Click);
            // textBoxItemDurationCustom
            this.textBoxItemDurationCustom.AutoCollapseOnClick = false;
            this.textBoxItemDurationCustom.Caption = "Custom S: ";
            this.textBoxItemDurationCustom.GlobalItem = false;
            this.textBoxItemDurationCustom.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.textBoxItemDurationCustom.Name = "textBoxItemDurationCustom";
            this.textBoxItemDurationCustom.TextBoxWidth = 32;
            this.textBoxItemDurationCustom.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBoxItemDurationCustom.Click += new System.EventHandler(this.textBoxItemDurationCustom_Click);
            this.textBoxItemDurationCustom.LostFocus += new System.EventHandler(this.textBoxItemDurationCustom_LostFocus);
            // textBoxItemDurationTime
            this.textBoxItemDurationTime.AutoCollapseOnClick = false;
            this.textBoxItemDurationTime.Caption = "Time:";
            this.textBoxItemDurationTime.GlobalItem = false;
            this.textBoxItemDurationTime.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.textBoxItemDurationTime.Name = "textBoxItemDurationTime";
            this.textBoxItemDurationTime.Text = "Time:";
            this.textBoxItemDurationTime.TextBoxWidth = 32;
            this.textBoxItemDurationTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBoxItemDurationTime.Click += new System.EventHandler(this.textBoxItemDurationTime_Click);
            this.textBoxItemDurationTime.LostFocus += new System.EventHandler(this.textBoxItemDurationTime_LostFocus);
            // sliderTimeline
            this.sliderTimeline.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderTimeline.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Border;
            this.sliderTimeline.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderTimeline.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderTimeline.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderTimeline.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sliderTimeline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderTimeline.LabelVisible = false;
            this.sliderTimeline.Location = new System.Drawing.Point(73, 3);
            this.sliderTimeline.Name = "sliderTimeline";
            this.sliderTimeline.Size = new System.Drawing.Size(1003, 33);
            this.sliderTimeline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderTimeline.TabIndex = 116;
            this.sliderTimeline.Value = 0;
            this.sliderTimeline.ValueChanged += new System.EventHandler(this.sliderTimeline_ValueChanged);
            this.sliderTimeline.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sliderTimeline_MouseDown);
            // buttonOutput1
            this.buttonOutput1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOutput1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonOutput1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonOutput1.Image = ((System.Drawing.Image)(resources.GetObject("cd18a94b62fc8b5547154a9e9eba1160e.Image")));
            this.buttonOutput1.Location = new System.Drawing.Point(0, 0);
            this.buttonOutput1.Name = "buttonOutput1";
            this.buttonOutput1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonOutput1.Size = new System.Drawing.Size(30, 32);
            this.buttonOutput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOutput1.TabIndex = 117;
            this.buttonOutput1.Click += new System.EventHandler(this.buttonOutput1_Click);
            // buttonOutput2
            this.buttonOutput2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOutput2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonOutput2.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonOutput2.Image = ((System.Drawing.Image)(resources.GetObject("c4d7c3a5b44be88d5b64e280e6983b0bd.Image")));
            this.buttonOutput2.Location = new System.Drawing.Point(30, 0);
            this.buttonOutput2.Name = "buttonOutput2";
            this.buttonOutput2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonOutput2.Size = new System.Drawing.Size(30, 32);
            this.buttonOutput2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOutput2.TabIndex = 118;
            this.buttonOutput2.Click += new System.EventHandler(this.buttonOutput2_Click);
            // buttonOutput3
            this.buttonOutput3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOutput3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonOutput3.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonOutput3.Image = ((System.Drawing.Image)(resources.GetObject("c74a98994551e8a5c32a6ea034d49942e.Image")));
            this.buttonOutput3.Location = new System.Drawing.Point(60, 0);
            this.buttonOutput3.Name = "buttonOutput3";
            this.buttonOutput3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonOutput3.Size = new System.Drawing.Size(30, 32);
            this.buttonOutput3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOutput3.TabIndex = 119;
            this.buttonOutput3.Click += new System.EventHandler(this.buttonOutput3_Click);
            // progressBarRender
            this.progressBarRender.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarRender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarRender.Location = new System.Drawing.Point(3, 493);
            this.progressBarRender.Name = "progressBarRender";
            this.progressBarRender.Size = new System.Drawing.Size(1119, 24);
            this.progressBarRender.TabIndex = 121;
            this.progressBarRender.Text = "Calculating...";
            this.progressBarRender.TextVisible = true;
            this.progressBarRender.Visible = false;
            this.progressBarRender.VisibleChanged += new System.EventHandler(this.progressBarRender_VisibleChanged);
            this.progressBarRender.Click += new System.EventHandler(this.progressBarRender_Click);
            // buttonRender
            this.buttonRender.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRender.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonRender.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonRender.FocusCuesEnabled = false;
            this.buttonRender.Image = ((System.Drawing.Image)(resources.GetObject("c48e9d656d2d283b1cbb06a01cc46cf70.Image")));
            this.buttonRender.Location = new System.Drawing.Point(98, 0);
            this.buttonRender.Name = "buttonRender";
            this.buttonRender.Size = new System.Drawing.Size(48, 32);
            this.buttonRender.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRender.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemRenderSelected});
            this.buttonRender.TabIndex = 122;
            this.buttonRender.Click += new System.EventHandler(this.buttonRender_Click);
            // buttonItemRenderSelected
            this.buttonItemRenderSelected.GlobalItem = false;
            this.buttonItemRenderSelected.Name = "buttonItemRenderSelected";
            this.buttonItemRenderSelected.Text = "Selected Objects";
            this.buttonItemRenderSelected.Click += new System.EventHandler(this.buttonItemRenderSelected_Click);
            // labelFreeAnimation
            this.labelFreeAnimation.BackColor = System.Drawing.Color.Transparent;
            this.labelFreeAnimation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelFreeAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFreeAnimation.Location = new System.Drawing.Point(73, 3);
            this.labelFreeAnimation.Name = "labelFreeAnimation";
            this.labelFreeAnimation.Size = new System.Drawing.Size(94, 18);
            this.labelFreeAnimation.TabIndex = 125;
            this.labelFreeAnimation.Text = "Free Animation:";
            this.labelFreeAnimation.TextAlignment = System.Drawing.StringAlignment.Center;
            // numericFreeAnimation
            this.numericFreeAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFreeAnimation.Location = new System.Drawing.Point(173, 3);
            this.numericFreeAnimation.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericFreeAnimation.Name = "numericFreeAnimation";
            this.numericFreeAnimation.Size = new System.Drawing.Size(1205, 20);
            this.numericFreeAnimation.TabIndex = 124;
            this.numericFreeAnimation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericFreeAnimation.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // superTabControlMain
            this.superTabControlMain.ControlBox.CloseBox.Name = "";
            this.superTabControlMain.ControlBox.MenuBox.Name = "";
            this.superTabControlMain.ControlBox.Name = "";
            this.superTabControlMain.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlMain.ControlBox.MenuBox,
            this.superTabControlMain.ControlBox.CloseBox});
            this.superTabControlMain.Controls.Add(this.superTabPanelPresets);
            this.superTabControlMain.Controls.Add(this.superTabPanelSettings);
            this.superTabControlMain.Controls.Add(this.superTabPanelShots);
            this.superTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlMain.Location = new System.Drawing.Point(3, 3);
            this.superTabControlMain.Name = "superTabControlMain";
            this.superTabControlMain.ReorderTabsEnabled = true;
            this.superTabControlMain.SelectedTabFont = new System.Drawing.Font(Fonts.SegoeUI_Regular.FamilyName, 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlMain.SelectedTabIndex = 2;
            this.superTabControlMain.Size = new System.Drawing.Size(1119, 379);
            this.superTabControlMain.TabFont = new System.Drawing.Font(Fonts.SegoeUI_Regular.FamilyName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlMain.TabIndex = 127;
            this.superTabControlMain.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemPresets,
            this.superTabItemShots,
            this.superTabItemSettings});
            this.superTabControlMain.Text = "superTabControlMain";
            this.superTabControlMain.TabIndexChanged += new System.EventHandler(this.superTabControl1_TabIndexChanged);
            // superTabPanelSettings
            this.superTabPanelSettings.Controls.Add(this.tableLayoutSettings);
            this.superTabPanelSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabPanelSettings.Location = new System.Drawing.Point(0, 46);
            this.superTabPanelSettings.Name = "superTabPanelSettings";
            this.superTabPanelSettings.Size = new System.Drawing.Size(1393, 333);
            this.superTabPanelSettings.TabIndex = 0;
            this.superTabPanelSettings.TabItem = this.superTabItemSettings;
            // tableLayoutSettings
            this.tableLayoutSettings.ColumnCount = 1;
            this.tableLayoutSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSettings.Controls.Add(this.groupPanelSelection, 0, 3);
            this.tableLayoutSettings.Controls.Add(this.groupPanelLogo, 0, 1);
            this.tableLayoutSettings.Controls.Add(this.groupPanelFreeAnimation, 0, 2);
            this.tableLayoutSettings.Controls.Add(this.tableLayoutOutputSettings, 0, 0);
            this.tableLayoutSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSettings.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutSettings.Name = "tableLayoutSettings";
            this.tableLayoutSettings.RowCount = 4;
            this.tableLayoutSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutSettings.Size = new System.Drawing.Size(1393, 333);
            this.tableLayoutSettings.TabIndex = 131;
            // groupPanelSelection
            this.groupPanelSelection.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelSelection.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSelection.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSelection.Controls.Add(this.tableLayoutSelection);
            this.groupPanelSelection.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSelection.Location = new System.Drawing.Point(3, 241);
            this.groupPanelSelection.Name = "groupPanelSelection";
            this.groupPanelSelection.Size = new System.Drawing.Size(1387, 89);
            this.groupPanelSelection.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSelection.Style.BackColorGradientAngle = 90;
            this.groupPanelSelection.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSelection.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderBottomWidth = 1;
            this.groupPanelSelection.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSelection.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderLeftWidth = 1;
            this.groupPanelSelection.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderRightWidth = 1;
            this.groupPanelSelection.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderTopWidth = 1;
            this.groupPanelSelection.Style.CornerDiameter = 4;
            this.groupPanelSelection.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSelection.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSelection.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSelection.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSelection.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelection.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelection.TabIndex = 128;
            this.groupPanelSelection.Text = "groupPanel1";
            // tableLayoutSelection
            this.tableLayoutSelection.ColumnCount = 4;
            this.tableLayoutSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutSelection.Controls.Add(this.buttonSelectAuto, 0, 0);
            this.tableLayoutSelection.Controls.Add(this.buttonSelectCurve, 3, 0);
            this.tableLayoutSelection.Controls.Add(this.buttonSelectPoint, 1, 0);
            this.tableLayoutSelection.Controls.Add(this.buttonSelectObject, 2, 0);
            this.tableLayoutSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSelection.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutSelection.Name = "tableLayoutSelection";
            this.tableLayoutSelection.RowCount = 1;
            this.tableLayoutSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutSelection.Size = new System.Drawing.Size(1381, 68);
            this.tableLayoutSelection.TabIndex = 4;
            // buttonSelectAuto
            this.buttonSelectAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSelectAuto.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectAuto.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonSelectAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelectAuto.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_SELECTAUTO;
            this.buttonSelectAuto.Location = new System.Drawing.Point(3, 3);
            this.buttonSelectAuto.Name = "buttonSelectAuto";
            this.buttonSelectAuto.Size = new System.Drawing.Size(339, 62);
            this.buttonSelectAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSelectAuto.TabIndex = 0;
            this.buttonSelectAuto.Click += new System.EventHandler(this.buttonSelectAuto_Click);
            // buttonSelectCurve
            this.buttonSelectCurve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSelectCurve.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectCurve.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonSelectCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelectCurve.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_SELECTCRV;
            this.buttonSelectCurve.Location = new System.Drawing.Point(1038, 3);
            this.buttonSelectCurve.Name = "buttonSelectCurve";
            this.buttonSelectCurve.Size = new System.Drawing.Size(340, 77);
            this.buttonSelectCurve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSelectCurve.TabIndex = 3;
            this.buttonSelectCurve.Click += new System.EventHandler(this.buttonSelectCurve_Click);
            // buttonSelectPoint
            this.buttonSelectPoint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSelectPoint.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectPoint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonSelectPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelectPoint.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_SELECTPT;
            this.buttonSelectPoint.Location = new System.Drawing.Point(348, 3);
            this.buttonSelectPoint.Name = "buttonSelectPoint";
            this.buttonSelectPoint.Size = new System.Drawing.Size(339, 77);
            this.buttonSelectPoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSelectPoint.TabIndex = 2;
            this.buttonSelectPoint.Click += new System.EventHandler(this.buttonSelectPoint_Click);
            // buttonSelectObject
            this.buttonSelectObject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSelectObject.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectObject.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonSelectObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelectObject.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_SELECTOBJ;
            this.buttonSelectObject.Location = new System.Drawing.Point(693, 3);
            this.buttonSelectObject.Name = "buttonSelectObject";
            this.buttonSelectObject.Size = new System.Drawing.Size(339, 77);
            this.buttonSelectObject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSelectObject.TabIndex = 1;
            this.buttonSelectObject.Click += new System.EventHandler(this.buttonSelectObject_Click);
            // groupPanelLogo
            this.groupPanelLogo.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelLogo.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelLogo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelLogo.Controls.Add(this.buttonXLogo);
            this.groupPanelLogo.Controls.Add(this.pictureBoxLogo);
            this.groupPanelLogo.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelLogo.Location = new System.Drawing.Point(3, 73);
            this.groupPanelLogo.Name = "groupPanelLogo";
            this.groupPanelLogo.Size = new System.Drawing.Size(1387, 94);
            this.groupPanelLogo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelLogo.Style.BackColorGradientAngle = 90;
            this.groupPanelLogo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelLogo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLogo.Style.BorderBottomWidth = 1;
            this.groupPanelLogo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelLogo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLogo.Style.BorderLeftWidth = 1;
            this.groupPanelLogo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLogo.Style.BorderRightWidth = 1;
            this.groupPanelLogo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLogo.Style.BorderTopWidth = 1;
            this.groupPanelLogo.Style.CornerDiameter = 4;
            this.groupPanelLogo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelLogo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelLogo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelLogo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelLogo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelLogo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelLogo.TabIndex = 130;
            this.groupPanelLogo.Text = "groupPanel2";
            // pictureBoxLogo
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(1381, 73);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 115;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // groupPanelFreeAnimation
            this.groupPanelFreeAnimation.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelFreeAnimation.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelFreeAnimation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelFreeAnimation.Controls.Add(this.tableLayoutFreeAnimation);
            this.groupPanelFreeAnimation.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelFreeAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelFreeAnimation.Location = new System.Drawing.Point(3, 173);
            this.groupPanelFreeAnimation.Name = "groupPanelFreeAnimation";
            this.groupPanelFreeAnimation.Size = new System.Drawing.Size(1387, 62);
            this.groupPanelFreeAnimation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelFreeAnimation.Style.BackColorGradientAngle = 90;
            this.groupPanelFreeAnimation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelFreeAnimation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFreeAnimation.Style.BorderBottomWidth = 1;
            this.groupPanelFreeAnimation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelFreeAnimation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFreeAnimation.Style.BorderLeftWidth = 1;
            this.groupPanelFreeAnimation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFreeAnimation.Style.BorderRightWidth = 1;
            this.groupPanelFreeAnimation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFreeAnimation.Style.BorderTopWidth = 1;
            this.groupPanelFreeAnimation.Style.CornerDiameter = 4;
            this.groupPanelFreeAnimation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelFreeAnimation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelFreeAnimation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelFreeAnimation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelFreeAnimation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFreeAnimation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFreeAnimation.TabIndex = 129;
            this.groupPanelFreeAnimation.Text = "groupPanel1";
            // tableLayoutFreeAnimation
            this.tableLayoutFreeAnimation.ColumnCount = 3;
            this.tableLayoutFreeAnimation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutFreeAnimation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutFreeAnimation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutFreeAnimation.Controls.Add(this.switchButtonFreeAnimation, 0, 0);
            this.tableLayoutFreeAnimation.Controls.Add(this.numericFreeAnimation, 2, 0);
            this.tableLayoutFreeAnimation.Controls.Add(this.labelFreeAnimation, 1, 0);
            this.tableLayoutFreeAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutFreeAnimation.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutFreeAnimation.Name = "tableLayoutFreeAnimation";
            this.tableLayoutFreeAnimation.RowCount = 2;
            this.tableLayoutFreeAnimation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutFreeAnimation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutFreeAnimation.Size = new System.Drawing.Size(1381, 41);
            this.tableLayoutFreeAnimation.TabIndex = 126;
            // switchButtonFreeAnimation
            this.switchButtonFreeAnimation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonFreeAnimation.Location = new System.Drawing.Point(3, 3);
            this.switchButtonFreeAnimation.Name = "switchButtonFreeAnimation";
            this.switchButtonFreeAnimation.Size = new System.Drawing.Size(64, 18);
            this.switchButtonFreeAnimation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonFreeAnimation.TabIndex = 121;
            this.switchButtonFreeAnimation.ValueChanged += new System.EventHandler(this.switchButtonFreeAnimation_ValueChanged);
            // tableLayoutOutputSettings
            this.tableLayoutOutputSettings.ColumnCount = 3;
            this.tableLayoutOutputSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutOutputSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutOutputSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutOutputSettings.Controls.Add(this.buttonXfps, 0, 0);
            this.tableLayoutOutputSettings.Controls.Add(this.ButtonXDuration, 2, 0);
            this.tableLayoutOutputSettings.Controls.Add(this.buttonXResolution, 1, 0);
            this.tableLayoutOutputSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutOutputSettings.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutOutputSettings.Name = "tableLayoutOutputSettings";
            this.tableLayoutOutputSettings.RowCount = 1;
            this.tableLayoutOutputSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOutputSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutOutputSettings.Size = new System.Drawing.Size(1387, 64);
            this.tableLayoutOutputSettings.TabIndex = 131;
            // superTabItemSettings
            this.superTabItemSettings.AttachedControl = this.superTabPanelSettings;
            this.superTabItemSettings.GlobalItem = false;
            this.superTabItemSettings.Image = global::RhinoGold.Properties.Resources.AS___Settings;
            this.superTabItemSettings.Name = "superTabItemSettings";
            // superTabPanelPresets
            this.superTabPanelPresets.Controls.Add(this.buttonAnimationCustom);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimationCircle);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation3);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimationSquare);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation5);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation1);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation8);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation6);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation2);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation7);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimation4);
            this.superTabPanelPresets.Controls.Add(this.buttonAnimationEllipse);
            this.superTabPanelPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabPanelPresets.Location = new System.Drawing.Point(0, 46);
            this.superTabPanelPresets.Name = "superTabPanelPresets";
            this.superTabPanelPresets.Size = new System.Drawing.Size(1119, 333);
            this.superTabPanelPresets.TabIndex = 1;
            this.superTabPanelPresets.TabItem = this.superTabItemPresets;
            // buttonAnimationCustom
            this.buttonAnimationCustom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimationCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnimationCustom.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimationCustom.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimationCustom.FocusCuesEnabled = false;
            this.buttonAnimationCustom.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_10;
            this.buttonAnimationCustom.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimationCustom.Location = new System.Drawing.Point(1029, 252);
            this.buttonAnimationCustom.Name = "buttonAnimationCustom";
            this.buttonAnimationCustom.Size = new System.Drawing.Size(90, 77);
            this.buttonAnimationCustom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimationCustom.TabIndex = 116;
            this.buttonAnimationCustom.Click += new System.EventHandler(this.buttonAnimation_Click);
            // buttonAnimationSquare
            this.buttonAnimationSquare.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimationSquare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnimationSquare.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimationSquare.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimationSquare.FocusCuesEnabled = false;
            this.buttonAnimationSquare.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_12;
            this.buttonAnimationSquare.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimationSquare.Location = new System.Drawing.Point(1029, 3);
            this.buttonAnimationSquare.Name = "buttonAnimationSquare";
            this.buttonAnimationSquare.Size = new System.Drawing.Size(87, 77);
            this.buttonAnimationSquare.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimationSquare.TabIndex = 118;
            this.buttonAnimationSquare.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimationSquare.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimationSquare.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation1
            this.buttonAnimation1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnimation1.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation1.FocusCuesEnabled = false;
            this.buttonAnimation1.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_09;
            this.buttonAnimation1.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation1.Location = new System.Drawing.Point(1029, 169);
            this.buttonAnimation1.Name = "buttonAnimation1";
            this.buttonAnimation1.Size = new System.Drawing.Size(90, 77);
            this.buttonAnimation1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation1.TabIndex = 115;
            this.buttonAnimation1.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation1.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation1.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation8
            this.buttonAnimation8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnimation8.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation8.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation8.FocusCuesEnabled = false;
            this.buttonAnimation8.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_06;
            this.buttonAnimation8.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation8.Location = new System.Drawing.Point(1029, 86);
            this.buttonAnimation8.Name = "buttonAnimation8";
            this.buttonAnimation8.Size = new System.Drawing.Size(90, 77);
            this.buttonAnimation8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation8.TabIndex = 112;
            this.buttonAnimation8.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation8.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation8.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation6
            this.buttonAnimation6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation6.Anchor = AnchorStyles.Top;
            this.buttonAnimation6.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation6.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation6.FocusCuesEnabled = false;
            this.buttonAnimation6.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_08;
            this.buttonAnimation6.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation6.Location = new System.Drawing.Point(525, 169);
            this.buttonAnimation6.Name = "buttonAnimation6";
            this.buttonAnimation6.Size = new System.Drawing.Size(70, 77);
            this.buttonAnimation6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation6.TabIndex = 114;
            this.buttonAnimation6.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation6.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation6.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation2
            this.buttonAnimation2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation2.Anchor = AnchorStyles.Top;
            this.buttonAnimation2.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation2.FocusCuesEnabled = false;
            this.buttonAnimation2.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_05;
            this.buttonAnimation2.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation2.Location = new System.Drawing.Point(525, 86);
            this.buttonAnimation2.Name = "buttonAnimation2";
            this.buttonAnimation2.Size = new System.Drawing.Size(70, 77);
            this.buttonAnimation2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation2.TabIndex = 111;
            this.buttonAnimation2.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation2.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation2.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimation7
            this.buttonAnimation7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimation7.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimation7.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimation7.FocusCuesEnabled = false;
            this.buttonAnimation7.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_07;
            this.buttonAnimation7.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimation7.Location = new System.Drawing.Point(3, 169);
            this.buttonAnimation7.Name = "buttonAnimation7";
            this.buttonAnimation7.Size = new System.Drawing.Size(85, 77);
            this.buttonAnimation7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimation7.TabIndex = 113;
            this.buttonAnimation7.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimation7.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimation7.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // buttonAnimationEllipse
            this.buttonAnimationEllipse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnimationEllipse.Anchor = AnchorStyles.Top;
            this.buttonAnimationEllipse.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnimationEllipse.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAnimationEllipse.FocusCuesEnabled = false;
            this.buttonAnimationEllipse.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATIONSTUDIO_PRESET_11;
            this.buttonAnimationEllipse.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonAnimationEllipse.Location = new System.Drawing.Point(525, 3);
            this.buttonAnimationEllipse.Name = "buttonAnimationEllipse";
            this.buttonAnimationEllipse.Size = new System.Drawing.Size(70, 77);
            this.buttonAnimationEllipse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnimationEllipse.TabIndex = 117;
            this.buttonAnimationEllipse.Click += new System.EventHandler(this.buttonAnimation_Click);
            this.buttonAnimationEllipse.MouseEnter += new System.EventHandler(this.buttonAnimation_MouseEnter);
            this.buttonAnimationEllipse.MouseLeave += new System.EventHandler(this.buttonAnimation_MouseLeave);
            // superTabItemPresets
            this.superTabItemPresets.AttachedControl = this.superTabPanelPresets;
            this.superTabItemPresets.GlobalItem = false;
            this.superTabItemPresets.Image = global::RhinoGold.Properties.Resources.AS___Presets;
            this.superTabItemPresets.Name = "superTabItemPresets";
            this.superTabItemPresets.Click += new System.EventHandler(this.superTabItemPresets_Click);
            // superTabPanelShots
            this.superTabPanelShots.Controls.Add(this.tableLayoutShots);
            this.superTabPanelShots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabPanelShots.Location = new System.Drawing.Point(0, 46);
            this.superTabPanelShots.Name = "superTabPanelShots";
            this.superTabPanelShots.Size = new System.Drawing.Size(1393, 333);
            this.superTabPanelShots.TabIndex = 0;
            this.superTabPanelShots.TabItem = this.superTabItemShots;
            // tableLayoutShots
            this.tableLayoutShots.ColumnCount = 1;
            this.tableLayoutShots.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutShots.Controls.Add(this.tableLayoutShotsToolbar, 0, 0);
            this.tableLayoutShots.Controls.Add(this.listViewShots, 0, 1);
            this.tableLayoutShots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutShots.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutShots.Name = "tableLayoutShots";
            this.tableLayoutShots.RowCount = 2;
            this.tableLayoutShots.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutShots.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutShots.Size = new System.Drawing.Size(1393, 333);
            this.tableLayoutShots.TabIndex = 25;
            // tableLayoutShotsToolbar
            this.tableLayoutShotsToolbar.ColumnCount = 5;
            this.tableLayoutShotsToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutShotsToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutShotsToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutShotsToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutShotsToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutShotsToolbar.Controls.Add(this.buttonFreeStepAdd, 0, 0);
            this.tableLayoutShotsToolbar.Controls.Add(this.buttonShotPoints, 4, 0);
            this.tableLayoutShotsToolbar.Controls.Add(this.buttonFreeStepsAction, 2, 0);
            this.tableLayoutShotsToolbar.Controls.Add(this.buttonFreeStepsDeleteOne, 1, 0);
            this.tableLayoutShotsToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutShotsToolbar.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutShotsToolbar.Name = "tableLayoutShotsToolbar";
            this.tableLayoutShotsToolbar.RowCount = 1;
            this.tableLayoutShotsToolbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutShotsToolbar.Size = new System.Drawing.Size(1387, 34);
            this.tableLayoutShotsToolbar.TabIndex = 26;
            // buttonShotPoints
            this.buttonShotPoints.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonShotPoints.BackColor = System.Drawing.Color.Transparent;
            this.buttonShotPoints.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonShotPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonShotPoints.FocusCuesEnabled = false;
            this.buttonShotPoints.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_POINTS;
            this.buttonShotPoints.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonShotPoints.Location = new System.Drawing.Point(1350, 3);
            this.buttonShotPoints.Name = "buttonShotPoints";
            this.buttonShotPoints.Size = new System.Drawing.Size(34, 28);
            this.buttonShotPoints.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonShotPoints.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.checkBoxItemAuto});
            this.buttonShotPoints.TabIndex = 24;
            this.buttonShotPoints.Click += new System.EventHandler(this.buttonShotPoints_Click);
            // checkBoxItemAuto
            this.checkBoxItemAuto.Checked = true;
            this.checkBoxItemAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxItemAuto.GlobalItem = false;
            this.checkBoxItemAuto.Name = "checkBoxItemAuto";
            this.checkBoxItemAuto.Text = "Auto";
            this.checkBoxItemAuto.Click += new System.EventHandler(this.checkBoxItemAuto_Click);
            // buttonFreeStepsAction
            this.buttonFreeStepsAction.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonFreeStepsAction.BackColor = System.Drawing.Color.Transparent;
            this.buttonFreeStepsAction.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonFreeStepsAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFreeStepsAction.Image = ((System.Drawing.Image)(resources.GetObject("cf27aacc816f813473c37b6669ea73c3f.Image")));
            this.buttonFreeStepsAction.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonFreeStepsAction.Location = new System.Drawing.Point(83, 3);
            this.buttonFreeStepsAction.Name = "buttonFreeStepsAction";
            this.buttonFreeStepsAction.Size = new System.Drawing.Size(34, 28);
            this.buttonFreeStepsAction.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonFreeStepsAction.TabIndex = 19;
            this.buttonFreeStepsAction.Click += new System.EventHandler(this.buttonFreeStepsAction_Click);
            // buttonFreeStepsDeleteOne
            this.buttonFreeStepsDeleteOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonFreeStepsDeleteOne.BackColor = System.Drawing.Color.Transparent;
            this.buttonFreeStepsDeleteOne.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonFreeStepsDeleteOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFreeStepsDeleteOne.Image = ((System.Drawing.Image)(resources.GetObject("buttonFreeStepsDeleteOne.Image")));
            this.buttonFreeStepsDeleteOne.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonFreeStepsDeleteOne.Location = new System.Drawing.Point(43, 3);
            this.buttonFreeStepsDeleteOne.Name = "buttonFreeStepsDeleteOne";
            this.buttonFreeStepsDeleteOne.Size = new System.Drawing.Size(34, 28);
            this.buttonFreeStepsDeleteOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonFreeStepsDeleteOne.TabIndex = 21;
            this.buttonFreeStepsDeleteOne.Click += new System.EventHandler(this.buttonFreeStepsDeleteOne_Click);
            // listViewShots
            this.listViewShots.Border.Class = "ListViewBorder";
            this.listViewShots.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewShots.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewShots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewShots.LargeImageList = this.imageListShots;
            this.listViewShots.Location = new System.Drawing.Point(3, 43);
            this.listViewShots.Name = "listViewShots";
            this.listViewShots.Size = new System.Drawing.Size(1387, 287);
            this.listViewShots.TabIndex = 20;
            this.listViewShots.UseCompatibleStateImageBehavior = false;
            this.listViewShots.SelectedIndexChanged += new System.EventHandler(this.listViewShots_SelectedIndexChanged);
            this.listViewShots.DoubleClick += new System.EventHandler(this.listViewShots_DoubleClick);
            this.listViewShots.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewShots_KeyDown);
            // imageListShots
            this.imageListShots.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListShots.ImageSize = new System.Drawing.Size(80, 60);
            this.imageListShots.TransparentColor = System.Drawing.Color.Transparent;
            // superTabItemShots
            this.superTabItemShots.AttachedControl = this.superTabPanelShots;
            this.superTabItemShots.GlobalItem = false;
            this.superTabItemShots.Image = global::RhinoGold.Properties.Resources.AS___By_shots;
            this.superTabItemShots.Name = "superTabItemShots";
            this.superTabItemShots.Click += new System.EventHandler(this.superTabItemShots_Click);
            // buttonGI
            this.buttonGI.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonGI.BackColor = System.Drawing.Color.Transparent;
            this.buttonGI.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonGI.FocusCuesEnabled = false;
            this.buttonGI.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_GI;
            this.buttonGI.Location = new System.Drawing.Point(38, 3);
            this.buttonGI.Name = "buttonGI";
            this.buttonGI.Size = new System.Drawing.Size(29, 33);
            this.buttonGI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonGI.TabIndex = 129;
            this.buttonGI.Click += new System.EventHandler(this.buttonGI_Click);
            // buttonReverse
            this.buttonReverse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonReverse.BackColor = System.Drawing.Color.Transparent;
            this.buttonReverse.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonReverse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonReverse.FocusCuesEnabled = false;
            this.buttonReverse.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_REVERSE;
            this.buttonReverse.Location = new System.Drawing.Point(3, 3);
            this.buttonReverse.Name = "buttonReverse";
            this.buttonReverse.Size = new System.Drawing.Size(29, 33);
            this.buttonReverse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonReverse.TabIndex = 128;
            this.buttonReverse.Click += new System.EventHandler(this.buttonReverse_Click);
            // buttonPlay
            this.buttonPlay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPlay.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonPlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPlay.FocusCuesEnabled = false;
            this.buttonPlay.Image = global::RhinoGold.Properties.Resources.ICO_ANIMATION_PLAY;
            this.buttonPlay.Location = new System.Drawing.Point(1082, 3);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(34, 33);
            this.buttonPlay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPlay.TabIndex = 128;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // sliderSetting1
            this.sliderSetting1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Border;
            this.sliderSetting1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sliderSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderSetting1.LabelVisible = false;
            this.sliderSetting1.Location = new System.Drawing.Point(3, 433);
            this.sliderSetting1.Minimum = 1;
            this.sliderSetting1.Name = "sliderSetting1";
            this.sliderSetting1.Size = new System.Drawing.Size(1119, 24);
            this.sliderSetting1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderSetting1.TabIndex = 130;
            this.sliderSetting1.Value = defaultSliderValue;
            this.sliderSetting1.ValueChanged += new System.EventHandler(this.sliderSetting1_ValueChanged);
            // sliderSetting2
            this.sliderSetting2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Border;
            this.sliderSetting2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sliderSetting2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sliderSetting2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderSetting2.LabelVisible = false;
            this.sliderSetting2.Location = new System.Drawing.Point(3, 463);
            this.sliderSetting2.Minimum = -200;
            this.sliderSetting2.Name = "sliderSetting2";
            this.sliderSetting2.Size = new System.Drawing.Size(1119, 24);
            this.sliderSetting2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderSetting2.TabIndex = 131;
            this.sliderSetting2.Value = -50;
            this.sliderSetting2.ValueChanged += new System.EventHandler(this.sliderSetting2_ValueChanged);
            // tableLayoutMain
            this.tableLayoutMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.progressBarRender, 0, 4);
            this.tableLayoutMain.Controls.Add(this.superTabControlMain, 0, 0);
            this.tableLayoutMain.Controls.Add(this.sliderSetting1, 0, 2);
            this.tableLayoutMain.Controls.Add(this.sliderSetting2, 0, 3);
            this.tableLayoutMain.Controls.Add(this.tableLayoutPlayback, 0, 1);
            this.tableLayoutMain.Controls.Add(this.panelBottom, 0, 5);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 7;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 385F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutMain.Size = new System.Drawing.Size(1125, 637);
            this.tableLayoutMain.TabIndex = 132;
            // tableLayoutPlayback
            this.tableLayoutPlayback.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPlayback.ColumnCount = 4;
            this.tableLayoutPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPlayback.Controls.Add(this.buttonReverse, 0, 0);
            this.tableLayoutPlayback.Controls.Add(this.buttonPlay, 3, 0);
            this.tableLayoutPlayback.Controls.Add(this.buttonGI, 1, 0);
            this.tableLayoutPlayback.Controls.Add(this.sliderTimeline, 2, 0);
            this.tableLayoutPlayback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPlayback.Location = new System.Drawing.Point(3, 388);
            this.tableLayoutPlayback.Name = "tableLayoutPlayback";
            this.tableLayoutPlayback.RowCount = 1;
            this.tableLayoutPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPlayback.Size = new System.Drawing.Size(1119, 39);
            this.tableLayoutPlayback.TabIndex = 132;
            // panelBottom
            this.panelBottom.Controls.Add(this.buttonRender);
            this.panelBottom.Controls.Add(this.line6);
            this.panelBottom.Controls.Add(this.buttonOutput3);
            this.panelBottom.Controls.Add(this.buttonOutput2);
            this.panelBottom.Controls.Add(this.buttonOutput1);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(3, 523);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1119, 32);
            this.panelBottom.TabIndex = 133;
            // line6
            this.line6.Dock = System.Windows.Forms.DockStyle.Left;
            this.line6.ForeColor = System.Drawing.Color.Silver;
            this.line6.Location = new System.Drawing.Point(90, 0);
            this.line6.Name = "line6";
            this.line6.Size = new System.Drawing.Size(8, 32);
            this.line6.TabIndex = 149;
            this.line6.Text = "line6";
            this.line6.VerticalLine = true;
            // UserControlAnimationStudio
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "UserControlAnimationStudio";
            this.Size = new System.Drawing.Size(1125, 656);
            this.Load += new System.EventHandler(this.ControlAnimationStudio_Load);
            this.Controls.SetChildIndex(this.tableLayoutMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericFreeAnimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlMain)).EndInit();
            this.superTabControlMain.ResumeLayout(false);
            this.superTabPanelSettings.ResumeLayout(false);
            this.tableLayoutSettings.ResumeLayout(false);
            this.groupPanelSelection.ResumeLayout(false);
            this.tableLayoutSelection.ResumeLayout(false);
            this.groupPanelLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupPanelFreeAnimation.ResumeLayout(false);
            this.tableLayoutFreeAnimation.ResumeLayout(false);
            this.tableLayoutOutputSettings.ResumeLayout(false);
            this.superTabPanelPresets.ResumeLayout(false);
            this.superTabPanelShots.ResumeLayout(false);
            this.tableLayoutShots.ResumeLayout(false);
            this.tableLayoutShotsToolbar.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutPlayback.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
