/*
 * Builds shell solids from closed planar curves, or edits existing shell objects, inside a Rhino
 * panel, and shows a live preview while the user adjusts height, wall thickness, roof thickness,
 * corner style and flip. Each change can come from the numeric boxes, the corner combo, the flip
 * switch or three one-axis gumballs. The constructor chosen sets the mode, and Load then fills
 * _shellCurves and hides the source objects. Value handlers rebuild the parameters into every
 * shell and move the gumballs. Gumball drags write back into the boxes, and setting a box fires
 * the same handlers again. KillControl tears down the gumballs and draw events, shows the hidden
 * objects, then adds or replaces the shells under one undo record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using RGLocalization;
using Rhino;
using RhinoGold;
using RhinoGold.Comandos.Common;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using Gumball1DMode = EvroTra.Gumballs.Gumball1D.Gumball1DMode;

namespace RhinoGold.Comandos.Modelling.ShellCurve 
{
    /// <summary>
    /// Panel whose state lives in _shellCurves. The preview draws that list every frame, and
    /// KillControl commits it to the document.
    /// </summary>
    public class UserControlCurveShell : MainRhinoGoldUserControl 
    {
        /// <summary>
        /// Wraps the parameterless Modify*Control helpers so the drag handlers can run them through
        /// Control.Invoke on the thread that owns the boxes.
        /// </summary>
        protected delegate void GumballModification();

        /// <summary>
        /// True only when the ids constructor is used. In that mode Load disables the selector, and
        /// KillControl replaces the original objects instead of adding new ones.
        /// </summary>
        private readonly bool _editing;

        /// <summary>
        /// Ids of the objects being edited. EditObjects pairs them with _shellCurves by index, so
        /// the two lists must stay in the same order. This list is null in new-shell mode.
        /// </summary>
        private readonly List<Guid> _initialObjects;

        /// <summary>
        /// Working shells that are previewed and later committed. Index 0 supplies the plane and
        /// parameters for the gumballs and for setCorner.
        /// </summary>
        private List<EvroTra.Objects.ShellCurveObject> _shellCurves;
        private Gumball1D _gumball1D_Height;
        /// <summary>
        /// Created on first use. It holds every object hidden for the preview, and KillControl and
        /// a reselection show those objects again.
        /// </summary>
        private List<Guid> _hiddenObjects;
        private Gumball1D _gumball1D_Thick_Wall;
        /// <summary>
        /// Set while UpdateGumballs moves the gumballs, so that box changes made during that time
        /// do not rebuild the shells.
        /// </summary>
        private bool _updatingGumballs;
        /// <summary>
        /// Set while setCorner writes parameters into the controls. Each write would otherwise fire
        /// a handler and rebuild the shells halfway through.
        /// </summary>
        private bool _unSettingArrows;
        private Gumball1D _gumball1D_Thick_Roof;
        private System.ComponentModel.IContainer components;
        private NumericUpDown upDownThickWall;
        private PictureBox pictureBox1;
        private NumericUpDown upDownHeight;
        private PictureBox pictureBox2;
        private NumericUpDown upDownThickRoof;
        private PictureBox pictureBox3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ComboBox comboCorner;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private TableLayoutPanel tableLayoutPanelFirstRow;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;

        /// <summary>
        /// New-shell mode. _editing stays false and _initialObjects stays null, so Load takes the
        /// curves from the selector instead.
        /// </summary>
        public UserControlCurveShell()
        {
            InitializeComponent();

            groupPanel1.Text = Localize.sParameters;
            FillTextBoxes();

            StyleHelper.ApplyStyle(groupPanel1);
            _shellCurves = new List<EvroTra.Objects.ShellCurveObject>();
        }

        /// <summary>
        /// Edit mode. The ids are copied, and Load turns each ShellCurveObject among them into a
        /// working copy.
        /// </summary>
        public UserControlCurveShell(IEnumerable<Guid> ids)
        {
            InitializeComponent();

            FillTextBoxes();

            _editing = true;
            _shellCurves = new List<EvroTra.Objects.ShellCurveObject>();
            _initialObjects = new List<Guid>(ids);
        }
    
        /// <summary>
        /// Commits (addToDoc true) or cancels (false). Gumballs and draw events are removed first
        /// so the preview stops drawing. Hidden originals are shown again before EditObjects
        /// replaces them.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            RemoveGumballs();

            EnableEvents(false);

            // Cancelling only reaches this restore step, so the document ends up as it was before
            // the panel opened.
            if (_hiddenObjects != null)
            {
                if (_hiddenObjects.Count > 0)
                {
                    foreach (Guid guid in _hiddenObjects)
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                }
            }

            if(addToDoc)
            {
                if(_editing)
                {
                    EditObjects();
                }
                else
                {
                    AddToDoc();
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        private void FillTextBoxes()
        {
            comboItem6.Text = Localize.sNone;
            comboItem7.Text = Localize.sRounded;
            comboItem8.Text = Localize.sChamfer;
            comboItem9.Text = Localize.sSharp;
            comboItem10.Text = Localize.sSmooth;
            labelX1.Text = Localize.sFlip;
            SetTopic(Localize.sCurveShell);

            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(buttonX8, Localize.sOK);
            toolTip.SetToolTip(buttonX6, Localize.sHelp);
            toolTip.SetToolTip(buttonX7, Localize.sCancel);
        }

        /// <summary>
        /// Hooks the draw events before anything else so the shells appear as soon as they exist.
        /// In edit mode, ids that do not resolve to a ShellCurveObject are skipped, which leaves
        /// _shellCurves shorter than _initialObjects; EditObjects checks for that mismatch.
        /// </summary>
        private void UserControlCurveShell_Load(object sender, EventArgs e)
        {
            EnableEvents(true);

            if (!_editing)
            { 
                selectGeometry1.LoadRhinoPreSelectedGeometry();
            }
            else
            {
                selectGeometry1.Enabled = false;
                EvroTra.Geometry.ShellCurveParameters p = null;
                foreach(var sel in _initialObjects)
                {
                    var obj = RhinoDoc.ActiveDoc.Objects.Find(sel);
                    if (obj is EvroTra.Objects.ShellCurveObject)
                    {
                        var curve = obj as EvroTra.Objects.ShellCurveObject;
                        // Only the first matching object's parameters are kept, and every copy
                        // gets its own duplicate of them. For example, editing two shells with
                        // heights 2 and 3 gives both copies height 2.
                        if (p == null)
                            p = curve.Parameters.Duplicate();

                        var shell = new EvroTra.Objects.ShellCurveObject(curve.CurveId, curve.OriginalCurve.DuplicateCurve().ToNurbsCurve(), p.Duplicate());
                        _shellCurves.Add(shell);
                        // The original is hidden so that only the preview copy is visible while
                        // the user edits.
                        RhinoDoc.ActiveDoc.Objects.Hide(obj.Id, true);
                        if(_hiddenObjects == null)
                            _hiddenObjects = new List<Guid>();
                        _hiddenObjects.Add(obj.Id);
                    }
                }

                if(_shellCurves.Count > 0)
                {
                    // Pushes the parameters into the controls before the gumballs are built from
                    // the same first shell.
                    setCorner();
                    CreateGumballs();
                }
            }

            // Forces the Rounded corner style for new shells only; when editing, the index
            // setCorner chose from the edited shells is kept. The explicit handler call below then
            // rebuilds every shell's parameters from the current boxes.
            if (!_editing)
                comboCorner.SelectedIndex = 1; //rounded
            comboCorner_SelectedIndexChanged(null, null); //update shells

        }

        /// <summary>
        /// Replaces each edited object with a new ShellCurveObject built from its working copy, all
        /// inside one undo record. If any id failed to become a copy, the counts differ (for
        /// example 3 ids against 2 shells), nothing is replaced and an error is shown.
        /// </summary>
        private void EditObjects()
        {
            if (_initialObjects.Count == _shellCurves.Count)
            {
                var sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comShellCurve);

                for (var index = 0; index < _initialObjects.Count; index++)
                {
                    var objref = new Rhino.DocObjects.ObjRef(_initialObjects[index]);
                    var shell = _shellCurves[index];
                    // A copy without a Brep is skipped, so its original object stays unchanged.
                    if (shell.Brep != null)
                    {
                        var obj = new EvroTra.Objects.ShellCurveObject(shell.CurveId, shell.OriginalCurve.ToNurbsCurve(), shell.Parameters, shell.Brep);
                        RhinoDoc.ActiveDoc.Objects.Replace(objref, obj);
                    }
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                return;
            }

            MessageBox.Show(Localize.sError_editing_shell_curves_);
            
        }

        /// <summary>
        /// Adds every previewed shell that has a Brep in one undo step. Shells without geometry are
        /// silently left out.
        /// </summary>
        private void AddToDoc()
        {
            var sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comShellCurve);

            foreach (var shell in _shellCurves)
            {
                if (shell.Brep != null)
                {
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(shell, shell.Brep);
                }
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(sn);
        }

        /// <summary>
        /// Runs on each new selection. Previously hidden curves are shown again, the gumballs are
        /// dropped and the shell list is rebuilt from scratch. Only the first curve is tested for
        /// being closed and planar.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_hiddenObjects != null)
            {
                if (_hiddenObjects.Any())
                {
                    foreach (Guid guid in _hiddenObjects)
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                }
            }
            
            RemoveGumballs();
            var show = false;
            _shellCurves = new List<EvroTra.Objects.ShellCurveObject>();

            if (selectGeometry1.CurvesID != null && selectGeometry1.CurvesID.Count > 0)
            {
                if (!selectGeometry1.Curves[0].IsClosed || !selectGeometry1.Curves[0].IsPlanar())
                {
                    show = true;
                }
                else
                {
                    //parameters
                    var parameters = new EvroTra.Geometry.ShellCurveParameters(5, 1,1);
                    for (int x = 0; x < selectGeometry1.Curves.Count; x++)
                    {
                        var id = selectGeometry1.CurvesID[x];
                        var curve = (Rhino.Geometry.Curve)RhinoDoc.ActiveDoc.Objects.Find(id).Geometry;
                        if (curve != null)
                        {
                            _shellCurves.Add(new EvroTra.Objects.ShellCurveObject(id, curve.ToNurbsCurve(), parameters));
                            // Each source curve is hidden and recorded so that KillControl or the
                            // next selection can show it again.
                            Rhino.RhinoDoc.ActiveDoc.Objects.Hide(id, true);
                            if (_hiddenObjects == null)
                                _hiddenObjects = new List<Guid>();
                            _hiddenObjects.Add(id);
                        }
                    }
                }
            }
            else
            {
                // _shellCurves was just replaced by an empty list, so an empty selection always
                // ends in the reset branch.
                if(_shellCurves.Count == 0)
                    show = true;
            }

            if(show)
            {
                // A rejected or empty selection clears Rhino's selection and resets the selector
                // so the user can pick again.
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
                selectGeometry1.ResetControl();
            }
            else
            {
                setCorner();
                CreateGumballs();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonXAccept_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void buttonXFinish_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        #region Events

        /// <summary>
        /// Builds the three gumballs from the first shell's plane. The height axis is that plane
        /// flipped unless Flip is set. The wall axis lies along the plane's Y axis at its origin.
        /// The roof gumball sits at the top and points back down, so its distance measures roof
        /// thickness from the top. Existing gumballs are only re-enabled.
        /// </summary>
        private void CreateGumballs()
        {
            if (_shellCurves == null || _shellCurves.Count < 1)
                return;

            var shell = _shellCurves[0];
            
            var p = new Rhino.Geometry.Plane(shell.Plane);
            if (!shell.Parameters.Flip)
                p.Flip();

            // Plane is a struct, so this is a copy, and it already carries the flip applied above.
            var pHeight = p;

            if (_gumball1D_Height == null)
            {
                _gumball1D_Height = new Gumball1D(pHeight, Gumball1DMode.OnlyPositive)
                {
                    Distance = shell.Parameters.Height,
                    Color = Color.DarkBlue,
                    ColorOver = Color.Blue
                };

                _gumball1D_Height.OnDragging += Gumball1D_Height_OnDragging;
            }

            _gumball1D_Height.Enabled = true;

            var normalWall = new Rhino.Geometry.Vector3d(shell.Plane.YAxis);

            var pWall = new Rhino.Geometry.Plane(shell.Plane.Origin, normalWall);

            if (_gumball1D_Thick_Wall == null)
            {
                _gumball1D_Thick_Wall = new Gumball1D(pWall, Gumball1DMode.OnlyPositive)
                {
                    Distance = shell.Parameters.ThicknessWall,
                    Color = Color.DarkGreen,
                    ColorOver = Color.Green
                };

                _gumball1D_Thick_Wall.OnDragging += gumball1D_Thick_Wall_OnDragging;
            }

            _gumball1D_Thick_Wall.Enabled = true;

            //origin

            var point = shell.Plane.Origin;
            // Places the roof gumball at the top of the shell. For example, an origin of (0,0,0),
            // a normal of (0,0,1) and a height of 2 give a roof plane at (0,0,2) facing (0,0,-1).
            point.Transform(Rhino.Geometry.Transform.Translation(p.Normal * shell.Parameters.Height));

            var pRoof = new Rhino.Geometry.Plane(point, -p.Normal);

            if (_gumball1D_Thick_Roof == null)
            {
                _gumball1D_Thick_Roof = new Gumball1D(pRoof, Gumball1DMode.OnlyPositive)
                {
                    Distance = shell.Parameters.ThicknessRoof
                };
                _gumball1D_Thick_Roof.OnDragging += gumball1D_Thick_Roof_OnDragging;
            }

            _gumball1D_Thick_Roof.Enabled = true;
        }

        /// <summary>
        /// Keeps the height gumball from going below the roof thickness. The box is updated only
        /// while the distance is below its Maximum, because setting NumericUpDown.Value above
        /// Maximum throws.
        /// </summary>
        private void gumball1D_Thick_Roof_OnDragging(object sender, EventArgs e)
        {
            var g2 = (decimal)_gumball1D_Thick_Roof.Distance;
            _gumball1D_Height.Minimumdistance = _gumball1D_Thick_Roof.Distance;
            if (g2 < upDownThickRoof.Maximum)
            {
                var modifyControl = new GumballModification(ModifyThicknessRoofControl);
                upDownThickRoof.Invoke(modifyControl);
            }
            
        }

        private void gumball1D_Thick_Wall_OnDragging(object sender, EventArgs e)
        {
            // The same Maximum guard as the roof drag. A drag past the box's limit is not mirrored
            // into the box.
            if ((decimal)_gumball1D_Thick_Wall.Distance >= upDownThickWall.Maximum)
                return;

            var modifyControl = new GumballModification(ModifyThicknessControl);
            upDownThickWall.Invoke(modifyControl);
        }

        private void Gumball1D_Height_OnDragging(object sender, EventArgs e)
        {
            var g1 = (decimal)_gumball1D_Height.Distance;

            // The roof thickness may not exceed the current height, so the roof gumball's upper
            // limit follows the height drag.
            _gumball1D_Thick_Roof.Maximumdistance = _gumball1D_Height.Distance;
            if (g1 >= upDownHeight.Maximum)
                return;

            var modifyControl = new GumballModification(ModifyHeightControl);
            upDownHeight.Invoke(modifyControl);
        }

        /// <summary>
        /// Moves the gumballs to match new parameters. It reads Flip and Height from the first
        /// shell, which callers have already assigned. Each gumball is disabled while its plane and
        /// distance change, then enabled again.
        /// </summary>
        private void UpdateGumballs(EvroTra.Geometry.ShellCurveParameters p)
        {
            if (_shellCurves == null || _shellCurves.Count < 1)
                return;

            var shell = _shellCurves[0];

            _updatingGumballs = true;

            if (_gumball1D_Height == null)
                return;

            _gumball1D_Height.Enabled = false;

            // The plane is recomputed because the flip switch may have reversed the height
            // direction since the gumballs were created.
            var plane = new Rhino.Geometry.Plane(shell.Plane);
            if (!shell.Parameters.Flip)
                plane.Flip();

            _gumball1D_Height.SetPlane(plane);
            _gumball1D_Height.Distance = p.Height;
            _gumball1D_Height.Enabled = true;

            if (_gumball1D_Thick_Wall == null)
                return;
            
            _gumball1D_Thick_Wall.Enabled = false;
            _gumball1D_Thick_Wall.Distance = p.ThicknessWall;
            _gumball1D_Thick_Wall.Enabled = true;

            if (_gumball1D_Thick_Roof == null)
                return;
            
            _gumball1D_Thick_Roof.Enabled = false;

            var point = shell.Plane.Origin;

            point.Transform(Rhino.Geometry.Transform.Translation(plane.Normal * shell.Parameters.Height));

            var pRoof = new Rhino.Geometry.Plane(point, -plane.Normal);

            _gumball1D_Thick_Roof.SetPlane(pRoof);
            _gumball1D_Thick_Roof.Distance = p.ThicknessRoof;
            _gumball1D_Thick_Roof.Enabled = true;

            _updatingGumballs = false;
        }

        /// <summary>
        /// Unhooks the drag handlers and nulls the fields, so that the next CreateGumballs builds
        /// fresh gumballs on the current first shell's plane.
        /// </summary>
        private void RemoveGumballs()
        {
            if (_gumball1D_Height != null)
            {
                _gumball1D_Height.OnDragging -= Gumball1D_Height_OnDragging;
                _gumball1D_Height.Enabled = false;
                _gumball1D_Height = null;
            }

            if (_gumball1D_Thick_Wall != null)
            {
                _gumball1D_Thick_Wall.OnDragging -= gumball1D_Thick_Wall_OnDragging;
                _gumball1D_Thick_Wall.Enabled = false;
                _gumball1D_Thick_Wall = null;
            }

            if (_gumball1D_Thick_Roof != null)
            {
                _gumball1D_Thick_Roof.OnDragging -= gumball1D_Thick_Roof_OnDragging;
                _gumball1D_Thick_Roof.Enabled = false;
                _gumball1D_Thick_Roof = null;
            }
        }

        /// <summary>
        /// Copies the first shell's parameters into the combo, boxes and switch while the guard
        /// flag keeps the handlers quiet. Corner styles map to indexes in the item order None,
        /// Rounded, Chamfer, Sharp, Smooth. The boxes keep NumericUpDown's default range of 0 to
        /// 100, so a stored value outside it throws.
        /// </summary>
        private void setCorner()
        {
            _unSettingArrows = true;

            var p = _shellCurves[0].Parameters.Duplicate();

            switch(p.CornerStyle)
            {
                case Rhino.Geometry.CurveOffsetCornerStyle.None:
                    comboCorner.SelectedIndex = 0;
                    break;
                case Rhino.Geometry.CurveOffsetCornerStyle.Round:
                    comboCorner.SelectedIndex = 1; //Rounded
                    break;
                case Rhino.Geometry.CurveOffsetCornerStyle.Chamfer:
                    comboCorner.SelectedIndex = 2;
                    break;
                case Rhino.Geometry.CurveOffsetCornerStyle.Sharp:
                    comboCorner.SelectedIndex = 3;
                    break;
                case Rhino.Geometry.CurveOffsetCornerStyle.Smooth:
                    comboCorner.SelectedIndex = 4;
                    break;
            }

            upDownHeight.Value = (decimal)p.Height;
            upDownThickWall.Value = (decimal)p.ThicknessWall;
            upDownThickRoof.Value = (decimal)p.ThicknessRoof;
            switchButton1.Value = p.Flip;
            _unSettingArrows = false;
        }

        /// <summary>
        /// The DisplayPipeline events are static. Without the unsubscription made in KillControl,
        /// the handlers would keep drawing the shells and holding this control after it closes.
        /// </summary>
        private void EnableEvents(bool value)
        {
            if (value)
            {
                Rhino.Display.DisplayPipeline.PreDrawObjects += DisplayPipeline_PreDrawObjects;
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
                return;
            }

            Rhino.Display.DisplayPipeline.PreDrawObjects -= DisplayPipeline_PreDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
        }

        /// <summary>
        /// Shared handler for the three boxes and the flip switch, and also called when Enter is
        /// pressed. It rebuilds the parameters from the controls, gives each shell its own
        /// duplicate and repositions the gumballs.
        /// </summary>
        private void UpDownThickness_ValueChanged(object sender, EventArgs e)
        {
            if (_updatingGumballs ||
                _unSettingArrows)
                return;

            // Keeps the gumball limits consistent with the boxes: roof thickness ≤ height ≤
            // anything above it.
            if (_gumball1D_Thick_Roof != null && _gumball1D_Height != null)
            {
                _gumball1D_Thick_Roof.Maximumdistance = _gumball1D_Height.Distance;
                _gumball1D_Height.Minimumdistance = _gumball1D_Thick_Roof.Distance;
            }

            // A height smaller than the roof thickness is not applied. For example, height 1 with
            // roof 1.5 returns here, and the shells keep their previous parameters.
            if (upDownHeight.Value < upDownThickRoof.Value)
                return;

            // Round acts as the fallback when the combo index is outside 0–4, for example -1 when
            // nothing is selected.
            var p = new EvroTra.Geometry.ShellCurveParameters
            {
                Height = (double)upDownHeight.Value,
                CornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Round,
                Flip = switchButton1.Value,
                ThicknessRoof = (double)upDownThickRoof.Value,
                ThicknessWall = (double)upDownThickWall.Value
            };

            switch (comboCorner.SelectedIndex)
            {
                case 0:
                    p.CornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.None;
                    break;
                case 1:
                    p.CornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Round;
                    break;
                case 2:
                    p.CornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Chamfer;
                    break;
                case 3:
                    p.CornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Sharp;
                    break;
                case 4:
                    p.CornerStyle = Rhino.Geometry.CurveOffsetCornerStyle.Smooth;
                    break;

            }

            foreach (var shell in _shellCurves)
                shell.Parameters = p.Duplicate();
            
            UpdateGumballs(p);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Rebuilds the parameters when the corner style changes. Unlike the box handler, it skips
        /// the height/roof check and the gumball update, and it assigns one shared instance to all
        /// shells. An index outside 0–4 leaves the style as None.
        /// </summary>
        private void comboCorner_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_unSettingArrows)
                return;

            var c1 = Rhino.Geometry.CurveOffsetCornerStyle.None;
            switch (comboCorner.SelectedIndex)
            {
                case 0:
                    c1 = Rhino.Geometry.CurveOffsetCornerStyle.None;
                    break;
                case 1:
                    c1 = Rhino.Geometry.CurveOffsetCornerStyle.Round;
                    break;
                case 2:
                    c1 = Rhino.Geometry.CurveOffsetCornerStyle.Chamfer;
                    break;
                case 3:
                    c1 = Rhino.Geometry.CurveOffsetCornerStyle.Sharp;
                    break;
                case 4:
                    c1 = Rhino.Geometry.CurveOffsetCornerStyle.Smooth;
                    break;
            }

            var p = new EvroTra.Geometry.ShellCurveParameters
            {
                Height = (double)upDownHeight.Value,
                CornerStyle = c1,
                Flip = switchButton1.Value,
                ThicknessRoof = (double)upDownThickRoof.Value,
                ThicknessWall = (double)upDownThickWall.Value
            };

            foreach (var shell in _shellCurves)
                shell.Parameters = p;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds each preview Brep's box to the viewport extents so the preview is not clipped.
        /// Shells without a Brep, or with an invalid box, add nothing.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
             foreach (EvroTra.Objects.ShellCurveObject shell in _shellCurves)
             {
                 if(shell.Brep != null)
                 {
                     var b = shell.Brep.GetBoundingBox(false);
                     if (b.IsValid)
                         e.IncludeBoundingBox(b);
                 }
             }
        }

        /// <summary>
        /// Draws every working shell before the document objects, with a fresh default material on
        /// each frame.
        /// </summary>
        private void DisplayPipeline_PreDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            foreach (EvroTra.Objects.ShellCurveObject obj in _shellCurves)
                obj.OnConduitDraw(e, new Rhino.Display.DisplayMaterial(), true);
        }
        
        private void labelX2_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("HELP_TOPIC");
        }

        /// <summary>
        /// Pressing Enter in a box reruns the rebuild with the boxes' current values.
        /// </summary>
        private void numericTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            UpDownThickness_ValueChanged(sender, null);
        }

        /// <summary>
        /// Owner-draws the corner combo items centred. A selected item uses the system highlight
        /// text colour.
        /// </summary>
        private void comboCosslea1_DrawItem(object sender, DrawItemEventArgs e)
        {
            var combo = sender as ComboBox;
            if (combo != null)
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    var sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;
                    Brush brush = new SolidBrush(combo.ForeColor);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;
                    e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, brush, e.Bounds, sf);
                }
            }
        }

        #endregion

        #region Helper

        #region Gumball Modify Controls

        /// <summary>
        /// Called through Invoke from the drag handlers. Setting Value fires
        /// UpDownThickness_ValueChanged, which rebuilds the shells and repositions the gumballs.
        /// </summary>
        void ModifyThicknessRoofControl()
        {
            upDownThickRoof.Value = (decimal)_gumball1D_Thick_Roof.Distance;
        }
        void ModifyThicknessControl()
        {
            upDownThickWall.Value = (decimal)_gumball1D_Thick_Wall.Distance;
        }
        void ModifyHeightControl()
        {
            upDownHeight.Value = (decimal)_gumball1D_Height.Distance;
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The three boxes start at height 2, wall thickness 1 and roof thickness
        /// 1, with a step of 0.1. The boxes and the switch share UpDownThickness_ValueChanged.
        /// buttonX8 commits, buttonX7 closes without adding, and buttonX6 opens help.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCurveShell));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.switchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.upDownThickRoof = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.upDownThickWall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.upDownHeight = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.comboCorner = new System.Windows.Forms.ComboBox();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelFirstRow = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.upDownThickRoof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownThickWall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanelFirstRow.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(547, 17);
            this.labelX1.TabIndex = 102;
            this.labelX1.Text = "<font size=\"8\" color=\"#254264\">Flip</font>";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // switchButton1
            // 
            this.switchButton1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.switchButton1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.switchButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton1.Location = new System.Drawing.Point(797, 3);
            this.switchButton1.Name = "switchButton1";
            this.switchButton1.Size = new System.Drawing.Size(65, 20);
            this.switchButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton1.TabIndex = 101;
            this.switchButton1.Value = true;
            this.switchButton1.ValueObject = "Y";
            this.switchButton1.ValueChanged += new System.EventHandler(this.UpDownThickness_ValueChanged);
            // 
            // upDownThickRoof
            // 
            this.upDownThickRoof.DecimalPlaces = 2;
            this.upDownThickRoof.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upDownThickRoof.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.upDownThickRoof.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.upDownThickRoof.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.upDownThickRoof.Location = new System.Drawing.Point(740, 63);
            this.upDownThickRoof.Name = "upDownThickRoof";
            this.upDownThickRoof.Size = new System.Drawing.Size(364, 20);
            this.upDownThickRoof.TabIndex = 90;
            this.upDownThickRoof.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownThickRoof.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownThickRoof.ValueChanged += new System.EventHandler(this.UpDownThickness_ValueChanged);
            this.upDownThickRoof.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextBox_KeyUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(157, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(53, 54);
            this.pictureBox2.TabIndex = 84;
            this.pictureBox2.TabStop = false;
            // 
            // upDownThickWall
            // 
            this.upDownThickWall.DecimalPlaces = 2;
            this.upDownThickWall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upDownThickWall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.upDownThickWall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.upDownThickWall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.upDownThickWall.Location = new System.Drawing.Point(371, 63);
            this.upDownThickWall.Name = "upDownThickWall";
            this.upDownThickWall.Size = new System.Drawing.Size(363, 20);
            this.upDownThickWall.TabIndex = 89;
            this.upDownThickWall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownThickWall.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownThickWall.ValueChanged += new System.EventHandler(this.UpDownThickness_ValueChanged);
            this.upDownThickWall.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextBox_KeyUp);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(895, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(54, 54);
            this.pictureBox3.TabIndex = 86;
            this.pictureBox3.TabStop = false;
            // 
            // upDownHeight
            // 
            this.upDownHeight.DecimalPlaces = 2;
            this.upDownHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upDownHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.upDownHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.upDownHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.upDownHeight.Location = new System.Drawing.Point(3, 63);
            this.upDownHeight.Name = "upDownHeight";
            this.upDownHeight.Size = new System.Drawing.Size(362, 20);
            this.upDownHeight.TabIndex = 88;
            this.upDownHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownHeight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.upDownHeight.ValueChanged += new System.EventHandler(this.UpDownThickness_ValueChanged);
            this.upDownHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextBox_KeyUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(526, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 54);
            this.pictureBox1.TabIndex = 85;
            this.pictureBox1.TabStop = false;
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX6.Image = ((System.Drawing.Image)(resources.GetObject("buttonX6.Image")));
            this.buttonX6.Location = new System.Drawing.Point(75, 3);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(33, 35);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 97;
            this.buttonX6.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX7.Image = ((System.Drawing.Image)(resources.GetObject("buttonX7.Image")));
            this.buttonX7.Location = new System.Drawing.Point(36, 3);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(33, 35);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 96;
            this.buttonX7.Click += new System.EventHandler(this.buttonXFinish_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX8.Image = ((System.Drawing.Image)(resources.GetObject("buttonX8.Image")));
            this.buttonX8.Location = new System.Drawing.Point(3, 3);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(33, 35);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 95;
            this.buttonX8.Click += new System.EventHandler(this.buttonXAccept_Click);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "None";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Rounded";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Chamfer";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Sharp";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Smooth";
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = ((uint)(1u));
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(1119, 74);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 100;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel7);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1119, 170);
            // 
            // 
            // 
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
            this.groupPanel1.TabIndex = 101;
            this.groupPanel1.Text = "<font size=\"15\">parameters</font>";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.comboCorner, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanelFirstRow, 0, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1113, 149);
            this.tableLayoutPanel7.TabIndex = 98;
            // 
            // comboCorner
            // 
            this.comboCorner.DisplayMember = "Text";
            this.comboCorner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboCorner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCorner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCorner.FormattingEnabled = true;
            this.comboCorner.ItemHeight = 14;
            this.comboCorner.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10});
            this.comboCorner.Location = new System.Drawing.Point(6, 93);
            this.comboCorner.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.comboCorner.Name = "comboCorner";
            this.comboCorner.Size = new System.Drawing.Size(1101, 20);
            this.comboCorner.TabIndex = 103;
            this.comboCorner.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboCosslea1_DrawItem);
            this.comboCorner.SelectedIndexChanged += new System.EventHandler(this.comboCorner_SelectedIndexChanged);
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "None";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Rounded";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "Chamfer";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Sharp";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Smooth";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel6.Controls.Add(this.upDownThickRoof, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.upDownThickWall, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.upDownHeight, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox3, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1107, 84);
            this.tableLayoutPanel6.TabIndex = 99;
            // 
            // tableLayoutPanelFirstRow
            // 
            this.tableLayoutPanelFirstRow.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelFirstRow.ColumnCount = 2;
            this.tableLayoutPanelFirstRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirstRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirstRow.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanelFirstRow.Controls.Add(this.switchButton1, 1, 0);
            this.tableLayoutPanelFirstRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirstRow.Location = new System.Drawing.Point(3, 119);
            this.tableLayoutPanelFirstRow.Name = "tableLayoutPanelFirstRow";
            this.tableLayoutPanelFirstRow.RowCount = 1;
            this.tableLayoutPanelFirstRow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirstRow.Size = new System.Drawing.Size(1107, 27);
            this.tableLayoutPanelFirstRow.TabIndex = 99;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel1.TabIndex = 102;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.buttonX8);
            this.panel1.Controls.Add(this.buttonX6);
            this.panel1.Controls.Add(this.buttonX7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 259);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1119, 540);
            this.panel1.TabIndex = 102;
            // 
            // UserControlCurveShell
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlCurveShell";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.UserControlCurveShell_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.upDownThickRoof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownThickWall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanelFirstRow.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
