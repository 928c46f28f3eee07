/*
 * Places selected Brep objects around a ring circle, previews the result and can add it to the
 * active Rhino document. A circle with the selector's radius, standing in the world XZ plane,
 * carries a gumball, and the gumball position and the angle box are kept in step. Dragging the
 * gumball writes the angle, and entering an angle moves the gumball through RotateGumBall. Every
 * parameter change rebuilds RingByObjectParameters and recomputes a preview, which the display
 * pipeline handlers draw each frame. KillControl ends the session and can commit the result as one
 * undo step. It must run to remove the pipeline handlers and dispose the gumball.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using static EvroTra.Kernel;
using EvroTra.Tools;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System.ComponentModel;
using Rhino.DocObjects;
using Extension_Library;
using Icons;

namespace RhinoGold.Comandos.Jewellery.RingByObject
{
    /// 22-02-13 
    /// 22-01-12
    /// 20-12-15
    /// 17-09-10
    public class UserControlRingByObjects : MainRhinoGoldUserControl
    {
        #region Class Members
        /// <summary>
        /// 30-11-12
        /// </summary>
        private readonly GumballOnCurve _gumballOnCurve;

        /// <summary>
        /// 22-02-13 
        /// 30-11-12
        /// </summary>
        private readonly RingByObjects _ringByObjects;

        /// <summary>
        /// 30-11-12
        /// </summary>
        private bool _flag;

        private DevComponents.DotNetBar.ButtonX _buttonXHelp;
        private DevComponents.DotNetBar.ButtonX _buttonXCancel;
        private DevComponents.DotNetBar.ButtonX _buttonXAccept;
        private SelectGeometry _selectGeometryControl;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelRegion;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelParameters;
        /// <summary>
        /// Angle in degrees, written by the drag handler and read by RotateGumBall; the rotation
        /// applied to the reference line is half this value.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown angleInput;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchButtonFlip;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchButtonRotateX;
        private UserControlRingSelector _userControlRingSelector;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelParameters;
        private System.Windows.Forms.PictureBox _pictureBoxFlip;
        private System.Windows.Forms.PictureBox _pictureBoxReverse;
        private System.Windows.Forms.PictureBox _pictureBoxAngle;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelMain;
        private System.Windows.Forms.Panel _panelButtons;
        private System.Windows.Forms.PictureBox _pictureBoxMirrorX;
        private System.Windows.Forms.PictureBox _pictureBoxMirrorY;
        private System.Windows.Forms.PictureBox _pictureBoxMirrorZ;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchButtonMirrorX;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchButtonMirrorY;
        private DevComponents.DotNetBar.Controls.SwitchButton _switchButtonMirrorZ;
        private System.Windows.Forms.PictureBox _pictureBoxDeleteOriginals;
        /// <summary>
        /// When on at accept, the selected originals are deleted inside the same undo record as the
        /// new objects.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton _buttonItemDeleteOriginals;
        private System.Windows.Forms.Panel _panelContent;
        private System.ComponentModel.IContainer components = null;

        #endregion Class Members

        #region Constructor

        /// <summary>
        /// The gumball starts on a circle built from the selector's current radius, so
        /// InitializeComponent must run first to create the selector that GetCurve reads.
        /// </summary>
        public UserControlRingByObjects()
            : base(RGLocalization.Common.comRingByObjects)
        {
            InitializeComponent();

            InitializeText();
            ThemeColors.SetForegroundColor(_groupPanelParameters);
            ThemeColors.SetForegroundColor(_groupPanelRegion);
            _ringByObjects = new RingByObjects();
            _gumballOnCurve = new GumballOnCurve(GetCurve());
            _gumballOnCurve.OnDragging += _gumballOnCurve_OnDragging;
            _gumballOnCurve.OnChange += _gumballOnCurve_OnChange;
            _gumballOnCurve.Enabled = true;

            _userControlRingSelector.OnChanged += _userControlRingSelector_OnChanged;
        }

        /// <summary>
        /// 22-12-13
        /// </summary>
        private void _gumballOnCurve_OnChange(object sender, EventArgs e)
        {
            SetGeometry();
        }
        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _gumballOnCurve_OnDragging(object sender, EventArgs e)
        {
            if (_ringByObjects == null)
                return;

            // This is the vector from the gumball point back to the origin. The plane's normal is
            // X × (−Z) = +Y, or −Y after the flip, so VectorAngle returns a directed angle from 0
            // to 2π measured from the reference axis.
            var axis = new Rhino.Geometry.Vector3d(-_gumballOnCurve.PointOnCurve);
            var plane = new Rhino.Geometry.Plane(Rhino.Geometry.Point3d.Origin, Rhino.Geometry.Vector3d.XAxis, -Rhino.Geometry.Vector3d.ZAxis);

            if (_switchButtonFlip.Value)
                plane.Flip();

            // Doubled to match the halving in RotateGumBall. Example with Flip off: a gumball at
            // (0, 0, r) gives an axis of (0, 0, −r), which is 180° from +Z, so the box shows 360.
            var angle = Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(Rhino.Geometry.Vector3d.VectorAngle(_switchButtonFlip.Value ? -Rhino.Geometry.Vector3d.ZAxis : Rhino.Geometry.Vector3d.ZAxis, axis, plane))) * 2;
            // While _flag is set, _numericUpDown_ValueChanged returns early, so updating the box
            // does not re-rotate the gumball or recompute. The geometry is rebuilt by
            // _gumballOnCurve_OnChange instead.
            _flag = true;
            angleInput.EnsureValue(angle);
            _flag = false;
        }
        #endregion Constructor

        #region Event Handlers
        /// <summary>
        /// 01-12-12
        /// </summary>
        private void _buttonXHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Constants.ConstantHelp.Commands.Jewellery.RingByObject);
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _buttonXCancel_Click(object sender, EventArgs e)
        {
            // Cancel tears down the same way as Accept but adds nothing to the document.
            KillControl(false);
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _buttonXAccept_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// 08-01-13
        /// </summary>
        private void _numericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter re-runs the change handler with the same sender, so the angle is reapplied
            // even when the value did not change.
            if (e.KeyCode == Keys.Return)
                _numericUpDown_ValueChanged(sender, null);
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The angle box and every switch share this handler. The mirror switches call it from
            // both ValueChanged and Click, so one toggle can recompute twice.
            if (_flag || _ringByObjects == null)
                return;

            if (sender == angleInput)
                RotateGumBall(Convert.ToDouble(angleInput.Value));

            // Mirroring across WorldXY keeps the gumball on the point that the unchanged angle
            // names under the flipped convention. Example: rotating −Z about Y by θ gives (−sinθ,
            // 0, −cosθ), which mirrors to (−sinθ, 0, cosθ), the same point as rotating +Z about −Y
            // by θ.
            if (sender == _switchButtonFlip)
                _gumballOnCurve?.Transform(Rhino.Geometry.Transform.Mirror(Rhino.Geometry.Plane.WorldXY));

            SetGeometry();
        }


        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _selectGeometryControl_FinishSelecting(object sender, EventArgs e)
        {
            // The originals stay hidden while the preview is drawn. They are shown again when a
            // new selection starts and in KillControl.
            SetObjectsVisibility(false);
        }


        /// <summary>
        /// 20-12-14
        /// </summary>
        private void _selectGeometryControl_SelectedGeometry(object sender, GeometryArgs e)
        {

            // Hands the new selection to the generator, then places the gumball for the current
            // angle before recomputing.
            _ringByObjects.SetGeometry(_selectGeometryControl.Objects);
            RotateGumBall(Convert.ToDouble(angleInput.Value));
            SetGeometry();

        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _selectGeometryControl_StartSelecting(object sender, EventArgs e)
        {
            SetObjectsVisibility(true);
        }

        /// <summary> 
        /// 30-11-12
        /// </summary>
        private void UserControlRingByObjects_Load(object sender, EventArgs e)
        {
            // The bounding-box events let zoom and clipping include the preview. These three
            // subscriptions are removed only in KillControl.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

            _selectGeometryControl.LoadRhinoPreSelectedGeometry(null, true);
        }


        #endregion Event Handlers

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void _userControlRingSelector_OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            // When the ring size changes, the circle is rebuilt, the gumball is put back at the
            // current angle on it, and the preview is recomputed.
            var curve = GetCurve();

            if (curve == null)
                return;

            _gumballOnCurve.SetCurve(curve);
            RotateGumBall(Convert.ToDouble(angleInput.Value));
            SetGeometry();
        }

        /// <summary>
        /// 04-08-15
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Originals are shown first, so a cancel leaves them visible. On accept with Delete
            // originals on, they are deleted afterwards.
            SetObjectsVisibility(true);

            if (addToDoc)
                if (_ringByObjects != null && _selectGeometryControl.RhinoObjects.Any())
                {
                    // Recomputes with false, where the preview path in SetGeometry passes true,
                    // just before Result is read and added.
                    _ringByObjects.Compute(false);
                    int material = LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultMetalMaterial, true);
                    ObjectAttributes atts = new ObjectAttributes();



                    // The layer and material index are set only inside this branch, that is, when
                    // the fresh attributes do not already take their material from the object.
                    if (atts.MaterialSource != ObjectMaterialSource.MaterialFromObject)
                    {
                        atts.MaterialSource = ObjectMaterialSource.MaterialFromObject;

                        atts.MaterialIndex = material;

                        atts.LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                    }


                    if (_ringByObjects.Result != null)
                    {
                        // One undo record spans the added objects, the deletion of the originals
                        // and the group, so a single undo reverts them together.
                        var record = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(
                            RGLocalization.Localize.sRing_by_Objects);

                        var list = new System.Collections.Generic.List<Guid>();

                        foreach (var item in _ringByObjects.Result)
                            list.Add(Rhino.RhinoDoc.ActiveDoc.Objects.Add(item, atts));

                        if (_buttonItemDeleteOriginals.Value)
                        {
                            Rhino.RhinoDoc.ActiveDoc.Objects.Delete(_selectGeometryControl.ObjectsID, true);
                        }

                        // A group is made only when two or more objects were added.
                        if (list.Count > 1)
                            Rhino.RhinoDoc.ActiveDoc.Groups.Add(list);

                        Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(record);



                    }

                }

            // Teardown runs for accept and cancel alike. It removes the handlers added in the Load
            // handler and the constructor.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            _selectGeometryControl.Dispose();
            _gumballOnCurve.OnDragging -= _gumballOnCurve_OnDragging;
            _gumballOnCurve.OnChange -= _gumballOnCurve_OnChange;
            _gumballOnCurve.Enabled = false;
            _gumballOnCurve.Dispose();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();





            base.KillControl(addToDoc);

        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void SetGeometry()
        {
            // This is the preview path, shared by the gumball change, selection, ring-size and
            // parameter handlers.
            _ringByObjects.Parameters = GetParameters();
            _ringByObjects.Compute(true);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private Rhino.Geometry.Curve GetCurve()
        {
            // Builds a circle around the origin in the plane spanned by X and Z, standing upright
            // and facing Y. For example, radius 8 passes through (8, 0, 0) and (0, 0, 8).
            var radius = _userControlRingSelector.GetRadius();
            var plane = new Rhino.Geometry.Plane(Rhino.Geometry.Point3d.Origin, Rhino.Geometry.Vector3d.XAxis, Rhino.Geometry.Vector3d.ZAxis);
            return new Rhino.Geometry.Circle(plane, radius).ToNurbsCurve();
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private RingByObjectParameters GetParameters()
        {
            // RotateX comes from _switchButtonRotateX. RotateY comes from _switchButtonFlip, the
            // switch shown in the Reverse row.
            var parameters = new RingByObjectParameters
            {
                Radius = _userControlRingSelector.GetRadius(),
                Angle = Convert.ToDouble(angleInput.Value),
                MirrorX = _switchButtonMirrorX.Value,
                MirrorY = _switchButtonMirrorY.Value,
                MirrorZ = _switchButtonMirrorZ.Value,
                RotateX = _switchButtonRotateX.Value,
                RotateY = _switchButtonFlip.Value

            };
            return parameters;
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void SetObjectsVisibility(bool visible)
        {
            // With nothing selected there is nothing to show or hide.
            if (!_selectGeometryControl.ObjectsID.Any())
                return;

            foreach (var guid in _selectGeometryControl.ObjectsID)
                if (visible)
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                else
                    Rhino.RhinoDoc.ActiveDoc.Objects.Hide(guid, true);
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void RotateGumBall(double angle)
        {
            var ptOrigin = Rhino.Geometry.Point3d.Origin;
            var vector = Rhino.Geometry.Vector3d.ZAxis;
            // The reference line runs 100 units from the origin, so it meets only circles with a
            // radius under 100. For larger rings the intersection is empty and the gumball keeps
            // its place.
            var sizeTransform = _switchButtonFlip.Value ? 100 : -100;
            var lineRefPlane = new Rhino.Geometry.Line(ptOrigin, vector * sizeTransform);
            // The slider angle is halved before rotating about Y, or about -Y when Flip is on (the
            // mirror across WorldXY that toggling Flip applies and the drag measures). So the
            // default of 360 turns the line half a turn, and the input limit of 720 turns it back
            // to the start.
            lineRefPlane.Transform(Rhino.Geometry.Transform.Rotation(Rhino.RhinoMath.ToRadians(angle / 2), _switchButtonFlip.Value ? -Rhino.Geometry.Vector3d.YAxis : Rhino.Geometry.Vector3d.YAxis, Rhino.Geometry.Point3d.Origin));
            // Example with Flip off and angle 360: the line starts along −Z, turns 180° about Y to
            // point along +Z, and meets the circle at (0, 0, r). ParameterA of the first hit is
            // that point's parameter on the gumball curve.
            var interCurves = Rhino.Geometry.Intersect.Intersection.CurveCurve(_gumballOnCurve.Curve, lineRefPlane.ToNurbsCurve(), 0.001, 0.001);
            if (interCurves == null || !interCurves.Any())
                return;
            _gumballOnCurve.T = interCurves[0].ParameterA;

        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        private void InitializeText()
        {
            // Titulos
            _groupPanelRegion.Text = RGLocalization.Localize.sRegion;
            _groupPanelParameters.Text = RGLocalization.Localize.sParameters;
            _groupPanelParameters.Text = RGLocalization.Localize.sParameters;
            _groupPanelRegion.Text = RGLocalization.Localize.sRegion;

            SetTopic(RGLocalization.Localize.sRing_by_Objects);

            // Ponemos el texto en los ToolTips
            var tooltipw = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // Inicializar Tips
            tooltipw.SetToolTip(_pictureBoxAngle, RGLocalization.Localize.sAngle);
            tooltipw.SetToolTip(_pictureBoxFlip, RGLocalization.Localize.sFlip);
            tooltipw.SetToolTip(_pictureBoxReverse, RGLocalization.Localize.sReverse);
            tooltipw.SetToolTip(_pictureBoxMirrorX, RGLocalization.Localize.sMirrorH);
            tooltipw.SetToolTip(_pictureBoxMirrorY, RGLocalization.Localize.sMirrorV);
            tooltipw.SetToolTip(_pictureBoxMirrorZ, RGLocalization.Localize.sMirror);
            tooltipw.SetToolTip(_pictureBoxDeleteOriginals, RGLocalization.Localize.sDelete_Original);
            tooltipw.SetToolTip(_buttonXAccept, RGLocalization.Localize.sOK);
            tooltipw.SetToolTip(_buttonXHelp, RGLocalization.Localize.sHelp);
            tooltipw.SetToolTip(_buttonXCancel, RGLocalization.Localize.sCancel);
            // Picture boxes and switches share rows. The RotateX switch sits beside the Flip
            // picture and gets the Flip tip, while _switchButtonFlip sits beside Reverse and gets
            // the Reverse tip.
            tooltipw.SetToolTip(_switchButtonRotateX, RGLocalization.Localize.sFlip);
            tooltipw.SetToolTip(_switchButtonFlip, RGLocalization.Localize.sReverse);
            tooltipw.SetToolTip(_switchButtonMirrorX, RGLocalization.Localize.sMirrorH);
            tooltipw.SetToolTip(_switchButtonMirrorY, RGLocalization.Localize.sMirrorV);
            tooltipw.SetToolTip(_switchButtonMirrorZ, RGLocalization.Localize.sMirror);
            tooltipw.SetToolTip(_buttonItemDeleteOriginals, RGLocalization.Localize.sDelete_Original);
        }
        /// <summary>
        /// 28-06-11
        /// </summary>
        void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (_ringByObjects == null)
                return;
            // Widens the view's bounding box with the preview result so that zoom extents and
            // clipping cover it.
            GeometryDrawer.CalculateBoundingBox(_ringByObjects.Result, e);
        }

        /// <summary>
        /// 30-11-12
        /// </summary>
        void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (_ringByObjects == null)
                return;

            // Draws the current preview in every frame, in the default metal's display material
            // and untransformed.
            GeometryDrawer.DrawGeometry(_ringByObjects.Result, e, RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial(), Rhino.Geometry.Transform.Identity, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components on explicit disposal only; pipeline and gumball cleanup
            // belongs to KillControl.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The angle box ranges from −720 to 720, with the minimum set through the sign bit in the
        /// decimal flags, and starts at 360. Delete originals starts on. The selector requires a
        /// Brep selection. The mirror switches are wired to the change handler twice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingByObjects));
            this._buttonXHelp = new DevComponents.DotNetBar.ButtonX();
            this._buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            this._buttonXAccept = new DevComponents.DotNetBar.ButtonX();
            this._selectGeometryControl = new SelectGeometry();
            this._groupPanelRegion = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._userControlRingSelector = new UserControlRingSelector();
            this._groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this._pictureBoxDeleteOriginals = new System.Windows.Forms.PictureBox();
            this._pictureBoxAngle = new System.Windows.Forms.PictureBox();
            this.angleInput = new System.Windows.Forms.NumericUpDown();
            this._pictureBoxMirrorX = new System.Windows.Forms.PictureBox();
            this._pictureBoxMirrorY = new System.Windows.Forms.PictureBox();
            this._pictureBoxMirrorZ = new System.Windows.Forms.PictureBox();
            this._switchButtonFlip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._switchButtonRotateX = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._pictureBoxReverse = new System.Windows.Forms.PictureBox();
            this._pictureBoxFlip = new System.Windows.Forms.PictureBox();
            this._switchButtonMirrorX = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._switchButtonMirrorY = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._switchButtonMirrorZ = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._buttonItemDeleteOriginals = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._panelContent = new System.Windows.Forms.Panel();
            this._groupPanelRegion.SuspendLayout();
            this._groupPanelParameters.SuspendLayout();
            this._tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxDeleteOriginals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMirrorX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMirrorY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMirrorZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxFlip)).BeginInit();
            this._tableLayoutPanelMain.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this._panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _buttonXHelp
            // 
            this._buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonXHelp.Image = ((System.Drawing.Image)(resources.GetObject("_buttonXHelp.Image")));
            this._buttonXHelp.Location = new System.Drawing.Point(67, 3);
            this._buttonXHelp.Name = "_buttonXHelp";
            this._buttonXHelp.Size = new System.Drawing.Size(27, 30);
            this._buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonXHelp.TabIndex = 111;
            this._buttonXHelp.Click += new System.EventHandler(this._buttonXHelp_Click);
            // 
            // _buttonXCancel
            // 
            this._buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonXCancel.Image = ((System.Drawing.Image)(resources.GetObject("_buttonXCancel.Image")));
            this._buttonXCancel.Location = new System.Drawing.Point(35, 3);
            this._buttonXCancel.Name = "_buttonXCancel";
            this._buttonXCancel.Size = new System.Drawing.Size(28, 30);
            this._buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonXCancel.TabIndex = 110;
            this._buttonXCancel.Click += new System.EventHandler(this._buttonXCancel_Click);
            // 
            // _buttonXAccept
            // 
            this._buttonXAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonXAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonXAccept.Image = ((System.Drawing.Image)(resources.GetObject("_buttonXAccept.Image")));
            this._buttonXAccept.Location = new System.Drawing.Point(3, 3);
            this._buttonXAccept.Name = "_buttonXAccept";
            this._buttonXAccept.Size = new System.Drawing.Size(28, 30);
            this._buttonXAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonXAccept.TabIndex = 109;
            this._buttonXAccept.Click += new System.EventHandler(this._buttonXAccept_Click);
            // 
            // _selectGeometryControl
            // 
            this._selectGeometryControl.BackColor = System.Drawing.Color.Transparent;
            this._selectGeometryControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_selectGeometryControl.BackgroundImage")));
            this._selectGeometryControl.BailCurve = null;
            this._selectGeometryControl.BaseCurve = null;
            this._selectGeometryControl.ChannelProfile = null;
            this._selectGeometryControl.CurveType = CurveType.Any;
            this._selectGeometryControl.CustomDisplayText = null;
            this._selectGeometryControl.CustomToolTipBottomLeftText = null;
            this._selectGeometryControl.CustomToolTipBottomRightText = null;
            this._selectGeometryControl.CustomToolTipMainText = null;
            this._selectGeometryControl.CustomToolTipTopLeftText = null;
            this._selectGeometryControl.CustomToolTipTopRightText = null;
            this._selectGeometryControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._selectGeometryControl.Flash = true;
            this._selectGeometryControl.Flip = false;
            this._selectGeometryControl.GemTemplate = null;
            this._selectGeometryControl.GeometryType = GeometryType.Brep;
            this._selectGeometryControl.HideElements = false;
            this._selectGeometryControl.HideMainButton = false;
            this._selectGeometryControl.ImagePath = null;
            this._selectGeometryControl.IsSelecting = false;
            this._selectGeometryControl.LoadDefaultElement = true;
            this._selectGeometryControl.Location = new System.Drawing.Point(4, 4);
            this._selectGeometryControl.LockElements = true;
            this._selectGeometryControl.Margin = new System.Windows.Forms.Padding(4);
            this._selectGeometryControl.Material = null;
            this._selectGeometryControl.Name = "_selectGeometryControl";
            this._selectGeometryControl.Profile = null;
            this._selectGeometryControl.QuantityInterval = false;
            this._selectGeometryControl.QuantityToSelect = 0u;
            this._selectGeometryControl.Required = true;
            this._selectGeometryControl.RhinoMold = false;
            this._selectGeometryControl.SecondRing = null;
            this._selectGeometryControl.ShankCurve = null;
            this._selectGeometryControl.ShowAddButton = false;
            this._selectGeometryControl.ShowFlipButton = false;
            this._selectGeometryControl.ShowTextInViewport = true;
            this._selectGeometryControl.SideCurve = null;
            this._selectGeometryControl.SignetTopCurve = null;
            this._selectGeometryControl.Size = new System.Drawing.Size(1364, 72);
            this._selectGeometryControl.SubObjectSelection = false;
            this._selectGeometryControl.TabIndex = 112;
            this._selectGeometryControl.Texture = null;
            this._selectGeometryControl.WorkAsButton = false;
            this._selectGeometryControl.SelectedGeometry += new System.EventHandler<GeometryArgs>(this._selectGeometryControl_SelectedGeometry);
            this._selectGeometryControl.StartSelecting += new System.EventHandler(this._selectGeometryControl_StartSelecting);
            this._selectGeometryControl.FinishSelecting += new System.EventHandler(this._selectGeometryControl_FinishSelecting);
            // 
            // _groupPanelRegion
            // 
            this._groupPanelRegion.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupPanelRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupPanelRegion.Controls.Add(this._userControlRingSelector);
            this._groupPanelRegion.DisabledBackColor = System.Drawing.Color.Empty;
            this._groupPanelRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupPanelRegion.Location = new System.Drawing.Point(3, 83);
            this._groupPanelRegion.Name = "_groupPanelRegion";
            this._groupPanelRegion.Size = new System.Drawing.Size(1366, 114);
            this._groupPanelRegion.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupPanelRegion.Style.BackColorGradientAngle = 90;
            this._groupPanelRegion.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupPanelRegion.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelRegion.Style.BorderBottomWidth = 1;
            this._groupPanelRegion.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupPanelRegion.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelRegion.Style.BorderLeftWidth = 1;
            this._groupPanelRegion.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelRegion.Style.BorderRightWidth = 1;
            this._groupPanelRegion.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelRegion.Style.BorderTopWidth = 1;
            this._groupPanelRegion.Style.CornerDiameter = 4;
            this._groupPanelRegion.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupPanelRegion.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupPanelRegion.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupPanelRegion.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._groupPanelRegion.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanelRegion.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanelRegion.TabIndex = 113;
            this._groupPanelRegion.Text = "Region";
            // 
            // _userControlRingSelector
            // 
            this._userControlRingSelector.AutoSize = true;
            this._userControlRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._userControlRingSelector.BackColor = System.Drawing.Color.Transparent;
            this._userControlRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userControlRingSelector.Location = new System.Drawing.Point(0, 0);
            this._userControlRingSelector.Margin = new System.Windows.Forms.Padding(4);
            this._userControlRingSelector.Name = "_userControlRingSelector";
            this._userControlRingSelector.ShowExtended = true;
            this._userControlRingSelector.Size = new System.Drawing.Size(1360, 93);
            this._userControlRingSelector.TabIndex = 0;
            // 
            // _groupPanelParameters
            // 
            this._groupPanelParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupPanelParameters.Controls.Add(this._tableLayoutPanelParameters);
            this._groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this._groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupPanelParameters.Location = new System.Drawing.Point(3, 203);
            this._groupPanelParameters.Name = "_groupPanelParameters";
            this._groupPanelParameters.Size = new System.Drawing.Size(1366, 258);
            this._groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupPanelParameters.Style.BackColorGradientAngle = 90;
            this._groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelParameters.Style.BorderBottomWidth = 1;
            this._groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelParameters.Style.BorderLeftWidth = 1;
            this._groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelParameters.Style.BorderRightWidth = 1;
            this._groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelParameters.Style.BorderTopWidth = 1;
            this._groupPanelParameters.Style.CornerDiameter = 4;
            this._groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanelParameters.TabIndex = 114;
            this._groupPanelParameters.Text = "Parameters";
            // 
            // _tableLayoutPanelParameters
            // 
            this._tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelParameters.ColumnCount = 2;
            this._tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this._tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxDeleteOriginals, 0, 6);
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxAngle, 0, 0);
            this._tableLayoutPanelParameters.Controls.Add(this.angleInput, 1, 0);
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxMirrorX, 0, 3);
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxMirrorY, 0, 4);
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxMirrorZ, 0, 5);
            this._tableLayoutPanelParameters.Controls.Add(this._switchButtonFlip, 1, 2);
            this._tableLayoutPanelParameters.Controls.Add(this._switchButtonRotateX, 1, 1);
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxReverse, 0, 2);
            this._tableLayoutPanelParameters.Controls.Add(this._pictureBoxFlip, 0, 1);
            this._tableLayoutPanelParameters.Controls.Add(this._switchButtonMirrorX, 1, 3);
            this._tableLayoutPanelParameters.Controls.Add(this._switchButtonMirrorY, 1, 4);
            this._tableLayoutPanelParameters.Controls.Add(this._switchButtonMirrorZ, 1, 5);
            this._tableLayoutPanelParameters.Controls.Add(this._buttonItemDeleteOriginals, 1, 6);
            this._tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelParameters.Name = "_tableLayoutPanelParameters";
            this._tableLayoutPanelParameters.RowCount = 7;
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this._tableLayoutPanelParameters.Size = new System.Drawing.Size(1360, 237);
            this._tableLayoutPanelParameters.TabIndex = 112;
            // 
            // _pictureBoxDeleteOriginals
            // 
            this._pictureBoxDeleteOriginals.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxDeleteOriginals.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxDeleteOriginals.Image")));
            this._pictureBoxDeleteOriginals.Location = new System.Drawing.Point(10, 203);
            this._pictureBoxDeleteOriginals.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxDeleteOriginals.Name = "_pictureBoxDeleteOriginals";
            this._pictureBoxDeleteOriginals.Size = new System.Drawing.Size(33, 32);
            this._pictureBoxDeleteOriginals.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBoxDeleteOriginals.TabIndex = 119;
            this._pictureBoxDeleteOriginals.TabStop = false;
            // 
            // _pictureBoxAngle
            // 
            this._pictureBoxAngle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxAngle.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxAngle.Image")));
            this._pictureBoxAngle.Location = new System.Drawing.Point(10, 0);
            this._pictureBoxAngle.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxAngle.Name = "_pictureBoxAngle";
            this._pictureBoxAngle.Size = new System.Drawing.Size(33, 31);
            this._pictureBoxAngle.TabIndex = 112;
            this._pictureBoxAngle.TabStop = false;
            // 
            // angleInput
            // 
            this.angleInput.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.angleInput.Location = new System.Drawing.Point(46, 10);
            this.angleInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.angleInput.Maximum = new decimal(new int[] { 720, 0, 0, 0 });
            this.angleInput.Minimum = new decimal(new int[] { 720, 0, 0, int.MinValue });
            this.angleInput.Name = "angleInput";
            this.angleInput.Size = new System.Drawing.Size(1311, 20);
            this.angleInput.TabIndex = 111;
            this.angleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleInput.Value = new decimal(new int[] { 360, 0, 0, 0 });
            this.angleInput.ValueChanged += new System.EventHandler(this._numericUpDown_ValueChanged);
            this.angleInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this._numericUpDown_KeyUp);
            // 
            // _pictureBoxMirrorX
            // 
            this._pictureBoxMirrorX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxMirrorX.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxMirrorX.Image")));
            this._pictureBoxMirrorX.Location = new System.Drawing.Point(10, 101);
            this._pictureBoxMirrorX.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxMirrorX.Name = "_pictureBoxMirrorX";
            this._pictureBoxMirrorX.Size = new System.Drawing.Size(33, 31);
            this._pictureBoxMirrorX.TabIndex = 113;
            this._pictureBoxMirrorX.TabStop = false;
            // 
            // _pictureBoxMirrorY
            // 
            this._pictureBoxMirrorY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxMirrorY.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxMirrorY.Image")));
            this._pictureBoxMirrorY.Location = new System.Drawing.Point(10, 135);
            this._pictureBoxMirrorY.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxMirrorY.Name = "_pictureBoxMirrorY";
            this._pictureBoxMirrorY.Size = new System.Drawing.Size(33, 31);
            this._pictureBoxMirrorY.TabIndex = 113;
            this._pictureBoxMirrorY.TabStop = false;
            // 
            // _pictureBoxMirrorZ
            // 
            this._pictureBoxMirrorZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxMirrorZ.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxMirrorZ.Image")));
            this._pictureBoxMirrorZ.Location = new System.Drawing.Point(10, 169);
            this._pictureBoxMirrorZ.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxMirrorZ.Name = "_pictureBoxMirrorZ";
            this._pictureBoxMirrorZ.Size = new System.Drawing.Size(33, 32);
            this._pictureBoxMirrorZ.TabIndex = 113;
            this._pictureBoxMirrorZ.TabStop = false;
            // 
            // _switchButtonFlip
            // 
            this._switchButtonFlip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._switchButtonFlip.BackColor = System.Drawing.Color.Transparent;
            this._switchButtonFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchButtonFlip.Location = new System.Drawing.Point(46, 73);
            this._switchButtonFlip.Name = "_switchButtonFlip";
            this._switchButtonFlip.Size = new System.Drawing.Size(60, 20);
            this._switchButtonFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchButtonFlip.TabIndex = 116;
            this._switchButtonFlip.ValueChanged += new System.EventHandler(this._numericUpDown_ValueChanged);
            // 
            // _switchButtonRotateX
            // 
            this._switchButtonRotateX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._switchButtonRotateX.BackColor = System.Drawing.Color.Transparent;
            this._switchButtonRotateX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchButtonRotateX.Location = new System.Drawing.Point(46, 39);
            this._switchButtonRotateX.Name = "_switchButtonRotateX";
            this._switchButtonRotateX.Size = new System.Drawing.Size(60, 20);
            this._switchButtonRotateX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchButtonRotateX.TabIndex = 118;
            this._switchButtonRotateX.ValueChanged += new System.EventHandler(this._numericUpDown_ValueChanged);
            // 
            // _pictureBoxReverse
            // 
            this._pictureBoxReverse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxReverse.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxReverse.Image")));
            this._pictureBoxReverse.Location = new System.Drawing.Point(10, 67);
            this._pictureBoxReverse.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxReverse.Name = "_pictureBoxReverse";
            this._pictureBoxReverse.Size = new System.Drawing.Size(33, 31);
            this._pictureBoxReverse.TabIndex = 113;
            this._pictureBoxReverse.TabStop = false;
            // 
            // _pictureBoxFlip
            // 
            this._pictureBoxFlip.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._pictureBoxFlip.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxFlip.Image")));
            this._pictureBoxFlip.Location = new System.Drawing.Point(10, 33);
            this._pictureBoxFlip.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBoxFlip.Name = "_pictureBoxFlip";
            this._pictureBoxFlip.Size = new System.Drawing.Size(33, 31);
            this._pictureBoxFlip.TabIndex = 113;
            this._pictureBoxFlip.TabStop = false;
            // 
            // _switchButtonMirrorX
            // 
            this._switchButtonMirrorX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._switchButtonMirrorX.BackColor = System.Drawing.Color.Transparent;
            this._switchButtonMirrorX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchButtonMirrorX.Location = new System.Drawing.Point(46, 107);
            this._switchButtonMirrorX.Name = "_switchButtonMirrorX";
            this._switchButtonMirrorX.Size = new System.Drawing.Size(60, 20);
            this._switchButtonMirrorX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchButtonMirrorX.TabIndex = 116;
            this._switchButtonMirrorX.ValueChanged += new System.EventHandler(this._numericUpDown_ValueChanged);
            this._switchButtonMirrorX.Click += new System.EventHandler(this._numericUpDown_ValueChanged);
            // 
            // _switchButtonMirrorY
            // 
            this._switchButtonMirrorY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._switchButtonMirrorY.BackColor = System.Drawing.Color.Transparent;
            this._switchButtonMirrorY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchButtonMirrorY.Location = new System.Drawing.Point(46, 141);
            this._switchButtonMirrorY.Name = "_switchButtonMirrorY";
            this._switchButtonMirrorY.Size = new System.Drawing.Size(60, 20);
            this._switchButtonMirrorY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchButtonMirrorY.TabIndex = 116;
            this._switchButtonMirrorY.ValueChanged += new System.EventHandler(this._numericUpDown_ValueChanged);
            this._switchButtonMirrorY.Click += new System.EventHandler(this._numericUpDown_ValueChanged);
            // 
            // _switchButtonMirrorZ
            // 
            this._switchButtonMirrorZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._switchButtonMirrorZ.BackColor = System.Drawing.Color.Transparent;
            this._switchButtonMirrorZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchButtonMirrorZ.Location = new System.Drawing.Point(46, 175);
            this._switchButtonMirrorZ.Name = "_switchButtonMirrorZ";
            this._switchButtonMirrorZ.Size = new System.Drawing.Size(60, 20);
            this._switchButtonMirrorZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchButtonMirrorZ.TabIndex = 116;
            this._switchButtonMirrorZ.ValueChanged += new System.EventHandler(this._numericUpDown_ValueChanged);
            this._switchButtonMirrorZ.Click += new System.EventHandler(this._numericUpDown_ValueChanged);
            // 
            // _buttonItemDeleteOriginals
            // 
            this._buttonItemDeleteOriginals.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonItemDeleteOriginals.BackColor = System.Drawing.Color.Transparent;
            this._buttonItemDeleteOriginals.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._buttonItemDeleteOriginals.Location = new System.Drawing.Point(46, 209);
            this._buttonItemDeleteOriginals.Name = "_buttonItemDeleteOriginals";
            this._buttonItemDeleteOriginals.Size = new System.Drawing.Size(60, 20);
            this._buttonItemDeleteOriginals.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonItemDeleteOriginals.TabIndex = 120;
            this._buttonItemDeleteOriginals.Value = true;
            this._buttonItemDeleteOriginals.ValueObject = "Y";
            // 
            // _tableLayoutPanelMain
            // 
            this._tableLayoutPanelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelMain.ColumnCount = 1;
            this._tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelMain.Controls.Add(this._selectGeometryControl, 0, 0);
            this._tableLayoutPanelMain.Controls.Add(this._groupPanelParameters, 0, 2);
            this._tableLayoutPanelMain.Controls.Add(this._groupPanelRegion, 0, 1);
            this._tableLayoutPanelMain.Location = new System.Drawing.Point(4, 5);
            this._tableLayoutPanelMain.Name = "_tableLayoutPanelMain";
            this._tableLayoutPanelMain.RowCount = 3;
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this._tableLayoutPanelMain.Size = new System.Drawing.Size(1372, 464);
            this._tableLayoutPanelMain.TabIndex = 115;
            // 
            // _panelButtons
            // 
            this._panelButtons.BackColor = System.Drawing.Color.Transparent;
            this._panelButtons.Controls.Add(this._buttonXAccept);
            this._panelButtons.Controls.Add(this._buttonXHelp);
            this._panelButtons.Controls.Add(this._buttonXCancel);
            this._panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panelButtons.Location = new System.Drawing.Point(0, 378);
            this._panelButtons.Name = "_panelButtons";
            this._panelButtons.Size = new System.Drawing.Size(1399, 36);
            this._panelButtons.TabIndex = 115;
            // 
            // _panelContent
            // 
            this._panelContent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._panelContent.AutoScroll = true;
            this._panelContent.Controls.Add(this._tableLayoutPanelMain);
            this._panelContent.Location = new System.Drawing.Point(0, 25);
            this._panelContent.Name = "_panelContent";
            this._panelContent.Size = new System.Drawing.Size(1396, 349);
            this._panelContent.TabIndex = 112;
            // 
            // UserControlRingByObjects
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._panelButtons);
            this.Controls.Add(this._panelContent);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlRingByObjects";
            this.Size = new System.Drawing.Size(1399, 414);
            this.Load += new System.EventHandler(this.UserControlRingByObjects_Load);
            this.Controls.SetChildIndex(this._panelContent, 0);
            this.Controls.SetChildIndex(this._panelButtons, 0);
            this._groupPanelRegion.ResumeLayout(false);
            this._groupPanelRegion.PerformLayout();
            this._groupPanelParameters.ResumeLayout(false);
            this._tableLayoutPanelParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxDeleteOriginals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMirrorX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMirrorY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMirrorZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxFlip)).EndInit();
            this._tableLayoutPanelMain.ResumeLayout(false);
            this._panelButtons.ResumeLayout(false);
            this._panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
