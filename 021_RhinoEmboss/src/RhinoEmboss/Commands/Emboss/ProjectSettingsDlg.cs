/*
 * Collects the settings for an emboss project (width and height, a resolution factor, a cap type,
 * an alignment, a display material and several flags), previews the project rectangle as a shaded
 * mesh in Rhino's viewports, and on accept either updates the session's current project or builds
 * the main emboss panel. The constructor creates, localizes and styles the controls. The Load
 * handler fills fields from the current project (edit mode) or from Settings (new project), pushes
 * them into the controls under the _modeLoad guard, then rebuilds the preview once and subscribes
 * to the display pipeline; the Closed handler unsubscribes. Size, slider and alignment changes all
 * funnel into ApplyResolution, which recomputes the pixel size and the preview quad. The six cap
 * buttons act as one exclusive group through SelectProjectTypeButton, and AdvanceSetttingsControl
 * grows or shrinks the dialog by a fixed step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.OpenGL;
using RhinoEmboss.Kernel.Tools;
using RhinoEmboss.UI.Controls;
using Resources;
using Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class ProjectSettingsDlg : Form
    {

        #region Constants

        /// <summary>
        /// Number of pixels the dialog and the type group panel grow when the advanced row is shown
        /// and shrink when it is hidden; the designer also uses it as groupPanelResCap's margin.
        /// </summary>
        private const int _AdvanceSettingsHeight = 30;

        #endregion

        #region Fields

        /// <summary>
        /// Fixed at construction; it picks the window title, LoadCache versus LoadSettings, and
        /// which branch DataAccepted takes.
        /// </summary>
        readonly bool _isEditMode; // - Edit project settings
        /// <summary>
        /// While true, ApplyResolution returns at once, so control assignments in
        /// LoadDefaultSettings, which raise ValueChanged handlers, do not rebuild the preview at
        /// every step.
        /// </summary>
        bool _modeLoad;            // - Skip re-calculate when load project data
        /// <summary>
        /// Slider value, limited to 1..16 by the designer; it is divided by 5 before being passed
        /// to GetProjectResolution.
        /// </summary>
        int _factorResolution;
        /// <summary>
        /// Point grid size returned by GetProjectResolution; exposed through BitmapSize and shown
        /// in lblResolution.
        /// </summary>
        Size _bitmapPixelSize;
        /// <summary>
        /// Model-space size taken from the up-downs; read back through X and Y.
        /// </summary>
        double _width;
        double _height;
        /// <summary>
        /// Preview quad rebuilt by ApplyResolution and drawn by PostDrawObjects; it stays null
        /// until the first rebuild.
        /// </summary>
        Mesh _meshProject;

        /// <summary>
        /// Converted to and from cmbxProjectPosition's index by casts, so ProjectPosition values
        /// must line up with combo items 0..4.
        /// </summary>
        ProjectPosition _alignProject;   // - Point of origen;
        /// <summary>
        /// Tracks which cap button is checked; it also decides whether udZDistance stands for the
        /// mesh thickness or the Z distance.
        /// </summary>
        ProjectCapType _projCapType;     // - Type of cap for the project
        /// <summary>
        /// Cast from cmbxMaterial's index, so the enum order must match the localized name array.
        /// </summary>
        OpenGLMaterial.MaterialName _materialName; // - Visualization material

        /// <summary>
        /// Forced to true for Mirror and to false for Surface and Image; the other cap types keep
        /// what the checkbox says.
        /// </summary>
        bool _deleteBase;                // - Delete base created from bitmap
        bool _showBoundingBox;           // - Show outbounds rectangles

        /// <summary>
        /// True while the dialog is enlarged, which keeps repeated AdvanceSetttingsControl calls
        /// from adding or removing the height twice.
        /// </summary>
        bool _advanceControl;            // - Control to change height of dialog
        /// <summary>
        /// Built in MaterialCbxChanged from the chosen OpenGL material and passed to
        /// DrawMeshShaded.
        /// </summary>
        DisplayMaterial _displayMaterial;// - Display material

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent has to run first, because LocalizeControls and InitializeValues use
        /// the controls it creates.
        /// </summary>
        public ProjectSettingsDlg(bool editMode = false)
        {
            // Assigned before LocalizeControls because the window title depends on it.
            _isEditMode = editMode;

            // - Initialize component - (not modify, for fix resolution problem)
            InitializeComponent();

            // - Localization controls icons
            LocalizeControls();

            // - Initialize values
            InitializeValues();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Project width in model units, as last read from udWidth or loaded.
        /// </summary>
        public double X
        {
            get { return _width; }
        }

        /// <summary>
        /// Project height in model units, as last read from udHeight or loaded.
        /// </summary>
        public double Y
        {
            get { return _height; }
        }

        /// <summary>
        /// Point grid size computed for the current width, height and resolution factor.
        /// </summary>
        public Size BitmapSize
        {
            get { return _bitmapPixelSize; }
        }

        #endregion

        #region Methods

        // - Initialize values
        void InitializeValues()
        {
            groupPanelSettings.SetStyleColor();
            groupPanelSizes.SetStyleColor();
            groupPanelResCap.SetStyleColor();

            cmbxProjectPosition.SetStyleColor();
            sliderResolution.SetStyleColor();
        }

        // - Localization controls icons
        void LocalizeControls()
        {
            // Edit mode shows the project-settings title; otherwise the new-project title.
            Text = _isEditMode ? Localize.sProject_Settings : Localize.sNewProject;

            groupPanelSettings.Text = Localize.sSettings;
            groupPanelSizes.Text = Localize.sSizes;
            groupPanelResCap.Text = Localize.sType;

            chBxDeleteBase.Text = Localize.sDelete_Base;
            sliderResolution.Text = Localize.sResolution;
            lblDistanceSide.Text = Localize.sCap_distance;

            bttCapMesh.Text = Localize.sMesh;
            bttCapThickness.Text = Localize.sThickness;
            bttCapMirror.Text = Localize.sSymmetry;
            bttCapCore.Text = Localize.sCore;
            bttCapSurface.Text = Localize.sSurface;
            bttCapImage.Text = Localize.sImage;

            lblHeight.Text = Localize.sHeight;
            lblWidth.Text = Localize.sWidth;

            lblWorkBenchPosition.Text = Localize.sWorkBench_Position;
            
            lblMaterial.Text = Localize.sDisplay_material;
            chBxShowSquare.Text = Localize.sShow_Bounding_Box;
            chBxBoxToBase.Text = Localize.sVisualAssistant;

            // - Localize material name
            string[] materialNames = new[]
                {
                    Localize.sBrass, Localize.sBronze, Localize.sChrome, Localize.sCopper, 
                    Localize.sEmerald, Localize.sGold, Localize.sJade, Localize.sObsidian, 
                    Localize.sPearl, Localize.sPlastic_Black, Localize.sPlastic_Cyan, 
                    Localize.sPlastic_Green, Localize.sPlastic_Red, Localize.sPlastic_White, 
                    Localize.sPlastic_Yellow, Localize.sRubber_Black, Localize.sRubber_Cyan, 
                    Localize.sRubber_Green, Localize.sRubber_Red, Localize.sRubber_White, 
                    Localize.sRubber_Yellow, Localize.sRuby, Localize.sSilver, Localize.sTurquoise
                };

            // Replaces the designer's fixed list with localized names in the same 24-entry order;
            // MaterialCbxChanged and LoadDefaultSettings cast between this index and
            // OpenGLMaterial.MaterialName.
            cmbxMaterial.DataSource = materialNames;

            // - Localize Project position ComboBox
            ((ComboItem)cmbxProjectPosition.Items[0]).Text = Localize.sCenter;
            ((ComboItem)cmbxProjectPosition.Items[1]).Text = Localize.sTopLeft;
            ((ComboItem)cmbxProjectPosition.Items[2]).Text = Localize.sTopRight;
            ((ComboItem)cmbxProjectPosition.Items[3]).Text = Localize.sBottomLeft;
            ((ComboItem)cmbxProjectPosition.Items[4]).Text = Localize.sBottomRight;
        }

        // - Activate or deactivate control Dimension
        void ActivateAdvanceSettings()
        {
            // Mesh-only (None) leaves the minimum as it is. Thickness, or any cap whose base is
            // kept, needs at least 0.1; only a non-thickness cap with the base deleted may go down
            // to 0. Unlike ThickActivate, this neither clamps Value nor touches Enabled.
            if (_projCapType != ProjectCapType.None)
            {
                if (_projCapType == ProjectCapType.Thickness || !chBxDeleteBase.Checked)
                {
                    udZDistance.Minimum = (decimal)0.1;
                }
                else
                    udZDistance.Minimum = 0;
            }
        }

        // - Save cache last configuration
        void SaveCache()
        {
            // - Save in settings
            Kernel.Settings.LastX = _width;
            // LoadSettings reads these back for the next new project. Mesh thickness and Z
            // distance are not written here because ResolutionValueChanged stores them on every
            // change.
            Kernel.Settings.LastY = _height;
            Kernel.Settings.LastFactorResolution = _factorResolution;
            Kernel.Settings.LastProjectPosition = _alignProject;
            Kernel.Settings.LastCapType = _projCapType;
            Kernel.Settings.LastMaterialName = _materialName;
            Kernel.Settings.LastDeleteBase = _deleteBase;
            Kernel.Settings.ShowBoundingBox = _showBoundingBox;
            Kernel.Settings.GenerateNURBS = bttCapSurface.Checked;
            Kernel.Settings.VisualAssistant = chBxBoxToBase.Checked;
        }

        // - Load cache data for edit mode
        void LoadCache()
        {
            // Without a current project, nothing is loaded and the designer defaults stay in the
            // controls.
            if (SessionState.Instance.Project == null)
                return;

            EmbossProject eProject = SessionState.Instance.Project;

            // - Reset type buttons
            SelectProjectTypeButton();

            // - Update settings
            _alignProject = eProject.ProjectPosition;
            // Alignment, cap type and delete-base come from the project, while the material and
            // the bounding-box flag come from the global Settings.
            _projCapType = eProject.ProjectCapType;
            _materialName = Settings.LastMaterialName;
            _deleteBase = eProject.DeleteBase;
            _showBoundingBox = Settings.ShowBoundingBox;
            chBxBoxToBase.Checked = Settings.VisualAssistant;

            // The same up-down shows thickness for the Thickness cap and Z distance for all other
            // caps; each is kept in its own setting. Because _projCapType is already set, the
            // ValueChanged handler writes the value back to the same slot.
            udZDistance.Value = _projCapType == ProjectCapType.Thickness
                                ? (decimal)Settings.LastMeshThickness
                                : (decimal)Settings.LastZDistance;

            // - Update sizes
            decimal x = (decimal)eProject.X;
            decimal y = (decimal)eProject.Y;

            // The up-downs have a minimum of 1, so a zero or negative stored size is shown as 100
            // instead.
            udWidth.Value = x <= 0 ? 100 : x;
            udHeight.Value = y <= 0 ? 100 : y;
            // The up-down assignments above can run ApplyResolution and overwrite the fields, so
            // the project's own values are restored afterwards.
            _width = eProject.X;
            _height = eProject.Y;

            // - Update combo position index
            cmbxProjectPosition.SelectedIndex = (int)_alignProject;

            // - Select matching button
            switch (_projCapType)
            {
                // SelectProjectTypeButton cleared all the buttons earlier, so at most one ends up
                // checked; CavityCore has no button and leaves none checked.
                case ProjectCapType.None:
                    bttCapMesh.Checked = true;
                    break;
                case ProjectCapType.Thickness:
                    bttCapThickness.Checked = true;
                    break;
                case ProjectCapType.Mirror:
                    bttCapMirror.Checked = true;
                    break;
                case ProjectCapType.Core:
                    bttCapCore.Checked = true;
                    break;
                case ProjectCapType.Surface:
                    bttCapSurface.Checked = true;
                    break;
                case ProjectCapType.Image:
                    bttCapImage.Checked = true;
                    break;
            }

            // - Hide extra control for advance buttons
            AdvanceSetttingsControl(_projCapType == ProjectCapType.None ||
                                    _projCapType == ProjectCapType.Thickness ||
                                    _projCapType == ProjectCapType.Mirror ||
                                    _projCapType == ProjectCapType.Core ||
                                    _projCapType == ProjectCapType.CavityCore);

            // - Update project mesh and resolution
            ApplyResolution();

            // - Effect resolution
            _factorResolution = eProject.FactorResolution;
            // ApplyResolution above read the slider's old value into _factorResolution. The
            // project's factor is restored here, and moving the slider raises SliderValueChanged,
            // which rebuilds the preview with that factor.
            sliderResolution.Value = _factorResolution;
        }

        // - Load setting cache
        void LoadSettings()
        {
            // - Reset type buttons
            SelectProjectTypeButton();

            // - Load info from project
            _factorResolution = Settings.LastFactorResolution;
            // New-project path: every field comes from Settings, which SaveCache wrote when the
            // last dialog was accepted.
            _alignProject = Settings.LastProjectPosition;
            _projCapType = Settings.LastCapType;
            _materialName = Settings.LastMaterialName;
            _deleteBase = Settings.LastDeleteBase;
            _showBoundingBox = Settings.ShowBoundingBox;
            // Any button state set here is reset by LoadDefaultSettings, which clears all the cap
            // buttons and checks only the one for _projCapType.
            bttCapSurface.Checked = Settings.GenerateNURBS;
            chBxBoxToBase.Checked = Settings.VisualAssistant;

            // - Set new settings values
            sliderResolution.Value = _factorResolution;
            // As in LoadCache, the up-down shows thickness or Z distance depending on the loaded
            // cap type.
            udZDistance.Value = _projCapType == ProjectCapType.Thickness
                                ? (decimal)Settings.LastMeshThickness
                                : (decimal)Settings.LastZDistance;
            decimal x = (decimal)Settings.LastX;
            decimal y = (decimal)Settings.LastY;
            // _modeLoad is still false here, so each size assignment runs ApplyResolution with
            // intermediate values; DataLoad recomputes once the settings are final.
            udWidth.Value = x <= 0 ? 100 : x;
            udHeight.Value = y <= 0 ? 100 : y;
            _width = Settings.LastX;
            _height = Settings.LastY;
            // Raises AlignCbxChanged, which reads _alignProject back from the same index.
            cmbxProjectPosition.SelectedIndex = (int)_alignProject;

            // - Select matching button
            switch (_projCapType)
            {
                case ProjectCapType.None:
                    bttCapMesh.Checked = true;
                    break;
                case ProjectCapType.Thickness:
                    bttCapThickness.Checked = true;
                    break;
                case ProjectCapType.Mirror:
                    bttCapMirror.Checked = true;
                    break;
                case ProjectCapType.Core:
                    bttCapCore.Checked = true;
                    break;
                case ProjectCapType.Surface:
                    bttCapSurface.Checked = true;
                    break;
                case ProjectCapType.Image:
                    bttCapImage.Checked = true;
                    break;
            }

            // - Hide extra control for advance buttons
            AdvanceSetttingsControl(_projCapType == ProjectCapType.None ||
                                    _projCapType == ProjectCapType.Thickness ||
                                    _projCapType == ProjectCapType.Mirror ||
                                    _projCapType == ProjectCapType.Core ||
                                    _projCapType == ProjectCapType.CavityCore);
        }

        // - Load default settings
        void LoadDefaultSettings()
        {
            // Runs with _modeLoad set, so the ValueChanged handlers this raises skip the preview
            // rebuild and only the fields are pushed into the controls.
            udWidth.Value = (decimal)_width;
            udHeight.Value = (decimal)_height;
            sliderResolution.Value = _factorResolution;
            // Raises MaterialCbxChanged when the index changes, which builds _displayMaterial for
            // the preview.
            cmbxMaterial.SelectedIndex = (int)_materialName;
            cmbxProjectPosition.SelectedIndex = (int)_alignProject;

            // - Reset type buttons
            SelectProjectTypeButton();

            // - Select matching button
            switch (_projCapType)
            {
                case ProjectCapType.None:
                    bttCapMesh.Checked = true;
                    break;
                case ProjectCapType.Thickness:
                    bttCapThickness.Checked = true;
                    break;
                case ProjectCapType.Core:
                    bttCapCore.Checked = true;
                    break;
                case ProjectCapType.Mirror:
                    bttCapMirror.Checked = true;
                    break;
                case ProjectCapType.Image:
                    bttCapImage.Checked = true;
                    break;
                case ProjectCapType.Surface:
                    bttCapSurface.Checked = true;
                    break;
            }

            // - Update label resolution
            string total = Convert.ToString(_bitmapPixelSize.Width * _bitmapPixelSize.Height);
            // Uses the size DataLoad computed before calling this method; for example, 200 by 150
            // points gives a total of "30000". ApplyResolution replaces this text with its own
            // format afterwards.
            lblResolution.Text = string.Format(Localize.sWidthHeightPoints,
                                               _bitmapPixelSize.Width, _bitmapPixelSize.Height,
                                               total, Localize.sPoints);

            // - Enable distance for Core
            if (bttCapCore.Checked)
            {
                // Core enables the distance box directly; other caps get Enabled through
                // ThickActivate, which runs when the delete-base checkbox changes below or when a
                // cap button is clicked.
                udZDistance.Enabled = true;
            }

            // Image and Surface force the base to be kept and collapse the advanced row, Mirror
            // forces deletion, and the rest restore the saved flag. Changing Checked raises
            // DeleteBaseChanged, which re-reads the flag and adjusts udZDistance.
            if (bttCapImage.Checked || bttCapSurface.Checked)
            {
                chBxDeleteBase.Checked = false;
                _deleteBase = false;
                AdvanceSetttingsControl(false);
            }
            else if (bttCapMirror.Checked)
            {
                chBxDeleteBase.Checked = true;
                _deleteBase = true;
                AdvanceSetttingsControl(false);
            }
            else
            {
                chBxDeleteBase.Checked = _deleteBase;
            }

            // Only stored in the field; nothing here redraws.
            chBxShowSquare.Checked = _showBoundingBox;
        }

        // - Set Resolution
        void ApplyResolution()
        {
            // Suppressed during DataLoad's bulk control update; DataLoad calls this once after
            // clearing the flag.
            if (_modeLoad)
                return;

            // - Get parameters
            double x = (double)udWidth.Value;
            double y = (double)udHeight.Value;
            // The slider is the source of truth for the factor whenever a rebuild runs.
            _factorResolution = sliderResolution.Value;

            // - Get exact resolution and update label
            Size size;
            // Dividing by 5d keeps the factor fractional: slider 8 gives 1.6, slider 16 gives 3.2,
            // whereas integer division would turn 8 into 1.
            ProjectResolution.GetProjectResolution(x, y, _factorResolution / 5d, out size);
            _width = x;
            _height = y;

            // - Create mesh
            Point3d vertice1 = new Point3d(0, 0, 0);
            // The quad spans 0..width by 0..height on the XY plane; the vertex order 0-1-2-3 runs
            // counter-clockwise seen from +Z, so the computed normal points up.
            Point3d vertice2 = new Point3d(_width, 0, 0);
            Point3d vertice3 = new Point3d(_width, _height, 0);
            Point3d vertice4 = new Point3d(0, _height, 0);
            List<Point3d> points = new List<Point3d>() {vertice1, vertice2, vertice3, vertice4};
            _meshProject = new Mesh();
            _meshProject.Vertices.AddVertices(points);
            _meshProject.Faces.AddFace(0, 1, 2, 3);
            _meshProject.Normals.ComputeNormals();

            // - Align mesh
            Transform translate;
            // Each case moves the quad so that a different point lands on the origin. The default
            // branch (Center, or any unlisted value such as index -1) centres it: 100 by 60 spans
            // -50..50 by -30..30. BottomLeft gives -w..0 by -h..0, BottomRight 0..w by -h..0, and
            // TopLeft -w..0 by 0..h; TopRight leaves it at 0..w by 0..h.
            switch (_alignProject)
            {
                default:
                    translate = Transform.Translation(new Vector3d(-(_width / 2),
                                                                    -(_height / 2), 0));
                    break;
                case ProjectPosition.BottomLeft:
                    translate = Transform.Translation(new Vector3d(-_width, -_height, 0));
                    break;
                case ProjectPosition.BottomRight:
                    translate = Transform.Translation(new Vector3d(0, -_height, 0));
                    break;
                case ProjectPosition.TopLeft:
                    translate = Transform.Translation(new Vector3d(-_width, 0, 0));
                    break;
                case ProjectPosition.TopRight:
                    translate = Transform.Translation(new Vector3d(0, 0, 0));
                    break;
            }
            // Moves the vertices in place, so CalculateBoundingBox and PostDrawObjects see the
            // aligned quad.
            _meshProject.Transform(translate);

            // - Update label sizes
            _bitmapPixelSize = size;
            // Size 160 by 96 reads as width 160, height 96 and total 15360 points.
            lblResolution.Text = Localize.sWidth + @" = " + size.Width + @" " + Localize.sPoints + @"  " +
                                 Localize.sHeight + @" = " + size.Height + @" " + Localize.sPoints + @"  " +
                                 Localize.sTotal + @" = " + size.Width * size.Height + @" " + Localize.sPoints;

            // - Update viewports
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        // - Create main panel control with the project parameters
        void ApplyThickness(double width, double height, int bitmapWidth, int bitmapHeight, ProjectPosition position, bool deleteBase, bool boxToBase)
        {
            // - Open control panel
            SessionState.OpenControlPanel();

            // - Open panel of message and reset control
            Panels.OpenPanel(new Guid(LocalizeString.Emboss_Panel_ID));

            // - Get emboss panel
            RhinoEmbossControl ePanel = RhinoEmbossControl.GetCurrentControl();

            // - Clean control panel
            if (ePanel == null)
                return;

            // The panel's first child is taken as the current emboss control.
            RhinoEmbossUserControl control = null;
            // If the panel already hosts a RhinoEmbossMainUserControl, it is kept as is and none
            // of this method's arguments are used.
            if (ePanel.Controls.Count > 0)
                control = (RhinoEmbossUserControl)ePanel.Controls[0];

            // - Create new MainPanelUserControl if not exists
            if (control == null || (control.GetType() != typeof(RhinoEmbossMainUserControl)))
            {
                // Any other control in that slot gets KillControl(true) before the new main
                // control is added.
                if (control != null)
                    control.KillControl(true);

                // The cap type and the bounding-box flag come from the dialog's own state;
                // everything else comes from the arguments.
                RhinoEmbossMainUserControl common = new RhinoEmbossMainUserControl(width, height, 
                    bitmapWidth, bitmapHeight, position, _projCapType,
                    deleteBase, chBxShowSquare.Checked, boxToBase)
                    {
                        Dock = DockStyle.Fill,
                        Height = ePanel.Height,
                        Width = ePanel.Width,
                    };

                // Docked to fill, so the new control takes the whole emboss panel.
                ePanel.Controls.Add(common);
            }
        }

        // - Advance settings control
        void AdvanceSetttingsControl(bool show)
        {
            // Trace from hidden: show=true adds 30 to both heights and sets the flag; a second
            // show=true does nothing; show=false then subtracts 30 and clears the flag.
            if (show)
            {
                if (!_advanceControl)
                {
                    Height += _AdvanceSettingsHeight;
                    groupPanelResCap.Height += _AdvanceSettingsHeight;
                    _advanceControl = true;
                }
            }

            if (show == false && _advanceControl == true)
            {
                Height -= _AdvanceSettingsHeight;
                groupPanelResCap.Height -= _AdvanceSettingsHeight;
                _advanceControl = false;
            }
        }

        // - Activate o De-activate thickness settings
        void ThickActivate()
        {
            // Mesh-only (None) has no cap distance, so the box is disabled; every other cap
            // enables it.
            if (_projCapType == ProjectCapType.None)
            {
                udZDistance.Enabled = false;
            }
            else
            {
                udZDistance.Enabled = true;
                if (!chBxDeleteBase.Checked || _projCapType == ProjectCapType.Thickness)
                {
                    // Value is raised before Minimum so the two never conflict; for example, 0.05
                    // becomes 0.1 and the minimum becomes 0.1.
                    if (udZDistance.Value < (decimal)0.1)
                        udZDistance.Value = (decimal)0.1;
                    udZDistance.Minimum = (decimal)0.1;
                }
                else
                    udZDistance.Minimum = 0;
            }
        }

        // - Reset type buttons
        void SelectProjectTypeButton()
        {
            // Clears all six cap buttons; each caller then checks one, which makes them behave
            // like a radio group.
            bttCapMesh.Checked = false;
            bttCapThickness.Checked = false;
            bttCapMirror.Checked = false;
            bttCapCore.Checked = false;
            bttCapSurface.Checked = false;
            bttCapImage.Checked = false;
        }

        #endregion

        #region Events

        // - Form Load
        void DataLoad(object sender, EventArgs eventArgs)
        {
            // - Add values
            if (_isEditMode)
                LoadCache();
            else
                LoadSettings();

            // - Avoid 0 dimensions
            if (Math.Abs(_width) < 0.001 || Math.Abs(_height) < 0.001)
            {
                // Fallback for a zero-sized project before the sizes are re-read from the up-downs
                // below.
                _width = 50;
                _height = 50;
            }

            // - Calculate resolution
            double x = (double)udWidth.Value;
            // The up-downs now hold the loaded or fallback sizes, clamped to their 1..999999999
            // range.
            double y = (double)udHeight.Value;
            int sliderResolutionValue = sliderResolution.Value;

            // - Get exact resolution
            Size size;
            // Computed here because LoadDefaultSettings needs _bitmapPixelSize for its label.
            ProjectResolution.GetProjectResolution(x, y, sliderResolutionValue / 5d, out size);
            _width = x;
            _height = y;
            _bitmapPixelSize = size;

            // - Load default settings
            _modeLoad = true;
            // Bulk update of the controls with the rebuild suppressed.
            LoadDefaultSettings();

            // - Activate thickness settings
            ActivateAdvanceSettings();

            _modeLoad = false;
            // One rebuild with the final values produces the first preview mesh and the final
            // label.
            ApplyResolution();

            // - Post Draw
            DisplayPipeline.PostDrawObjects += PostDrawObjects;
            // Pipeline events are static, so these handlers stay attached until DiagFormClosed
            // removes them.
            DisplayPipeline.CalculateBoundingBox += CalculateBoundingBox;
            RhinoDoc.ActiveDoc.Views.Redraw();
            bool focusform = Focus();
        }

        // - Closed Form
        void DiagFormClosed(object sender, FormClosedEventArgs e)
        {
            // - Post Draw
            DisplayPipeline.PostDrawObjects -= PostDrawObjects;
            // Detaches the same two handlers attached in DataLoad; the redraw then removes the
            // preview from the viewports.
            DisplayPipeline.CalculateBoundingBox -= CalculateBoundingBox;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        // - On value changed mesh update
        void AnyValueChanged(object sender, EventArgs e)
        {
            // Width or height edits rebuild the preview and the pixel count.
            ApplyResolution();
        }

        // - On value changed mesh update
        void ResolutionValueChanged(object sender, EventArgs e)
        {
            // Stored immediately under the slot that matches the current cap type, so LoadCache
            // and LoadSettings show the right value next time.
            if (_projCapType == ProjectCapType.Thickness)
                Kernel.Settings.LastMeshThickness = Convert.ToDouble((decimal)udZDistance.Value);
            else
                Kernel.Settings.LastZDistance = Convert.ToDouble((decimal)udZDistance.Value);
        }


        // - Verification for Enter key
        void DataKeyPressed(object sender, KeyPressEventArgs e)
        {
            // - Enter key pressed
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter takes the same steps as accepting the dialog, and then closes.
                DataAccepted(sender, e);
            }
        }

        // - On value changed resolution update
        void SliderValueChanged(object sender, EventArgs eventArgs)
        {
            // Reset first, then each later test overrides the colour: 1..10 AliceBlue, 11 Yellow,
            // 12 Orange, 13 DarkOrange, 14 OrangeRed, 15..16 Red. For example, 13 passes >10, >11
            // and >12, so it ends DarkOrange.
            lblResolution.BackgroundStyle.BackColor2 = Color.AliceBlue;
            if (sliderResolution.Value > 10)
                lblResolution.BackgroundStyle.BackColor2 = Color.Yellow;
            if (sliderResolution.Value > 11)
                lblResolution.BackgroundStyle.BackColor2 = Color.Orange;
            if (sliderResolution.Value > 12)
                lblResolution.BackgroundStyle.BackColor2 = Color.DarkOrange;
            if (sliderResolution.Value > 13)
                lblResolution.BackgroundStyle.BackColor2 = Color.OrangeRed;
            if (sliderResolution.Value > 14)
                lblResolution.BackgroundStyle.BackColor2 = Color.Red;

            ApplyResolution();
        }

        // - Project position
        void AlignCbxChanged(object sender, EventArgs e)
        {
            // With no selection the index is -1, which matches no case and falls into
            // ApplyResolution's centring default.
            _alignProject = (ProjectPosition)cmbxProjectPosition.SelectedIndex;
            ApplyResolution();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        // - Material combo position
        void MaterialCbxChanged(object sender, EventArgs e)
        {
            // Installs the chosen OpenGL material for the session as well as for this preview.
            _materialName = (OpenGLMaterial.MaterialName)cmbxMaterial.SelectedIndex;
            SessionState.Instance.OpenGLMaterial = OpenGLMaterial.GetOpenGLMaterial(_materialName);

            // Channels are stored as fractions; multiplying by 255 and truncating turns 0.5 into
            // 127. FromArgb needs 0..255, so each channel must stay between 0 and 1.
            System.Drawing.Color diffuseColor =
                System.Drawing.Color.FromArgb((int)(SessionState.Instance.OpenGLMaterial.DiffuseR * 255),
                                              (int)(SessionState.Instance.OpenGLMaterial.DiffuseG * 255),
                                              (int)(SessionState.Instance.OpenGLMaterial.DiffuseB * 255));
            System.Drawing.Color specularColor =
                System.Drawing.Color.FromArgb((int)(SessionState.Instance.OpenGLMaterial.SpecularR * 255),
                                              (int)(SessionState.Instance.OpenGLMaterial.SpecularG * 255),
                                              (int)(SessionState.Instance.OpenGLMaterial.SpecularB * 255));
            // Used by PostDrawObjects; the redraw shows the new material at once.
            _displayMaterial = new DisplayMaterial(diffuseColor) { Specular = specularColor };

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        // - Delete base
        void DeleteBaseChanged(object sender, EventArgs e)
        {
            // Raised by user clicks and by code setting Checked; both paths refresh Enabled and
            // the minimum of udZDistance.
            _deleteBase = chBxDeleteBase.Checked;
            ThickActivate();
            ActivateAdvanceSettings();
        }

        // - Show bounding box or not
        void ShowOuboundBoxChanged(object sender, EventArgs e)
        {
            // Read later by SaveCache, and by ApplyThickness through the checkbox itself.
            _showBoundingBox = chBxShowSquare.Checked;
        }

        // - Save data
        void DataAccepted(object sender, EventArgs e)
        {
            // Settings are saved first, so the next new project starts from these values on both
            // paths.
            SaveCache();
            if (_isEditMode)
            {
                // Edit mode pushes the values into the existing session project instead of
                // building a new panel.
                SessionState.Instance.Project.SetParameters(X, Y, BitmapSize.Width, BitmapSize.Height,
                    _alignProject, _projCapType, _deleteBase);
                SessionState.Instance.Project.FactorResolution = _factorResolution;

                // - Update viewport
                RhinoDoc.ActiveDoc.Views.Redraw();
                Close();
            }
            else
            {
                // New-project path: opens or reuses the emboss panel with the chosen sizes and
                // grid.
                ApplyThickness(X, Y, BitmapSize.Width, BitmapSize.Height, _alignProject, _deleteBase, bttCapSurface.Checked);
                SessionState.Instance.Project.FactorResolution = _factorResolution;
                Close();
            }

            DialogResult = DialogResult.OK;
        }

        // - Cancel
        void DataCanceled(object sender, EventArgs e)
        {
            // Closes without SaveCache, so Settings keep their previous values except the
            // distance, which ResolutionValueChanged has already stored.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // - Button Help
        void ButtonHelpClick(object sender, EventArgs e)
        {
            // - Show URL web page with help
            HelpLauncher.OpenHelpPage(LocalizeString.Kernel_URLProjectSettings);
        }

        // - Calculates Rhino's internal bounding box
        void CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adds the preview quad to Rhino's scene bounds so that viewport clipping and zoom
            // take it into account.
            e.IncludeBoundingBox(_meshProject.GetBoundingBox(false));
        }

        // - Draw in rhino-viewport
        void PostDrawObjects(object sender, DrawEventArgs e)
        {
            // The mesh is null before the first rebuild; invalid meshes are skipped rather than
            // drawn.
            if (_meshProject == null) return;
            if (!_meshProject.IsValid) return;
            // Draws after the document objects, using the material picked in cmbxMaterial.
            e.Display.DrawMeshShaded(_meshProject, _displayMaterial);
        }

        // - Button Mesh pressed
        void BttCapMeshPressed(object sender, EventArgs e)
        {
            // - Show extra control for advance buttons
            AdvanceSetttingsControl(true);

            // Mesh, Thickness and Core show the advanced row; Mirror, Surface and Image hide it.
            SelectProjectTypeButton();
            bttCapMesh.Checked = true;
            _projCapType = ProjectCapType.None;

            // - Activate thickness settings
            ThickActivate();
        }

        // - Button Thickness pressed
        void BttThicknessPressed(object sender, EventArgs e)
        {
            // - Show extra control for advance buttons
            AdvanceSetttingsControl(true);

            SelectProjectTypeButton();
            bttCapThickness.Checked = true;
            _projCapType = ProjectCapType.Thickness;

            // - Activate thickness settings
            ThickActivate();
        }

        // - Button Mirror pressed
        void BttMirrorPressed(object sender, EventArgs e)
        {
            // - Hide extra control for advance buttons
            AdvanceSetttingsControl(false);

            // Mirror always deletes the base; setting the checkbox raises DeleteBaseChanged, which
            // lowers the distance minimum to 0.
            SelectProjectTypeButton();
            bttCapMirror.Checked = true;
            _projCapType = ProjectCapType.Mirror;

            chBxDeleteBase.Checked = true;
            _deleteBase = true;

            // - Activate thickness settings
            ThickActivate();
        }

        // - Button Core pressed
        void BttCorePressed(object sender, EventArgs e)
        {
            // Core shows the advanced row like Mesh and Thickness.
            AdvanceSetttingsControl(true);

            SelectProjectTypeButton();
            bttCapCore.Checked = true;
            _projCapType = ProjectCapType.Core;

            // - Activate thickness settings
            ThickActivate();
        }

        // - Button Surface pressed
        void BttSurfacePressed(object sender, EventArgs e)
        {
            // - Hide extra control for advance buttons
            AdvanceSetttingsControl(false);

            SelectProjectTypeButton();
            bttCapSurface.Checked = true;
            // Surface keeps the base; the field is set before the checkbox so DeleteBaseChanged
            // reads a consistent state.
            _deleteBase = false;
            chBxDeleteBase.Checked = false;
            _projCapType = ProjectCapType.Surface;

            // - Activate thickness settings
            ThickActivate();
        }

        // - Button image pressed
        void BttImagePressed(object sender, EventArgs e)
        {
            // - Hide extra control for advance buttons
            AdvanceSetttingsControl(false);

            SelectProjectTypeButton();
            bttCapImage.Checked = true;
            // Image does not call ThickActivate, so udZDistance keeps whatever Enabled state it
            // had before.
            _deleteBase = false;
            chBxDeleteBase.Checked = false;
            _projCapType = ProjectCapType.Image;
        }

        // - Dispose controls
        protected override void Dispose(bool disposing)
        {
            // Designer components are only disposed on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
