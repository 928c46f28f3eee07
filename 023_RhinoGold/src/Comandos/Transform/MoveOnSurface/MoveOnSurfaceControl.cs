/*
 * A panel that places copies of selected Rhino objects on a target mesh, surface, brep or
 * extrusion, oriented to match the target's normal. Selecting geometry in either selector rebuilds
 * one merged target mesh and a source plane under the centre of the objects' bounding box. Preview
 * then runs a point pick constrained to that mesh, and each mouse move turns the cursor position
 * into a plane-to-plane transform. The viewport overlay draws every object under every stored
 * transform. On OK the same transforms go into the document inside one undo record, and the
 * originals are deleted when the switch is on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;
using RhinoGold;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RGLocalization;
using Icons;

namespace RhinoGold.Comandos.Transform.MoveOnSurface
{
    using Transform = Rhino.Geometry.Transform;

    public class MoveOnSurfaceControl : MainRhinoGoldUserControl
    {
        #region "ATTIBUTES"

        /// <summary>
        /// True only while Preview's GetPoint loop runs; KillControl checks it so a close request
        /// during picking ends the pick instead of closing the panel.
        /// </summary>
        private bool _isPicking;
        /// <summary>
        /// Source plane: origin at the target-mesh point nearest the objects' bounding-box centre,
        /// normal taken from that mesh face. Every preview transform maps from this plane.
        /// </summary>
        private Plane _plane;
        /// <summary>
        /// All target geometry appended into a single mesh, so picking and closest-point queries
        /// work on one object.
        /// </summary>
        private Mesh _mesh;
        /// <summary>
        /// Objects drawn by the overlay; rebuilt in OnDisplaySelectedGeometry and filled in
        /// CalculatePositionOffset.
        /// </summary>
        private List<RhinoObject> _rhinoObjects;
        private Point3d _movePoint;
        /// <summary>
        /// One transform per placed copy; while picking, the last entry is the live one that mouse
        /// moves overwrite.
        /// </summary>
        private List<Transform> _transforms;

        private SelectGeometry gsGeometry;
        private SelectGeometry gsPoint;
        /// <summary>
        /// Starts switched on, so by default the originals are deleted after the copies are
        /// committed.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton swDelete;
        private DevComponents.DotNetBar.LabelX lblDelete;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX swCancel;
        private DevComponents.DotNetBar.ButtonX swOK;
        private DevComponents.DotNetBar.Controls.Slider sliderOffset;
        private DevComponents.DotNetBar.LabelX lblOffset;
        private DevComponents.DotNetBar.LabelX lblObjects;
        private DevComponents.DotNetBar.LabelX lblOrientOnObject;
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelParameters;
        private TableLayoutPanel tableLayoutPanelParameters;
        private Panel panelDelete;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelSelection;
        private Panel panelButtons;
        private DevComponents.DotNetBar.Controls.Line line1;
        private Panel panelContent;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Methods"

        #region "constructor"
        public MoveOnSurfaceControl() : base(Common.comMoveOnSurface)
        {
            InitializeComponent();

            // Delays are in milliseconds: tips stay 5 s and appear after half a second.
            ToolTip ttControl = new ToolTip();
            ThemeColors.SetForegroundColor(groupPanelParameters);
            ttControl.AutoPopDelay = 5000;
            ttControl.InitialDelay = 500;
            ttControl.ReshowDelay = 500;
            ttControl.ShowAlways = true;
            ttControl.SetToolTip(swOK, Localize.sOK);
            ttControl.SetToolTip(btnHelp, Localize.sHelp);
            ttControl.SetToolTip(swCancel, Localize.sCancel);
        }
        #region Form Events
        /// <summary>
        /// Event raised when the user's clicks the cancel button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            // Passing false skips the commit in KillControl, so nothing is added to the document.
            KillControl(false); 
        }
        /// <summary>
        /// Event raised when the user's clicks the preview button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPreviewClicked(object sender, EventArgs e)
        {
            Preview();
        }
        /// <summary>
        /// Event raised when the user's clicks the help button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHelpClicked(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.sHelpMoveOnSurface);
        }
        /// <summary>
        /// Event raised when the user's clicks the ok button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOkClicked(object sender, EventArgs e)
        {            
            // Default argument true commits the stored transforms before closing.
            KillControl();            
        }
        /// <summary>
        /// Event raised when the drawing overlay
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            // Nothing is drawn until both selections have produced the object list.
            if (_rhinoObjects == null || !_rhinoObjects.Any())
                return;

            foreach (var trans in _transforms)
            {
                // Invalid or unset entries are skipped here and again at commit, so a slot that no
                // mouse move has filled yet draws nothing harmful.
                if (trans == Transform.Unset || !trans.IsValid)
                    continue;

                foreach (var o in _rhinoObjects)
                {
                    var rhinoObject = o;
                    // With N transforms and M objects, N×M ghost copies are drawn each frame.
                    e.Display.DrawObject(rhinoObject, trans);
                }
            }
        }
        /// <summary>
        /// Event raised when the control is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlLoad(object sender, EventArgs e)
        {
            SetTopic(Localize.comMoveOnSurface);
            groupPanelParameters.Text = Localize.sParameters;
            lblObjects.Text = Localize.sObjects;
            lblOrientOnObject.Text = Localize.sOrient_on_Object;
            lblDelete.Text = Localize.sDelete_Original;

            // Preview returns early while this list is null, so Preview depends on Load having run
            // first.
            _transforms = new List<Transform>();

            gsGeometry.LoadRhinoPreSelectedGeometry(null, false);
            gsPoint.LoadRhinoPreSelectedGeometry(new List<GeometryType> { GeometryType.Curve }, false);

            // Must stay paired with the removal in KillControl, or the handler keeps drawing after
            // the panel closes.
            DisplayPipeline.DrawOverlay += OnDrawOverlay;
        }
        #endregion
        /// <summary>
        /// CalculatePositionOffset
        /// </summary>
        private void CalculatePositionOffset()
        {
            // Both the objects to move and the target mesh are needed before a source plane can be
            // built.
            if (gsGeometry.RhinoObjects == null || !gsGeometry.RhinoObjects.Any())
                return;

            //reference mesh
            if (_mesh == null)
                return;

            // Empty box grows by union; e.g. boxes [0,0,0]-[2,2,2] and [4,0,0]-[6,2,2] give
            // [0,0,0]-[6,2,2] with centre (3,1,1).
            var box = BoundingBox.Empty;
            foreach (RhinoObject rhinoObject in gsGeometry.RhinoObjects)
            {
                if (rhinoObject == null)
                    continue;

                var ro = rhinoObject;
                var geometry = ro.Geometry;
                if (geometry == null)
                    continue;

                var boundingBox = geometry.GetBoundingBox(true);
                if (!boundingBox.IsValid)
                    continue;

                box.Union(boundingBox);

                // Lazily created; OnDisplaySelectedGeometry normally resets it to an empty list
                // before this runs.
                if (_rhinoObjects == null)
                    _rhinoObjects = new List<RhinoObject>();

                _rhinoObjects.Add(rhinoObject);
            }

            //get move point
            _movePoint = box.Center;

            //get point on mesh
            var meshPoint = _mesh.ClosestMeshPoint(_movePoint, 0);
            // A maximum distance of 0 means no distance limit. If no point is found, _plane keeps
            // its previous value.
            if (meshPoint != null) _plane = new Plane(meshPoint.Point, _mesh.FaceNormals[meshPoint.FaceIndex]);
        }

        /// <summary>
        /// Wired to both selectors, so changing either the objects or the target rebuilds the mesh
        /// and plane.
        /// </summary>
        private void OnDisplaySelectedGeometry(object sender, GeometryArgs e)
        {
            if (!gsGeometry.Objects.Any() || !gsPoint.Objects.Any())
                return;

            // State is rebuilt from scratch on every selection change, discarding the previous
            // target mesh.
            _rhinoObjects = new List<RhinoObject>();
            _mesh = new Mesh();

            foreach (RhinoObject rhinoObject in gsPoint.RhinoObjects)
            {
            	
                #region switch rhinoObject
                if(rhinoObject == null)
                    continue;

                switch (rhinoObject.ObjectType)
                {
                    case ObjectType.Mesh:

                        var mesh = rhinoObject.Geometry as Mesh;
                        if (mesh == null)
                            continue;

                        _mesh.Append(mesh);

                        break;

                    case ObjectType.Surface:

                        var surface = rhinoObject.Geometry as Surface;
                        // Uses the geometry directly when it is already a Brep, otherwise wraps
                        // the surface in a Brep before meshing.
                        var brepFromSurface = rhinoObject.Geometry as Brep ?? Brep.CreateFromSurface(surface);
                        if (brepFromSurface == null)
                            continue;

                        // Yields one mesh per face, each appended into the merged target.
                        var surfaceMesh = Mesh.CreateFromBrep(brepFromSurface);
                        if(surfaceMesh == null || !surfaceMesh.Any())
                            continue;

                        foreach (Mesh m in surfaceMesh)
                            _mesh.Append(m);

                        break;

                    case ObjectType.Brep:

                        var brep = rhinoObject.Geometry as Brep;
                        var bMesh = Mesh.CreateFromBrep(brep);
                        if (bMesh == null || !bMesh.Any())
                            continue;

                        foreach (Mesh m in bMesh)
                            _mesh.Append(m);

                        break;

                    case ObjectType.Extrusion:

                        var extrusion = rhinoObject.Geometry as Extrusion;
                        if (extrusion == null)
                            continue;

                        // Extrusions are meshed through their Brep form, like surfaces and breps.
                        var eBrep = extrusion.ToBrep();
                        var eMesh = Mesh.CreateFromBrep(eBrep);
                        if (eMesh == null || !eMesh.Any())
                            continue;

                        foreach (Mesh m in eMesh)
                            _mesh.Append(m);

                        break;

                    default:
                        // Any other object type clears the target selector.
                        gsPoint.ResetControl();
                        break;
                }
                #endregion
            }

            if (_mesh == null)
                return;

            // Face normals must exist before CalculatePositionOffset reads FaceNormals at the
            // closest face.
            _mesh.FaceNormals.ComputeFaceNormals();

            if (gsGeometry.RhinoObjects.Count > 0) CalculatePositionOffset();         
        }            
        #endregion

        #region Overrides

        public override void KillControl(bool addToDoc = true)
        {
            // Sending Enter makes GetPoint return a non-point result, which ends Preview's loop.
            // The panel stays open, so a second click is needed to close.
            if (_isPicking)
            {
                RhinoApp.SendKeystrokes("_Enter",true);
                return;
            }

            DisplayPipeline.DrawOverlay -= OnDrawOverlay;

            if (addToDoc)
            {
                var rhinoObject = gsGeometry.RhinoObjects;
                // Commits only when objects are selected and at least one transform was recorded.
                if (rhinoObject.Any() && _transforms.Count > 0)
                {
                    // Wrapping all transforms and deletions in one record lets a single undo
                    // reverse the whole operation.
                    var urId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMoveOnSurface);

                    foreach (var trans in _transforms)
                    {
                        if (trans == Transform.Unset || !trans.IsValid)
                            continue;

                        foreach (RhinoObject o in rhinoObject)
                            RhinoDoc.ActiveDoc.Objects.TransformWithHistory(o, trans);
                    }

                    // Deletion runs after all transforms, so every copy is built from the original
                    // before the original is removed.
                    if (swDelete.Value)
                    {
                        foreach (RhinoObject o in rhinoObject)
                            RhinoDoc.ActiveDoc.Objects.Delete(o, true);
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(urId);
                }
            }
            
            base.KillControl(addToDoc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Preview
        /// <summary>
        /// Transforms accumulate across repeated Preview runs, because _transforms is never cleared
        /// here.
        /// </summary>
        private void Preview()
        {
            if (_transforms == null)
                return;

            if (_mesh == null)
                return;

            _isPicking = true;
            var gp = new GetPoint();
            gp.SetCommandPrompt(Localize.sPick_a_point);
            gp.MouseMove += OnGetPointMouseMove;
            // The second argument disallows picks off the mesh, so e.Point always lies on the
            // target.
            gp.Constrain(_mesh, false);
            // Live slot that OnGetPointMouseMove overwrites until a point is accepted.
            _transforms.Add(new Transform());
            RhinoApp.SetFocusToMainWindow();
            Rhino.RhinoApp.ReleaseMouseCapture();
            var get = gp.Get();
            // Each accepted point freezes the current slot and appends a new live one.
            while (get == GetResult.Point)
            {
                _transforms.Add(new Transform());
                RhinoApp.SetFocusToMainWindow();
                Rhino.RhinoApp.ReleaseMouseCapture();
                get = gp.Get();
            }
            // Drops the trailing live slot that was never confirmed. Example: two picks then Enter
            // leave three slots; removing one keeps two.
            _transforms.RemoveAt(_transforms.Count - 1);
            gp.MouseMove -= OnGetPointMouseMove;
            _isPicking = false;
        }

        private void OnGetPointMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (_mesh == null || e.Point == Point3d.Unset)
                return;

            var point = _mesh.ClosestMeshPoint(e.Point, 0);
            if (point == null)
                return;

            // Normal interpolated at the hit point, so orientation follows the surface smoothly
            // across faces.
            var normal = _mesh.NormalAt(point);

            //plane copy
            var target = _plane;
            // Rotates the copy around its own origin so its normal matches the surface normal,
            // then moves it onto the cursor point.
            var xform = Transform.Rotation(target.Normal, normal, target.Origin);
            target.Transform(xform);
            target.Origin = e.Point;

            // Maps objects from the source plane onto the oriented plane at the cursor, replacing
            // the live slot.
            _transforms[_transforms.Count - 1] = Transform.PlaneToPlane(_plane, target);
        } 
        #endregion  
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout and wires the events: both selectors to OnDisplaySelectedGeometry, the
        /// buttons to their handlers and Load to OnControlLoad. The offset slider and its label are
        /// created disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveOnSurfaceControl));
            gsGeometry = new SelectGeometry();
            gsPoint = new SelectGeometry();
            swDelete = new DevComponents.DotNetBar.Controls.SwitchButton();
            lblDelete = new DevComponents.DotNetBar.LabelX();
            btnHelp = new DevComponents.DotNetBar.ButtonX();
            swCancel = new DevComponents.DotNetBar.ButtonX();
            swOK = new DevComponents.DotNetBar.ButtonX();
            sliderOffset = new DevComponents.DotNetBar.Controls.Slider();
            lblOffset = new DevComponents.DotNetBar.LabelX();
            lblObjects = new DevComponents.DotNetBar.LabelX();
            lblOrientOnObject = new DevComponents.DotNetBar.LabelX();
            btnPreview = new DevComponents.DotNetBar.ButtonX();
            groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutPanelParameters = new TableLayoutPanel();
            panelDelete = new Panel();
            tableLayoutPanelMain = new TableLayoutPanel();
            tableLayoutPanelSelection = new TableLayoutPanel();
            panelButtons = new Panel();
            line1 = new DevComponents.DotNetBar.Controls.Line();
            panelContent = new Panel();
            groupPanelParameters.SuspendLayout();
            tableLayoutPanelParameters.SuspendLayout();
            panelDelete.SuspendLayout();
            tableLayoutPanelMain.SuspendLayout();
            tableLayoutPanelSelection.SuspendLayout();
            panelButtons.SuspendLayout();
            panelContent.SuspendLayout();
            SuspendLayout();
            // 
            // gsGeometry
            // 
            gsGeometry.BackColor = Color.Transparent;
            gsGeometry.BackgroundImage = (Image)resources.GetObject("gsGeometry.BackgroundImage");
            gsGeometry.BailCurve = null;
            gsGeometry.BaseCurve = null;
            gsGeometry.ChannelProfile = null;
            gsGeometry.CurveType = CurveType.Any;
            gsGeometry.CustomDisplayText = null;
            gsGeometry.CustomToolTipBottomLeftText = null;
            gsGeometry.CustomToolTipBottomRightText = null;
            gsGeometry.CustomToolTipMainText = null;
            gsGeometry.CustomToolTipTopLeftText = null;
            gsGeometry.CustomToolTipTopRightText = null;
            gsGeometry.Dock = DockStyle.Fill;
            gsGeometry.Flash = true;
            gsGeometry.Flip = false;
            gsGeometry.GemTemplate = null;
            gsGeometry.GeometryType = GeometryType.Any;
            gsGeometry.HideElements = false;
            gsGeometry.HideMainButton = false;
            gsGeometry.ImagePath = null;
            gsGeometry.IsSelecting = false;
            gsGeometry.LoadDefaultElement = true;
            gsGeometry.Location = new System.Drawing.Point(3, 23);
            gsGeometry.LockElements = false;
            gsGeometry.Material = null;
            gsGeometry.Name = "gsGeometry";
            gsGeometry.Profile = null;
            gsGeometry.QuantityInterval = false;
            gsGeometry.QuantityToSelect = 0;
            gsGeometry.Required = true;
            gsGeometry.RhinoMold = false;
            gsGeometry.SecondRing = null;
            gsGeometry.ShankCurve = null;
            gsGeometry.ShowAddButton = false;
            gsGeometry.ShowFlipButton = false;
            gsGeometry.ShowTextInViewport = true;
            gsGeometry.SideCurve = null;
            gsGeometry.SignetTopCurve = null;
            gsGeometry.Size = new Size(563, 77);
            gsGeometry.SubObjectSelection = false;
            gsGeometry.TabIndex = 9;
            gsGeometry.Texture = null;
            gsGeometry.WorkAsButton = false;
            gsGeometry.SelectedGeometry += OnDisplaySelectedGeometry;
            // 
            // gsPoint
            // 
            gsPoint.BackColor = Color.Transparent;
            gsPoint.BackgroundImage = (Image)resources.GetObject("gsPoint.BackgroundImage");
            gsPoint.BailCurve = null;
            gsPoint.BaseCurve = null;
            gsPoint.ChannelProfile = null;
            gsPoint.CurveType = CurveType.Any;
            gsPoint.CustomDisplayText = null;
            gsPoint.CustomToolTipBottomLeftText = null;
            gsPoint.CustomToolTipBottomRightText = null;
            gsPoint.CustomToolTipMainText = null;
            gsPoint.CustomToolTipTopLeftText = null;
            gsPoint.CustomToolTipTopRightText = null;
            gsPoint.Dock = DockStyle.Fill;
            gsPoint.Flash = true;
            gsPoint.Flip = false;
            gsPoint.GemTemplate = null;
            gsPoint.GeometryType = GeometryType.Any;
            gsPoint.HideElements = false;
            gsPoint.HideMainButton = false;
            gsPoint.ImagePath = null;
            gsPoint.IsSelecting = false;
            gsPoint.LoadDefaultElement = true;
            gsPoint.Location = new System.Drawing.Point(572, 23);
            gsPoint.LockElements = false;
            gsPoint.Material = null;
            gsPoint.Name = "gsPoint";
            gsPoint.Profile = null;
            gsPoint.QuantityInterval = false;
            gsPoint.QuantityToSelect = 0;
            gsPoint.Required = true;
            gsPoint.RhinoMold = false;
            gsPoint.SecondRing = null;
            gsPoint.ShankCurve = null;
            gsPoint.ShowAddButton = false;
            gsPoint.ShowFlipButton = false;
            gsPoint.ShowTextInViewport = true;
            gsPoint.SideCurve = null;
            gsPoint.SignetTopCurve = null;
            gsPoint.Size = new Size(563, 77);
            gsPoint.SubObjectSelection = false;
            gsPoint.TabIndex = 10;
            gsPoint.Texture = null;
            gsPoint.WorkAsButton = false;
            gsPoint.SelectedGeometry += OnDisplaySelectedGeometry;
            // 
            // swDelete
            // 
            swDelete.Anchor = AnchorStyles.Left;
            swDelete.BackColor = Color.Transparent;
            swDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            swDelete.Location = new System.Drawing.Point(1055, 16);
            swDelete.Name = "swDelete";
            swDelete.Size = new Size(65, 20);
            swDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            swDelete.TabIndex = 11;
            swDelete.Value = true;
            swDelete.ValueObject = "Y";
            // 
            // lblDelete
            // 
            lblDelete.BackColor = Color.Transparent;
            lblDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblDelete.Dock = DockStyle.Fill;
            lblDelete.Location = new System.Drawing.Point(0, 0);
            lblDelete.Name = "lblDelete";
            lblDelete.Size = new Size(200, 47);
            lblDelete.TabIndex = 12;
            lblDelete.Text = "Delete Original";
            // 
            // btnHelp
            // 
            btnHelp.AccessibleRole = AccessibleRole.PushButton;
            btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnHelp.Dock = DockStyle.Left;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new System.Drawing.Point(56, 0);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(28, 36);
            btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnHelp.TabIndex = 117;
            btnHelp.Click += OnHelpClicked;
            // 
            // swCancel
            // 
            swCancel.AccessibleRole = AccessibleRole.PushButton;
            swCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            swCancel.Dock = DockStyle.Left;
            swCancel.Image = (Image)resources.GetObject("swCancel.Image");
            swCancel.Location = new System.Drawing.Point(28, 0);
            swCancel.Name = "swCancel";
            swCancel.Size = new Size(28, 36);
            swCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            swCancel.TabIndex = 116;
            swCancel.Click += OnCancelClicked;
            // 
            // swOK
            // 
            swOK.AccessibleRole = AccessibleRole.PushButton;
            swOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            swOK.Dock = DockStyle.Left;
            swOK.Image = (Image)resources.GetObject("swOK.Image");
            swOK.Location = new System.Drawing.Point(0, 0);
            swOK.Name = "swOK";
            swOK.Size = new Size(28, 36);
            swOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            swOK.TabIndex = 115;
            swOK.Click += OnOkClicked;
            // 
            // sliderOffset
            // 
            sliderOffset.BackColor = Color.Transparent;
            sliderOffset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            sliderOffset.Dock = DockStyle.Fill;
            sliderOffset.Enabled = false;
            sliderOffset.LabelVisible = false;
            sliderOffset.Location = new System.Drawing.Point(529, 3);
            sliderOffset.Name = "sliderOffset";
            sliderOffset.Size = new Size(520, 47);
            sliderOffset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            sliderOffset.TabIndex = 118;
            sliderOffset.Value = 0;
            sliderOffset.Visible = false;
            // 
            // lblOffset
            // 
            lblOffset.BackColor = Color.Transparent;
            lblOffset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblOffset.Dock = DockStyle.Fill;
            lblOffset.Enabled = false;
            lblOffset.Location = new System.Drawing.Point(0, 0);
            lblOffset.Name = "lblOffset";
            lblOffset.Size = new Size(200, 47);
            lblOffset.TabIndex = 119;
            lblOffset.Text = "Offset";
            lblOffset.Visible = false;
            // 
            // lblObjects
            // 
            lblObjects.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblObjects.Dock = DockStyle.Fill;
            lblObjects.Location = new System.Drawing.Point(3, 3);
            lblObjects.Name = "lblObjects";
            lblObjects.Size = new Size(563, 14);
            lblObjects.TabIndex = 120;
            lblObjects.Text = "Objects";
            lblObjects.TextAlignment = StringAlignment.Center;
            // 
            // lblOrientOnObject
            // 
            lblOrientOnObject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblOrientOnObject.Dock = DockStyle.Fill;
            lblOrientOnObject.Location = new System.Drawing.Point(572, 3);
            lblOrientOnObject.Name = "lblOrientOnObject";
            lblOrientOnObject.Size = new Size(563, 14);
            lblOrientOnObject.TabIndex = 121;
            lblOrientOnObject.Text = "Orient on Object";
            lblOrientOnObject.TextAlignment = StringAlignment.Center;
            // 
            // btnPreview
            // 
            btnPreview.AccessibleRole = AccessibleRole.PushButton;
            btnPreview.BackColor = Color.Transparent;
            btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnPreview.Dock = DockStyle.Left;
            btnPreview.Image = Properties.Resources.preview;
            btnPreview.Location = new System.Drawing.Point(92, 0);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new Size(33, 36);
            btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnPreview.TabIndex = 125;
            btnPreview.Click += OnPreviewClicked;
            // 
            // groupPanelParameters
            // 
            groupPanelParameters.CanvasColor = SystemColors.Control;
            groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanelParameters.Controls.Add(tableLayoutPanelParameters);
            groupPanelParameters.DisabledBackColor = Color.Empty;
            groupPanelParameters.Dock = DockStyle.Fill;
            groupPanelParameters.Location = new System.Drawing.Point(3, 112);
            groupPanelParameters.Name = "groupPanelParameters";
            groupPanelParameters.Size = new Size(1138, 74);
            groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanelParameters.Style.BackColorGradientAngle = 90;
            groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelParameters.Style.BorderBottomWidth = 1;
            groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelParameters.Style.BorderLeftWidth = 1;
            groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelParameters.Style.BorderRightWidth = 1;
            groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelParameters.Style.BorderTopWidth = 1;
            groupPanelParameters.Style.CornerDiameter = 4;
            groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanelParameters.TabIndex = 126;
            groupPanelParameters.Text = "Parameters";
            // 
            // tableLayoutPanelParameters
            // 
            tableLayoutPanelParameters.ColumnCount = 3;
            tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanelParameters.Controls.Add(panelDelete, 0, 0);
            tableLayoutPanelParameters.Controls.Add(sliderOffset, 1, 0);
            tableLayoutPanelParameters.Controls.Add(swDelete, 2, 0);
            tableLayoutPanelParameters.Dock = DockStyle.Fill;
            tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            tableLayoutPanelParameters.RowCount = 1;
            tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelParameters.Size = new Size(1132, 53);
            tableLayoutPanelParameters.TabIndex = 130;
            // 
            // panelDelete
            // 
            panelDelete.Controls.Add(lblOffset);
            panelDelete.Controls.Add(lblDelete);
            panelDelete.Location = new System.Drawing.Point(3, 3);
            panelDelete.Name = "panelDelete";
            panelDelete.Size = new Size(200, 47);
            panelDelete.TabIndex = 120;
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelMain.BackColor = Color.Transparent;
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelSelection, 0, 0);
            tableLayoutPanelMain.Controls.Add(groupPanelParameters, 0, 1);
            tableLayoutPanelMain.Location = new System.Drawing.Point(1, 3);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 2;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 109F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            tableLayoutPanelMain.Size = new Size(1144, 188);
            tableLayoutPanelMain.TabIndex = 127;
            // 
            // tableLayoutPanelSelection
            // 
            tableLayoutPanelSelection.BackColor = Color.Transparent;
            tableLayoutPanelSelection.ColumnCount = 2;
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.Controls.Add(lblObjects, 0, 0);
            tableLayoutPanelSelection.Controls.Add(lblOrientOnObject, 1, 0);
            tableLayoutPanelSelection.Controls.Add(gsGeometry, 0, 1);
            tableLayoutPanelSelection.Controls.Add(gsPoint, 1, 1);
            tableLayoutPanelSelection.Dock = DockStyle.Fill;
            tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelSelection.Name = "tableLayoutPanelSelection";
            tableLayoutPanelSelection.RowCount = 2;
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelSelection.Size = new Size(1138, 103);
            tableLayoutPanelSelection.TabIndex = 128;
            // 
            // panelButtons
            // 
            panelButtons.Controls.Add(btnPreview);
            panelButtons.Controls.Add(line1);
            panelButtons.Controls.Add(btnHelp);
            panelButtons.Controls.Add(swCancel);
            panelButtons.Controls.Add(swOK);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Location = new System.Drawing.Point(0, 724);
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new Size(1153, 36);
            panelButtons.TabIndex = 129;
            // 
            // line1
            // 
            line1.Dock = DockStyle.Left;
            line1.ForeColor = Color.Silver;
            line1.Location = new System.Drawing.Point(84, 0);
            line1.Name = "line1";
            line1.Size = new Size(8, 36);
            line1.TabIndex = 126;
            line1.Text = "line1";
            line1.VerticalLine = true;
            // 
            // panelContent
            // 
            panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelContent.AutoScroll = true;
            panelContent.Controls.Add(tableLayoutPanelMain);
            panelContent.Location = new System.Drawing.Point(2, 21);
            panelContent.Name = "panelContent";
            panelContent.Size = new Size(1148, 703);
            panelContent.TabIndex = 130;
            // 
            // MoveOnSurfaceControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panelContent);
            Controls.Add(panelButtons);
            Name = "MoveOnSurfaceControl";
            Size = new Size(1153, 760);
            Load += OnControlLoad;
            Controls.SetChildIndex(panelButtons, 0);
            Controls.SetChildIndex(panelContent, 0);
            groupPanelParameters.ResumeLayout(false);
            tableLayoutPanelParameters.ResumeLayout(false);
            panelDelete.ResumeLayout(false);
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelSelection.ResumeLayout(false);
            panelButtons.ResumeLayout(false);
            panelContent.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
