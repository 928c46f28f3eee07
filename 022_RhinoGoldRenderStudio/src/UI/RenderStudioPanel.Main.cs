/*
 * Main part of the Render Studio panel. The constructor builds the Arion renderer and tooltip,
 * publishes the panel through the static Instance, and loads the material thumbnails. On load it
 * applies the dark skin colours, switches every view to the Shaded display mode and initializes
 * Render Studio; only if that succeeds does it set up drag-and-drop, list spacing and localized
 * text, then fill the cameras, options and material list. Initialize() saves the document's
 * background style and loads the settings, resolutions and environments into the controls. Mouse
 * handlers on the material list apply a material on release (optionally to generated ground
 * meshes) and start a drag once the pointer moves far enough from the press point.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.PlugIns;
using Rhino.UI;
using Rhino.Display;
using System.Linq;
using System.Xml.Linq;
using EvroTra;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using System.Runtime.InteropServices;
using Arion;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using RGLocalization;
using System.Collections.Concurrent;
namespace RhinoGoldRenderStudio.UI
{
    /// <summary>
    /// Represents an aggregation of user interface elements that enable you to
    /// adjust various shading support elements, such as lighting and cameras.
    /// </summary>
    [System.Runtime.InteropServices.Guid("bedf895d-454e-44e1-8cc4-3cebc9b7342f")]
    public partial class RenderStudioPanel : UserControl
    {
        /// <summary>
        /// Backing field for Instance; every constructor call overwrites it, so it holds the most
        /// recently constructed panel.
        /// </summary>
        static RenderStudioPanel _instance;

        private const string DefaultEnvironmentNameSetting = "RenderStudio-DefaultEnvironmentName";
        private const string UserScope = "User";
        /// <summary>
        /// An item whose Tag path has this file name, once the extension is removed, acts as an
        /// "add material" entry instead of a material.
        /// </summary>
        private const string AddMaterialCommand = "AddMaterial";
        private const string CurrentScope = "Current";
        private readonly Color accentColor;
        /// <summary>
        /// Created in the constructor; OnPanelLoad checks IsReady on it and
        /// LoadSettingsIntoControls pushes sampling and floor settings to it.
        /// </summary>
        private readonly ArionRender arionRender;
        private readonly ToolTip toolTip;
        /// <summary>
        /// Created in OnPanelLoad only after Render Studio initializes successfully.
        /// </summary>
        private Assets.DragDropTarget rhinoSelectionController;
        private List<EvroTra.Animation.Camera> cameras;
        //Store the selected new objects ID
        private List<Guid> objectIds;
        private bool isLoaded;
        /// <summary>
        /// Set on each mouse press over the material list and reset to Point.Empty when the pointer
        /// leaves; OnMaterialListMouseMove measures the drag distance from it.
        /// </summary>
        private Point dragStartPoint;
        RhinoGoldRenderStudio.Kernel.Materials.MaterialType selectedMaterialType;
        Resolution selectedResolution;
        /// <summary>
        /// Captured at the start of Initialize from the active document's render settings.
        /// </summary>
        Rhino.Display.BackgroundStyle savedBackgroundStyle;
        private ConcurrentDictionary<string, Bitmap> bitmapCache;
        internal string dataFolder;
        /// <summary>
        /// Set only as the last step of the constructor, so it stays false if loading the
        /// thumbnails throws.
        /// </summary>
        private bool isConstructed;
        /// <summary>
        /// Used by OnMaterialListMouseUp when nothing is selected in collapseList.
        /// </summary>
        private string defaultMaterialPath;

        private System.ComponentModel.IContainer components;
        private SuperTabControl mainTabControl;
        private SuperTabControlPanel renderTabPanel;
        private SuperTabItem renderTab;
        private ImageList environmentImages;
        private ImageList largeImageList;
        private SuperTabControlPanel materialTabPanel;
        private SuperTabItem materialTab;
        private PanelEx headerPanel;
        private ContextMenuStrip materialContextMenu;
        private ToolStripMenuItem editMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem renameMenuItem;
        private ToolStripMenuItem duplicateMenuItem;
        private ToolTip helpToolTip;
        private ButtonX primaryButton;
        private ButtonItem menuButtonItem;
        private ButtonX secondaryButton;
        private SuperTabControlPanel settingsTabPanel;
        private TextBox pathTextBox;
        private ButtonX browseButton;
        private SuperTabItem settingsTab;
        private ButtonItem optionsButtonItem;
        private PanelEx buttonBarPanel;
        private ButtonX groundButton;
        private ButtonX noneButton;
        private ButtonX applyAllButton;
        private ButtonX cancelButton;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem previewMenuItem;
        private ImageList resolutionImages;
        private ContextMenuStrip listContextMenu;
        private ToolStripMenuItem addMenuItem;
        private ToolStripMenuItem listRenameMenuItem;
        private ContextMenuStrip groupContextMenu;
        private ToolStripMenuItem groupAddMenuItem;
        private ToolStripMenuItem groupRemoveMenuItem;
        private ToolStripMenuItem groupRenameMenuItem;
        private GroupPanel environmentGroup;
        private GroupPanel backgroundGroup;
        private ListViewEx environmentList;
        private ListViewEx materialsList;
        private ListViewCollapse collapseList;
        private SuperTabControl previewTabControl;
        private SuperTabControlPanel materialsTabPanel;
        private SuperTabItem materialsTab;
        private SuperTabControlPanel lightingTabPanel;
        private SuperTabItem lightingTab;
        private SuperTabControlPanel cameraTabPanel;
        private SuperTabItem cameraTab;
        private ListViewEx environmentPreviewList;
        private ListViewEx largeResolutionList;
        private SuperTabControlPanel outputTabPanel;
        private SuperTabItem outputTab;
        private ButtonX renderButton;
        private GroupPanel qualityGroup;
        private CheckBoxX denoiseCheckBox;
        private CheckBoxX motionBlurCheckBox;
        private GroupPanel samplingGroup;
        private NumericUpDown minutesNumeric;
        private NumericUpDown passesNumeric;
        private GroupPanel stopConditionGroup;
        private RadioButton stopNeverRadio;
        private RadioButton alternateRadio;
        private RadioButton mainRadio;
        private ListViewEx cameraList;
        private LabelX statusLabel;
        private System.Windows.Forms.Panel emptyStatePanel;
        private ImageList thumbnailImageList;
        private TextBox materialNameTextBox;
        private ContextMenuStrip previewContextMenu;
        private ToolStripMenuItem previewOpenMenuItem;
        private ToolStripMenuItem previewCopyMenuItem;
        private GroupPanel resolutionGroup;
        private NumericUpDown minutesInputNumeric;
        private NumericUpDown passesInput;
        private PanelEx alphaPanel;
        private CheckBoxItem alphaModeCheck;
        private RadioButton timeRadioLeft;
        private RadioButton passesRadioLeft;
        private RadioButton noStopRadio;
        private RadioButton renderTimeRadio;
        private RadioButton passesRadio;
        private System.Windows.Forms.Panel dimPanelOne;
        private System.Windows.Forms.Panel dimPanelTwo;
        private CheckBoxX autoRenderCheckBox;

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>Default constructor. Sets up the panel and settings variables.</summary>
        public RenderStudioPanel()
        {
            // Runs first so the designer-created controls exist before the rest of the constructor
            // uses them.
            InitializeComponent();
            accentColor = Color.FromArgb(167, 205, 240);
            arionRender = new ArionRender();
            toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true,

            };
            // Assigned before LoadMaterialThumbnails, so anything reached from that call can
            // already get this panel through Instance.
            Instance = this;

            LoadMaterialThumbnails();
            isConstructed = true;
        }

        /// <summary>
        /// Holds the same value as the Guid attribute on the class; the two strings must be kept
        /// identical.
        /// </summary>
        public static Guid Guid = new Guid("bedf895d-454e-44e1-8cc4-3cebc9b7342f");
        /// <summary>
        /// Gets or sets the instance to ensure singleton pattern.
        /// </summary>
        public static RenderStudioPanel Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        private static void SetDisplayModeForViews()
        {
            var displayModes = Rhino.Display.DisplayModeDescription.GetDisplayModes();
            // Matches the mode whose English name is exactly "Shaded"; if no mode has that name,
            // every view keeps its current display mode.
            var shadedTexturedDisplay = displayModes.FirstOrDefault(x => x.EnglishName == "Shaded");

            if (shadedTexturedDisplay != null)
            {
                // Applies to every view of the active document, not just the active one.
                foreach (var view in Rhino.RhinoDoc.ActiveDoc.Views)
                {
                    view.ActiveViewport.DisplayMode = shadedTexturedDisplay;
                }
            }
        }

        /// <summary>Sets up toolbars and other settings.</summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">Event Information</param>
        private void OnPanelLoad(Object sender, EventArgs e)
        {
            #region Colores
            // Only the dark skin is recoloured here; any other scheme keeps the colours set in the
            // designer.
            if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Dark)
            {
                environmentGroup.Style.TextColor = Color.White;
                qualityGroup.Style.TextColor = Color.White;
                stopConditionGroup.Style.TextColor = Color.White;
                samplingGroup.Style.TextColor = Color.White;
                resolutionGroup.Style.TextColor = Color.White;
                backgroundGroup.Style.TextColor = Color.White;
                primaryButton.TextColor =Color.White;
                browseButton.TextColor=Color.White;

                timeRadioLeft.ForeColor = Color.White;
                passesRadioLeft.ForeColor = Color.White;
                renderTimeRadio.ForeColor = Color.White;
                passesRadio.ForeColor = Color.White;
                noStopRadio.ForeColor = Color.White;

                denoiseCheckBox.TextColor = Color.White;
                motionBlurCheckBox.TextColor = Color.White;
                alphaModeCheck.TextColor = Color.White;

                statusLabel.ForeColor = Color.White;

                environmentList.BackColor = Color.DimGray;
                environmentList.ForeColor = Color.White;

                cameraList.BackColor = Color.DimGray;
                cameraList.ForeColor = Color.White;

                pathTextBox.BackColor = Color.DimGray;
                pathTextBox.ForeColor = Color.White;
                pathTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;

                dimPanelOne.BackColor = Color.DimGray;
                dimPanelTwo.BackColor = Color.DimGray;

                previewTabControl.BackColor = Color.Transparent;
                materialNameTextBox.ForeColor = Color.White;
                materialNameTextBox.BackColor = Color.DimGray;
                materialNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;

                environmentPreviewList.BackColor = Color.DimGray;
                environmentPreviewList.ForeColor = Color.White;

                materialsList.BackColor = Color.DimGray;
                materialsList.ForeColor = Color.White;

                largeResolutionList.BackColor = Color.DimGray;
                largeResolutionList.ForeColor = Color.White;
            }

            #endregion
            // Runs before Render Studio is initialized, so the display mode changes even when
            // initialization fails below.
            SetDisplayModeForViews();

            // Created before the initialization check, so the camera list exists even when loading
            // stops early.
            cameras = new List<EvroTra.Animation.Camera>();

            // On failure the user is told and the rest of loading is skipped: the drag-drop
            // target, list spacing, objectIds, localized text, cameras and material list are then
            // not set up.
            if (!RenderStudio.InitializeRenderStudio())
            {
                MessageBox.Show(RGLocalization.Localize.sRender_Studio_couldn_t_be_initialized, RGLocalization.Localize.AplicationTitle, 
                    MessageBoxButtons.OK);
                return;
            }

            // Enables group selection and dropping both onto objects and onto Rhino views.
            rhinoSelectionController = new Assets.DragDropTarget();
            rhinoSelectionController.EnableGroupSelect(true);
            rhinoSelectionController.EnableAllowDropOnObject(true);
            rhinoSelectionController.EnableRhinoDropTarget(true);
            rhinoSelectionController.EnableAllowDropOnRhinoView(true);

            //Set Spacing on Listviews
            Extension_Library.Controls.SetSpacing(collapseList, 65, 102);
            Extension_Library.Controls.SetSpacing(materialsList, 65, 85);
            Extension_Library.Controls.SetSpacing(largeResolutionList, 65, 85);
            Extension_Library.Controls.SetSpacing(environmentList, 65, 85);
            Extension_Library.Controls.SetSpacing(environmentPreviewList, 65, 85);

            //Fix padding
            collapseList.Padding = new System.Windows.Forms.Padding(0);
            materialsList.Padding = new System.Windows.Forms.Padding(0);
            largeResolutionList.Padding = new System.Windows.Forms.Padding(0);
            environmentList.Padding = new System.Windows.Forms.Padding(0);
            environmentPreviewList.Padding = new System.Windows.Forms.Padding(0);

            objectIds = new List<Guid>();

            //Set Back to default.
            BackColor = Rhino.ApplicationSettings.AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);

            ApplyLocalizedText();

            // A renderer that is not ready only produces a warning; loading continues.
            if (!arionRender.IsReady())
            {
                MessageBox.Show(RGLocalization.Localize.sArion_Render_is_not_loaded_please_load_Arion_in_order_to_use_RhinoGold_Render_Studio);
            }

            // Cameras, options panel, selector button layout and the material list are refreshed
            // in this order at the end of loading.
            RefreshCameraPresets();
            UpdateOptionsPanel();
            LayoutSelectorButtons();
            RefreshMaterialList();
        }

        private void LoadSettingsIntoControls()
        {
            var settings = ArionSettings.Default();
            arionRender.SetSamplingSpecular(settings.Aovs_Sampling_Specular);
            // Fills settings by reference, so the lines below read the values after the registry
            // load rather than the defaults.
            ArionSettings.LoadFromRegister(ref settings);
            arionRender.SetMateFloorEnabled(true);

            // NumericUpDown throws if Value is set outside Minimum..Maximum, so the stored value
            // is clamped first; e.g. a stored 0 with Minimum 1 becomes 1. The same clamped value
            // is also given to minutesInputNumeric.
            var coercedMinutes = Math.Min(Math.Max(minutesNumeric.Minimum, (decimal)settings.Global_Minutes), minutesNumeric.Maximum);
            minutesNumeric.Value = coercedMinutes;
            this.minutesInputNumeric.Value = coercedMinutes;

            // Same clamping as the minutes, against passesNumeric's range, and the result goes to
            // both passes controls.
            var coercedPasses = Math.Min(Math.Max(passesNumeric.Minimum, (decimal)settings.Global_Passes), passesNumeric.Maximum);
            passesNumeric.Value = coercedPasses;
            this.passesInput.Value = coercedPasses;

            // Passes win over time when both flags are set; with neither set the render runs with
            // no stop condition.
            if (settings.Global_Use_Passes)
            {
                passesRadioLeft.Checked = true;
                passesRadio.Checked = true;
            }
            else if (settings.Global_Use_Time)
            {
                timeRadioLeft.Checked = true;
                renderTimeRadio.Checked = true;
            }
            else
            {
                // Only one radio covers the no-stop case, while the passes and time cases each
                // check a pair of radios.
                noStopRadio.Checked = true;
            }

            alphaModeCheck.Checked = settings.Global_Use_AlphaMode;
        }

        /// <summary>
        /// Empty handler that ignores the event it is attached to.
        /// </summary>
        void HandleNoOp(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters: the background style is saved before anything changes, the render tab is
        /// shown, settings and resolutions are loaded before environments, and the chosen
        /// resolution is applied last.
        /// </summary>
        public void Initialize()
        {
            savedBackgroundStyle = Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle;
            mainTabControl.SelectedPanel = renderTabPanel;
            UpdateOptionsPanel();
            LayoutSelectorButtons();
            LoadSettingsIntoControls();
            LoadResolutions();
            LoadEnvironments();
            RestoreEnvironmentSelection();
            ApplyResolution();
        }

        #region Material

        /// <summary>
        /// Used to apply the selected material from the material list view
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="e">Mouse event information</param>
        private void OnMaterialListMouseUp(object sender, MouseEventArgs e)
        {
            // With no selection the default material path is used; otherwise the first selected
            // item's Tag is read, and a Tag that is not a string gives null and the method
            // returns.
            var imagePath = collapseList.SelectedItems.Count < 1? defaultMaterialPath:
                            collapseList.SelectedItems[0].Tag as string;
            if (string.IsNullOrEmpty(imagePath)) return;

            // E.g. a Tag ending in "AddMaterial.png" gives "AddMaterial", which opens the
            // add-material action instead of applying a material.
            if (Path.GetFileNameWithoutExtension(imagePath) ==AddMaterialCommand)
            {
                AddMaterialFile(null, null);
                return;
            }

            // Ground mode reuses the stored ground objects if at least one of their IDs is still
            // found in the document; if none is found (all deleted, or the list is empty) new
            // ground plane meshes are created and their IDs kept.
            if (groundButton.Checked)
            {
                bool selected = false;
                foreach (Guid guid in objectIds)
                {
                    if (Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid)!=null)
                    {
                        selected = true;
                    }
                }
                // Clears the whole selection so that only the ground objects are selected when the
                // material is set.
                Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll(false);
                if (!selected) objectIds = CreateGroundPlaneMeshes();
                Rhino.RhinoDoc.ActiveDoc.Objects.Select(objectIds);
                // Alpha mode is switched off whenever the material goes onto the ground.
                alphaModeCheck.Checked = false;
            }

            // In ground mode this runs while only the ground objects are selected.
            MaterialTools.SetMaterial(imagePath);

            if (groundButton.Checked)
            {
                // Passing false deselects the ground objects again once the material is applied.
                Rhino.RhinoDoc.ActiveDoc.Objects.Select(objectIds, false);
            }
            // Redraws so the material change shows in the viewports.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw(); //it could be OaT material, show changes
        }

        private void OnMaterialListMouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only with exactly one selected item, the left button held, and a move
            // of at least 8 pixels from the press point (squared distance 64): from (10,10) to
            // (15,15) gives 50 and nothing happens, while to (16,16) gives 72 and the drag begins.
            if (collapseList.SelectedItems.Count != 1) return;
            if (e.Button != MouseButtons.Left) return;
            if (Math.Pow(dragStartPoint.X - e.X, 2) + Math.Pow(dragStartPoint.Y - e.Y, 2) < 64) return;
            if (collapseList.SelectedItems.Count == 0) return;
            OnItemMouseDown(sender, e);
        }

        private void OnMaterialListMouseLeave(object sender, MouseEventArgs e)
        {
            // After the pointer leaves, the start point is the origin, so a later move is measured
            // from (0,0) until the next press.
            dragStartPoint = Point.Empty;
        }

        private void OnMaterialListKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key removes the selected materials; other keys are ignored.
            if (e.KeyCode != Keys.Delete) return;
            DeleteSelectedMaterials();
        }

        private void OnMaterialListMouseDown(object sender, MouseEventArgs e)
        {
            // Every press is recorded, so the moves that follow are measured from this press even
            // when no release reached the list to reset the point (a drag dropped elsewhere).
            dragStartPoint = e.Location;
        }

        private void OnContextMenuOpening(object sender, MouseEventArgs e)
        {
            // The same fixed set is shown every time the menu opens: edit, save and export are
            // visible; delete, rename, preview and duplicate are hidden, whatever item is under
            // the pointer.
            deleteMenuItem.Visible = false;
            exportMenuItem.Visible = true;
            saveMenuItem.Visible = true;
            editMenuItem.Visible = true;
            renameMenuItem.Visible = false;
            previewMenuItem.Visible = false;
            duplicateMenuItem.Visible = false;
        }

        #endregion
    }
}
