/*
 * A Rhino panel that stores its Web3D options as one semicolon-joined string through SaveOnCu and
 * reads them back into its controls, writing the logo bitmap to a temporary PNG whose path is the
 * last field. Static helpers support image capture: one pastes a resized logo onto a picture at a
 * point, and one samples camera positions on a circle at the camera's height around the model or
 * view target. CaptureAndHideViewport hides grid, axes and tripod and returns their prior state,
 * which RestoreViewport needs afterwards, so the two are called as a pair around a capture.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using Icons;
using DevComponents.DotNetBar.Controls;
using Point = System.Drawing.Point;
using Register = EvroTra.Tools.Register;

namespace RhinoGold.Comandos.Animation.Web3D
{
    [CommandStyle(Style.ScriptRunner)]
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Static, so every instance and the static DrawPreview share it: LoadSettings fills it
        /// from the saved path, DrawPreview replaces it with a resized copy, and SaveSettings
        /// writes whatever it holds at that moment.
        /// </summary>
        private static Bitmap logoBitmap;
        private string imageExtension;
        private string selectedFolder;
        /// <summary>
        /// Persisted as fields 9 (X) and 10 (Y) of the saved string.
        /// </summary>
        private Point imageOffset;
        private double logoScale;
        private Bitmap scaledLogoBitmap;
        private string presetName;

        private const string PluginGuid = "e6b292f0-038c-4ceb-80bc-a5b110ef2e98";
        /// <summary>
        /// Name under which SaveSettings stores the string and LoadSettings looks it up, inside the
        /// product and version key.
        /// </summary>
        private const string ParamsKeyName = "Web3DParams";
        #region Control Declarations
        /// <summary>
        /// Set to true while LoadSettings assigns control values and back to false after the last
        /// one.
        /// </summary>
        private bool isLoading;
        private DevComponents.DotNetBar.ButtonX browseButton;
        private DevComponents.DotNetBar.ButtonX resetButton;
        private DevComponents.DotNetBar.ButtonX applyButton;
        private NumericUpDown widthUpDown;
        private NumericUpDown heightUpDown;
        private DevComponents.DotNetBar.ButtonX captureButton;
        private GroupPanel cameraPanel;
        private GroupPanel lightPanel;
        private Label cameraLabel;
        private Label lightLabel;
        private GroupPanel scalePanel;
        private Label scaleLabel;
        private NumericUpDown renderSamplesUpDown;
        private Label scaleValueLabel;
        private Slider frameCountSlider;
        private SwitchButton gridSwitch;
        private GroupPanel shadowPanel;
        private Label shadowLabel;
        private Label intervalLabel;
        private Label shadowBlurLabel;
        private Slider delaySlider;
        private Label delayLabel;
        private SwitchButton customValuesSwitch;
        private Label lightIntensityLabel;
        private Label durationLabel;
        private Slider durationSlider;
        private Label lightHeightLabel;
        private Slider lightIntensitySlider;
        private Label reflectionLabel2;
        private Slider offsetSlider;
        private Label reflectionLabel;
        private Slider reflectionSlider;
        private Label transparencySwitchLabel;
        private SwitchButton reflectionSwitch;
        private TextBoxX captionTextBox;
        private GroupPanel captionPanel;
        private Label captionLabel;
        private Label captionSizeLabel;
        private Slider captionSizeSlider;
        private Label captionColorLabel;
        private SwitchButton captionBoldSwitch;
        private SwitchButton smoothSwitch;
        private SwitchButton animateSwitch;
        private Label exportLabel;
        private DevComponents.DotNetBar.ButtonX exportButton;
        private Label exportFormatLabel;
        private SwitchButton hiddenLinesSwitch;
        private SwitchButton backgroundSwitch;
        private GroupPanel exportPanel;
        private GroupPanel progressPanel;
        private SwitchButton folderSwitch;
        private DevComponents.DotNetBar.LabelX modelCountLabel;
        private ProgressBar progressBar;
        private SwitchButton shadowEnabledSwitch;
        private Label footerLabel;
        private TableLayoutPanel rootLayout;
        private TableLayoutPanel sidebarLayout;
        private TableLayoutPanel previewLayout;
        private TableLayoutPanel optionsLayout;
        private TableLayoutPanel cameraLayout;
        private TableLayoutPanel lightLayout;
        private TableLayoutPanel effectsLayout;
        private TableLayoutPanel captionLayout;
        private TableLayoutPanel exportLayout;
        private TableLayoutPanel footerLayout;
        private System.ComponentModel.IContainer components = null;
        #endregion Control Declarations

        public UserControlWeb3D()
            : base(RGLocalization.Common.comWeb3D)
        {
            InitializeComponent();
        }

        #region Save and Load Settings

        /// <summary>
        /// The order of the array fixes each value's index, and LoadSettings reads by those same
        /// indices 0 to 23, so a new setting must be added at the same position in both methods.
        /// </summary>
        private void SaveSettings()
        {
            // A new GUID is used on every save, so each save with a logo writes a new temp file;
            // with no logo the path is empty, which LoadSettings treats as no image.
            string myPreviewImagePath = logoBitmap == null ? string.Empty : Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");

            if (logoBitmap != null)
                logoBitmap.Save(myPreviewImagePath);

            // Values are joined with ';', so none may contain ';' if LoadSettings is to split them
            // back into the same 24 indices; the caption text is the only free-typed field.
            object[] parameters = {
                                      animateSwitch.Value,
                                      string.Empty, // field 1, which LoadSettings reads for no setting
                                      gridSwitch.Value,
                                      shadowEnabledSwitch.Value,

                                      renderSamplesUpDown.Value,
                                      frameCountSlider.Value,
                                      widthUpDown.Value,
                                      heightUpDown.Value,
                                      smoothSwitch.Value,
                                      imageOffset.X, imageOffset.Y,
                                      captionBoldSwitch.Value,
                                      captionSizeSlider.Value,
                                      customValuesSwitch.Value,
                                      lightIntensitySlider.Value,
                                      durationSlider.Value,
                                      delaySlider.Value,
                                      reflectionSwitch.Value,
                                      hiddenLinesSwitch.Value,
                                      reflectionSlider.Value,
                                      offsetSlider.Value,
                                      backgroundSwitch.Value,
                                      captionTextBox.Text,
                                      myPreviewImagePath,
            };

            // Placeholders {0} to {23} take the 24 array elements in order; booleans format as
            // "True" or "False", which Convert.ToBoolean parses back.
            string savedVersion = String.Format(
                "{0};{1};" +
                "{2};" +
                "{3};" +
                "{4};" +
                "{5};" +
                "{6};" +
                "{7};" +
                "{8};" +
                "{9};" +
                "{10};" +
                "{11};{12};" +
                "{13};" +
                "{14};" +
                "{15};" +
                "{16};" +
                "{17};" +
                "{18};" +
                "{19};" +
                "{20};" +
                "{21};" +
                "{22};" +
                "{23}",
                parameters);

            global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ParamsKeyName, savedVersion);
        }

        protected void SetPreview(string xmlStr)
        {
        }

        /// <summary>
        /// Returns without touching any control when nothing is stored or the string splits into
        /// fewer than 24 fields; fields past index 23 are ignored.
        /// </summary>
        private void LoadSettings()
        {
            string version = global::IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, ParamsKeyName);

            if (string.IsNullOrEmpty(version)) return;

            string[] loadedVersion = version.Split(';');

            if (loadedVersion.Length < 24) return;
            isLoading = true;
            // When field 23 is empty the static logoBitmap keeps its current value; when the file
            // cannot be opened, for example because the temp file was removed, the logo becomes
            // null instead of throwing.
            if (!string.IsNullOrEmpty(loadedVersion[23]))
            {
                try
                {
                    logoBitmap = new Bitmap(loadedVersion[23]);
                }
                catch
                {
                    logoBitmap = null;
                }
            }

            // Index 1 is skipped because SaveSettings writes an empty placeholder there.
            animateSwitch.Value = Convert.ToBoolean(loadedVersion[0]);
            gridSwitch.Value = Convert.ToBoolean(loadedVersion[2]);
            shadowEnabledSwitch.Value = Convert.ToBoolean(loadedVersion[3]);

            // A NumericUpDown throws if the value lies outside its Minimum to Maximum range, so
            // stored values must fit the designer limits.
            renderSamplesUpDown.Value = Convert.ToDecimal(loadedVersion[4]);
            frameCountSlider.Value = Convert.ToInt32(loadedVersion[5]);
            widthUpDown.Value = Convert.ToInt32(loadedVersion[6]);
            heightUpDown.Value = Convert.ToInt32(loadedVersion[7]);
            smoothSwitch.Value = Convert.ToBoolean(loadedVersion[8]);
            // imageOffset is a struct field, so setting X and Y changes the field itself.
            imageOffset.X = Convert.ToInt32(loadedVersion[9]);
            imageOffset.Y = Convert.ToInt32(loadedVersion[10]);
            captionBoldSwitch.Value = Convert.ToBoolean(loadedVersion[11]);
            captionSizeSlider.Value = Convert.ToInt32(loadedVersion[12]);
            customValuesSwitch.Value = Convert.ToBoolean(loadedVersion[13]);
            lightIntensitySlider.Value = Convert.ToInt32(loadedVersion[14]);
            durationSlider.Value = Convert.ToInt32(loadedVersion[15]);
            delaySlider.Value = Convert.ToInt32(loadedVersion[16]);
            reflectionSwitch.Value = Convert.ToBoolean(loadedVersion[17]);
            hiddenLinesSwitch.Value = Convert.ToBoolean(loadedVersion[18]);
            reflectionSlider.Value = Convert.ToInt32(loadedVersion[19]);
            offsetSlider.Value = Convert.ToInt32(loadedVersion[20]);
            backgroundSwitch.Value = Convert.ToBoolean(loadedVersion[21]);
            captionTextBox.Text = loadedVersion[22];

            isLoading = false;
        }
        #endregion Save and Load Settings

        #region Combine pictures together
        /// <summary>
        /// Draws markedImage, resized to the rectangle's width and height, with its top-left corner
        /// at optoimzedGemPosition, writing straight into img.
        /// </summary>
        private static void DrawPreview(

            /* primary image */Image img,

            /* this is the place where the mark picture will be copied */Rectangle rectangleDrawOn,

            /* mark for image */Bitmap markedImage,

            /* The Location of copy place */Point optoimzedGemPosition)
        {
            // The rectangle's own Location is ignored; only its size is used.
            rectangleDrawOn.Location = optoimzedGemPosition;
            Graphics g = Graphics.FromImage(img);

            //uniform image
            if (Math.Abs(img.HorizontalResolution - markedImage.HorizontalResolution) > .001 ||
                Math.Abs(img.VerticalResolution - markedImage.VerticalResolution) > .001)
            {
                // markedImage is changed in place to the target's DPI when either axis differs by
                // more than 0.001.
                markedImage.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            }

            // The resized copy is cached in logoBitmap and rebuilt only when missing or of another
            // size, so a different markedImage with the same target size is not redrawn and the
            // cached image is reused.
            if (logoBitmap == null || logoBitmap.Size != rectangleDrawOn.Size)
            {
                logoBitmap = new Bitmap(markedImage, rectangleDrawOn.Width, rectangleDrawOn.Height);
            }

            g.DrawImage(logoBitmap, rectangleDrawOn.Location);
            g.Dispose();
        }
        #endregion
        #region Determine Read Only Stuff
        /// <summary>
        /// Returns false only when the attributes equal exactly ReadOnly with no other flag set;
        /// every other combination counts as writable.
        /// </summary>
        private static bool IsWritableDirectory(string directory)
        {
            DirectoryInfo dInfo = new DirectoryInfo(directory);
            if (dInfo.Attributes == FileAttributes.ReadOnly)
                return false;

            return true;
        }
        #endregion

        #region Get Sample Point On camera 
        /// <summary>
        /// Builds a circle in the active construction plane's orientation at the camera's height,
        /// sets its seam to the camera so the first point is the camera itself, and divides it into
        /// sampleNumber points; for example, 4 samples give positions 90 degrees apart starting at
        /// the camera. originOfCircle reports the centre used for the radius.
        /// </summary>
        private static void GetCircularCameraPoints(int sampleNumber, out List<Point3d> heightPoints, out Point3d originOfCircle, bool useCenterAsZ)
        {
            Point3d cameraPos = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);

            heightPoints = new List<Point3d>();

            ObjectEnumeratorSettings settings = new ObjectEnumeratorSettings();
            settings.DeletedObjects = false;
            settings.IncludeGrips = false;
            settings.IncludeLights = false;
            settings.IncludePhantoms = false;
            settings.HiddenObjects = false;
            // Locked objects are included; hidden, deleted, grip, light and phantom objects are
            // not.
            settings.LockedObjects = true;

            IEnumerable<RhinoObject> rhinoObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(settings);

            BoundingBox box = BoundingBox.Empty;

            foreach (RhinoObject obj in rhinoObjects)
            {
                // Union with the Empty box adopts the first object's box, so the result encloses
                // every listed object.
                box.Union(obj.Geometry.GetBoundingBox(false));
            }

            Plane circlePlane = new Plane(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
            circlePlane.Origin = box.Center;
            // The plane origin is always the box centre, even when the radius is measured from the
            // view target; the later translation moves the circle so it passes through the camera.
            circlePlane.OriginZ = cameraPos.Z;

            Circle circle;
            if (useCenterAsZ)
            {
                Point3d viewCenter = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget;
                originOfCircle = new Point3d(viewCenter.X, viewCenter.Y, viewCenter.Z);
                // Both points share the camera's Z, so the radius is the horizontal distance from
                // the view target to the camera.
                Point3d origin = new Point3d(viewCenter) { Z = cameraPos.Z };
                circle = new Circle(circlePlane, origin.DistanceTo(cameraPos));
            }
            else
            {
                originOfCircle = new Point3d(box.Center.X, box.Center.Y, box.Center.Z);
                Point3d origin = new Point3d(originOfCircle.X, originOfCircle.Y, cameraPos.Z);
                circle = new Circle(circlePlane, origin.DistanceTo(cameraPos));
            }
            NurbsCurve nurbsCircle = circle.ToNurbsCurve();
            // On failure heightPoints stays empty while originOfCircle is already set.
            if (nurbsCircle == null) return;

            double t;

            nurbsCircle.ClosestPoint(cameraPos, out t);
            // Moving the seam to the closest parameter puts the curve start at the camera's
            // projection on the circle; the translation then places the start exactly on the
            // camera.
            nurbsCircle.ChangeClosedCurveSeam(t);
            nurbsCircle.Translate(cameraPos - nurbsCircle.PointAtStart);

            // For a closed curve with ends included, the parameters start at the seam, so the
            // first sampled point is the camera position.
            double[] dics = nurbsCircle.DivideByCount(sampleNumber, true);

            heightPoints = new List<Point3d>();
            for (int i = 0; i < dics.Length; i++)
            {
                Point3d viewPoint = nurbsCircle.PointAt(dics[i]);
                heightPoints.Add(new Point3d(viewPoint.X, viewPoint.Y, viewPoint.Z));
            }


        }
        #endregion

        #region Hide Stuff
        /// <summary>
        /// A null config does nothing, so this can be called with the result of
        /// CaptureAndHideViewport even if that capture never ran.
        /// </summary>
        private static void RestoreViewport(ViewOptions config)
        {
            if (config == null) return;

            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = config.GridVisible;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = config.ConstructionAxesVisible;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldAxesVisible = config.WorldAxesVisible;
            // The setting is restored before the script runs, so the tripod command sees the
            // restored value.
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = config.Tripod;

            RunTripodScript(true);

        }

        /// <summary>
        /// Reads the grid, axes and tripod state before clearing each, so the returned object holds
        /// the values to restore.
        /// </summary>
        private static ViewOptions CaptureAndHideViewport()
        {
            ViewOptions result = new ViewOptions
            {
                GridVisible = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible,
                ConstructionAxesVisible = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible,
                WorldAxesVisible = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldAxesVisible,
                Tripod = EvroTra.RhinoGoldSettings.Settings.ShowTripod,
            };

            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = false;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = false;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldAxesVisible = false;
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = false;
            RunTripodScript(false);
            return result;
        }

        /// <summary>
        /// Runs a tripod command with the flag text as given; the false argument turns off echo of
        /// the script on the command line.
        /// </summary>
        private static void RunTripodScript(bool show)
        {
            string cmdStr;

            if (show)
            {
                string show1string = "Trues";
                cmdStr = String.Format("_ _-RhinoGoldSetTripodColor {0} _enter", show1string);
            }
            else
            {
                string show1string = "Falses";
                cmdStr = String.Format("_ _-RhinoGoldSetTripodColor {0} _enter", show1string);
            }

            RhinoApp.RunScript(cmdStr, false);
        }

        #endregion

    }
}
