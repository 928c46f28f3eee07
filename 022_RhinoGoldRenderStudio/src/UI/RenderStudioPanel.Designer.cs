using Extension_Library;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;

namespace RhinoGoldRenderStudio.UI
{
    [System.Runtime.InteropServices.Guid("D9E18FA9-58FC-4BE9-9ADE-29E5464DA2F2")]
    public partial class RenderStudioPanel : UserControl
    {
        private const string panelGuidText = "D9E18FA9-58FC-4BE9-9ADE-29E5464DA2F2";
        private const string alternateGuidText = "8021d383-07ce-4c4c-ac4c-6a9375e90917";
        private const string currentKey = "Current";
        private const string addLabel = "Add";
        private const string addMaterialLabel = "AddMaterial";
        private const string lastUserGroundPlaneKey = "LastUserGroundPlane";
        private const string defaultEnvironmentNameKey = "RenderStudio-DefaultEnvironmentName";
        private const string userScopeName = "User";
        private const string localizationFolderPath = "McNeel\\Rhinoceros\\6.0\\Localization";
        private const string studioRenvFileName = "GemStudio.renv";
        private const string lastUserSunEnabledKey = "LastUserSunEnabled";
        private const string lastUserGroundEnabledKey = "LastUserGorundEnabled";
        private const string lastGroundScaleKey = "LastGroundScale";
        private const string grayLightSchemeName = "Gray - Light";

        private readonly Color SelectionColor;
        private readonly System.Windows.Forms.ToolTip ToolTip;
        private List<EvroTra.Animation.Camera> animationCameras;
        private Rhino.Display.RhinoView activeView;
        private string displayModeName;
        private Rhino.Display.BackgroundStyle savedBackgroundStyle;
        private Rhino.Render.RenderEnvironment savedBackgroundEnvironment;
        private Rhino.Render.RenderEnvironment savedLightingEnvironment;
        private Rhino.Render.RenderEnvironment savedReflectionEnvironment;
        private bool groundPlaneWasEnabled;
        private bool groundShadowOnly;
        private bool skylightWasEnabled;
        private bool sunWasEnabled;
        private bool renderSuspended;
        private bool pendingRefresh;
        private Point lastMouseLocation;
        private RhinoGoldRenderStudio.Kernel.Materials.MaterialType SelectedMaterial;
        private RhinoGoldRenderStudio.Kernel.Resolution currentResolution;
        private ConcurrentDictionary<string, Bitmap> thumbnailCache;
        private bool isInitialized;
        private string pendingSelection;

        private DevComponents.DotNetBar.SuperTabControl mainTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel TabPanel;
        private DevComponents.DotNetBar.SuperTabItem mainTabItem;
        private ImageList EnvironmentImages;
        private ImageList largeImageList;
        private DevComponents.DotNetBar.SuperTabControlPanel secondTabPanel;
        private DevComponents.DotNetBar.SuperTabItem secondTabItem;
        private DevComponents.DotNetBar.PanelEx toolbarPanel;
        private ContextMenuStrip listContextMenu;
        private ToolStripMenuItem renameMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem duplicateMenuItem;
        private ToolStripMenuItem moveMenuItem;
        private System.Windows.Forms.ToolTip buttonTips;
        private DevComponents.DotNetBar.ButtonX primaryButton;
        private DevComponents.DotNetBar.ButtonX secondaryButton;
        private DevComponents.DotNetBar.SuperTabControlPanel settingsTabPanel;
        private TextBox LibraryPathBox;
        private DevComponents.DotNetBar.ButtonX browseButton;
        private DevComponents.DotNetBar.SuperTabItem settingsTabItem;
        private DevComponents.DotNetBar.ButtonItem presetButtonItem;
        private DevComponents.DotNetBar.PanelEx ButtonBar;
        private DevComponents.DotNetBar.ButtonX GroundButton;
        private DevComponents.DotNetBar.ButtonX HideButton;
        private DevComponents.DotNetBar.ButtonX GemsButton;
        private DevComponents.DotNetBar.ButtonX MetalsButton;
        private ToolStripMenuItem importMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem refreshMenuItem;
        private ImageList ResolutionImages;
        private ContextMenuStrip materialContextMenu;
        private ToolStripMenuItem NewItemMenuItem;
        private ToolStripMenuItem EditMenuItem;
        private ContextMenuStrip environmentContextMenu;
        private ToolStripMenuItem environmentEditMenuItem;
        private ToolStripMenuItem environmentRenameMenuItem;
        private ToolStripMenuItem DeleteMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel lightingGroup;
        private DevComponents.DotNetBar.Controls.GroupPanel renderGroup;
        private DevComponents.DotNetBar.Controls.ListViewEx EnvironmentsLargeList;
        private DevComponents.DotNetBar.Controls.ListViewEx ResolutionsLargeList;
        private ListViewCollapse MaterialsList;
        private DevComponents.DotNetBar.SuperTabControl detailTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel detailFirstPanel;
        private DevComponents.DotNetBar.SuperTabItem detailFirstTab;
        private DevComponents.DotNetBar.SuperTabControlPanel detailSecondPanel;
        private DevComponents.DotNetBar.SuperTabItem detailSecondTab;
        private DevComponents.DotNetBar.SuperTabControlPanel detailThirdPanel;
        private DevComponents.DotNetBar.SuperTabItem detailThirdTab;
        private DevComponents.DotNetBar.Controls.ListViewEx EnvironmentsSmallList;
        private DevComponents.DotNetBar.Controls.ListViewEx ResolutionsSmallList;
        private DevComponents.DotNetBar.SuperTabControlPanel materialPanel;
        private DevComponents.DotNetBar.SuperTabItem materialTab;
        private DevComponents.DotNetBar.ButtonX renderButton;
        private DevComponents.DotNetBar.Controls.GroupPanel sunGroup;
        private DevComponents.DotNetBar.Controls.CheckBoxX sunEnabledCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX groundEnabledCheckBox;
        private DevComponents.DotNetBar.Controls.GroupPanel resolutionGroup;
        private NumericUpDown scaleNumericUpDown;
        private DevComponents.DotNetBar.Controls.GroupPanel backgroundGroup;
        private RadioButton solidRadioButton;
        private RadioButton environmentRadioButton;
        private RadioButton imageRadioButton;
        private DevComponents.DotNetBar.Controls.ListViewEx cameraListView;
        private DevComponents.DotNetBar.LabelX statusLabel;
        private Panel hostPanel;
        private ImageList thumbnailImageList;
        private TextBox filterTextBox;
        private ContextMenuStrip thumbnailContextMenu;
        private ToolStripMenuItem thumbnailOpenMenuItem;
        private ToolStripMenuItem thumbnailSaveMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groundGroup;
        private NumericUpDown heightNumericUpDown;
        private DevComponents.DotNetBar.PanelEx MaterialsPanel;
        private DevComponents.DotNetBar.CheckBoxItem shadowCheckBoxItem;
        private Panel leftPanel;
        private Panel rightPanel;
        private DevComponents.DotNetBar.Controls.CheckBoxX showGridCheckBox;
        private DevComponents.DotNetBar.CheckBoxItem groundPlaneCheckBox;
        private DevComponents.DotNetBar.CheckBoxItem shadowOnlyCheckBox;
        private DevComponents.DotNetBar.SuperTabControlPanel previewTabPanel;
        private DevComponents.DotNetBar.SuperTabItem previewTab;
        private DevComponents.DotNetBar.Controls.SwitchButton sunSwitch;
        private DevComponents.DotNetBar.Controls.GroupPanel cameraGroup;
        private TableLayoutPanel sliderLayout;
        private Label sliderMinLabel;
        private Label sliderValueLabel;
        private Label sliderMaxLabel;
        private DevComponents.DotNetBar.SliderItem brightnessSliderItem;
        private TableLayoutPanel knobLayout;
        private DevComponents.Instrumentation.KnobControl azimuthKnob;
        private DevComponents.DotNetBar.Controls.Slider altitudeSlider;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private System.ComponentModel.IContainer components = null;

        public RenderStudioPanel()
        {
            InitializeComponent();
            if (DesignMode)
                return;

            if (!RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.IsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sINVALID_LICENSE);
                Rhino.UI.Panels.ClosePanel(Guid);
                return;
            }

            renderGroup.Visible = true;
            SelectionColor = Color.FromArgb(167, 205, 240);
            ToolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            Instance = this;
            StartMaterialScan();
            isInitialized = true;
            Rhino.UI.Panels.Show += OnPanelShow;
            Rhino.UI.Panels.Closed += OnPanelClosed;
        }

        public static System.Guid Guid = new System.Guid(EmbeddedStrings.EmbeddedStringTable.ReadString(14977));

        public static RenderStudioPanel Instance { get; private set; }

        public static bool IsVisible
        {
            get { return Rhino.UI.Panels.IsPanelVisible(Guid); }
        }

        private void OnPanelClosed(object sender, Rhino.UI.PanelEventArgs e)
        {
            if (e.PanelId != Guid)
                return;

            Rhino.UI.Panels.Show -= OnPanelShow;
            Rhino.UI.Panels.Closed -= OnPanelClosed;
            RestoreRhinoDocumentState();
        }

        private void CaptureRhinoDocumentState()
        {
            RhinoDoc doc = RhinoDoc.ActiveDoc;
            if (doc == null)
                return;

            activeView = doc.Views?.ActiveView;
            displayModeName = activeView?.ActiveViewport?.DisplayMode?.LocalName;
            groundShadowOnly = doc.GroundPlane.ShadowOnly;
            groundPlaneWasEnabled = doc.GroundPlane.Enabled;
            skylightWasEnabled = doc.Lights.Skylight.Enabled;
            sunWasEnabled = doc.Lights.Sun.Enabled;

            if (doc.RenderSettings != null)
            {
                savedBackgroundStyle = doc.RenderSettings.BackgroundStyle;
                savedBackgroundEnvironment = doc.CurrentEnvironment.ForBackground;
                savedLightingEnvironment = doc.CurrentEnvironment.ForLighting;
                savedReflectionEnvironment = doc.CurrentEnvironment.ForReflectionAndRefraction;
            }

            LoadRenderSettings();
            SwitchToLibraryMode(null, null);
        }

        private void RestoreRhinoDocumentState()
        {
            RhinoDoc doc = RhinoDoc.ActiveDoc;
            if (doc == null)
                return;

            RhinoGoldRenderStudio.Kernel.RenderTools.DisplayMode mode;
            if (Enum.TryParse(displayModeName, true, out mode))
                RhinoGoldRenderStudio.Kernel.RenderTools.SetDisplayMode(mode, false);

            if (doc.RenderSettings.BackgroundStyle != savedBackgroundStyle)
                doc.RenderSettings.BackgroundStyle = savedBackgroundStyle;
            if ((object)doc.CurrentEnvironment.ForBackground != savedBackgroundEnvironment)
                doc.CurrentEnvironment.ForBackground = savedBackgroundEnvironment;
            if (doc.Lights.Skylight.Enabled != skylightWasEnabled)
                doc.Lights.Skylight.Enabled = skylightWasEnabled;
            if ((object)doc.CurrentEnvironment.ForLighting != savedLightingEnvironment)
                doc.CurrentEnvironment.ForLighting = savedLightingEnvironment;
            if ((object)doc.CurrentEnvironment.ForReflectionAndRefraction != savedReflectionEnvironment)
                doc.CurrentEnvironment.ForReflectionAndRefraction = savedReflectionEnvironment;

            if (Rhino.Render.Utilities.SafeFrameEnabled(doc))
                RhinoGoldRenderStudio.Kernel.RenderTools.SetSafeFrame(false, 0, 0);

            if (doc.GroundPlane.Enabled != groundPlaneWasEnabled)
                doc.GroundPlane.Enabled = groundPlaneWasEnabled;
            if (doc.GroundPlane.ShadowOnly != groundShadowOnly)
                doc.GroundPlane.ShadowOnly = groundShadowOnly;
            if (doc.Lights.Sun.Enabled != sunWasEnabled)
                doc.Lights.Sun.Enabled = sunWasEnabled;

            doc.Views.Redraw();
        }

        private void OnPanelShow(object sender, Rhino.UI.ShowPanelEventArgs e)
        {
            if (e.PanelId != Guid)
                return;

            if (!e.Show || renderSuspended)
                RestoreRhinoDocumentState();
            else
                CaptureRhinoDocumentState();
        }

        private void ApplySkinColors(object sender, EventArgs e)
        {
            RhinoGoldSkin.SkinSchemes scheme = Rhino.Runtime.Skin.ActiveSkin.Settings.GetEnumValue(
                EmbeddedStrings.EmbeddedStringTable.ReadString(8096), RhinoGoldSkin.SkinSchemes.Light);
            if (scheme == RhinoGoldSkin.SkinSchemes.Dark)
            {
                lightingGroup.Style.TextColor = Color.White;
                sunGroup.Style.TextColor = Color.White;
                backgroundGroup.Style.TextColor = Color.White;
                resolutionGroup.Style.TextColor = Color.White;
                groundGroup.Style.TextColor = Color.White;
                renderGroup.Style.TextColor = Color.White;
                primaryButton.TextColor = Color.White;
                browseButton.TextColor = Color.White;
                statusLabel.ForeColor = Color.White;
                sliderValueLabel.ForeColor = Color.White;
                EnvironmentsLargeList.BackColor = Color.DimGray;
                EnvironmentsLargeList.ForeColor = Color.White;
                cameraListView.BackColor = Color.DimGray;
                cameraListView.ForeColor = Color.White;
                LibraryPathBox.BackColor = Color.DimGray;
                LibraryPathBox.ForeColor = Color.White;
                LibraryPathBox.BorderStyle = BorderStyle.None;
                leftPanel.BackColor = Color.DimGray;
                rightPanel.BackColor = Color.DimGray;
                detailTabControl.BackColor = Color.Transparent;
                filterTextBox.ForeColor = Color.White;
                filterTextBox.BackColor = Color.DimGray;
                filterTextBox.BorderStyle = BorderStyle.None;
                EnvironmentsSmallList.BackColor = Color.DimGray;
                EnvironmentsSmallList.ForeColor = Color.White;
                ResolutionsLargeList.BackColor = Color.DimGray;
                ResolutionsLargeList.ForeColor = Color.White;
                ResolutionsSmallList.BackColor = Color.DimGray;
                ResolutionsSmallList.ForeColor = Color.White;
            }

            animationCameras = new List<EvroTra.Animation.Camera>();

            Extension_Library.Controls.SetSpacing(MaterialsList, 65, 102);
            Extension_Library.Controls.SetSpacing(ResolutionsLargeList, 65, 85);
            Extension_Library.Controls.SetSpacing(ResolutionsSmallList, 65, 85);
            Extension_Library.Controls.SetSpacing(EnvironmentsLargeList, 65, 85);
            Extension_Library.Controls.SetSpacing(EnvironmentsSmallList, 65, 85);

            MaterialsList.Padding = new Padding(0);
            ResolutionsLargeList.Padding = new Padding(0);
            ResolutionsSmallList.Padding = new Padding(0);
            EnvironmentsLargeList.Padding = new Padding(0);
            EnvironmentsSmallList.Padding = new Padding(0);

            BackColor = Rhino.ApplicationSettings.AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
            SetLocalizedTexts();

            if (Instance == null)
            {
                RhinoApp.WriteLine(EmbeddedStrings.EmbeddedStringTable.ReadString(8119));
                return;
            }
            ShowDefaultTab();

            new EmbeddedStrings.DropOptions
            {
                AllowGroupSelect = true,
                AllowDropOnObject = true,
                Enable = true,
                AllowDropOnRhinoView = true
            };

            RefreshCameraPresets();
            LayoutButtons();
            LoadResolutions();
            SwitchToLibraryMode(null, null);
        }

        private void ShowDefaultTab()
        {
            mainTabControl.SelectedPanel = TabPanel;
            RefreshMaterialPanel();
            LayoutButtons();
            LoadResolutions();
            LoadEnvironments();
            RestoreSavedResolution();
        }
    }
}
