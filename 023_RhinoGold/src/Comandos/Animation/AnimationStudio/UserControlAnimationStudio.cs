/*
 * Hosts an animation panel. The user adds camera shots, and each shot's location and target are
 * stored as points of two polylines. Thumbnails of the shots appear in a list, and a path curve is
 * built from the selected animation mode. OnStudioLoad sets things up in a fixed order: it creates
 * the background workers, loads the scaled logo, creates the camera lists, applies defaults,
 * optionally refreshes from saved document strings, and then hooks the display and document
 * events. OnCameraAdded appends a camera and its thumbnail and then rebuilds the list, where item
 * i shows image i. Undo and redo suspend the panel while they run and rebuild its dots, curve and
 * item names when they end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Icons;
using RGLocalization;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region Fields
        /// <summary>
        /// The three workers are created in CreateBackgroundWorkers, which runs from OnStudioLoad,
        /// so they are null until the control has loaded.
        /// </summary>
        BackgroundWorker animationWorker;
        BackgroundWorker frameWorker;
        BackgroundWorker calculationWorker;
        CursorSnapper animationBuilder;
        Rhino.Geometry.Curve startCurve;
        Rhino.Geometry.Curve pathCurve;
        Rhino.Geometry.Curve previewCurve;

        /// <summary>
        /// Video settings. ResetDefaults sets framesPerSecond to 5, durationMilliseconds to 5000
        /// and the frame size to 640 by 480.
        /// </summary>
        int exportDelay;
        int framesPerSecond;
        int durationMilliseconds;
        int frameWidth;
        int frameHeight;
        /// <summary>
        /// Incremented once for every call to OnCameraAdded and never reset in this class.
        /// </summary>
        int cameraClickCount;

        EvroTra.Animation.FpsMode fpsMode;
        System.Collections.Generic.List<EvroTra.Animation.Camera> cameras;
        /// <summary>
        /// Created empty at load next to cameras, so the backup list is never null after
        /// OnStudioLoad.
        /// </summary>
        System.Collections.Generic.List<EvroTra.Animation.Camera> cameraBackup;

        bool isBusy;
        bool isPlaying;
        bool isPreviewing;
        bool isFinished;
        bool isRecording;
        bool suppressSelection;
        bool hasPendingChanges;
        bool isDirty;
        /// <summary>
        /// Set true when an undo or redo begins and false when it ends, so it is true only while
        /// Rhino is replaying history.
        /// </summary>
        bool isSuspended;
        bool isPreviewEnabled;

        EvroTra.Animation.Mode animationMode;

        string animationTitle;

        Rhino.Geometry.Curve targetCurve;
        System.Guid lastObjectId;

        EvroTra.Animation.TargetMode targetMode;

        Rhino.Geometry.Point3d focusPoint;

        System.Drawing.Bitmap logoBitmap;
        /// <summary>
        /// Copy of logoBitmap resized by logoScaleFactor at load; it stays null if the logo is
        /// disabled or its file is missing.
        /// </summary>
        System.Drawing.Bitmap scaledLogoBitmap;

        System.Drawing.Point logoPosition;
        double logoScaleFactor;

        System.Drawing.Size frameSize;

        /// <summary>
        /// Maps the id of each text dot added to the document to a position. It is read and written
        /// here but never created in this class.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Guid, Rhino.Geometry.Point3d> cameraDotPositions;
        /// <summary>
        /// Ids of every document object present when the panel loaded; objects added later are not
        /// included.
        /// </summary>
        System.Collections.Generic.List<System.Guid> objectIds;

        /// <summary>
        /// Point i of each polyline is the location (or target) of cameras[i], because
        /// OnCameraAdded appends to both polylines together.
        /// </summary>
        Rhino.Geometry.Polyline cameraLocationPolyline;
        Rhino.Geometry.Polyline cameraTargetPolyline;

        /// <summary>The section of the document strings the studio's settings are saved under.</summary>
        const string sPrefix = "AnimationStudio";
        /// <summary>
        /// Pixel size of each shot thumbnail. The command constructor applies it to imageListShots,
        /// and CreatePreviewBitmap is expected to match it.
        /// </summary>
        const int PreviewWidth = 75;
        const int PreviewHeight = 50;
        #endregion
        #region Components do not remove
        public DevComponents.DotNetBar.ButtonX buttonFreeStepAdd;
        public DevComponents.DotNetBar.ButtonX buttonAnimationCircle;
        public DevComponents.DotNetBar.ButtonX buttonAnimation4;
        public DevComponents.DotNetBar.ButtonX buttonAnimation3;
        public DevComponents.DotNetBar.ButtonX buttonAnimation5;
        public DevComponents.DotNetBar.ButtonX buttonXResolution;
        private DevComponents.DotNetBar.LabelItem labelFps;
        private DevComponents.DotNetBar.ItemContainer containerFps;
        private DevComponents.DotNetBar.ItemContainer containerResolution;
        private DevComponents.DotNetBar.ButtonItem menuItemCircle;
        private DevComponents.DotNetBar.ButtonItem menuItemSquare;
        private DevComponents.DotNetBar.ButtonItem menuItemEllipse;
        private DevComponents.DotNetBar.ItemContainer containerCamera;
        private DevComponents.DotNetBar.ButtonItem menuItemCameraAdd;
        private DevComponents.DotNetBar.ButtonItem menuItemResolution640;
        private DevComponents.DotNetBar.ButtonItem menuItemCameraDelete;
        private DevComponents.DotNetBar.ItemContainer containerSettings;
        private DevComponents.DotNetBar.ButtonItem menuItemSave;
        private DevComponents.DotNetBar.ButtonItem menuItemLoad;
        private DevComponents.DotNetBar.ButtonItem menuItemReset;
        private DevComponents.DotNetBar.LabelItem labelSpeed;
        private DevComponents.DotNetBar.ItemContainer containerPreview;
        private DevComponents.DotNetBar.ItemContainer containerExport;
        private DevComponents.DotNetBar.ButtonItem menuItemExportImage;
        private DevComponents.DotNetBar.ButtonItem menuItemExportVideo;
        private DevComponents.DotNetBar.ButtonItem menuItemExportPath;
        private DevComponents.DotNetBar.ItemContainer containerTarget;
        private DevComponents.DotNetBar.ButtonItem menuItemTargetPoint;
        private DevComponents.DotNetBar.ButtonItem menuItemTargetCurve;
        private DevComponents.DotNetBar.ButtonItem menuItemTargetNone;
        private DevComponents.DotNetBar.ItemContainer containerDuration;
        private DevComponents.DotNetBar.ButtonItem menuItemDurationApply;
        private DevComponents.DotNetBar.LabelItem labelDurationUnit;
        private DevComponents.DotNetBar.ItemContainer containerSpeedText;
        private DevComponents.DotNetBar.TextBoxItem textBoxDuration;
        private DevComponents.DotNetBar.LabelItem labelFrames;
        private DevComponents.DotNetBar.TextBoxItem textBoxFrames;
        public DevComponents.DotNetBar.ButtonX buttonXfps;
        private DevComponents.DotNetBar.ButtonItem menuItemFps10;
        private DevComponents.DotNetBar.ButtonItem menuItemFps24;
        private DevComponents.DotNetBar.ButtonItem menuItemFps30;
        private DevComponents.DotNetBar.TextBoxItem textBoxFps;
        public DevComponents.DotNetBar.ButtonX ButtonXDuration;
        private DevComponents.DotNetBar.TextBoxItem textBoxDurationSeconds;
        private DevComponents.DotNetBar.Controls.Slider progressSlider;
        private DevComponents.DotNetBar.ButtonX buttonPlay;
        private DevComponents.DotNetBar.ButtonX buttonPause;
        private DevComponents.DotNetBar.ButtonX buttonStop;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.TextBoxItem textBoxDurationUnit;
        private DevComponents.DotNetBar.ButtonX buttonSaveAnimation;
        private DevComponents.DotNetBar.ButtonItem menuItemLoadAnimation;
        public DevComponents.DotNetBar.ButtonX buttonXLogo;
        private DevComponents.DotNetBar.ButtonItem menuItemHelp;
        internal DevComponents.DotNetBar.LabelX labelStatus;
        private NumericUpDown numericLogoSize;
        private DevComponents.DotNetBar.ButtonX buttonCameraRemove;
        private DevComponents.DotNetBar.Controls.GroupPanel panelCameraList;
        private DevComponents.DotNetBar.ButtonX buttonMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonMoveDown;
        private DevComponents.DotNetBar.ButtonX buttonClearCameras;
        private DevComponents.DotNetBar.ButtonX buttonPreview;
        private DevComponents.DotNetBar.ButtonX buttonExport;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewShots;
        private DevComponents.DotNetBar.Controls.GroupPanel panelShots;
        private DevComponents.DotNetBar.Controls.SwitchButton switchLogoEnabled;
        private DevComponents.DotNetBar.ButtonX buttonShotUp;
        private DevComponents.DotNetBar.ButtonX buttonShotDown;
        public DevComponents.DotNetBar.ButtonX buttonFreeStepsDeleteOne;
        private ImageList imageListShots;
        private DevComponents.DotNetBar.ButtonX buttonClearShots;
        public DevComponents.DotNetBar.ButtonX buttonAnimationSquare;
        public DevComponents.DotNetBar.ButtonX buttonAnimationEllipse;
        public DevComponents.DotNetBar.ButtonX buttonAnimationCustom;
        public DevComponents.DotNetBar.ButtonX buttonAnimation1;
        public DevComponents.DotNetBar.ButtonX buttonAnimation6;
        public DevComponents.DotNetBar.ButtonX buttonAnimation7;
        public DevComponents.DotNetBar.ButtonX buttonAnimation8;
        public DevComponents.DotNetBar.ButtonX buttonAnimation2;
        private DevComponents.DotNetBar.Controls.GroupPanel panelOptions;
        private PictureBox pictureBoxLogo;
        private DevComponents.DotNetBar.Controls.Slider primarySlider;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxLoop;
        private DevComponents.DotNetBar.Controls.Slider secondarySlider;
        private TableLayoutPanel layoutMain;
        private TableLayoutPanel layoutControls;
        private TableLayoutPanel layoutPreview;
        private TableLayoutPanel layoutPlayback;
        private TableLayoutPanel layoutTarget;
        private TableLayoutPanel layoutExport;
        private TableLayoutPanel layoutSettings;
        private Panel panelHost;
        private DevComponents.DotNetBar.Controls.Line lineSeparator;
        private DevComponents.DotNetBar.TabControl tabControlMain;
        private DevComponents.DotNetBar.TabControlPanel tabPanelPath;
        private DevComponents.DotNetBar.TabItem tabItemPath;
        private DevComponents.DotNetBar.TabControlPanel tabPanelTarget;
        private DevComponents.DotNetBar.TabItem tabItemTarget;
        private DevComponents.DotNetBar.TabControlPanel tabPanelExport;
        private DevComponents.DotNetBar.TabItem tabItemExport;
        private TableLayoutPanel layoutTabs;
        private Panel panelTabContent;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer controls. Theme colours, tooltips and the thumbnail size are
        /// applied only by the command constructor below.
        /// </summary>
        public UserControlAnimationStudio()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Command constructer
        /// </summary>
        public UserControlAnimationStudio(String commandName)
            : base(commandName)
        {
            InitializeComponent();
            // Applies theme foreground colours to the three group panels so their captions follow
            // the host's colour scheme.
            ThemeColors.SetForegroundColor(this.panelCameraList);
            ThemeColors.SetForegroundColor(this.panelShots);
            ThemeColors.SetForegroundColor(this.panelOptions);
            InitializeTooltips();

            // Must run before any thumbnail is added, because changing an ImageList's size
            // discards the images it already holds.
            imageListShots.ImageSize = new Size(PreviewWidth, PreviewHeight);
        }
        private void CreateBackgroundWorkers()
        {
            #region Backgroundworkers
            // Cancellation and progress reporting are enabled on each worker. Only frameWorker and
            // animationWorker have a ProgressChanged handler, so progress reported by
            // calculationWorker is not handled.
            animationBuilder = new CursorSnapper();

            calculationWorker = new System.ComponentModel.BackgroundWorker();
            calculationWorker.WorkerSupportsCancellation = true;
            calculationWorker.WorkerReportsProgress = true;

            calculationWorker.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(OnRecordDoWork);
            calculationWorker.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(
                    OnRecordCompleted);

            frameWorker = new System.ComponentModel.BackgroundWorker();
            frameWorker.WorkerSupportsCancellation = true;
            frameWorker.WorkerReportsProgress = true;

            frameWorker.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(
                    OnPlaybackDoWork);
            frameWorker.WorkerReportsProgress = true;
            frameWorker.ProgressChanged +=
                new System.ComponentModel.ProgressChangedEventHandler(
                    OnSliderProgressChanged);
            frameWorker.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(
                    OnPlaybackCompleted);

            animationWorker = new System.ComponentModel.BackgroundWorker();
            animationWorker.WorkerSupportsCancellation = true;
            animationWorker.WorkerReportsProgress = true;
            animationWorker.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(
                    ExportFrames);
            animationWorker.ProgressChanged +=
                new System.ComponentModel.ProgressChangedEventHandler(
                    OnExportProgressChanged);
            animationWorker.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(
                    OnRenderWorkerCompleted);

            #endregion;
        }

        private void OnStudioLoad(object sender, EventArgs e)
        {
            // The designer loads the control too, and at design time there is no Rhino document to
            // read or events to hook.
            if (this.DesignMode) return;

            CreateBackgroundWorkers();

            // animationMode must be set before ResetDefaults, which builds pathCurve from it.
            // Passing null asks for the mode without any clicked button.
            animationMode = GetSelectedAnimationMode(null);
            // No job is running at startup, so the panel begins in the finished state.
            isFinished = true;

            this.tabControlMain.SelectedTabIndex = 0;

            this.logoPosition = EvroTra.RhinoGoldSettings.Settings.LogoPosition;
            this.logoScaleFactor = EvroTra.RhinoGoldSettings.Settings.LogoScaleFactor;
            // The logo size box is enabled only while the logo switch is on.
            this.numericLogoSize.Enabled = this.switchLogoEnabled.Value;

            #region Set the logo image
            // The logo is loaded only when the setting is on and the file exists; otherwise both
            // bitmaps stay null and the logo button stays unchecked.
            if (EvroTra.RhinoGoldSettings.Settings.LogoEnabled)
            {
                if (System.IO.File.Exists(EvroTra.RhinoGoldSettings.Settings.LogoFilePath))
                {
                    this.logoBitmap = new Bitmap(EvroTra.RhinoGoldSettings.Settings.LogoFilePath);

                    // Convert.ToInt32 rounds to the nearest integer. For example, a 200 by 120
                    // logo with a factor of 0.5 becomes 100 by 60, and with 0.333 it becomes 67 by
                    // 40.
                    Size size = new Size(
                        Convert.ToInt32(logoBitmap.Width *
                                        logoScaleFactor),
                        Convert.ToInt32(logoBitmap.Height *
                                        logoScaleFactor));

                    //Resize the image
                    scaledLogoBitmap = new Bitmap(logoBitmap, size);

                    this.buttonXLogo.Checked = true;
                }
            }
            #endregion

            #region Initialize Polyline
            cameraLocationPolyline = new Rhino.Geometry.Polyline();
            cameraTargetPolyline = new Rhino.Geometry.Polyline();
            #endregion

            #region Initialize the global animation list
            // Both camera lists must exist before ResetDefaults rebuilds the path curve, and
            // before any handler that reads them is hooked.
            cameras = new System.Collections.Generic.List<EvroTra.Animation.Camera>();
            cameraBackup = new System.Collections.Generic.List<EvroTra.Animation.Camera>();
            ResetDefaults();
            #endregion

            // Saved settings are read only when the active document has a string section whose
            // name matches the localized string. Otherwise the defaults just applied remain.
            var sectionNames = Rhino.RhinoDoc.ActiveDoc.Strings.GetSectionNames();
            if (sectionNames != null && sectionNames.Any())
                if (sectionNames.Contains(StringTable2.ReadString(263683)))
                    RefreshControlsFromParameters();

            // Taken after the defaults and the optional refresh, so it uses the final frameWidth
            // and frameHeight.
            this.frameSize = new System.Drawing.Size(this.frameWidth, this.frameHeight);

            // Rebuilt again here because the refresh may have changed state after ResetDefaults
            // built the curve.
            this.pathCurve =
                BuildTargetCurve(this.animationMode);

            // These are static Rhino events, so the handlers stay attached to this instance until
            // they are removed.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox +=
                new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(
                    IncludePreviewBoundingBox);
            Rhino.Display.DisplayPipeline.DrawOverlay +=
                new EventHandler<Rhino.Display.DrawEventArgs>(
                    DrawPathOverlay);

            // Selection handling and change tracking start from a clear state once all setup is
            // done.
            this.suppressSelection = false;
            this.hasPendingChanges = false;

            #region Point 3D selection
            // Document events keep the panel in step with selection, deletion, replacement and
            // undo of objects.
            Rhino.RhinoDoc.SelectObjects +=
               new EventHandler<Rhino.DocObjects.RhinoObjectSelectionEventArgs>(
                    OnDocSelectionChanged);

            Rhino.RhinoDoc.DeleteRhinoObject +=
                new EventHandler<Rhino.DocObjects.RhinoObjectEventArgs>(
                    OnDocObjectDeleted);

            Rhino.RhinoDoc.ReplaceRhinoObject +=
                new EventHandler<Rhino.DocObjects.RhinoReplaceObjectEventArgs>(
                    OnRhinoObjectReplaced);

            Rhino.Commands.Command.UndoRedo += new EventHandler<Rhino.Commands.UndoRedoEventArgs>(OnUndoRedo);

            // Records the id of every existing object so later document events can be compared
            // with the objects present at load.
            var objectList =
                Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject);

            this.objectIds = new System.Collections.Generic.List<Guid>();

            foreach (var item in objectList)
            {
                objectIds.Add(item.Id);
            }
            #endregion
        }

        /// <summary>
        /// Between the begin and end events isSuspended is true. At the end the panel refreshes
        /// everything derived from the cameras, because undo may have removed or restored document
        /// objects such as the text dots.
        /// </summary>
        private void OnUndoRedo(object sender, Rhino.Commands.UndoRedoEventArgs e)
        {
            if (e.IsBeginUndo || e.IsBeginRedo)
            {
                isSuspended = true;
            }
            else if (e.IsEndUndo || e.IsEndRedo)
            {
                isSuspended = false;

                // Item names use the zero-based index i, while RebuildShotList labels items from
                // 1.
                for (int i = 0; i < this.listViewShots.Items.Count; i++)
                    this.listViewShots.Items[i].Name = string.Format(Localize.sShots_, i);

                // Old dots are deleted before they are rebuilt, so each camera keeps a single dot.
                DeleteCameraDots();
                this.RebuildCameraDots();
                this.pathCurve =
                BuildTargetCurve(this.animationMode);

                // With no cameras left, the thumbnails and items are cleared together so that no
                // list item points at an image index that is gone.
                if (cameras == null || cameras.Count == 0)
                {
                    listViewShots?.LargeImageList?.Images?.Clear();
                    listViewShots?.Items?.Clear();
                }
            }
        }

        /// <summary>
        /// Puts the video settings and the target mode back to their defaults and rebuilds the path
        /// curve. The menu checks and button texts are updated to match the values.
        /// </summary>
        void ResetDefaults()
        {
            //Duration
            durationMilliseconds = 5000;

            // Integer division runs first: 5000 / 1000 gives 5, which is rounded to 0 decimals and
            // formatted with the invariant culture as "5".
            string duration =
                Math.Round(
                    Convert.ToDouble(durationMilliseconds/1000),
                    0).ToString(CultureInfo.InvariantCulture);

            ButtonXDuration.Text = duration;
            textBoxDurationSeconds.Text = duration;

            textBoxDurationUnit.Text =
                StringTable2.ReadString(2187);

            //Change the fps variable
            this.framesPerSecond = 5;

            this.SetFpsMode(EvroTra.Animation.FpsMode.Low);

            #region Resolution

            // The default resolution is 640 by 480, and its menu item is checked.
            this.frameWidth = 640;
            this.frameHeight = 480;
            this.menuItemResolution640.Checked = true;

            this.buttonXResolution.Text = StringTable2.ReadString(299905);
            #endregion;

            #region TargetMode
            // The target mode starts as None. OnCameraAdded changes it to TargetPoint.
            this.UpdateTargetModeChecks(EvroTra.Animation.TargetMode.None);
            #endregion

            this.pathCurve =
                BuildTargetCurve(this.animationMode);
        }

        /// <summary>
        /// Each click appends one default Camera, extends both polylines with its location and
        /// target, and adds a thumbnail. It then rebuilds the list and the curves, so cameras[i],
        /// polyline point i, image i and list item i stay aligned.
        /// </summary>
        private void OnCameraAdded(object sender, EventArgs e)
        {
            this.cameraClickCount++;
            // sender is cast to ButtonX; if the event came from a control of another type, null is
            // passed instead.
            animationMode = GetSelectedAnimationMode(sender as ButtonX);

            // If the camera list was never created, the thumbnails are cleared as well so that
            // image indices start again from 0 with the cameras.
            if (cameras == null)
            {
                cameras = new System.Collections.Generic.List<EvroTra.Animation.Camera>();
                imageListShots.Images.Clear();
            }

            cameras.Add(new EvroTra.Animation.Camera());
            // The new camera is read back through its index, Count - 1, so the polylines receive
            // the point values of the camera just added.
            cameraLocationPolyline.Add(cameras[cameras.Count - 1].Location);

            cameraTargetPolyline.Add(cameras[cameras.Count - 1].Target);

            // Numbered text dots are added to the document only while previewing is enabled; the
            // dot text is the one-based camera count.
            if (this.isPreviewEnabled)
            {
                var textDot = new Rhino.Geometry.TextDot(
                    cameras.Count.ToString(),
                    cameras[cameras.Count - 1].Location);

                System.Guid textDotId = Rhino.RhinoDoc.ActiveDoc.Objects.AddTextDot(textDot);

                cameraDotPositions.Add(textDotId, Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);
            }

            //Add snapshot to the image list
            imageListShots.Images.Add(CreatePreviewBitmap());

            //Update the listview
            RebuildShotList();

            this.pathCurve =
                BuildTargetCurve(this.animationMode);
            // Each added shot switches targeting to TargetPoint and rebuilds targetCurve from all
            // camera targets so far.
            this.targetMode = EvroTra.Animation.TargetMode.TargetPoint;
            this.targetCurve = cameraTargetPolyline.ToNurbsCurve();
        }

        /// <summary>
        /// Clears the items and adds one for each thumbnail. Item i uses image index i and is
        /// labelled i + 1, so with three images the labels are 1, 2 and 3.
        /// </summary>
        void RebuildShotList()
        {
            this.listViewShots.Items.Clear();
            for (int i = 0; i < imageListShots.Images.Count; i++)
            {
                listViewShots.Items.Add(
                    string.Format(Localize.sShot_0_, i + 1),
                    i);
            }
        }
    }
}
