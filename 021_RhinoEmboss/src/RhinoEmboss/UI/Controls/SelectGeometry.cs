/*
 * A Windows Forms control that lets the user pick Rhino document objects (curves, breps, surfaces,
 * meshes) or an image file, and keeps the picked object IDs in four per-kind lists. A mouse-up
 * inside the control is dispatched by hover zone. The main area or bottom-right corner starts an
 * interactive GetObject pick (RefreshControl) or a file dialog, or clears the selection
 * (ResetControl) when the control is optional and already filled; the bottom-left corner toggles
 * Flip. Stored IDs are resolved back to geometry through the active document on every property
 * read. During a pick a prompt is drawn in the active viewport through a DisplayPipeline handler,
 * and afterwards a rendered preview becomes the background. The static Using event lets one
 * instance tell every other loaded instance to drop its viewport prompt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LocalizationGlobal.Localization;
using Resources;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoEmboss.Kernel.Tools;
using BrepAlias = Rhino.Geometry.Brep;
using GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter;
using Point = System.Drawing.Point;
using ElementsApp = Rhino;
using Color = System.Drawing.Color;

namespace RhinoEmboss.UI.Controls
{
    /// <summary>
    /// Control to select Curves, Breps or Meshes (separately) from Rhino
    /// </summary>
    [DefaultEvent("SelectedGeometry")]
    public class SelectGeometry : UserControl, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Creates the four ID lists before InitializeComponent, so ObjectsId, HasElements and
        /// Paint never meet a null list. CustomDisplayText starts as string.Empty because
        /// RefreshControl and the viewport drawing compare it with string.Empty to decide whether
        /// the generated prompt is used instead.
        /// </summary>
        public SelectGeometry()
        {
            CurvesId = new List<Guid>();
            BrepsId = new List<Guid>();
            MeshesId = new List<Guid>();
            SurfacesId = new List<Guid>();
            LoadDefaultElement = true;
            CustomDisplayText = string.Empty;
            ShowTextInViewport = true;
            InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// True between MouseDown and the next MouseUp or MouseLeave; Paint uses it to fill the
        /// hovered corner red while pressed and orange otherwise.
        /// </summary>
        private bool _isMouseDown;
        private bool _required;
        /// <summary>
        /// Path of the picked image file, or null when there is none; the Image getter loads a
        /// bitmap from it on demand.
        /// </summary>
        private string _imagePath;
        /// <summary>
        /// Texture bitmap set through the Texture property; a non-null value alone makes
        /// HasElements true, even with no object IDs stored.
        /// </summary>
        private Bitmap _texture;
        private IContainer components;
        private SuperTooltip SuperTooltip1;

        /// <summary>
        /// Using Custom event, it helps to prevent open multiple instances in different
        /// controls, when one select a geometry, the other one(s) unlock the select objects
        /// use this event, when select new geometry with this control.
        /// </summary>
        public static event EventHandler Using;

        /// <summary>
        /// Event to notify when Selecting Geometry with this control
        /// </summary>
        public event EventHandler<GeometryArgs> SelectedGeometry;

        /// <summary>
        /// Event to notify when Deletint Geometry from inside this controls
        /// </summary>
        public event EventHandler DeletedGeometry;

        /// <summary>
        /// Event to notify when Flip Color Changes (you need to ShowFlipButton Property
        /// </summary>
        public event EventHandler<GeometryArgs> OnFlipChanged;

        /// <summary>
        /// Event to notify when Starts Selecting
        /// </summary>
        public event EventHandler StartSelecting;

        /// <summary>
        /// Event to notify when Finish Selecting
        /// </summary>
        public event EventHandler FinishSelecting;

        #endregion

        #region Properties

        /// <summary>
        /// True when any object ID is stored, a texture is set, or the file at _imagePath loads as
        /// a bitmap. Image builds a new Bitmap from the file on each read, so the using block
        /// disposes that temporary bitmap straight after the null test. A path whose file fails to
        /// load counts as no elements.
        /// </summary>
        public bool HasElements
        {
            get
            {
                if (ObjectsId.Any()) return true;
                if (_texture != null) return true;
                using (var image = Image)
                {
                    if (image != null) return true;
                }
                return false;
            }
        }

        public bool LoadDefaultElement { get; set; }

        /// <summary>
        /// Get the selected Curves
        /// </summary>
        public List<Curve> Curves
        {
            get
            {
                // Each ID is looked up in the active document. IDs whose object has gone return
                // null from Find and are dropped, and geometry that is not a Curve is removed by
                // OfType. The result can therefore be shorter than CurvesId, for example two
                // stored IDs with one object deleted give one curve.
                return CurvesId.Select(c => ElementsApp.RhinoDoc.ActiveDoc.Objects.Find(c)).Where(c => c != null)
                    .Select(c => c.Geometry)
                    .OfType<Curve>().Select(c => c).ToList();
            }
        }

        /// <summary>
        /// Get the selected Meshes
        /// </summary>
        public List<Mesh> Meshes
        {
            get
            {
                // Same lookup as Curves: missing objects and non-mesh geometry are dropped, so the
                // count may be lower than MeshesId.Count.
                var guids =
                    MeshesId.Select(c => ElementsApp.RhinoDoc.ActiveDoc.Objects.Find(c)).Where(c => c != null);
                return guids.Select(c => c.Geometry).OfType<Mesh>().Select(c => c).ToList();
            }
        }

        /// <summary>
        /// Get the selected Surfaces
        /// </summary>
        public List<Surface> Surfaces
        {
            get
            {
                // Only objects whose geometry is a Brep contribute, and only while GeometryType is
                // Surface; with any other GeometryType the list stays empty even when SurfacesId
                // has entries.
                List<Surface> k = new List<Surface>();
                foreach (Guid surfacesId in SurfacesId)
                {
                    RhinoObject o = ElementsApp.RhinoDoc.ActiveDoc.Objects.Find(surfacesId);
                    if (o != null)
                    {
                        var g = o.Geometry;
                        if (g is BrepAlias)
                        {
                            BrepAlias b = g as BrepAlias;
                            if (GeometryType == GeometryTypeEnum.Surface)
                            {
                                // Only the first face of each brep is returned (a BrepFace is a
                                // Surface), so a multi-face brep yields a single surface.
                                if (b.Faces.Any()) k.Add(b.Faces[0]);
                            }
                        }
                    }
                }

                return k;
            }
        }

        /// <summary>
        /// Get the selected Objects (Breps, Surfaces, Meshes and Curves)
        /// </summary>
        public List<GeometryBase> Objects
        {
            get
            {
                // Order follows ObjectsId: breps, surfaces, meshes, then curves; IDs whose object
                // is no longer in the document are skipped.
                List<Guid> a = ObjectsId;
                var objs =
                    a.Select(c => ElementsApp.RhinoDoc.ActiveDoc.Objects.Find(c)).Where(c => c != null).ToList();
                var p = objs.Select(c => c.Geometry);
                var t = p.ToList();
                return t.ToList();
            }
        }

        /// <summary>
        /// Same lookup as Objects but returns the document objects themselves, again skipping IDs
        /// that Find cannot resolve.
        /// </summary>
        public List<RhinoObject> RhinoObjects
        {
            get
            {
                List<Guid> a = ObjectsId;
                var objs =
                    a.Select(c => ElementsApp.RhinoDoc.ActiveDoc.Objects.Find(c)).Where(c => c != null).ToList();
                return objs.ToList();
            }
        }

        /// <summary>
        /// Gets the Bounding Box of the selected Objects
        /// </summary>
        public BoundingBox BoundingBox
        {
            get
            {
                // Starts from BoundingBox.Empty and unions each object's accurate box (the true
                // argument); with no resolvable objects the empty, invalid box is returned.
                BoundingBox b = BoundingBox.Empty;
                foreach (GeometryBase t in Objects)
                {
                    b.Union(t.GetBoundingBox(true));
                }

                return b;
            }
        }

        /// <summary>
        /// Get the Curve(s) IDs
        /// </summary>
        public List<Guid> CurvesId { get; private set; }

        /// <summary>
        /// Get the Mesh(es) IDs
        /// </summary>
        public List<Guid> MeshesId { get; private set; }

        /// <summary>
        /// Get the Brep(s) IDs
        /// </summary>
        public List<Guid> BrepsId { get; private set; }

        /// <summary>
        /// Get the Surface(s) IDs
        /// </summary>
        public List<Guid> SurfacesId { get; private set; }

        /// <summary>
        /// Return all selected IDs of any Object
        /// </summary>
        public List<Guid> ObjectsId
        {
            // Builds a new list on every read by concatenating breps, surfaces, meshes and curves
            // in that fixed order. Changing the returned list leaves the stored lists untouched,
            // and an ID held in two lists appears twice.
            get
            {
                List<Guid> p = new List<Guid>();
                p.AddRange(BrepsId);
                p.AddRange(SurfacesId);
                p.AddRange(MeshesId);
                p.AddRange(CurvesId);
                return p;
            }
        }

        /// <summary>
        ///     Gets the picture stored in a bitmap.
        /// </summary>
        public Bitmap Image
        {
            // Each read loads a new Bitmap from the file, so the caller owns the result and
            // disposes it; any load exception is swallowed and gives null.
            get
            {
                if (_imagePath == null) return null;
                try
                {
                    return new Bitmap(_imagePath);
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        ///     Gets or sets the path of the picture
        /// </summary>
        public string ImagePath
        {
            get { return _imagePath; }
            // A null path restores the checker background resource; otherwise the background
            // becomes a freshly loaded bitmap, or null if the file cannot be read. Either change
            // raises BackgroundImageChanged, which picks the layout once the Load handler has
            // subscribed.
            set
            {
                _imagePath = value;
                BackgroundImage = _imagePath == null ? ImageResources2.Background_quadrats : Image;
            }
        }

        /// <summary>
        /// Gets the texture name
        /// </summary>
        public string TextureName { get; private set; }

        /// <summary>
        ///     Gets or sets the picture stored in a bitmap.
        /// </summary>
        public Bitmap Texture
        {
            get { return _texture; }
            // Null is ignored, so the texture can only be cleared through the field, as
            // ResetControl does. The background receives a new Bitmap built from the value rather
            // than the value itself.
            set
            {
                if (value != null)
                {
                    _texture = value;
                    BackgroundImage = _texture == null
                        ? ImageResources2.Background_quadrats
                        : new Bitmap(_texture);
                }
            }
        }

        /// <summary>
        /// Passed as the maximum count to GetMultiple, where 0 means no upper limit. When
        /// QuantityInterval is false and this is non-zero, a pick with any other count is
        /// discarded.
        /// </summary>
        [Description("Force to pick exactly this quantity of objects (0=unlimited), if you want to have a interval fro example from 0 objects to 5, se this value to 5 and set \"QuantityInterval\" = true")]
        public uint QuantityToSelect { get; set; }

        /// <summary>
        /// When true, RefreshControl skips its exact-count check, so any count from 1 up to
        /// QuantityToSelect is kept; a pick of zero objects still returns early.
        /// </summary>
        [Description("If true allows to get from 0 to quantity to select")]
        public bool QuantityInterval { get; set; }

        [Description("Set a Custom Display to print in viewport and command prompt when users clicks in the control")]
        public string CustomDisplayText { get; set; }

        [Description("Set a Custom ToolTip Text for the main area")]
        public string CustomToolTipMainText { get; set; }

        [Description("Set a Custom ToolTip Text for the Top Left area (if displayed)")]
        public string CustomToolTipTopLeftText { get; set; }

        [Description("Set a Custom ToolTip Text for the Top Right area (if displayed)")]
        public string CustomToolTipTopRightText { get; set; }

        [Description("Set a Custom ToolTip Text for the Bottom Left area (if displayed)")]
        public string CustomToolTipBottomLeftText { get; set; }

        [Description("Set a Custom ToolTip Text for the Bottom Left area (if displayed)")]
        public string CustomToolTipBottomRightText { get; set; }

        /// <summary>
        /// UnlockObjects only unlocks the stored objects when this is true.
        /// </summary>
        [Description("Lock Elemts when are selected and unlock when dispose or reset the control (Only works within a MainRhinoGoldUserControl inerhit control")]
        public bool LockElements { get; set; }

        /// <summary>
        /// RelockHideObjects only shows the stored objects when this is true.
        /// </summary>
        [Description("Hide Elemts when are selected and Unhide when dispose or reset the control (Only works within a MainRhinoGoldUserControl inerhit control")]
        public bool HideElements { get; set; }

        /// <summary>
        /// When true, a click on the main area or bottom-right corner raises SelectedGeometry and
        /// no pick, dialog or reset takes place.
        /// </summary>
        public bool WorkAsButton { get; set; }

        /// <summary>
        /// Chooses the pick filter and prompt, the icon and tooltip, the background layout, and how
        /// picked objects are sorted into the four ID lists.
        /// </summary>
        public GeometryTypeEnum GeometryType { get; set; }

        /// <summary>
        /// Affects the border colour (red when empty and required) and the click action: a required
        /// control re-picks, an optional filled one is cleared. The setter repaints at once.
        /// </summary>
        public bool Required
        {
            get { return _required; }
            set
            {
                _required = value;
                Refresh();
            }
        }

        public bool ShowTextInViewport { get; set; }

        /// <summary>
        /// Paint draws the bottom-left flip circle and the tooltip offers flipping only when this
        /// is true.
        /// </summary>
        public bool ShowFlipButton { get; set; }

        /// <summary>
        /// Toggled by a release in the bottom-left corner and sent in GeometryArgs to
        /// OnFlipChanged.
        /// </summary>
        public bool Flip { get; set; }

        /// <summary>
        /// Filters picked curves by open/closed state and planarity in RefreshControl's sorting
        /// loop.
        /// </summary>
        public CurveTypeEnum CurveType { get; set; }

        public bool SubObjectSelection { get; set; }

        #endregion

        #region Overrides

        #region Dispose
        /// <summary>
        /// base.Dispose() calls the overridden Dispose(bool) with true, so the handler removal and
        /// unlocking below also run through this method.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
        }
        #endregion

        #region Finalize

        /// <summary>
        /// Finalize and dispose Controls
        /// </summary>
        ~SelectGeometry()
        {
            // Rhino document objects are released in Dispose, not on the finalizer thread.
        }

        #endregion

        #region Form_Load

        /// <summary>
        /// Handlers are attached on Load rather than in the constructor and removed again in
        /// Dispose(bool).
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            DoubleBuffered = true;

            BackgroundImageChanged += Control_BackgroundImageChanged;

            // Subscribing to the static event keeps this instance reachable from the class until
            // Dispose removes the handler.
            Using += Other_GeometrySelector_Using;
        }

        #endregion

        #region Control_Used

        /// <summary>
        /// Raised by another instance's MouseUp; the sender is compared by reference, so only other
        /// controls remove their viewport prompt.
        /// </summary>
        private void Other_GeometrySelector_Using(object sender, EventArgs e)
        {
            if (this != sender)
            {
                ShowTextInViewportControl(false);
            }
        }

        #endregion

        #region Color_Text

        /// <summary>
        /// Control the Background image layout when the Background Image changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_BackgroundImageChanged(object sender, EventArgs e)
        {
            // With nothing selected the checker pattern is tiled; images and textures are zoomed
            // to fit; geometry previews, rendered at the control's own size, are centered.
            if (!HasElements)
            {
                BackgroundImageLayout = ImageLayout.Tile;
            }
            else
            {
                if (GeometryType == GeometryTypeEnum.Image || GeometryType == GeometryTypeEnum.Texture)
                {
                    BackgroundImageLayout = ImageLayout.Zoom;
                }
                else
                {
                    BackgroundImageLayout = ImageLayout.Center;
                }
            }
        }

        #endregion
        #endregion

        #region Methods

        #region Refresh

        /// <summary>
        /// Static, so all instances share it. Each MouseUp adds one before handling a click inside
        /// the control and subtracts one when it ends; RefreshControl runs an extra resource script
        /// when the value is above 1.
        /// </summary>
        private static byte clicks;
        /// <summary>
        /// Prompt chosen by RefreshControl; the viewport handler also draws it when
        /// CustomDisplayText is empty, and it keeps its value after the pick ends.
        /// </summary>
        private string message;
        /// <summary>
        /// True while RefreshControl is inside its pick. A nested call runs a resource script and
        /// returns instead of starting a second GetObject, and ResetControl uses it to send
        /// keystrokes to the running pick.
        /// </summary>
        private bool isRunning;

        /// <summary>
        /// The sequence is: re-entry guard, StartSelecting, document-event subscription, GetObject
        /// set up per GeometryType, prompt, viewport text, GetMultiple, then on success unlock the
        /// old selection, check the count, rebuild the ID lists and render a preview.
        /// SelectedGeometry and FinishSelecting fire at the end even after a cancelled pick, with
        /// null event arguments. A count mismatch raises only FinishSelecting, and a pick of zero
        /// objects raises neither.
        /// </summary>
        private void RefreshControl()
        {
            if (isRunning)
            {
                // Runs a command script taken from a string resource, then returns without
                // touching the selection.
                ElementsApp.RhinoApp.RunScript(StringResolver.GetString(2554), true);
                return;
            }
            else
            {
                isRunning = true;
            }

            if (StartSelecting != null)
            {
                StartSelecting(this, null);
            }

            // When several clicks are being handled at once, a further resource script runs before
            // the new pick starts.
            if (clicks > 1)
            {
                var quit = ElementsApp.RhinoApp.RunScript(StringResolver.GetString(2567), true);
            }

            // Removing before adding leaves exactly one subscription of this instance's handler on
            // the static document event, however often a pick starts.
            ElementsApp.RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;
            ElementsApp.RhinoDoc.AddRhinoObject += RhinoDoc_AddRhinoObject;

            // GroupSelect makes picking one member of a group select the whole group.
            GetObject go = new GetObject { GroupSelect = true };
            // Releases Rhino's mouse capture before the interactive pick; the returned flag is not
            // read.
            var goon = ElementsApp.RhinoApp.ReleaseMouseCapture();

            // For curves, the open/closed attribute filter is set only in the default branch, i.e.
            // QuantityToSelect of 2 or more. Example: CurveType Closed with QuantityToSelect 3
            // sets ClosedCurve, while QuantityToSelect 1 lets GetObject accept any curve and the
            // sorting loop drops open ones later. Planarity is checked only in that loop. Types
            // without a case here keep the default filter and the previous message.
            switch (GeometryType)
            {
                case GeometryTypeEnum.Any:
                    switch (QuantityToSelect)
                    {
                        case 0:
                            message = Localize.sSelect_objects;
                            break;
                        case 1:
                            message = Localize.sSelect_an_object;
                            break;
                        default:
                            message = string.Format(Localize.sSelect_0_objects, QuantityToSelect);
                            break;
                    }
                    go.GeometryFilter = ObjectType.AnyObject;
                    break;
                case GeometryTypeEnum.Curve:
                    switch (QuantityToSelect)
                    {
                        case 0:
                            switch (CurveType)
                            {
                                case CurveTypeEnum.Any:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Closed:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.ClosedNonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.ClosedPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.NonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Open:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.OpenNonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.OpenPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Plannar:
                                    message = Localize.sSelect_Curves;
                                    break;
                            }
                            break;
                        case 1:
                            switch (CurveType)
                            {
                                case CurveTypeEnum.Any:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Closed:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.ClosedNonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.ClosedPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.NonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Open:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.OpenNonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.OpenPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Plannar:
                                    message = Localize.sSelect_Curves;
                                    break;
                            }
                            break;
                        default:
                            switch (CurveType)
                            {
                                case CurveTypeEnum.Any:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Closed:
                                    message = Localize.sSelect_Curves;
                                    go.GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter.ClosedCurve;
                                    break;
                                case CurveTypeEnum.ClosedNonPlanar:
                                    message = Localize.sSelect_Curves;
                                    go.GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter.ClosedCurve;
                                    break;
                                case CurveTypeEnum.ClosedPlanar:
                                    message = Localize.sSelect_Curves;
                                    go.GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter.ClosedCurve;
                                    break;
                                case CurveTypeEnum.NonPlanar:
                                    message = Localize.sSelect_Curves;
                                    break;
                                case CurveTypeEnum.Open:
                                    message = Localize.sSelect_Curves;
                                    go.GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter.OpenCurve;
                                    break;
                                case CurveTypeEnum.OpenNonPlanar:
                                    message = Localize.sSelect_Curves;
                                    go.GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter.OpenCurve;
                                    break;
                                case CurveTypeEnum.OpenPlanar:
                                    message = Localize.sSelect_Curves;
                                    go.GeometryAttributeFilter = Rhino.Input.Custom.GeometryAttributeFilter.OpenCurve;
                                    break;
                                case CurveTypeEnum.Plannar:
                                    message = Localize.sSelect_Curves;
                                    break;
                            }
                            break;
                    }
                    // Sub-object selection with EdgeFilter lets brep edges be picked as curves;
                    // the sorting loop then copies such geometry into the document.
                    go.SubObjectSelect = true;
                    go.GeometryFilter = ObjectType.Curve | ObjectType.EdgeFilter;
                    break;
                case GeometryTypeEnum.Mesh:
                    switch (QuantityToSelect)
                    {
                        case 0:
                            message = Localize.sSelect_Meshes;
                            break;
                        case 1:
                            message = Localize.sSelect_Meshes;
                            break;
                        default:
                            message = Localize.sSelect_Meshes;
                            break;
                    }
                    go.GeometryFilter = ObjectType.Mesh;
                    break;
                case GeometryTypeEnum.MeshOrBrep:
                    switch (QuantityToSelect)
                    {
                        case 0:
                            message = Localize.sSelectOneMeshOrOneBrep;
                            break;
                        case 1:
                            message = Localize.sSelectOneMeshOrOneBrep;
                            break;
                        default:
                            message = Localize.sSelectMeshesOrBreps;
                            break;
                    }
                    go.GeometryFilter = ObjectType.Brep | ObjectType.Mesh;
                    break;
                case GeometryTypeEnum.Brep:
                    switch (QuantityToSelect)
                    {
                        case 0:
                            message = Localize.sSelect_objects;
                            break;
                        case 1:
                            message = Localize.sSelect_objects;
                            break;
                        default:
                            message = Localize.sSelect_objects;
                            break;
                    }
                    go.GeometryFilter = ObjectType.Brep;
                    break;
                case GeometryTypeEnum.Surface:

                    switch (QuantityToSelect)
                    {
                        case 0:
                            message = Localize.sSelect_objects;
                            break;
                        case 1:
                            message = Localize.sSelect_objects;
                            break;
                        default:
                            message = Localize.sSelect_objects;
                            break;
                    }
                    go.GeometryFilter = ObjectType.Surface;
                    break;
            }

            // A non-empty CustomDisplayText replaces the generated message on the command line.
            go.SetCommandPrompt(CustomDisplayText != string.Empty ? CustomDisplayText : message);

            if (ShowTextInViewport)
            {
                ShowTextInViewportControl(true);
            }

            // Convert.ToInt32 turns the uint maximum into the int GetMultiple expects; the call
            // blocks until the user finishes or cancels.
            GetResult r = go.GetMultiple(0, Convert.ToInt32(QuantityToSelect));

            if (r == GetResult.Object)
            {
                // The previous selection is unlocked before the lists are cleared, because
                // UnlockObjects walks ObjectsId and could not reach the old IDs afterwards.
                UnlockObjects();

                if (!QuantityInterval)
                {
                    // Example: QuantityToSelect 2 with three objects picked raises FinishSelecting
                    // and returns, keeping the previous ID lists and raising no SelectedGeometry.
                    if (QuantityToSelect != 0) if (go.ObjectCount != QuantityToSelect)
                        {
                            isRunning = false;
                            if (FinishSelecting != null)
                            {
                                FinishSelecting(this, null);
                            }
                            return;
                        }
                }

                // Zero picked objects returns without raising SelectedGeometry or FinishSelecting
                // and leaves the stored lists as they were.
                if (go.ObjectCount == 0)
                {
                    isRunning = false;
                    return;
                }

                // The lists are cleared in place; a list passed to SetBrepIDs, SetMeshIDs or
                // SetSurfacesIDs is the same instance and is emptied too.
                CurvesId.Clear();
                BrepsId.Clear();
                MeshesId.Clear();
                SurfacesId.Clear();

                // Each reference is classified by the ObjectType of its owning document object;
                // geometry comes from the reference, so for a brep edge it is the edge curve.
                // Extrusions are stored as breps, and other object types are not stored.
                for (int i = 0; i < go.ObjectCount; i++)
                {
                    var c = go.Object(i);
                    var ot = c.Object().ObjectType;
                    var geometry = c.Geometry();

                    if (ot == ObjectType.Curve)
                    {
                        var cur = geometry as Curve;
                        if (cur == null)
                            continue;
                        // Curves failing the CurveType test are dropped silently, so CurvesId can
                        // end up shorter than ObjectCount. Example: ClosedPlanar with a circle and
                        // an open arc picked keeps only the circle.
                        switch (CurveType)
                        {
                            case CurveTypeEnum.ClosedNonPlanar:
                                if (cur.IsClosed && !cur.IsPlanar())
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.OpenNonPlanar:
                                if (!cur.IsClosed && !cur.IsPlanar())
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.ClosedPlanar:
                                if (cur.IsClosed && cur.IsPlanar())
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.OpenPlanar:
                                if (!cur.IsClosed && cur.IsPlanar())
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.NonPlanar:
                                if (!cur.IsPlanar())
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.Closed:
                                if (cur.IsClosed)
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.Open:
                                if (!cur.IsClosed)
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.Plannar:
                                if (cur.IsPlanar())
                                    CurvesId.Add(c.ObjectId);
                                break;
                            case CurveTypeEnum.Any:
                                CurvesId.Add(c.ObjectId);
                                break;
                        }
                    }
                    else if (ot == ObjectType.Surface)
                    {
                        if (GeometryType == GeometryTypeEnum.Curve)
                        {
                            // In Curve mode non-curve picks such as edges are added to the
                            // document as new objects, and the new ID is stored as a curve without
                            // the CurveType test.
                            CurvesId.Add(ElementsApp.RhinoDoc.ActiveDoc.Objects.Add(geometry));
                        }
                        else
                        {
                            SurfacesId.Add(c.ObjectId);
                        }
                    }
                    else if (ot == ObjectType.Brep)
                    {
                        if (GeometryType == GeometryTypeEnum.Curve)
                        {
                            CurvesId.Add(ElementsApp.RhinoDoc.ActiveDoc.Objects.Add(geometry));
                        }
                        else
                        {
                            BrepsId.Add(c.ObjectId);
                        }
                    }
                    else if (ot == ObjectType.Mesh)
                    {
                        if (GeometryType == GeometryTypeEnum.Curve)
                        {
                            CurvesId.Add(ElementsApp.RhinoDoc.ActiveDoc.Objects.Add(geometry));
                        }
                        else
                        {
                            MeshesId.Add(c.ObjectId);
                        }
                    }
                    else if (ot == ObjectType.Extrusion)
                    {
                        if (GeometryType == GeometryTypeEnum.Curve)
                        {
                            CurvesId.Add(ElementsApp.RhinoDoc.ActiveDoc.Objects.Add(geometry));
                        }
                        else
                        {
                            BrepsId.Add(c.ObjectId);
                        }
                    }
                }

                // The preview uses every picked ID from go.Objects(), including curves that the
                // CurveType test left out of CurvesId.
                if (go.ObjectCount > 0)
                {
                    List<Guid> objectsGuids = new List<Guid>();
                    foreach (var rhinoObject in go.Objects())
                    {
                        objectsGuids.Add(rhinoObject.ObjectId);
                    }

                    if (objectsGuids.Count > 0)
                    {
                        // Auto-gumball is switched off while the preview is rendered and switched
                        // back on only if it was on before.
                        bool auto = ElementsApp.ApplicationSettings.ModelAidSettings.AutoGumballEnabled;

                        if (auto)
                        {
                            ElementsApp.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = false;
                        }

                        // The viewport prompt is removed and the views redrawn before the preview
                        // is rendered at the control's width and height.
                        ShowTextInViewportControl(false);

                        ElementsApp.RhinoDoc.ActiveDoc.Views.Redraw();
                        Bitmap preview;
                        // The bitmap returned through the out parameter replaces the background,
                        // which runs the layout handler again; the boolean result is not read.
                        var drawed = Graphical.GetPreviewImage(objectsGuids, Width, Height, out preview);
                        BackgroundImage = preview;
                        if (auto)
                        {
                            ElementsApp.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = true;
                        }
                    }
                }

            }

            // Reached after both a completed and a cancelled pick, so SelectedGeometry also fires
            // when the lists did not change.
            ShowTextInViewportControl(false);

            if (SelectedGeometry != null)
            {
                SelectedGeometry(this, null);
            }

            isRunning = false;

            if (FinishSelecting != null)
            {
                FinishSelecting(this, null);
            }
        }

        #endregion

        #region Unhide Elements

        /// <summary>
        /// Shows every stored object again through the document table, and only when HideElements
        /// is true; with no stored IDs nothing happens.
        /// </summary>
        private void RelockHideObjects()
        {
            if (ObjectsId != null)
            {
                if (ObjectsId.Any())
                {
                    if (HideElements)
                    {
                        foreach (Guid item in ObjectsId)
                        {
                            ElementsApp.RhinoDoc.ActiveDoc.Objects.Show(item, true);
                        }
                    }
                }
            }
        }

        #endregion

        #region Open Texture

        /// <summary>
        /// Opens a single-file dialog. Cancelling leaves ImagePath unchanged, but SelectedGeometry
        /// is raised in either case.
        /// </summary>
        private void RefreshControlForImages()
        {
            //Image file open dialog
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Multiselect = false,
                FilterIndex = 2,
                RestoreDirectory = true
            };

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ImagePath = openFileDialog1.FileName;
            }

            if (SelectedGeometry != null)
            {
                SelectedGeometry(this, null);
            }
        }

        #endregion

        #region ColorText

        /// <summary>
        /// Chooses the tooltip text from the hover zone: empty outside the control, flip text over
        /// the bottom-left corner when the flip button shows, delete text over the bottom-right
        /// corner when the control is optional and filled, otherwise the custom main text or a
        /// per-type text. The ?? operator falls back only on null, so an empty custom string gives
        /// an empty tooltip. Gem and GemAndCabochon leave the text empty.
        /// </summary>
        private void GeometryType_EnumColoring()
        {
            var text = string.Empty;

            if (_highlighted == StageKind.Fifth)
            {
                text = string.Empty;
            }
            else if (_highlighted == StageKind.Second && ShowFlipButton)
            {
                text = CustomToolTipBottomLeftText ?? Localize.sFlip;
            }
            else if (_highlighted == StageKind.First && !Required && HasElements)
            {
                text = CustomToolTipBottomRightText ?? Localize.sDelete_current_selection;
            }
            else
            {
                if (CustomToolTipMainText != null)
                    text = CustomToolTipMainText;
                else
                    switch (GeometryType)
                    {
                        case GeometryTypeEnum.Gem:
                        case GeometryTypeEnum.GemAndCabochon:
                            break;
                        case GeometryTypeEnum.Any:
                            {
                                text = Localize.sSelect_objects;
                                break;
                            }
                        case GeometryTypeEnum.Brep:
                            {
                                text = Localize.sSelect_objects;
                                break;
                            }
                        case GeometryTypeEnum.MeshOrBrep:
                            {
                                switch (QuantityToSelect)
                                {
                                    case 0:
                                    case 1:
                                        text = Localize.sSelect_a_mesh_or_a_brep_;
                                        break;
                                    default:
                                        text = Localize.sSelect_a_meshes_or_a_breps_;
                                        break;
                                }
                                break;
                            }
                        case GeometryTypeEnum.Curve:
                            {
                                text = Localize.sSelect_Curves;
                                break;
                            }
                        case GeometryTypeEnum.Image:
                            {
                                text = Localize.sSelect_an_image;
                                break;
                            }
                        case GeometryTypeEnum.Mesh:
                            {
                                switch (QuantityToSelect)
                                {
                                    case 0:
                                    case 1:
                                        text = Localize.sSelect_a_mesh;
                                        break;
                                    default:
                                        text = Localize.sSelect_Meshes;
                                        break;
                                }
                                break;
                            }
                        case GeometryTypeEnum.Surface:
                            {
                                text = Localize.sSelect_a_surface;
                                break;
                            }
                    }
            }

            SuperTooltip1.SetSuperTooltip(this,
             new SuperTooltipInfo(string.Empty, string.Empty,
                 text, null, null, eTooltipColor.Default));
        }

        /// <summary>
        /// Show or hide the selection instruction in the active viewport
        /// </summary>
        /// <param name="returnControlToNormal"></param>
        private void ShowTextInViewportControl(bool returnControlToNormal)
        {
            if (returnControlToNormal)
            {
                DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            }
            else
            {
                DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            }

            // The redraw makes the added or removed prompt appear at once.
            ElementsApp.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Mouse_Events

        /// <summary>
        /// Hover zone from the last MouseMove or MouseUp, set to Fifth on MouseLeave; Paint and the
        /// tooltip read it.
        /// </summary>
        private StageKind _highlighted;

        /// <summary>
        /// Maps a client point to a zone using 25-pixel corner squares with strict bounds. Example
        /// for a 75x75 control: (60,70) gives First (bottom-right), (10,60) Second (bottom-left),
        /// (10,10) Third, (60,10) Fourth, (37,37) None. Point.Empty, i.e. (0,0), returns None
        /// before any range test.
        /// </summary>
        private StageKind CurrentHighlighted(Point point)
        {
            if (point == Point.Empty) return StageKind.None;

            // Points outside the client area give Fifth; a point exactly on Width or Height passes
            // this test but fails the strict corner tests and gives None.
            if (point.X < 0 || point.X > Width || point.Y < 0 ||
                point.Y > Height) return StageKind.Fifth;

            if ((point.X > (Width - 25) && point.X < Width) &&
                (point.Y > (Height - 25) && point.Y < Height)) return StageKind.First;

            if ((point.X > 0 && point.X < 25) &&
                (point.Y > (Height - 25) && point.Y < Height)) return StageKind.Second;

            if ((point.X > (Width - 25) && point.X < Width) &&
                (point.Y > 0 && point.Y < 25)) return StageKind.Fourth;

            if ((point.X > 0 && point.X < 25) &&
                (point.Y > 0 && point.Y < 25)) return StageKind.Third;

            return StageKind.None;
        }

        #endregion

        #region Element_Changed

        /// <summary>
        /// Called for every object added to the document; SelectedGeometry is raised only when the
        /// new object's ID is already in one of the stored lists, such as a geometry copied in
        /// during a Curve pick.
        /// </summary>
        private void RhinoDoc_AddRhinoObject(object sender, Rhino.DocObjects.RhinoObjectEventArgs e)
        {
            if (ObjectsId.Contains(e.ObjectId))
            {
                if (SelectedGeometry != null)
                {
                    SelectedGeometry(this, null);
                }
            }
        }

        /// <summary>
        /// Sets the background directly, which also runs the layout handler.
        /// </summary>
        public void SetPreview(Image image)
        {
            BackgroundImage = image;
        }

        public void SetPreview(List<Guid> objectIds)
        {

        }

        /// <summary>
        /// Set the List of Curves Ids User Selected
        /// </summary>
        /// <param name="curveIDs">List of Curves Ids.</param>
        public void SetCurveIDs(IEnumerable<Guid> curveIDs)
        {
            // ToList copies the sequence into a new list; null is ignored, while an empty sequence
            // clears the curves.
            if (curveIDs != null)
                CurvesId = curveIDs.ToList();
        }

        /// <summary>
        /// Set the List of Breps Ids User Selected
        /// </summary>
        /// <param name="brepIDs">List of Breps Ids</param>
        public void SetBrepIDs(List<Guid> brepIDs)
        {
            // Stores the caller's list itself; null or an empty list is ignored, so unlike
            // SetCurveIDs an empty list does not clear the breps.
            if (brepIDs != null)
                if (brepIDs.Count > 0)
                    BrepsId = brepIDs;
        }

        /// <summary>
        /// Set the List of Meshes Ids User Selected
        /// </summary>
        /// <param name="meshIDs"></param>
        public void SetMeshIDs(List<Guid> meshIDs)
        {
            // Stores the caller's list reference; null or empty input leaves MeshesId unchanged.
            if (meshIDs != null)
                if (meshIDs.Count > 0)
                    MeshesId = meshIDs;
        }

        /// <summary>
        /// Set the List of Surfaces Ids User Selected
        /// </summary>
        /// <param name="surfacesIDs"></param>
        public void SetSurfacesIDs(List<Guid> surfacesIDs)
        {
            // Stores the caller's list reference; null or empty input leaves SurfacesId unchanged.
            if (surfacesIDs != null)
                if (surfacesIDs.Count > 0)
                    SurfacesId = surfacesIDs;
        }

        /// <summary>
        /// Clears all four lists in place and then sorts each ID by the type of its document
        /// geometry, testing Mesh, Surface, Brep and Curve in that order. IDs not found in the
        /// document, or holding other geometry, are dropped.
        /// </summary>
        public void SetObjectsIDs(List<Guid> objectsIDs)
        {
            MeshesId.Clear();
            BrepsId.Clear();
            CurvesId.Clear();
            SurfacesId.Clear();

            foreach (Guid guid in objectsIDs)
            {
                var rhinoObject = ElementsApp.RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (rhinoObject != null)
                {
                    if (rhinoObject.Geometry is Mesh)
                    {
                        MeshesId.Add(guid);
                    }
                    else if (rhinoObject.Geometry is Surface)
                    {
                        SurfacesId.Add(guid);
                    }
                    else if (rhinoObject.Geometry is Brep)
                    {
                        BrepsId.Add(guid);
                    }
                    else if (rhinoObject.Geometry is Curve)
                    {
                        CurvesId.Add(guid);
                    }
                }
            }
        }

        /// <summary>
        /// Unlocks every stored object when LockElements is true, ignoring the result;
        /// RefreshControl, ResetControl and Dispose call it.
        /// </summary>
        public void UnlockObjects()
        {
            if (ObjectsId != null)
            {
                if (ObjectsId.Any())
                {
                    if (LockElements)
                    {
                        foreach (Guid item in ObjectsId)
                        {
                            var unlock = ElementsApp.RhinoDoc.ActiveDoc.Objects.Unlock(item, true);
                        }
                    }
                }
            }
        }

        #endregion

        #region Load / Collect / Save

        /// <summary>
        /// Reset
        /// </summary>
        public void ResetControl()
        {
            // When a pick is running, keystrokes from a string resource are sent to Rhino's
            // command line. Then the objects are unlocked and shown, the lists, image and texture
            // are cleared, the checker background is restored, the control repaints, the viewport
            // prompt is removed and DeletedGeometry fires.
            if (isRunning)
            {
                ElementsApp.RhinoApp.SendKeystrokes(StringResolver.GetString(2567), true);
            }

            // Unlocking and showing run before the lists are replaced, since both walk ObjectsId.
            UnlockObjects();
            RelockHideObjects();

            // New lists are created rather than cleared, so lists handed out or passed in earlier
            // keep their contents.
            CurvesId = new List<Guid>();
            BrepsId = new List<Guid>();
            MeshesId = new List<Guid>();
            SurfacesId = new List<Guid>();

            ImagePath = null;
            // The field is cleared directly, because the Texture setter ignores null.
            _texture = null;
            TextureName = string.Empty;
            BackgroundImage = ImageResources2.Background_quadrats;

            Refresh();

            ShowTextInViewportControl(false);

            if (DeletedGeometry != null)
            {
                DeletedGeometry(this, null);
            }
        }

        /// <summary>
        /// Load Rhino Pre-selected Objs, without use the select method.
        /// </summary>
        public void LoadRhinoPreSelectedGeometry(List<GeometryTypeEnum> exclude = null, bool keepSelection = true)
        {
            // Reads the document's current selection without lights or grips, keeps the objects
            // that match GeometryType, stores them through the setters, optionally reselects,
            // renders a preview and raises SelectedGeometry. When nothing matches, or GeometryType
            // has no case below, it returns without raising any event.
            var rhinoObjects = ElementsApp.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            List<Guid> z = new List<Guid>();

            var objs = rhinoObjects.ToList();

            foreach (RhinoObject r in objs)
            {
                // The type test also skips null entries.
                if (r is RhinoObject)
                {
                    switch (GeometryType)
                    {
                        case GeometryTypeEnum.Surface:
                            if (r.ObjectType != ObjectType.Surface) continue;
                            z.Add(r.Id);
                            break;
                        case GeometryTypeEnum.Mesh:
                            if (r.ObjectType != ObjectType.Mesh) continue;
                            z.Add(r.Id);
                            break;
                        case GeometryTypeEnum.Brep:
                            if (r.ObjectType != ObjectType.Brep && r.ObjectType != ObjectType.Extrusion)
                                continue;
                            z.Add(r.Id);
                            break;
                        case GeometryTypeEnum.MeshOrBrep:
                            if (r.ObjectType != ObjectType.Brep &&
                                r.ObjectType != ObjectType.Extrusion &&
                                r.ObjectType != ObjectType.Mesh) continue;
                            z.Add(r.Id);
                            break;
                        case GeometryTypeEnum.Curve:
                            if (r.ObjectType != ObjectType.Curve) continue;
                            z.Add(r.Id);
                            break;
                        // Without an exclude list every selected object is taken. With one, only
                        // meshes, curves, surfaces, breps and extrusions whose kind is not listed
                        // are added. Example: exclude = [Mesh] keeps curves, surfaces, breps and
                        // extrusions, and skips meshes and points.
                        case GeometryTypeEnum.Any:

                            if (exclude == null)
                            {
                                z.Add(r.Id);
                            }
                            else
                            {
                                if (r.ObjectType == ObjectType.Mesh)
                                    if (!exclude.Contains(GeometryTypeEnum.Mesh) && (GeometryType == GeometryTypeEnum.Any || GeometryType == GeometryTypeEnum.Mesh))
                                        z.Add(r.Id);

                                if (r.ObjectType == ObjectType.Curve)
                                    if (!exclude.Contains(GeometryTypeEnum.Curve))
                                        z.Add(r.Id);

                                if (r.ObjectType == ObjectType.Surface)
                                    if (!exclude.Contains(GeometryTypeEnum.Surface))
                                        z.Add(r.Id);

                                if (r.ObjectType == ObjectType.Brep || r.ObjectType == ObjectType.Extrusion)
                                    if (!exclude.Contains(GeometryTypeEnum.Brep))
                                        z.Add(r.Id);
                            }
                            break;
                    }
                }
            }

            if (!z.Any()) return;

            // Curve stores a copy of z; Brep, Surface and Mesh store z itself; Any and MeshOrBrep
            // re-sort through SetObjectsIDs. A single-kind setter leaves the lists of other kinds
            // as they were.
            switch (GeometryType)
            {
                case GeometryTypeEnum.Curve:
                    SetCurveIDs(z);
                    break;
                case GeometryTypeEnum.Brep:
                    SetBrepIDs(z);
                    break;
                case GeometryTypeEnum.Surface:
                    SetSurfacesIDs(z);
                    break;
                case GeometryTypeEnum.Mesh:
                    SetMeshIDs(z);
                    break;
                case GeometryTypeEnum.Any:
                    SetObjectsIDs(z);
                    break;
                case GeometryTypeEnum.MeshOrBrep:
                    SetObjectsIDs(z);
                    break;
            }

            // Reselects every object that was selected, including those not stored.
            if (keepSelection)
            {
                foreach (RhinoObject rhinoObject in objs)
                {
                    var ux = ElementsApp.RhinoDoc.ActiveDoc.Objects.Select(rhinoObject.Id, true);
                }
            }

            // Same preview rendering as RefreshControl, including the temporary auto-gumball
            // switch.
            if (z.Count > 0)
            {
                bool ok = ElementsApp.ApplicationSettings.ModelAidSettings.AutoGumballEnabled;

                if (ok)
                {
                    ElementsApp.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = false;
                }

                ShowTextInViewportControl(false);

                ElementsApp.RhinoDoc.ActiveDoc.Views.Redraw();
                Bitmap preview;
                var drawed = Graphical.GetPreviewImage(z, Width, Height, out preview);
                BackgroundImage = preview;
                if (ok)
                {
                    ElementsApp.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = true;
                }
            }

            if (SelectedGeometry != null)
            {
                SelectedGeometry(this, null);
            }
        }

        #endregion

        #region Viewport text

        /// <summary>
        /// Draws only in the active view: CustomDisplayText when it is non-empty, otherwise message
        /// if set, in black 14-point default font at height 15. The out locals Width and Height
        /// shadow the control's own properties inside this method.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            int X, Y, Width, Height, Near, Far;
            var jhs = e.Viewport.GetScreenPort(out X, out Y, out Width, out Height,
                out Near, out Far);
            var centroid_X = (X + Y) / 2;

            if (e.RhinoDoc.Views.ActiveView == e.Display.Viewport.ParentView)
            {
                if (CustomDisplayText != string.Empty)
                {
                    e.Display.Draw2dText(CustomDisplayText, Color.Black, new Point2d(centroid_X, 15), true, 14,
                                                            ElementsApp.ApplicationSettings.AppearanceSettings.DefaultFontFaceName);
                }
                else if (message != null)
                {
                    e.Display.Draw2dText(message, Color.Black, new Point2d(centroid_X, 15), true, 14,
                                                        ElementsApp.ApplicationSettings.AppearanceSettings.DefaultFontFaceName);
                }
            }
        }

        #endregion

        #region Paint - Draw

        /// <summary>
        /// The state colour is green with any stored ID, red when empty and required, coral when
        /// empty and optional. The icon is the trash can when the control is optional and filled,
        /// otherwise chosen per GeometryType. The hovered corner circle is filled red while pressed
        /// and orange otherwise.
        /// </summary>
        private void Control_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            Color backgroundButtonColor = Color.Red;

            if (ObjectsId.Count > 0)
            {
                backgroundButtonColor = Color.Green;
            }
            else if (!Required)
            {
                backgroundButtonColor = Color.Coral;
            }

            // A 2-pixel pen in the state colour draws both corner circles and the border.
            var solidColorBrush = new Pen(new SolidBrush(backgroundButtonColor), 2f);
            var optionsHoverColor = Brushes.Orange;
            var buttonHoverColor = Brushes.Red;
            Image img;

            if (!Required && HasElements)
            {
                img = ImageResources2.ICO_SELECTBUTTON_TRASH;
            }
            else
            {
                switch (GeometryType)
                {
                    case GeometryTypeEnum.Any:
                        img = ImageResources2.ICO_SELECTBUTTON_ANY;
                        break;
                    case GeometryTypeEnum.Curve:
                        img = ImageResources2.ICO_SELECTBUTTON_CURVE;
                        break;
                    case GeometryTypeEnum.Mesh:
                        img = ImageResources2.ICO_SELECTBUTTON_MESH;
                        break;
                    case GeometryTypeEnum.Brep:
                        img = ImageResources2.ICO_SELECTBUTTON_BOX;
                        break;
                    case GeometryTypeEnum.Surface:
                        img = ImageResources2.ICO_SELECTBUTTON_SURFACE;
                        break;
                    case GeometryTypeEnum.Image:
                        img = ImageResources2.image;
                        break;
                    default:
                        img = ImageResources2.ICO_SELECTBUTTON_ANY;
                        break;
                }
            }

            // The 45x45 circle extends past the bottom-right edge. For a 75x75 control it spans
            // (45,45) to (90,90), so only its top-left quarter shows, with the icon drawn at
            // (52,52).
            var rectBox1Loc = new Point(Width - 30, Height - 30);

            var centralRect = new Rectangle(rectBox1Loc, new Size(45, 45));

            if (img != null)
            {
                if (_highlighted == StageKind.First)
                    e.Graphics.FillEllipse(_isMouseDown ? buttonHoverColor : optionsHoverColor, centralRect);
                e.Graphics.DrawImage(img, new Point(Width - 23, Height - 23));
            }
            // A 360-degree sweep draws the full circle outline; clipping leaves only the visible
            // arc.
            e.Graphics.DrawArc(solidColorBrush, centralRect, 270, 360);

            if (ShowFlipButton)
            {
                // The flip circle starts at x = -15, so only its top-right part shows in the
                // bottom-left corner.
                var rectBox1Loc6 = new Point(-15, Height - 30);
                var centralRect6 = new Rectangle(rectBox1Loc6, new Size(45, 45));

                if (_highlighted == StageKind.Second)
                    e.Graphics.FillEllipse(_isMouseDown ? buttonHoverColor : optionsHoverColor, centralRect6);

                e.Graphics.DrawArc(solidColorBrush, centralRect6, 180, 270);
                e.Graphics.DrawImage(ImageResources2.ICO_SELECTBUTTON_FLIP, new Point(4, Height - 25));
            }

            // All three branches draw the same rectangle with the same pen, so only the pen colour
            // chosen above shows the state.
            var rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
            if (ObjectsId.Count > 0)
            {
                e.Graphics.DrawRectangle(solidColorBrush, rectangle);
            }
            else if (Required)
            {
                e.Graphics.DrawRectangle(solidColorBrush, rectangle);
            }
            else
            {
                e.Graphics.DrawRectangle(solidColorBrush, rectangle);
            }
        }
        #endregion

        #region Mouse_Move

        /// <summary>
        /// The tooltip is rebuilt on every move, but the control repaints only when the zone
        /// changes.
        /// </summary>
        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            var old = _highlighted;
            _highlighted = CurrentHighlighted(e.Location);
            GeometryType_EnumColoring();

            if (old != _highlighted)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Leaving sets Fifth, which clears the tooltip and the corner highlight, and drops the
        /// pressed state.
        /// </summary>
        private void Control_MouseLeave(object sender, EventArgs e)
        {
            _highlighted = StageKind.Fifth;
            _isMouseDown = false;
            Refresh();
        }

        #endregion

        #region Mouse_Select

        /// <summary>
        /// Repaints so the hovered corner turns red while the button is held.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            _isMouseDown = true;
            Refresh();
        }

        /// <summary>
        /// A release at exactly (0,0) is ignored. Otherwise the zone is recomputed from the release
        /// point, so a press that drags out of the control and is released outside does nothing but
        /// repaint.
        /// </summary>
        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Location == Point.Empty)
            {
                return;
            }

            _highlighted = CurrentHighlighted(e.Location);

            // Inside the control, Using is raised first so other instances drop their viewport
            // prompt. Example: an optional Curve control that holds curves is cleared by a
            // main-area click, while a required one starts a new pick; an empty Image control
            // opens the file dialog. Top corners do nothing beyond raising Using.
            if (_highlighted != StageKind.Fifth)
            {
                clicks++;

                if (Using != null)
                    Using(this, null);

                if (_highlighted == StageKind.First || _highlighted == StageKind.None)
                {
                    if (WorkAsButton)
                    {
                        if (SelectedGeometry != null)
                        {
                            SelectedGeometry(this, null);
                        }
                    }
                    else if (Required || (!HasElements))
                    {
                        if (GeometryType != GeometryTypeEnum.Image)
                        {
                            RefreshControl();
                        }
                        else
                        {
                            RefreshControlForImages();
                        }
                    }
                    else
                    {
                        ResetControl();
                    }
                }

                // Toggles Flip and passes the new value to OnFlipChanged.
                if (_highlighted == StageKind.Second)
                {
                    Flip = !Flip;
                    if (OnFlipChanged != null)
                        OnFlipChanged(this, new GeometryArgs(Flip));
                }
            }
            // The decrement runs after RefreshControl returns, so clicks stays raised for the
            // whole pick.
            clicks--;
            _isMouseDown = false;
            Refresh();
        }

        /// <summary>
        /// Removes the handlers from the static Using and AddRhinoObject events, which would
        /// otherwise keep this instance reachable, and unlocks stored objects; all of this runs
        /// only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BackgroundImageChanged -= Control_BackgroundImageChanged;
                Using -= Other_GeometrySelector_Using;
                ElementsApp.RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;
                UnlockObjects();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Sets up the tooltip from string resources, a 75x75 transparent control with the checker
        /// background, and wires the Load, Paint and mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            SuperTooltip1 = new SuperTooltip();
            SuspendLayout();
            SuperTooltip1.DefaultTooltipSettings = new SuperTooltipInfo("", "", "", null, null, eTooltipColor.Gray);
            SuperTooltip1.LicenseKey = StringResolver.GetString(2570);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            BackgroundImage = ImageResources2.Background_quadrats;
            DoubleBuffered = true;
            Name = StringResolver.GetString(2643);
            Size = new Size(75, 75);
            SuperTooltip1.SetSuperTooltip(this, new SuperTooltipInfo("", "", StringResolver.GetString(2672), null, null, eTooltipColor.Gray));
            Load += Form1_Load;
            Paint += Control_Paint;
            MouseDown += Control_MouseDown;
            MouseLeave += Control_MouseLeave;
            MouseMove += Control_MouseMove;
            MouseUp += Control_MouseUp;
            ResumeLayout(false);
        }

        #endregion

        #endregion

        #region Enums

        #region GeometryType

        /// <summary>
        /// In the Select Geometry Control, you can specify the type of Geometry you can Select
        /// </summary>
        public enum GeometryTypeEnum
        {
            /// <summary>
            /// Only Any, Curve, Mesh, MeshOrBrep, Brep and Surface set a pick filter in
            /// RefreshControl; Image routes clicks to the file dialog; Image and Texture get zoomed
            /// backgrounds. The other values have no dedicated branch in this class.
            /// </summary>
            Any,
            Curve,
            Mesh,
            Brep,
            Surface,
            Gem,
            GemAndCabochon,
            Image,
            Texture,
            Profile,
            BaseCurve,
            SignetTopCurve,
            SideCurve,
            SecondRing,
            ChannelProfile,
            MaterialMetal,
            MaterialGem,
            Prong,
            GemTemplate,
            MeshOrBrep,
        }

        #endregion

        /// <summary>
        /// Applied after the pick, in RefreshControl's sorting loop: open or closed through
        /// IsClosed, planarity through IsPlanar(), and Any keeps every curve. Only the open and
        /// closed variants also set a pick-time attribute filter, and only when QuantityToSelect is
        /// 2 or more.
        /// </summary>
        public enum CurveTypeEnum
        {
            Any,
            Open,
            Closed,
            Plannar,
            NonPlanar,
            OpenPlanar,
            ClosedPlanar,
            OpenNonPlanar,
            ClosedNonPlanar
        }

        #endregion
    }
}
