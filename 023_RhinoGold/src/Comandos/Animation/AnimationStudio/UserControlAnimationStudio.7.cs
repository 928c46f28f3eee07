/*
 * Builds and runs the animation studio panel. The constructor creates the length calibrator and
 * three cancellable, progress-reporting background workers, and tries to create the render engine.
 * The load handler restores logo, resolution and duration settings, then hooks display and
 * document events. Shots are kept in parallel sequences: listCamera, pointsOnCurve (camera
 * locations), pointsOnCurveLookDirection (targets) and the thumbnail image list. Adding a shot
 * extends all of them, and a finished undo or redo clears them together. Load must run before a
 * shot is added, because it creates the polylines and camera lists that the add handler appends
 * to.
 */
using Arion;
using Arion.Exceptions;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Animation;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    [CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Render engine; left null when its construction throws ArionWraperException, so code that
        /// uses it has to allow for null.
        /// </summary>
        private readonly Arion.ArionRender m_renderEngine;

        /// <summary>
        /// Model-generation worker; its DoWork, ProgressChanged and RunWorkerCompleted handlers are
        /// attached in the constructor.
        /// </summary>
        private readonly BackgroundWorker m_generateModel;

        /// <summary>
        /// Scene-generation worker, wired in the constructor to DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers.
        /// </summary>
        private readonly BackgroundWorker m_generateScene;

        /// <summary>
        /// Object-finder worker, wired to DoWork and RunWorkerCompleted only, so it reports no
        /// progress to this panel.
        /// </summary>
        private readonly BackgroundWorker m_objectFinder;

        private readonly LengthCalibrator m_lengthCalibrator;

        private Curve m_trajectoryCurve;

        private Curve curve;

        private Curve m_previewCurve;

        private int m_currentFrame;

        private int frameRate;

        /// <summary>
        /// Animation length in frames; SetDefaultSettings sets it to 5000 and derives the duration
        /// text from it.
        /// </summary>
        private int totalFrames;

        private int imageWidth;

        private int imageHeight;

        private int m_shotCounter;

        private FpsMode m_fpsMode;

        /// <summary>
        /// One Camera per shot, in shot order. When shots are added through
        /// buttonFreeStepAdd_Click, entry i matches vertex i of both polylines and image i of the
        /// thumbnail list.
        /// </summary>
        private List<Camera> listCamera;

        private List<Camera> listBeforeCamera;

        private bool m_isPlaying;

        private bool m_isRendering;

        private bool m_isGenerating;

        private bool m_isGoldKeyPlatformActive;

        private bool m_isLogoMoving;

        private bool m_areSearchImagesLoaded;

        private bool m_wasAnimationSceneGenerated;

        private bool m_isSceneModified;

        /// <summary>
        /// True between the begin and end notifications of an undo or redo, as set by
        /// OnCommandUndoRedo.
        /// </summary>
        private bool m_isInUndoRedo;

        /// <summary>
        /// When true, adding a shot also places a text dot numbered with the shot count at the
        /// camera location.
        /// </summary>
        private bool m_showCameraNames;

        private EvroTra.Animation.Mode m_animationMode;

        private string m_outputPath;

        /// <summary>
        /// Curve through the look-at targets of all shots, rebuilt each time a shot is added.
        /// </summary>
        private Curve m_targetCurve;

        private Guid m_curveObjectId;

        /// <summary>
        /// Set to Traditional by the defaults and switched to Curve as soon as a shot is added.
        /// </summary>
        private TargetMode m_targetMode;

        private Point3d m_lastPoint;

        private Bitmap logoImage;

        private Bitmap previewLogo;

        private System.Drawing.Point m_defaultLogoPosition;

        /// <summary>
        /// Multiplier applied to the logo's width and height to build the preview; 0.5 turns a
        /// 200x100 logo into 100x50.
        /// </summary>
        private double previewLogoScaleFactor;

        private Size imageResolution;

        /// <summary>
        /// Maps the id of each text dot added for a shot to the active viewport's camera location
        /// at the moment of adding.
        /// </summary>
        private Dictionary<Guid, Point3d> objectAndCameraPosition;

        /// <summary>
        /// Ids of the objects that were in the document when the panel loaded.
        /// </summary>
        private List<Guid> primarysurface;

        /// <summary>
        /// Camera locations of the shots, one vertex per shot.
        /// </summary>
        private Polyline pointsOnCurve;

        /// <summary>
        /// Camera targets of the shots, one vertex per shot; the target curve is built from these.
        /// </summary>
        private Polyline pointsOnCurveLookDirection;

        /// <summary>
        /// Thumbnail size in pixels for the shot list, applied to imageListThumbnail in the
        /// constructor.
        /// </summary>
        private const int ThumbnailDefaultWidth = 75;

        private const int ThumbnailDefaultHeight = 50;

        private IContainer components;

        public ButtonX buttonFreeStepAdd;

        public ButtonX buttonAnimationCircle;

        public ButtonX buttonAnimation4;

        public ButtonX buttonAnimation3;

        public ButtonX buttonAnimation5;

        public ButtonX buttonXResolution;

        private LabelItem labelItem19;

        private ItemContainer itemContainer23;

        private ItemContainer itemContainer36;

        private ButtonItem btnVideoAVI;

        private ButtonItem btnVideoMPG;

        private ButtonItem btnVideoGIF;

        private ItemContainer itemContainer38;

        private ButtonItem buttonItem1;

        private ButtonItem btnResolution640x480;

        private ButtonItem buttonItem2;

        private ItemContainer itemContainer39;

        private ButtonItem btnRenderHwFull;

        private ButtonItem btnRenderHwHalf;

        private ButtonItem btnRenderHwQurter;

        private LabelItem labelMaxVal;

        private ItemContainer itemContainer40;

        private ItemContainer itemContainer41;

        private ButtonItem buttonItem3;

        private ButtonItem buttonItem4;

        private ButtonItem buttonItem5;

        private ItemContainer itemContainer42;

        private ButtonItem buttonItem6;

        private ButtonItem buttonItem7;

        private ButtonItem buttonItem8;

        private ItemContainer itemContainer43;

        private ButtonItem buttonItem9;

        private LabelItem labelBackGreound;

        private ItemContainer itemContainer44;

        private TextBoxItem textBoxImageResolutionWidth;

        private LabelItem labelItem20;

        private TextBoxItem textBoxImageResolutionHeight;

        public ButtonX buttonXfps;

        private ButtonItem btnFpsFilmNtsc;

        private ButtonItem btnFpsFilmBrazil;

        private ButtonItem btnFpsDefault;

        private TextBoxItem textBoxDurationSeconds;

        public ButtonX ButtonXDuration;

        private TextBoxItem itemLabelDuration;

        private Slider sliderStartPosition;

        private ButtonX buttonXEndOfScene;

        private ButtonX buttonXEndOfCurrentObject;

        private ButtonX buttonXEndOfAll;

        private ProgressBarX buttonXProgressBar;

        private TextBoxItem textBoxProgressPercentage;

        private ButtonX buttonXOpenFile;

        private ButtonItem itmGoldKeyPlatform;

        public ButtonX buttonXLogo;

        private ButtonItem btnShowOOtions;

        internal LabelX Title1;

        private NumericUpDown numericMaterialSearch;

        private SuperTabControl superTabControl1;

        private SuperTabControlPanel superTabControlPanel1;

        private SuperTabItem superTabItemShots;

        private SuperTabControlPanel superTabControlPanel2;

        private SuperTabItem superTabItemImageSearch;

        private ButtonX buttonImageSearch;

        private SuperTabControlPanel superTabControlPanel3;

        private SuperTabItem superTabItemTexatureEditor;

        private GroupPanel groupPanel1;

        private ButtonX btShotRepair;

        private ButtonX buttonXClearAll;

        private ButtonX buttonXDelete;

        private ButtonX buttonXUp;

        private ButtonX buttonXDown;

        private ListViewEx listViewEx1;

        private GroupPanel groupPanel2;

        private SwitchButton switchButtonSearch;

        private ButtonX btnResetSeconds;

        private ButtonX btnMapEditor;

        public ButtonX buttonFreeStepsDeleteOne;

        private ImageList imageListThumbnail;

        private ButtonX btnResetFrame;

        public ButtonX buttonAnimationSquare;

        public ButtonX buttonAnimationEllipse;

        public ButtonX buttonAnimationCustom;

        public ButtonX buttonAnimation1;

        public ButtonX buttonAnimation6;

        public ButtonX buttonAnimation7;

        public ButtonX buttonAnimation8;

        public ButtonX buttonAnimation2;

        private GroupPanel groupPanel3;

        private PictureBox pictureBox2;

        private Slider sliderSearchTransperancy;

        private CheckBoxItem checkBoxEnableSearch;

        private Slider sliderSearchScale;

        private TableLayoutPanel tableLayoutPanel6;

        private TableLayoutPanel tableLayoutPanel5;

        private TableLayoutPanel tableLayoutPanelSequence;

        private TableLayoutPanel tableLayoutPanel2;

        private TableLayoutPanel tableLayoutPanelResolution;

        private TableLayoutPanel tableLayoutPanel3;

        private TableLayoutPanel tableLayoutPanel1;

        private TableLayoutPanel tableLayoutPanel4;

        private System.Windows.Forms.Panel panelImageSearch;

        private DevComponents.DotNetBar.Controls.Line line1;

        public UserControlAnimationStudio()
        {
            InitializeComponent();
            // The three group panels are localized right after the designer code has created them.
            ControlLocalizer.LocalizeControl(groupPanel1);
            ControlLocalizer.LocalizeControl(groupPanel2);
            ControlLocalizer.LocalizeControl(groupPanel3);


            m_lengthCalibrator = new LengthCalibrator();
            InitializeSettings();

            // The workers report progress and can be cancelled; each one gets its handlers before
            // it can be started.
            m_objectFinder = new BackgroundWorker()
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            m_objectFinder.DoWork += m_objectFinder_DoWork;
            m_objectFinder.RunWorkerCompleted += m_objectFinder_RunWorkerCompleted;

            m_generateScene = new BackgroundWorker()
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            m_generateScene.DoWork += m_backgroundGenerateScene_DoWork;
            m_generateScene.WorkerReportsProgress = true;
            m_generateScene.ProgressChanged += m_generateScene_ProgressChanged;
            m_generateScene.RunWorkerCompleted += m_backgroundGenerateScene_RunWorkerCompleted;
            m_generateModel = new BackgroundWorker()
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            m_generateModel.DoWork += m_generateModel_DoWork;
            m_generateModel.ProgressChanged += m_generateModel_ProgressChanged;
            m_generateModel.RunWorkerCompleted += M_generateModel_RunWorkerCompleted;

            // All shot thumbnails are scaled to 75x50 by the image list.
            imageListThumbnail.ImageSize = new Size(ThumbnailDefaultWidth, ThumbnailDefaultHeight);

            // Creating the engine can throw ArionWraperException; the panel still builds, with a
            // null engine.
            try
            {
                m_renderEngine = new Arion.ArionRender();
            }
			catch (ArionWraperException)
            {
                m_renderEngine = null;
            }
                
			// Passing null instead of a clicked button gives the initial mode; Load asks for it
			// again after settings are restored.
			m_animationMode = GetAnimationMode(null);
        }

        private void userControlAnimationStudio_Load(object sender, EventArgs e)
        {
            m_isGoldKeyPlatformActive = true;
            superTabControl1.SelectedTabIndex = 0;
            m_defaultLogoPosition = RhinoGoldSettings.Settings.LogoPosition;
            previewLogoScaleFactor = RhinoGoldSettings.Settings.LogoScaleFactor;
            // The material search count can only be edited while the search switch is on.
            numericMaterialSearch.Enabled = switchButtonSearch.Value;
            // The preview logo is built only when the logo setting is on and its file exists; only
            // then is the logo button shown checked.
            if (RhinoGoldSettings.Settings.LogoEnabled)
            {
                if (File.Exists(RhinoGoldSettings.Settings.LogoFilePath))
                {
                    logoImage = new Bitmap(RhinoGoldSettings.Settings.LogoFilePath);
                    // Convert.ToInt32 rounds to the nearest integer, so a 151-pixel width with
                    // factor 0.5 gives 76 rather than 75.
                    Size size = new Size(Convert.ToInt32(logoImage.Width * previewLogoScaleFactor),
                        Convert.ToInt32(logoImage.Height * previewLogoScaleFactor));
                    previewLogo = new Bitmap(logoImage, size);
                    buttonXLogo.Checked = true;
                }
            }

            // These containers are created here rather than in the constructor, so the shot
            // handlers depend on Load having run first.
            pointsOnCurve = new Polyline();
            pointsOnCurveLookDirection = new Polyline();
            listCamera = new List<Camera>();
            listBeforeCamera = new List<Camera>();
           
            var list = RhinoDoc.ActiveDoc.Strings.GetSectionNames();
            // Saved studio settings are restored only when the document's string table holds the
            // expected section. Otherwise defaults are applied and a script is run, and its result
            // is not used.
            if (list != null && list.Any() && list.Contains(EncryptedStrings.Get(399338)))
            {
                LoadAnimationStudioSettings();
            }
            else
            {
                SetDefaultSettings();
                bool flag = RhinoApp.RunScript(EncryptedStrings.Get(157337), true);
            }

            // Either branch sets imageWidth and imageHeight before this line; with the defaults
            // the resolution is 640x480.
            imageResolution = new Size(imageWidth, imageHeight);
            // Mode and curve are worked out again here, after the settings have been loaded or
            // defaulted.
            m_animationMode = GetAnimationMode(null);
            curve = GetCurve(m_animationMode);
            // Static Rhino display and document events are subscribed here, and they stay attached
            // until they are removed.
            DisplayPipeline.CalculateBoundingBox += OnDisplayPipelineCalculateBoundingBox;
            DisplayPipeline.DrawOverlay += OnDisplayPipelineDrawOverlay;
            m_areSearchImagesLoaded = false;
            m_wasAnimationSceneGenerated = false;
            RhinoDoc.SelectObjects += OnRhinoDocSelectObjects;
            RhinoDoc.DeleteRhinoObject += OnRhinoDocDeleteRhinoObject;
            RhinoDoc.ReplaceRhinoObject += OnRhinoDocReplaceRhinoObject;
            Command.UndoRedo += OnCommandUndoRedo;

            // Records the id of every object in the document, of any type.
            var objectList = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject);
            primarysurface = new List<Guid>();
            foreach (RhinoObject rhinoObject in objectList)
            {
                RhinoObject rhinoObject2 = rhinoObject;
                primarysurface.Add(rhinoObject2.Id);
            }
        }

        private void OnCommandUndoRedo(object sender, UndoRedoEventArgs e)
        {
            // A begin notification only raises the flag; all clean-up waits for the matching end
            // notification.
            if (e.IsBeginUndo || e.IsBeginRedo)
            {
                m_isInUndoRedo = true;
                return;
            }

            if (e.IsEndUndo || e.IsEndRedo)
            {
                m_isInUndoRedo = false;
                for (int i = 0; i < listViewEx1.Items.Count; i++)
                {
                    // Item names are renumbered from 0 here, even though the items are cleared a
                    // few steps later.
                    listViewEx1.Items[i].Name = String.Format(RGLocalization.Localize.sShots_, i);
                }

                // The search window and texture editor are closed, then cameras, points and curve
                // are reset, so after any undo or redo the shot sequence starts empty.
                CheckAndCloseSearchWindow();
                closeTexatureEditor();
                listCamera.Clear();
                pointsOnCurve.Clear();
                pointsOnCurveLookDirection.Clear();
                // The curve is recomputed after both point lists have been emptied.
                curve = GetCurve(m_animationMode);
                // Thumbnails and list items are cleared here, together with listCamera,
                // pointsOnCurve and pointsOnCurveLookDirection above.
                listViewEx1.LargeImageList.Images.Clear();
                listViewEx1.Items.Clear();
            }
        }

        private void SetDefaultSettings()
        {
            totalFrames = 5000;
            // totalFrames / 1000 is integer division, giving 5 before the conversion to double, so
            // both duration fields show "5".
            string seconds = System.Math
                .Round(Convert.ToDouble(totalFrames / 1000), 0)
                .ToString(CultureInfo.InvariantCulture);
            ButtonXDuration.Text = seconds;
            itemLabelDuration.Text = seconds;
            textBoxProgressPercentage.Text = EncryptedStrings.Get(1419);
            // frameRate is set to 5 before SelectFPS is called with NTSC film mode.
            frameRate = 5;
            SelectFPS(FpsMode.FilmNtsc);
            // The default 640x480 resolution is matched by checking the 640x480 menu item.
            imageWidth = 640;
            imageHeight = 480;
            btnResolution640x480.Checked = true;
            buttonXResolution.Text = EncryptedStrings.Get(437238);
            SelectTargetMode(TargetMode.Traditional);
            curve = GetCurve(m_animationMode);
        }

        private void buttonFreeStepAdd_Click(object sender, EventArgs e)
        {
            // The shot counter goes up on every click.
            m_shotCounter++;
            // The button that raised the event sets the animation mode; any sender that is not a
            // ButtonX passes null.
            m_animationMode = GetAnimationMode(sender as ButtonX);
            // When the camera list has never been created, the thumbnail list is cleared as well,
            // so both start from zero together.
            if (listCamera == null)
            {
                listCamera = new List<Camera>();
                imageListThumbnail.Images.Clear();
            }

            // The new Camera's Location and Target become the next vertex of each polyline, which
            // keeps index i aligned across the three sequences.
            listCamera.Add(new Camera());
            pointsOnCurve.Add((listCamera[listCamera.Count - 1]).Location);
            pointsOnCurveLookDirection.Add((listCamera[listCamera.Count - 1]).Target);
            if (m_showCameraNames)
            {
                Guid id = RhinoDoc.ActiveDoc.Objects.AddTextDot(
                    new TextDot(listCamera.Count.ToString(),
                        (listCamera[listCamera.Count - 1]).Location));
                // The dictionary stores the active viewport's camera location, not the location of
                // the new Camera.
                objectAndCameraPosition.Add(id, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);
            }

            // The thumbnail is a capture of the active view at the time of the click.
            imageListThumbnail.Images.Add(GetThumbnailFromActiveView());
            // The list view is rebuilt after the image is added, so the new shot gets its own
            // item.
            UpdateMyListViewUIThread();
            curve = GetCurve(m_animationMode);
            m_targetMode = TargetMode.Curve;
            // Adding a shot switches targeting to Curve, and the target curve is rebuilt through
            // all look-at points added so far.
            m_targetCurve = pointsOnCurveLookDirection.ToNurbsCurve();
        }

        private void UpdateMyListViewUIThread()
        {
            // Rebuilds every item from scratch, one per thumbnail. Item i uses image i and is
            // labelled with i + 1, so three thumbnails give shots 1, 2 and 3.
            listViewEx1.Items.Clear();
            for (var index = 0; index < imageListThumbnail.Images.Count; index++)
            {
                ListViewItem lvi = listViewEx1.Items.Add(string.Format(RGLocalization.Localize.sShot_0_, index + 1),
                    index);
            }
        }
    }
}
