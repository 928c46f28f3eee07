/*
 * Lets the user pick Rhino objects, choose a twist axis with a bounding-box gumball, and then
 * shape the twist by dragging gumballs or typing an angle, with a live preview and a commit on OK.
 * Once geometry is picked, the selection handler builds the axis and angle gumballs and meshes the
 * selection. Every later parameter change writes into the shared _params and calls
 * ComputeShapes(false), which twists copies and stores preview meshes and curves for the
 * display-pipeline handlers to draw. KillControl ends the session, and when committing it calls
 * DoTheDynamicTwist, which reruns ComputeShapes(true) on the real geometry inside one undo record.
 * The pipeline handlers are hooked in the constructor and must be unhooked in KillControl.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Linq; 
using System.Windows.Forms; 
using Rhino; 
using Rhino.Geometry; 
using Rhino.Input; 
using Rhino.Input.Custom; 
using Rhino.DocObjects; 
using RhinoGold.UI.Controls; 

using System.Drawing; 
using RGLocalization;
using EvroTra.Geometry;
using EvroTra.Tools;
using EvroTra.Gumballs;
using Rhino.Runtime;
using RhinoGoldSkin;
using Rhino.Display;
using Icons;

namespace RhinoGold.Comandos.Transform.DynamicTwist
{
    public class UserControlDynamicTwist : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Translucent purple material used only for shading preview meshes in OnPostDrawObjects.
        /// </summary>
        DisplayMaterial DMat;

        /// <summary>
        /// Preview meshes produced by the last ComputeShapes(false); replaced as a whole on each
        /// call and read by the draw and bounding-box handlers.
        /// </summary>
        List<Mesh> _previewMesh;

        /// <summary>
        /// Twisted copies of the real object geometry from the last ComputeShapes(true);
        /// DoTheDynamicTwist adds or swaps these into the document.
        /// </summary>
        List<GeometryBase> _startPreviewGeometry;
        /// <summary>
        /// One transform per twisted item, filled only in rigid finalize runs and indexed in the
        /// same order as _selectGeometry.ObjectsID.
        /// </summary>
        List<Rhino.Geometry.Transform> _transforms;

        GumballOnCurve _GumballStart;
        GumballBBPlaneSelector _axisSelectorGumBall;
        GumballTwist _GumballAngle;
        GumballOnCurve _GumballEnd;
        /// <summary>
        /// Set while gumball handlers write to _twistAngle, so its ValueChanged handler does not
        /// push the value back into the gumball.
        /// </summary>
        bool _updating;
        /// <summary>
        /// Axis endpoints saved when the infinite-axis switch is turned on, so turning it off can
        /// restore the finite axis.
        /// </summary>
        Point3d _originalAxisStart, _originalAxisEnd;

        List<Curve> _myCurves;
        List<Curve> _previewCrvGeom;
        /// <summary>
        /// Single combined mesh of the selection, duplicated for the non-rigid preview.
        /// </summary>
        Mesh _cumulativeMesh;
        /// <summary>
        /// Per-object mesh data, used to build one preview mesh per object in rigid mode.
        /// </summary>
        List<MeshStructure> _cumulativeMeshStructure;
        DynamicTwistParameters _params;
        /// <summary>
        /// Set when the axis pick is cancelled so FinishSelecting stops before hiding objects.
        /// </summary>
        bool _closeDialogWasCanceled;
        /// <summary>
        /// _controlLoaded guards the one-time preselection load on first paint; _closeAfterPick is
        /// true while a pick is in progress and tells KillControl to send Enter to end it.
        /// </summary>
        bool _controlLoaded, _closeAfterPick;

        public UserControlDynamicTwist() : base(Common.comDynamicTwist)
        {
            InitializeComponent();
            _closeDialogWasCanceled = false;
            _params = new DynamicTwistParameters();

            // 0.1 is the material's transparency argument.
            DMat = new DisplayMaterial(Color.Purple, 0.1);
            Colors();
            Languaje();
            // The pipeline events are static, so this subscription outlives the control unless
            // KillControl removes it.
            HookUpDisplayPipeline(true);
        }

        /// <summary>
        /// Sets label text to black for the Black skin scheme and to white for every other scheme,
        /// including the Metallic_Black default.
        /// </summary>
        private void Colors()
        {
            Color DarkestColor = Color.White;
            var _skinAdapter = Skin.ActiveSkin.Settings.GetEnumValue("SkinScheme", SkinSchemes.Metallic_Black);
            switch (_skinAdapter)
            {
                case SkinSchemes.Black:
                    DarkestColor = Color.Black;
                    break;
                default:
                    DarkestColor = Color.White;
                    break;
            }
            groupPanel1.Style.TextColor = DarkestColor;

            _panelAngle.ForeColor = DarkestColor;
            _twistFlip.ForeColor = DarkestColor;
            _panelInfinite.ForeColor = DarkestColor;
            _panelKeepOriginal.ForeColor = DarkestColor;
            _panelReplaceOriginal.ForeColor = DarkestColor;
            _panelRigid.ForeColor = DarkestColor;
        }

        private void _twistCancel_Click(object sender, EventArgs e)
        {
            // false skips DoTheDynamicTwist, so nothing is written to the document.
            KillControl(false);
        }

        private void _twistHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("dynamic_twist.html");
        }

        private void _twistOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        private void _twistAngle_ValueChanged(object sender, EventArgs e)
        {
            // Skips the update while a gumball handler is writing this value, and before any axis
            // has been picked.
            if (_updating || _GumballAngle == null)
                return;
            _params.Angle = Convert.ToDouble(_twistAngle.Value);

            _GumballAngle.SetAngleFromUI(_params.Angle);
            ComputeShapes(false);
        }

        private void _selectGeometry_FinishSelecting(object sender, EventArgs e)
        {
            _closeAfterPick = false;
            if (_closeDialogWasCanceled || IsClosing) return;
            if (!_selectGeometry.ObjectsID.Any())
                return;
            // Hides the originals so only the twisted preview is visible while the panel is open;
            // KillControl shows them again.
            foreach (var id in _selectGeometry.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Hide(id, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _selectGeometry_SelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (_selectGeometry.Objects == null || !_selectGeometry.Objects.Any() || IsClosing)
                return;

            // Gumball sized to the selection's world bounding box, used to pick the twist axis.
            _axisSelectorGumBall = new GumballBBPlaneSelector();
            _axisSelectorGumBall.SetAABB(_selectGeometry.BoundingBox);

            GetResult gp;
            Line axisLine;
            // Prompts again until the user cancels or a usable line is returned, so an empty pick
            // does not end the command.
            do
            {
                gp = _axisSelectorGumBall.Get();
                axisLine = _axisSelectorGumBall.GetLine();

            } while (gp != Rhino.Input.GetResult.Cancel && axisLine == Line.Unset);

            if (IsClosing)
                return;

            // Cancelling the axis pick undoes the selection step and marks the dialog cancelled,
            // so FinishSelecting will not hide the objects.
            if (gp == Rhino.Input.GetResult.Cancel)
            {
                _closeDialogWasCanceled = true;
                _axisSelectorGumBall.Enabled = false;
                _selectGeometry.ExecuteBack();
                _selectGeometry.ResetControl();
                return;
            }

            if (!axisLine.IsValid)
                return;

            _params.AxisStart = axisLine.From;
            _params.AxisEnd = axisLine.To;
            _params.Angle = Convert.ToDouble(_twistAngle.Value);

            var curve = axisLine.ToNurbsCurve();
            // Gumballs are created on the first pick and only re-pointed to the new axis curve on
            // later picks, so their event handlers are attached only once.
            if (_GumballEnd == null)
            {
                // _GumballEnd sits at the curve's start (Domain.Min) and drives AxisStart;
                // _GumballStart sits at the end and drives AxisEnd.
                _GumballEnd = new GumballOnCurve(curve, curve.Domain.Min)
                {
                    Enabled = true
                };
                _GumballEnd.OnChange += new EventHandler(_gumballEnd_OnAxisChanged);
                _GumballEnd.OnDragging += new EventHandler(_gumballEnd_OnDragging);
            }
            else
                _GumballEnd.SetCurve(curve, curve.Domain.Min);

            if (_GumballStart == null)
            {
                _GumballStart = new GumballOnCurve(curve, curve.Domain.Max)
                {
                    DrawCurve = true,
                    Enabled = true
                };
                _GumballStart.OnChange += new EventHandler(_gumballStart_OnAxisChanged);
            }
            else
                _GumballStart.SetCurve(curve, curve.Domain.Max);

            // The normal runs from AxisEnd to AxisStart; the flip and gumball handlers build their
            // planes the same way.
            Plane plane = new Plane(_params.AxisStart, _params.AxisStart - _params.AxisEnd);
            BoundingBox bb = BoundingBox.Empty;

            // Bounding box measured in the axis plane's coordinates, so its X and Y extents are
            // across the axis.
            foreach (var item in _selectGeometry.Objects)
                bb.Union(item.GetBoundingBox(plane));

            var m_objrefList = _selectGeometry.RhinoObjects.Select(f => f.Geometry).ToList();

            _cumulativeMeshStructure = new List<MeshStructure>();
            // Splits the selection into meshable geometry, returned as one combined mesh plus
            // per-object meshes, and curves kept apart in _myCurves.
            _cumulativeMesh = DocTools.CreateMeshes(m_objrefList, out List<Mesh> meshes, out _myCurves);

            foreach (var item in meshes)
                _cumulativeMeshStructure.Add(new MeshStructure(item));

            // Example: a cross-section 10 wide and 4 deep gives maxSide 10, so the angle gumball
            // gets radius 5 and its ring encloses the geometry.
            double maxSide = Math.Max(bb.Max.X - bb.Min.X, bb.Max.Y - bb.Min.Y);

            if (_GumballAngle == null)
            {
                _GumballAngle = new GumballTwist(plane, maxSide / 2, 0);
                _GumballAngle.Ondragging += new EventHandler(_gumballAngle_Ondragging);
                _GumballAngle.OnChange += _gumballAngle_OnChange;
                _GumballAngle.Enabled = true;
            }
            else
                _GumballAngle.SetPlane(plane);
            
            ComputeShapes(false);
        }

        private void _selectGeometry_StartSelecting(object sender, EventArgs e)
        {
            // Shows the hidden originals again so the user can see and reselect them.
            _closeAfterPick = true;
            if (!_selectGeometry.ObjectsID.Any())
                return;
            foreach (var id in _selectGeometry.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Show(id, true);
        }

        /// <summary>
        /// Wired to the flip switch's ValueChanged, so each toggle in either direction swaps the
        /// axis ends.
        /// </summary>
        private void _flipAxis_Click(object sender, EventArgs e)
        {
            Point3d p = new Point3d(_params.AxisEnd);
            Point3d q = new Point3d(_params.AxisStart);
            _params.AxisStart = p;
            _params.AxisEnd = q;

            if (_GumballEnd == null)
                return;

            // Projects the swapped endpoints onto the axis curve to get the parameters where the
            // two gumballs should now sit.
            _GumballEnd.Curve.ClosestPoint(_params.AxisStart, out var tStart);
            _GumballEnd.Curve.ClosestPoint(_params.AxisEnd, out var tEnd);

            _GumballEnd.T = tStart;
            _GumballStart.T = tEnd;
            // p - q is the new AxisStart minus the new AxisEnd, matching the plane direction used
            // elsewhere.
            Plane plane = new Plane(_GumballEnd.PointOnCurve, p - q);
            _GumballAngle.SetPlane(plane);
            ComputeShapes(false);
        }

        private void _infiniteAxis_ValueChanged(object sender, EventArgs e)
        {
            _params.Infinite = _infiniteAxis.Value;

            // The switch value is stored even before an axis exists; the gumball work needs all
            // three gumballs.
            if (_GumballEnd == null || _GumballStart == null || _GumballAngle == null) return;
            _GumballStart.Enabled = !_infiniteAxis.Value;
            _GumballEnd.Enabled = !_infiniteAxis.Value;

            // Turning the switch off restores the saved finite axis. Turning it on saves the
            // current ends and stretches the axis to the full curve.
            if (!_infiniteAxis.Value && _originalAxisStart.IsValid && _originalAxisEnd.IsValid)
            {
                _params.AxisStart = _originalAxisStart;
                _params.AxisEnd = _originalAxisEnd;
            }
            else
            {
                _originalAxisStart = new Point3d(_params.AxisStart);
                _originalAxisEnd = new Point3d(_params.AxisEnd);
                _params.AxisStart = _GumballEnd.Curve.PointAtStart;
                _params.AxisEnd = _GumballStart.Curve.PointAtEnd;
            }

            // Keeps the angle gumball's orientation and only moves its origin: to the curve start
            // when infinite, otherwise to the start gumball's point.
            Plane plane = new Plane(_GumballAngle.CurrentPlane) { Origin = _infiniteAxis.Value ? _GumballEnd.Curve.PointAtStart : _GumballEnd.PointOnCurve };
            _GumballAngle.SetPlane(plane);

            ComputeShapes(false);
        }

        private void _keepOriginal_ValueChanged(object sender, EventArgs e)
        {
            _params.Preserve = _keepOriginal.Value;
            ComputeShapes(false);
        }

        private void _useRigidMotion_ValueChanged(object sender, EventArgs e)
        {
            _params.Rigid = _useRigidMotion.Value;
            ComputeShapes(false);
        }

        private void _helpTopic_Paint(object sender, PaintEventArgs e)
        {
            // Paint fires often, so the flag limits loading the preselected objects to the first
            // paint.
            if (_controlLoaded) return;
            _controlLoaded = true;

            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }

        public override void KillControl(bool addToDoc = true)
        {
            // Set first so selection handlers that fire during teardown return early.
            IsClosing = true;

            if (_GumballStart != null)
            {
                _GumballStart.OnChange += new EventHandler(_gumballStart_OnAxisChanged);
                _GumballStart.Enabled = false;
                _GumballStart.Dispose();
            }

            if (_GumballEnd != null)
            {
                _GumballEnd.OnChange += new EventHandler(_gumballEnd_OnAxisChanged);
                _GumballEnd.Enabled = false;
                _GumballEnd.Dispose();
            }

            if (_GumballAngle != null)
            {
                _GumballAngle.OnChange -= _gumballAngle_OnChange;
                _GumballAngle.Enabled = false;
            }

            // Unhooked before committing so the preview is no longer drawn once the results are in
            // the document.
            HookUpDisplayPipeline(false);

            // Shows the originals again before DoTheDynamicTwist transforms or replaces them by
            // id.
            foreach (var id in _selectGeometry.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Show(id, true);

            if (addToDoc)
                DoTheDynamicTwist();

            if (_axisSelectorGumBall != null)
            {
                _axisSelectorGumBall.Enabled = false;
                // A pick still in progress gets Enter sent to finish the pending input.
                if (_closeAfterPick)
                    RhinoApp.SendKeystrokes(@"_Enter", true);
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Mirrors the gumball angle into the numeric box under the _updating guard, then refreshes
        /// the preview.
        /// </summary>
        private void _gumballAngle_Ondragging(object sender, EventArgs e)
        {
            _params.Angle = _GumballAngle.Angle;
            _updating = true;
            _twistAngle.Value = Convert.ToDecimal(_params.Angle);
            _updating = false;
            ComputeShapes(false);
        }

        /// <summary>
        /// Commits inside one undo record. The rigid branch moves each object by its own transform
        /// and deletes the original when Replace is on. Otherwise the twisted copies replace the
        /// originals only if there is exactly one per object, and are added as new objects in every
        /// other case.
        /// </summary>
        private void DoTheDynamicTwist()
        {
            uint undoSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamic_Twist);
            ComputeShapes(true);

            // Reads the switch, while ComputeShapes reads _params.Rigid; the switch's ValueChanged
            // keeps the two in step.
            if (_useRigidMotion.Value)
            {
                for (int i = 0; i < _selectGeometry.ObjectsID.Count; i++)
                {
                    var id = _selectGeometry.ObjectsID[i];
                    var xfm = _transforms[i];
                    RhinoDoc.ActiveDoc.Objects.Transform(id, xfm, _replaceOriginal.Value);	//true = delete
                }
            }
            else if (_startPreviewGeometry != null && _startPreviewGeometry.Any())
            {
                if (_replaceOriginal.Value && _startPreviewGeometry.Count == _selectGeometry.ObjectsID.Count)
                {
                    DocTools.ReplaceGeometryInActiveDoc(_startPreviewGeometry, _selectGeometry.ObjectsID);
                }
                else
                {
                    foreach (var gb in _startPreviewGeometry)
                        RhinoDoc.ActiveDoc.Objects.Add(gb);
                }
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoSerial);
        }

        /// <summary>
        /// Builds the input list, runs the twist with the current _params, and stores the result.
        /// Preview runs use mesh approximations plus curve copies; finalize runs use copies of the
        /// objects' own geometry. It does nothing until objects are selected and meshed.
        /// </summary>
        private void ComputeShapes(bool finalize)
        {
            if (_selectGeometry.RhinoObjects == null || !_selectGeometry.RhinoObjects.Any())
                return;

            if (_cumulativeMeshStructure == null || _cumulativeMesh == null)
                return;

            List<GeometryBase> toTransform;

            if (!finalize)
                if (!_useRigidMotion.Value)
                {
                    toTransform = new List<GeometryBase>();
                    // Non-rigid preview twists one combined mesh copy, so the shared mesh is never
                    // changed.
                    toTransform.Add(_cumulativeMesh.DuplicateMesh());
                }
                else
                    toTransform = _cumulativeMeshStructure
                         .Select(g => g.GetRhinoMesh())
                         .Cast<GeometryBase>()
                         .ToList();
            else
                toTransform = _selectGeometry
                    .RhinoObjects
                        .Select(g => g.Geometry.Duplicate())
                        .ToList();

            // Same list as toTransform, not a copy; the curve copies added next go into it as
            // well.
            var toXForm = toTransform;

            // Curves are added only for the preview; in a finalize run they are already among the
            // duplicated object geometries.
            if (!finalize && _myCurves != null && _myCurves.Any())
                toXForm.AddRange(_myCurves.Select(c => c.Duplicate()));

            var twist = new EvroTra.Geometry.DynamicTwist();
            twist.ComputeTwistGeometry(toXForm, _params);

            if (finalize)
            {
                _startPreviewGeometry = toXForm;
                if (_params.Rigid)
                {
                    _transforms = new List<Rhino.Geometry.Transform>(toXForm.Count);

                    // Copies one transform per twisted item, so _transforms lines up with the
                    // object order used in DoTheDynamicTwist.
                    for (int i = 0; i < toXForm.Count; i++)
                    {
                        _transforms.Add(twist.Transforms[i]);
                    }
                }
            }
            else
            {
                _previewMesh = new List<Mesh>();
                _previewCrvGeom = new List<Curve>();

                // Splits results by type so curves are drawn as wires and everything else as
                // shaded meshes.
                foreach (var item in toXForm)
                {
                    if (item is Curve)
                        _previewCrvGeom.Add(item as Curve);
                    else
                        _previewMesh.Add(item as Mesh);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Subscribes or unsubscribes all three handlers together so the preview drawing and its
        /// view bounds stay consistent.
        /// </summary>
        private void HookUpDisplayPipeline(bool hookUp)
        {
            if (hookUp)
            {
                DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += _drawPreviewObject_CalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= _drawPreviewObject_CalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            }
        }

        private void _gumballStart_OnAxisChanged(object sender, EventArgs e)
        {
            var a = _GumballStart.PointOnCurve;
            var b = _GumballEnd.PointOnCurve;

            // A gap below model tolerance would give a zero-length axis and a degenerate plane
            // normal, so the move is ignored.
            if (a.DistanceTo(b) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                return;

            _params.AxisEnd = _GumballStart.PointOnCurve;
            // The angle gumball stays at the start point; only its normal follows the moved end.
            Plane plane = new Plane(_GumballEnd.PointOnCurve, _params.AxisStart - _params.AxisEnd);
            _GumballAngle.SetPlane(plane);
            ComputeShapes(false);
        }

        private void _gumballAngle_OnChange(object sender, EventArgs e)
        {
            _params.Angle = _GumballAngle.Angle;
            _updating = true;
            _twistAngle.Value = Convert.ToDecimal(_params.Angle);
            _updating = false;
            ComputeShapes(false);
        }

        private void _gumballEnd_OnAxisChanged(object sender, EventArgs e)
        {
            var a = _GumballStart.PointOnCurve;
            var b = _GumballEnd.PointOnCurve;

            if (a.DistanceTo(b) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                return;

            // The plane is built from the moved start point and points away from AxisEnd.
            _params.AxisStart = _GumballEnd.PointOnCurve;
            Plane plane = new Plane(_GumballEnd.PointOnCurve, _params.AxisStart - _params.AxisEnd);
            _GumballAngle.SetPlane(plane);
            ComputeShapes(false);
        }

        /// <summary>
        /// While dragging, only the angle gumball's origin follows; the twist is recomputed once
        /// the drag ends through OnChange.
        /// </summary>
        private void _gumballEnd_OnDragging(object sender, EventArgs e)
        {
            Plane plane = _GumballAngle.CurrentPlane;
            plane.Origin = _GumballEnd.PointOnCurve;
            _GumballAngle.SetPlane(plane);
        }

        private void Languaje()
        {
            _panelAngle.Text = Localize.sAngle;
            _panelInfinite.Text = Localize.sInfinite_Axis;
            _panelKeepOriginal.Text = Localize.sPreserve_Geometry;

            _twistFlip.Text = Localize.sFlip_Axis;
            _panelRigid.Text = Localize.sRigid;
            _panelReplaceOriginal.Text = Localize.sReplace;

            groupPanel1.Text = Localize.sParameters;

            SetTopic(Localize.sDynamic_Twist);

            // Tooltips only for the three icon buttons, which show no text.
            ToolTip tt = new ToolTip()
            {
                AutoPopDelay = 5000, // time while mouse is on the control
                InitialDelay = 500, // time before tooltip appears
                ReshowDelay = 500, // time before tooltip appears when moving to new control
                ShowAlways = true
            };
            tt.SetToolTip(_twistOK, Localize.sOK);
            tt.SetToolTip(_twistHelp, Localize.sHelp);
            tt.SetToolTip(_twistCancel, Localize.sCancel);
        }

        /// <summary>
        /// Adds the preview to the scene bounds so the view's clipping planes do not cut it off.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            GeometryDrawer.CalculateBoundingBox(_previewMesh, e);
            GeometryDrawer.CalculateBoundingBox(_previewCrvGeom, e);
        }

        /// <summary>
        /// Includes the preview in zoom-extents bounds.
        /// </summary>
        void _drawPreviewObject_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            GeometryDrawer.CalculateBoundingBox(_previewMesh, e);
            GeometryDrawer.CalculateBoundingBox(_previewCrvGeom, e);
        }

        /// <summary>
        /// Draws shaded preview meshes with DMat and preview curves in the current layer's color,
        /// skipping null entries.
        /// </summary>
        void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_previewMesh != null)
            {
                foreach (var mesh in _previewMesh)
                {
                    if (mesh != null)
                    {
                        e.Display.DrawMeshShaded(mesh, DMat);
                    }
                }
            }

            if (_previewCrvGeom != null)
            {
                foreach (var crv in _previewCrvGeom)
                {
                    if (crv != null)
                        e.Display.DrawCurve(crv, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                }
            }
        }

        /// <summary>
        /// Releases designer components; the gumballs and pipeline hooks are handled in
        /// KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: selection control on top, a parameters grid with labels on the
        /// left and their controls on the right, and OK/Cancel/Help buttons docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlDynamicTwist));
            this._selectGeometry = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._twistHelp = new DevComponents.DotNetBar.ButtonX();
            this._twistCancel = new DevComponents.DotNetBar.ButtonX();
            this._twistOK = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableParameters = new System.Windows.Forms.TableLayoutPanel();
            this._panelReplaceOriginal = new DevComponents.DotNetBar.LabelX();
            this._twistAngle = new System.Windows.Forms.NumericUpDown();
            this._panelRigid = new DevComponents.DotNetBar.LabelX();
            this._replaceOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._twistFlip = new DevComponents.DotNetBar.LabelX();
            this._infiniteAxis = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._panelKeepOriginal = new DevComponents.DotNetBar.LabelX();
            this._keepOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._panelInfinite = new DevComponents.DotNetBar.LabelX();
            this._flipAxis = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._panelAngle = new DevComponents.DotNetBar.LabelX();
            this._useRigidMotion = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._tableMain = new System.Windows.Forms.TableLayoutPanel();
            this._tableButtons = new System.Windows.Forms.TableLayoutPanel();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._panelContent = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this._tableParameters.SuspendLayout();
            ((ISupportInitialize)(this._twistAngle)).BeginInit();
            this._tableMain.SuspendLayout();
            this._tableButtons.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this._panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _selectGeometry
            // 
            this._selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this._selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(49510))));
            this._selectGeometry.BailCurve = null;
            this._selectGeometry.BaseCurve = null;
            this._selectGeometry.ChannelProfile = null;
            this._selectGeometry.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._selectGeometry.CustomDisplayText = null;
            this._selectGeometry.CustomToolTipBottomLeftText = null;
            this._selectGeometry.CustomToolTipBottomRightText = null;
            this._selectGeometry.CustomToolTipMainText = null;
            this._selectGeometry.CustomToolTipTopLeftText = null;
            this._selectGeometry.CustomToolTipTopRightText = null;
            this._selectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this._selectGeometry.Flash = true;
            this._selectGeometry.Flip = false;
            this._selectGeometry.GemTemplate = null;
            this._selectGeometry.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this._selectGeometry.HideElements = false;
            this._selectGeometry.HideMainButton = false;
            this._selectGeometry.ImagePath = null;
            this._selectGeometry.IsSelecting = false;
            this._selectGeometry.LoadDefaultElement = true;
            this._selectGeometry.Location = new System.Drawing.Point(3, 3);
            this._selectGeometry.LockElements = false;
            this._selectGeometry.Material = null;
            this._selectGeometry.Name = StringTable2.ReadString(49573);
            this._selectGeometry.Profile = null;
            this._selectGeometry.QuantityInterval = false;
            this._selectGeometry.QuantityToSelect = ((uint)(0u));
            this._selectGeometry.Required = true;
            this._selectGeometry.RhinoMold = false;
            this._selectGeometry.SecondRing = null;
            this._selectGeometry.ShankCurve = null;
            this._selectGeometry.ShowAddButton = false;
            this._selectGeometry.ShowFlipButton = false;
            this._selectGeometry.ShowTextInViewport = true;
            this._selectGeometry.SideCurve = null;
            this._selectGeometry.SignetTopCurve = null;
            this._selectGeometry.Size = new System.Drawing.Size(1136, 80);
            this._selectGeometry.SubObjectSelection = false;
            this._selectGeometry.TabIndex = 9;
            this._selectGeometry.Texture = null;
            this._selectGeometry.WorkAsButton = false;
            this._selectGeometry.FinishSelecting += new System.EventHandler(this._selectGeometry_FinishSelecting);
            this._selectGeometry.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this._selectGeometry_SelectedGeometry);
            this._selectGeometry.StartSelecting += new System.EventHandler(this._selectGeometry_StartSelecting);
            // 
            // _twistHelp
            // 
            this._twistHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._twistHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._twistHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(41218))));
            this._twistHelp.Location = new System.Drawing.Point(85, 3);
            this._twistHelp.Name = StringTable2.ReadString(41253);
            this._twistHelp.Size = new System.Drawing.Size(33, 27);
            this._twistHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._twistHelp.TabIndex = 105;
            this._twistHelp.Click += new System.EventHandler(this._twistHelp_Click);
            // 
            // _twistCancel
            // 
            this._twistCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._twistCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._twistCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(4988))));
            this._twistCancel.Location = new System.Drawing.Point(44, 3);
            this._twistCancel.Name = StringTable2.ReadString(5027);
            this._twistCancel.Size = new System.Drawing.Size(33, 27);
            this._twistCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._twistCancel.TabIndex = 104;
            this._twistCancel.Click += new System.EventHandler(this._twistCancel_Click);
            // 
            // _twistOK
            // 
            this._twistOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._twistOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._twistOK.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(41276))));
            this._twistOK.Location = new System.Drawing.Point(3, 3);
            this._twistOK.Name = StringTable2.ReadString(41307);
            this._twistOK.Size = new System.Drawing.Size(33, 27);
            this._twistOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._twistOK.TabIndex = 103;
            this._twistOK.Click += new System.EventHandler(this._twistOK_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this._tableParameters);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 89);
            this.groupPanel1.Name = StringTable2.ReadString(105134);
            this.groupPanel1.Size = new System.Drawing.Size(1136, 174);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 106;
            this.groupPanel1.Text = StringTable2.ReadString(105175);
            // 
            // _tableParameters
            // 
            this._tableParameters.BackColor = System.Drawing.Color.Transparent;
            this._tableParameters.ColumnCount = 2;
            this._tableParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableParameters.Controls.Add(this._panelReplaceOriginal, 0, 5);
            this._tableParameters.Controls.Add(this._twistAngle, 1, 0);
            this._tableParameters.Controls.Add(this._panelRigid, 0, 4);
            this._tableParameters.Controls.Add(this._replaceOriginal, 1, 5);
            this._tableParameters.Controls.Add(this._twistFlip, 0, 3);
            this._tableParameters.Controls.Add(this._infiniteAxis, 1, 1);
            this._tableParameters.Controls.Add(this._panelKeepOriginal, 0, 2);
            this._tableParameters.Controls.Add(this._keepOriginal, 1, 2);
            this._tableParameters.Controls.Add(this._panelInfinite, 0, 1);
            this._tableParameters.Controls.Add(this._flipAxis, 1, 3);
            this._tableParameters.Controls.Add(this._panelAngle, 0, 0);
            this._tableParameters.Controls.Add(this._useRigidMotion, 1, 4);
            this._tableParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableParameters.Location = new System.Drawing.Point(0, 0);
            this._tableParameters.Name = StringTable2.ReadString(35717);
            this._tableParameters.RowCount = 6;
            this._tableParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableParameters.Size = new System.Drawing.Size(1130, 153);
            this._tableParameters.TabIndex = 107;
            // 
            // _panelReplaceOriginal
            // 
            this._panelReplaceOriginal.BackColor = System.Drawing.Color.Transparent;
            this._panelReplaceOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelReplaceOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelReplaceOriginal.Location = new System.Drawing.Point(3, 128);
            this._panelReplaceOriginal.Name = StringTable2.ReadString(121334);
            this._panelReplaceOriginal.Size = new System.Drawing.Size(559, 22);
            this._panelReplaceOriginal.TabIndex = 116;
            this._panelReplaceOriginal.Text = StringTable2.ReadString(35601);
            // 
            // _twistAngle
            // 
            this._twistAngle.DecimalPlaces = 2;
            this._twistAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._twistAngle.Increment = new decimal(new int[] { 45, 0, 0, 0 });
            this._twistAngle.Location = new System.Drawing.Point(568, 3);
            this._twistAngle.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this._twistAngle.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            this._twistAngle.Name = StringTable2.ReadString(129682);
            this._twistAngle.Size = new System.Drawing.Size(559, 20);
            this._twistAngle.TabIndex = 0;
            this._twistAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._twistAngle.ValueChanged += new System.EventHandler(this._twistAngle_ValueChanged);
            // 
            // _panelRigid
            // 
            this._panelRigid.BackColor = System.Drawing.Color.Transparent;
            this._panelRigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelRigid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelRigid.Location = new System.Drawing.Point(3, 103);
            this._panelRigid.Name = StringTable2.ReadString(127943);
            this._panelRigid.Size = new System.Drawing.Size(559, 19);
            this._panelRigid.TabIndex = 114;
            this._panelRigid.Text = StringTable2.ReadString(127966);
            // 
            // _replaceOriginal
            // 
            this._replaceOriginal.BackColor = System.Drawing.Color.Transparent;
            this._replaceOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._replaceOriginal.Location = new System.Drawing.Point(568, 128);
            this._replaceOriginal.Name = StringTable2.ReadString(121295);
            this._replaceOriginal.Size = new System.Drawing.Size(65, 20);
            this._replaceOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._replaceOriginal.TabIndex = 115;
            this._replaceOriginal.Value = true;
            this._replaceOriginal.ValueObject = StringTable2.ReadString(23576);
            // 
            // _twistFlip
            // 
            this._twistFlip.BackColor = System.Drawing.Color.Transparent;
            this._twistFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._twistFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this._twistFlip.Location = new System.Drawing.Point(3, 78);
            this._twistFlip.Name = StringTable2.ReadString(129719);
            this._twistFlip.Size = new System.Drawing.Size(559, 19);
            this._twistFlip.TabIndex = 113;
            this._twistFlip.Text = StringTable2.ReadString(129740);
            // 
            // _infiniteAxis
            // 
            this._infiniteAxis.BackColor = System.Drawing.Color.Transparent;
            this._infiniteAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._infiniteAxis.Location = new System.Drawing.Point(568, 28);
            this._infiniteAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this._infiniteAxis.Name = StringTable2.ReadString(129759);
            this._infiniteAxis.Size = new System.Drawing.Size(65, 20);
            this._infiniteAxis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._infiniteAxis.TabIndex = 108;
            this._infiniteAxis.ValueChanged += new System.EventHandler(this._infiniteAxis_ValueChanged);
            // 
            // _panelKeepOriginal
            // 
            this._panelKeepOriginal.BackColor = System.Drawing.Color.Transparent;
            this._panelKeepOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelKeepOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelKeepOriginal.Location = new System.Drawing.Point(3, 53);
            this._panelKeepOriginal.Name = StringTable2.ReadString(129800);
            this._panelKeepOriginal.Size = new System.Drawing.Size(559, 19);
            this._panelKeepOriginal.TabIndex = 112;
            this._panelKeepOriginal.Text = StringTable2.ReadString(129829);
            // 
            // _keepOriginal
            // 
            this._keepOriginal.BackColor = System.Drawing.Color.Transparent;
            this._keepOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._keepOriginal.Location = new System.Drawing.Point(568, 53);
            this._keepOriginal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this._keepOriginal.Name = StringTable2.ReadString(129864);
            this._keepOriginal.Size = new System.Drawing.Size(65, 20);
            this._keepOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._keepOriginal.TabIndex = 109;
            this._keepOriginal.ValueChanged += new System.EventHandler(this._keepOriginal_ValueChanged);
            // 
            // _panelInfinite
            // 
            this._panelInfinite.BackColor = System.Drawing.Color.Transparent;
            this._panelInfinite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelInfinite.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelInfinite.Location = new System.Drawing.Point(3, 28);
            this._panelInfinite.Name = StringTable2.ReadString(129905);
            this._panelInfinite.Size = new System.Drawing.Size(559, 19);
            this._panelInfinite.TabIndex = 111;
            this._panelInfinite.Text = StringTable2.ReadString(129934);
            // 
            // _flipAxis
            // 
            this._flipAxis.BackColor = System.Drawing.Color.Transparent;
            this._flipAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._flipAxis.Location = new System.Drawing.Point(568, 78);
            this._flipAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this._flipAxis.Name = StringTable2.ReadString(114119);
            this._flipAxis.Size = new System.Drawing.Size(65, 20);
            this._flipAxis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._flipAxis.TabIndex = 107;
            this._flipAxis.ValueChanged += new System.EventHandler(this._flipAxis_Click);
            // 
            // _panelAngle
            // 
            this._panelAngle.BackColor = System.Drawing.Color.Transparent;
            this._panelAngle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelAngle.Location = new System.Drawing.Point(3, 3);
            this._panelAngle.Name = StringTable2.ReadString(129961);
            this._panelAngle.Size = new System.Drawing.Size(559, 19);
            this._panelAngle.TabIndex = 4;
            this._panelAngle.Text = StringTable2.ReadString(112667);
            // 
            // _useRigidMotion
            // 
            this._useRigidMotion.BackColor = System.Drawing.Color.Transparent;
            this._useRigidMotion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._useRigidMotion.Location = new System.Drawing.Point(568, 103);
            this._useRigidMotion.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this._useRigidMotion.Name = StringTable2.ReadString(129982);
            this._useRigidMotion.Size = new System.Drawing.Size(65, 20);
            this._useRigidMotion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._useRigidMotion.TabIndex = 110;
            this._useRigidMotion.ValueChanged += new System.EventHandler(this._useRigidMotion_ValueChanged);
            // 
            // _tableMain
            // 
            this._tableMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._tableMain.BackColor = System.Drawing.Color.Transparent;
            this._tableMain.ColumnCount = 1;
            this._tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableMain.Controls.Add(this._selectGeometry, 0, 0);
            this._tableMain.Controls.Add(this.groupPanel1, 0, 1);
            this._tableMain.Location = new System.Drawing.Point(3, 1);
            this._tableMain.Name = StringTable2.ReadString(45711);
            this._tableMain.RowCount = 2;
            this._tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this._tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this._tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableMain.Size = new System.Drawing.Size(1142, 266);
            this._tableMain.TabIndex = 107;
            // 
            // _tableButtons
            // 
            this._tableButtons.ColumnCount = 3;
            this._tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableButtons.Controls.Add(this._twistOK, 0, 0);
            this._tableButtons.Controls.Add(this._twistCancel, 1, 0);
            this._tableButtons.Controls.Add(this._twistHelp, 2, 0);
            this._tableButtons.Location = new System.Drawing.Point(1, 3);
            this._tableButtons.Name = StringTable2.ReadString(45746);
            this._tableButtons.RowCount = 1;
            this._tableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableButtons.Size = new System.Drawing.Size(124, 33);
            this._tableButtons.TabIndex = 108;
            // 
            // _panelButtons
            // 
            this._panelButtons.Controls.Add(this._tableButtons);
            this._panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panelButtons.Location = new System.Drawing.Point(0, 617);
            this._panelButtons.Name = StringTable2.ReadString(7420);
            this._panelButtons.Size = new System.Drawing.Size(1153, 38);
            this._panelButtons.TabIndex = 109;
            // 
            // _panelContent
            // 
            this._panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._panelContent.AutoScroll = true;
            this._panelContent.Controls.Add(this._tableMain);
            this._panelContent.Location = new System.Drawing.Point(2, 21);
            this._panelContent.Name = StringTable2.ReadString(7450);
            this._panelContent.Size = new System.Drawing.Size(1148, 596);
            this._panelContent.TabIndex = 110;
            // 
            // UserControlDynamicTwist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._panelContent);
            this.Controls.Add(this._panelButtons);
            this.Name = StringTable2.ReadString(130017);
            this.Size = new System.Drawing.Size(1153, 655);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this._helpTopic_Paint);
            this.Controls.SetChildIndex(this._panelButtons, 0);
            this.Controls.SetChildIndex(this._panelContent, 0);
            this.groupPanel1.ResumeLayout(false);
            this._tableParameters.ResumeLayout(false);
            ((ISupportInitialize)(this._twistAngle)).EndInit();
            this._tableMain.ResumeLayout(false);
            this._tableButtons.ResumeLayout(false);
            this._panelButtons.ResumeLayout(false);
            this._panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry _selectGeometry;
        private DevComponents.DotNetBar.ButtonX _twistHelp;
        private DevComponents.DotNetBar.ButtonX _twistCancel;
        private DevComponents.DotNetBar.ButtonX _twistOK;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// Takes values between -36000 and 36000 with two decimals and steps of 45; ValueChanged
        /// feeds _params.Angle.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _twistAngle;
        private DevComponents.DotNetBar.LabelX _panelAngle;
        /// <summary>
        /// Its ValueChanged runs _flipAxis_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton _flipAxis;
        private DevComponents.DotNetBar.Controls.SwitchButton _infiniteAxis;
        private DevComponents.DotNetBar.Controls.SwitchButton _keepOriginal;
        private DevComponents.DotNetBar.Controls.SwitchButton _useRigidMotion;
        private DevComponents.DotNetBar.LabelX _panelReplaceOriginal;
        private DevComponents.DotNetBar.Controls.SwitchButton _replaceOriginal;
        private DevComponents.DotNetBar.LabelX _panelRigid;
        private DevComponents.DotNetBar.LabelX _twistFlip;
        private DevComponents.DotNetBar.LabelX _panelKeepOriginal;
        private DevComponents.DotNetBar.LabelX _panelInfinite;
        private System.Windows.Forms.TableLayoutPanel _tableParameters;
        private System.Windows.Forms.TableLayoutPanel _tableMain;
        private System.Windows.Forms.TableLayoutPanel _tableButtons;
        private System.Windows.Forms.Panel _panelButtons;
        private System.Windows.Forms.Panel _panelContent;
    }
}
