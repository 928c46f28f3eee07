using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio
    {
        /// <summary>
        /// Builds the panel: the path tab (the path shapes, the free steps and the shot list), the target tab
        /// (target modes and the target points) and the export tab (frames per second, resolution, duration,
        /// logo), with the playback buttons, the progress slider and the status line below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();

            buttonFreeStepAdd = new ButtonX(); buttonAnimationCircle = new ButtonX(); buttonAnimation4 = new ButtonX();
            buttonAnimation3 = new ButtonX(); buttonAnimation5 = new ButtonX(); buttonXResolution = new ButtonX();
            buttonXfps = new ButtonX(); ButtonXDuration = new ButtonX(); buttonPlay = new ButtonX(); buttonPause = new ButtonX();
            buttonStop = new ButtonX(); buttonSaveAnimation = new ButtonX(); buttonXLogo = new ButtonX();
            buttonCameraRemove = new ButtonX(); buttonMoveUp = new ButtonX(); buttonMoveDown = new ButtonX();
            buttonClearCameras = new ButtonX(); buttonPreview = new ButtonX(); buttonExport = new ButtonX();
            buttonShotUp = new ButtonX(); buttonShotDown = new ButtonX(); buttonFreeStepsDeleteOne = new ButtonX();
            buttonClearShots = new ButtonX(); buttonAnimationSquare = new ButtonX(); buttonAnimationEllipse = new ButtonX();
            buttonAnimationCustom = new ButtonX(); buttonAnimation1 = new ButtonX(); buttonAnimation6 = new ButtonX();
            buttonAnimation7 = new ButtonX(); buttonAnimation8 = new ButtonX(); buttonAnimation2 = new ButtonX();

            labelFps = new LabelItem(); labelSpeed = new LabelItem(); labelDurationUnit = new LabelItem(); labelFrames = new LabelItem();
            containerFps = new ItemContainer(); containerResolution = new ItemContainer(); containerCamera = new ItemContainer();
            containerSettings = new ItemContainer(); containerPreview = new ItemContainer(); containerExport = new ItemContainer();
            containerTarget = new ItemContainer(); containerDuration = new ItemContainer(); containerSpeedText = new ItemContainer();
            menuItemCircle = new ButtonItem("menuItemCircle"); menuItemSquare = new ButtonItem("menuItemSquare");
            menuItemEllipse = new ButtonItem("menuItemEllipse"); menuItemCameraAdd = new ButtonItem("menuItemCameraAdd");
            menuItemResolution640 = new ButtonItem("menuItemResolution640", "640x480"); menuItemCameraDelete = new ButtonItem("menuItemCameraDelete");
            menuItemSave = new ButtonItem("menuItemSave"); menuItemLoad = new ButtonItem("menuItemLoad"); menuItemReset = new ButtonItem("menuItemReset");
            menuItemExportImage = new ButtonItem("menuItemExportImage"); menuItemExportVideo = new ButtonItem("menuItemExportVideo");
            menuItemExportPath = new ButtonItem("menuItemExportPath"); menuItemTargetPoint = new ButtonItem("menuItemTargetPoint");
            menuItemTargetCurve = new ButtonItem("menuItemTargetCurve"); menuItemTargetNone = new ButtonItem("menuItemTargetNone");
            menuItemDurationApply = new ButtonItem("menuItemDurationApply"); menuItemFps10 = new ButtonItem("menuItemFps10");
            menuItemFps24 = new ButtonItem("menuItemFps24"); menuItemFps30 = new ButtonItem("menuItemFps30");
            menuItemLoadAnimation = new ButtonItem("menuItemLoadAnimation"); menuItemHelp = new ButtonItem("menuItemHelp");
            textBoxDuration = new TextBoxItem(); textBoxFrames = new TextBoxItem(); textBoxFps = new TextBoxItem();
            textBoxDurationSeconds = new TextBoxItem(); textBoxDurationUnit = new TextBoxItem();
            checkBoxLoop = new CheckBoxItem();

            progressSlider = new Slider { Dock = DockStyle.Top };
            primarySlider = new Slider { Dock = DockStyle.Top };
            secondarySlider = new Slider { Dock = DockStyle.Top };
            progressBar = new ProgressBarX { Dock = DockStyle.Top, Visible = false };
            labelStatus = new LabelX { Dock = DockStyle.Top };
            numericLogoSize = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 20 };
            panelCameraList = new GroupPanel { Dock = DockStyle.Fill };
            panelShots = new GroupPanel { Dock = DockStyle.Fill };
            panelOptions = new GroupPanel { Dock = DockStyle.Fill };
            listViewShots = new ListViewEx { Dock = DockStyle.Fill, View = View.LargeIcon, HideSelection = false };
            imageListShots = new ImageList(components);
            listViewShots.LargeImageList = imageListShots;
            switchLogoEnabled = new SwitchButton();
            pictureBoxLogo = new PictureBox { Width = 75, Height = 50, SizeMode = PictureBoxSizeMode.Zoom };
            lineSeparator = new Line { Dock = DockStyle.Top, Height = 6 };

            layoutMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3 };
            layoutControls = Flow(); layoutPreview = Flow(); layoutPlayback = Flow();
            layoutTarget = Flow(); layoutExport = Flow(); layoutSettings = Flow(); layoutTabs = Flow();
            panelHost = new Panel { Dock = DockStyle.Fill };
            panelTabContent = new Panel { Dock = DockStyle.Fill };

            tabControlMain = new TabControl { Dock = DockStyle.Top, Height = 260 };
            tabPanelPath = new TabControlPanel { Dock = DockStyle.Fill };
            tabPanelTarget = new TabControlPanel { Dock = DockStyle.Fill };
            tabPanelExport = new TabControlPanel { Dock = DockStyle.Fill };
            tabItemPath = new TabItem(components) { Name = "tabItemPath", AttachedControl = tabPanelPath };
            tabItemTarget = new TabItem(components) { Name = "tabItemTarget", AttachedControl = tabPanelTarget };
            tabItemExport = new TabItem(components) { Name = "tabItemExport", AttachedControl = tabPanelExport };
            tabPanelPath.TabItem = tabItemPath;
            tabPanelTarget.TabItem = tabItemTarget;
            tabPanelExport.TabItem = tabItemExport;
            tabControlMain.Tabs.Add(tabItemPath);
            tabControlMain.Tabs.Add(tabItemTarget);
            tabControlMain.Tabs.Add(tabItemExport);

            // Path tab: the path shapes, the path sliders and the free steps with their shot list.
            layoutControls.Controls.AddRange(new Control[] { buttonAnimationCircle, buttonAnimationEllipse, buttonAnimationSquare,
                buttonAnimation1, buttonAnimation2, buttonAnimation3, buttonAnimation4, buttonAnimation5, buttonAnimation6,
                buttonAnimation7, buttonAnimation8, buttonAnimationCustom });
            layoutPreview.Controls.AddRange(new Control[] { buttonFreeStepAdd, buttonFreeStepsDeleteOne, buttonExport,
                buttonClearShots, buttonShotUp, buttonShotDown });
            panelShots.Controls.Add(listViewShots);
            tabPanelPath.Controls.Add(panelShots);
            tabPanelPath.Controls.Add(layoutPreview);
            tabPanelPath.Controls.Add(secondarySlider);
            tabPanelPath.Controls.Add(primarySlider);
            tabPanelPath.Controls.Add(layoutControls);

            // Target tab: target modes and the target points.
            buttonMoveUp.SubItems.Add(menuItemTargetNone);
            buttonMoveDown.SubItems.Add(menuItemTargetCurve);
            buttonClearCameras.SubItems.Add(menuItemTargetPoint);
            layoutTarget.Controls.AddRange(new Control[] { buttonMoveUp, buttonMoveDown, buttonPreview, buttonClearCameras, buttonCameraRemove });
            panelCameraList.Controls.Add(layoutTarget);
            tabPanelTarget.Controls.Add(panelCameraList);

            // Export tab: frames per second, resolution, duration and logo.
            buttonXfps.SubItems.Add(menuItemFps10);
            buttonXfps.SubItems.Add(menuItemFps24);
            buttonXfps.SubItems.Add(menuItemFps30);
            buttonXfps.SubItems.Add(textBoxFps);
            buttonXResolution.SubItems.Add(labelFps);
            buttonXResolution.SubItems.Add(menuItemResolution640);
            buttonXResolution.SubItems.Add(labelSpeed);
            buttonXResolution.SubItems.Add(labelDurationUnit);
            buttonXResolution.SubItems.Add(textBoxFrames);
            ButtonXDuration.SubItems.Add(textBoxDurationSeconds);
            ButtonXDuration.SubItems.Add(textBoxDurationUnit);
            ButtonXDuration.SubItems.Add(checkBoxLoop);
            buttonSaveAnimation.SubItems.Add(menuItemLoadAnimation);
            layoutExport.Controls.AddRange(new Control[] { buttonXfps, buttonXResolution, ButtonXDuration, buttonSaveAnimation });
            layoutSettings.Controls.AddRange(new Control[] { buttonXLogo, switchLogoEnabled, numericLogoSize, pictureBoxLogo });
            panelOptions.Controls.Add(layoutSettings);
            tabPanelExport.Controls.Add(panelOptions);
            tabPanelExport.Controls.Add(layoutExport);

            // Playback: OK, cancel and help, the progress slider and the status line.
            layoutPlayback.Controls.AddRange(new Control[] { buttonPlay, buttonPause, buttonStop });
            panelTabContent.Controls.Add(layoutPlayback);
            panelTabContent.Controls.Add(labelStatus);
            panelTabContent.Controls.Add(progressBar);
            panelTabContent.Controls.Add(progressSlider);
            panelTabContent.Controls.Add(lineSeparator);
            layoutMain.Controls.Add(tabControlMain, 0, 0);
            layoutMain.Controls.Add(panelTabContent, 0, 1);
            panelHost.Controls.Add(layoutMain);
            Controls.Add(panelHost);

            foreach (var b in new[] { buttonAnimationCircle, buttonAnimationEllipse, buttonAnimationSquare, buttonAnimationCustom,
                buttonAnimation1, buttonAnimation2, buttonAnimation3, buttonAnimation4, buttonAnimation5, buttonAnimation6,
                buttonAnimation7, buttonAnimation8 })
                b.Click += OnAnimationButtonClick;
            menuItemFps10.Click += ApplyFps6;
            menuItemFps24.Click += ApplyFps15;
            menuItemFps30.Click += ApplyFps25;
            menuItemTargetNone.Click += SetTargetModeNone;
            menuItemTargetPoint.Click += PickTargetPoint;
            menuItemTargetCurve.Click += PickTargetCurve;
            menuItemResolution640.Click += OnResolutionPresetClick;
            buttonPause.Click += OnCancelClick;
            buttonStop.Click += OnHelpClick;
            menuItemHelp.Click += OnHelpClick;
            buttonFreeStepAdd.Click += OnCameraAdded;
            buttonFreeStepsDeleteOne.Click += OnRemoveClicked;
            buttonExport.Click += ConfirmClearAll;
            buttonClearShots.Click += ToggleShowPath;
            buttonShotDown.Click += ToggleReverseOrder;
            listViewShots.SelectedIndexChanged += ApplySelectedCamera;
            listViewShots.KeyDown += OnListKeyDown;
            checkBoxLoop.CheckedChanged += ToggleLoopOption;
            switchLogoEnabled.ValueChanged += OnLogoStateChanged;
            Load += OnStudioLoad;

            Name = "UserControlAnimationStudio";
            ResumeLayout(false);
        }

        static TableLayoutPanel Flow() => new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4 };
    }
}
