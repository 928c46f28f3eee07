/*
 * Builds a measuring ruler around selected Rhino geometry, shows it live in the viewports, and can
 * add it to the document as grouped lines and text. One Ruler object holds the plane, bounding
 * box, computed line and label lists and colours. The UI handlers change that object, then either
 * call Compute or move the gumballs, and then redraw. Two gumballs work together: the main one
 * moves and orients the ruler, and the corner one sets its X and Y extent. The draw-overlay
 * handler and CreateRuler read the same ruler lists in plane-local coordinates. OnLoad must run
 * first to create the ruler, gumballs and overlay subscription; KillControl adds the ruler to the
 * document if asked, then unhooks and disposes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Mold;
using EvroTra.Mold;

namespace RhinoGold.Comandos.Mold.DynamicRule
{
    public class MoldRuleUserControl : MainRhinoGoldUserControl
    {
        #region Private Fields

        /// <summary>
        /// Single model shared by every handler, the overlay drawing and CreateRuler; it is null
        /// until OnLoad runs, and almost every handler dereferences it without a check.
        /// </summary>
        private Ruler _ruler;
        private DevComponents.DotNetBar.Controls.GroupPanel GpPara;
        internal Button _btnMainCloPlane;
        internal Button _btnMainFroPlane;
        internal Button _btnMainPickAPoint;
        internal Button _btnMainPlane;
        internal Button _btnMainSetView;
        internal Button _btnMainTopPlane;
        internal Button _btnPickPoint;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Its integer value becomes the ruler's MinorNumber when it changes.
        /// </summary>
        private NumericUpDown _numBorderStep;
        private ColorPickerButton _btnColorText;
        private ColorPickerButton _btnMayLines;
        private ColorPickerButton _btnMinLines;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// The selected index is cast straight to Ruler.PrecissionSteps, so the item order here
        /// must match the enum's declaration order.
        /// </summary>
        private ComboBox ddStep;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private SelectGeometry _selectGeometry;
        private DevComponents.DotNetBar.ButtonX try1;
        private DevComponents.DotNetBar.ButtonX _btnHelp;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// KillControl reads this switch to decide whether the ruler is added to the document; it
        /// sits next to the label that InitializeControl titles "Add to Document".
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton _s4ButtonMin;
        /// <summary>
        /// Its value is copied into the ruler's ShowMinorLines whenever either switch changes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton _switchButtonMain;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        #endregion

        #region Constructors

        /// <summary>
        /// Controls must exist before InitializeControl and LocalizeComponent set their texts, so
        /// the designer call has to come first.
        /// </summary>
        public MoldRuleUserControl()
        {
            InitializeComponent();
            InitializeControl();
            LocalizeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Ends the session: when add is true, the ruler exists and the add switch is on, it first
        /// adds the ruler to the document. It always detaches the overlay and disposes both
        /// gumballs before handing over to the base class.
        /// </summary>
        public override void KillControl(bool add)
        {
            if (_ruler != null)
            {
                if (add)
                {
                    if (_s4ButtonMin.Value)
                    {
                        // CreateRuler adds many objects, and the undo record around it lets one
                        // undo remove all of them.
                        uint recordMain = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRuler);
                        CreateRuler();
                        var undo = RhinoDoc.ActiveDoc.EndUndoRecord(recordMain);
                    }
                }
            }

            // Unsubscribing before the gumballs are disposed stops the overlay from drawing once
            // the session has ended.
            DisplayPipeline.DrawOverlay -= DisplayPipelineOnDrawOverlay;

            if (_mainPlane != null)
            {
                _mainPlane.OnDragging -= _mainPlane_OnDragging;
                _mainPlane.Dispose();
            }

            if (_borderPlane != null)
            {
                _borderPlane.OnDragging -= _borderPlane_OnDragging;
                _borderPlane.Dispose();
            }
            // Runs on every path, including when the ruler was never created.
            base.KillControl(add);
        }

        #endregion
        #region Methods

        private void LocalizeComponent()
        {
            Localize.Apply(GpPara);
            Localize.Apply(labelX2);
            Localize.Apply(labelX3);
        }

        /// <summary>
        /// Sets the panel title, the captions and the view-button tooltips from localized strings,
        /// which replace the designer's English defaults.
        /// </summary>
        private void InitializeControl()
        {
            SetTopic(Localize.sRuler);

            GpPara.Text = Localize.sParameters;
            _btnMayLines.Text = Localize.sMayor_Lines_Color;
            _btnMinLines.Text = Localize.sMinor_Lines_Color;
            _btnColorText.Text = Localize.sText_Color;
            labelX3.Text = Localize.sPrecision;
            labelX2.Text = Localize.sMinor_Lines_Number;
            labelX4.Text = Localize.sShow_Minor_Lines;
            labelX1.Text = Localize.sAdd_to_Document;

            ToolTip tt = ToolTipMaker.GetToopTip();
            tt.SetToolTip(_btnMainTopPlane, Localize.sTop);
            tt.SetToolTip(_btnMainCloPlane, Localize.sRight);
            tt.SetToolTip(_btnMainFroPlane, Localize.sFront);
            tt.SetToolTip(_btnMainPlane, Localize.sPlane);
            tt.SetToolTip(_btnMainSetView, Localize.sSetViewPlane);
            tt.SetToolTip(_btnMainPickAPoint, Localize.sPick_a_point);
            tt.SetToolTip(_btnPickPoint, Localize.sGetFromBoundingBox);
        }

        /// <summary>
        /// Creates the ruler and both gumballs, then pushes the ruler's default colours and
        /// precision into the controls. This must run before any value-changed handler fires,
        /// because those handlers write back into _ruler.
        /// </summary>
        private void OnLoad(object sender, EventArgs eventArgs)
        {
            _ruler = new Ruler
            {
                ShowMinorLines = true
            };

            // The main gumball starts on the ruler plane and only lets the user drag along Z.
            _mainPlane = new GumballOnPlane(_ruler.Plane)
            {
                EnableGumball = true,
                Style = GumballOnPlane.GumballOnPlaneStyle.Z
            };

            // The corner gumball starts at the ruler's corner plane; dragging it changes the
            // ruler's extent in _borderPlane_OnDragging.
            _borderPlane = new GumballOnPlane(_ruler.GetCornerPlane())
            {
                EnableGumball = true,
                Style = GumballOnPlane.GumballOnPlaneStyle.Z
            };

            _mainPlane.OnDragging += _mainPlane_OnDragging;
            _borderPlane.OnDragging += _borderPlane_OnDragging;

            // Subscribed only after both gumballs exist, so the overlay never sees them half
            // built.
            DisplayPipeline.DrawOverlay += DisplayPipelineOnDrawOverlay;
            // Setting SelectedColor can raise the picker's change handlers, which copy the same
            // colour back into the ruler.
            _btnMayLines.SelectedColor = _ruler.ColorMayorLines;
            _btnMinLines.SelectedColor = _ruler.ColorMinorLines;
            _btnColorText.SelectedColor = _ruler.ColorText;
            // Raises ddStep_SelectedIndexChanged, so the ruler starts at the precision of the
            // third combo item.
            ddStep.SelectedIndex = 2;
            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void DisplayPipelineOnDrawOverlay(object sender, DrawEventArgs drawEventArgs)
        {
            // Returns until OnLoad has built both gumballs.
            if (_mainPlane == null || _borderPlane == null)
                return;

            // All ruler geometry is stored relative to world XY, so this transform places it on
            // the ruler plane; CreateRuler applies the same mapping when adding the ruler to the
            // document.
            drawEventArgs.Display.ModelTransform = Transform.PlaneToPlane(Plane.WorldXY, _ruler.Plane);

            // Minor lines are drawn first so the thicker lines drawn later sit on top of them.
            if (_ruler.ShowMinorLines)
            {
                foreach (Line line in _ruler.MinorLines)
                {
                    drawEventArgs.Display.DrawLine(line, _ruler.ColorMinorLines, 1);
                }
            }

            foreach (Line line in _ruler.BorderLines)
            {
                drawEventArgs.Display.DrawLine(line, _ruler.ColorMayorLines, 3);
            }

            // XValuesLines and XRulerValues are read with the same index, so the two lists must be
            // the same length; each label's Key is the text and its Value is the anchor point.
            for (var i = 0; i < _ruler.XValuesLines.Count; i++)
            {
                drawEventArgs.Display.DrawLine(_ruler.XValuesLines[i], _ruler.ColorMayorLines, 3);
                drawEventArgs.Display.Draw2dText(_ruler.XRulerValues[i].Key, _ruler.ColorText, _ruler.XRulerValues[i].Value, true);
            }

            for (var i = 0; i < _ruler.YValuesLines.Count; i++)
            {
                drawEventArgs.Display.DrawLine(_ruler.YValuesLines[i], _ruler.ColorMayorLines, 3);
                drawEventArgs.Display.Draw2dText(_ruler.YRulerValues[i].Key, _ruler.ColorText, _ruler.YRulerValues[i].Value, true);
            }

            // The final lines and labels are optional; an invalid line or a null label key means
            // the ruler has no such end mark.
            if (_ruler.XFinalLine.IsValid)
            {
                drawEventArgs.Display.DrawLine(_ruler.XFinalLine, _ruler.ColorMayorLines, 3);
            }

            if (_ruler.XFinalPoint.Key != null)
            {
                drawEventArgs.Display.Draw2dText(_ruler.XFinalPoint.Key, _ruler.ColorText, _ruler.XFinalPoint.Value, true);
            }

            if (_ruler.YFinalLine.IsValid)
            {
                drawEventArgs.Display.DrawLine(_ruler.YFinalLine, _ruler.ColorMayorLines, 3);
            }

            if (_ruler.YFinalPoint.Key != null)
            {
                drawEventArgs.Display.Draw2dText(_ruler.YFinalPoint.Key, _ruler.ColorText, _ruler.YFinalPoint.Value, true);
            }

            foreach (Line line in _ruler.MayorLines)
            {
                drawEventArgs.Display.DrawLine(line, _ruler.ColorMayorLines, 2);
            }
        }

        /// <summary>
        /// Adds the current ruler to the document as one group of line and text objects. Lines are
        /// added in plane-local coordinates and moved onto the ruler plane at the end, while text
        /// is placed directly on the plane.
        /// </summary>
        private void CreateRuler()
        {
            double textHeight;
            // Text height depends on the chosen precision, for example 0.1 units for Two and 10
            // units for Zero; any other enum value throws.
            switch (_ruler.Precission)
            {
                case Ruler.PrecissionSteps.Three:
                    textHeight = .05;
                    break;
                case Ruler.PrecissionSteps.Two:
                    textHeight = 0.1;
                    break;
                case Ruler.PrecissionSteps.One:
                    textHeight = 1.0;
                    break;
                case Ruler.PrecissionSteps.Zero:
                    textHeight = 10.0;
                    break;
                case Ruler.PrecissionSteps.Down:
                    textHeight = 100.0;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var xform = Transform.PlaneToPlane(Plane.WorldXY, _ruler.Plane);
            ObjectAttributes rulerAttributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            // Every object added below joins this new group, so the ruler selects and moves as one
            // unit.
            int rulerGroup = RhinoDoc.ActiveDoc.Groups.Add();
            rulerAttributes.AddToGroup(rulerGroup);

            // Each object takes the colour set on rulerAttributes at the moment it is added, so
            // the ObjectColor assignments below must come before their AddLine and AddText calls.
            rulerAttributes.ColorSource = ObjectColorSource.ColorFromObject;
            List<Guid> added = new List<Guid>();

            string fontFaceName = Rhino.ApplicationSettings.AppearanceSettings.DefaultFontFaceName;

            rulerAttributes.ObjectColor = _ruler.ColorMayorLines;
            List<Line> lines = new List<Line>();
            // Border and major lines are collected in lines so that minor lines lying on top of
            // them can be skipped.
            foreach (Line line in _ruler.BorderLines)
            {
                added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(line, rulerAttributes));
                lines.Add(line);
            }

            rulerAttributes.ObjectColor = _ruler.ColorMayorLines;
            foreach (Line line in _ruler.MayorLines)
            {
                Point3d p1 = line.From;
                Point3d p2 = line.To;
                var line2 = new Line(p1, p2);
                added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(line2, rulerAttributes));
                lines.Add(line2);
            }

            // Minor lines are added only while they are shown in the preview.
            if (_ruler.ShowMinorLines)
            {
                rulerAttributes.ObjectColor = _ruler.ColorMinorLines;
                foreach (Line line in _ruler.MinorLines)
                {
                    var exist = false;
                    foreach (Line lineExist in lines)
                    {
                        double a = line.From.DistanceTo(lineExist.From);
                        double b = line.To.DistanceTo(lineExist.To);
                        // A minor line is treated as a duplicate only when From matches From and
                        // To matches To within 0.01. For example, a minor line (0,0)-(0,5) over a
                        // border line (0,0)-(0,5) is skipped, but one stored as (0,5)-(0,0) is not
                        // matched.
                        if (a < 0.01 && b < 0.01)
                        {
                            exist = true;
                        }
                    }

                    if (!exist)
                    {
                        added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(line, rulerAttributes));
                    }
                    
                }
            }

            // Tick lines get the major-line colour and their labels the text colour, so the colour
            // switches back and forth on every pass.
            for (var i = 0; i < _ruler.XValuesLines.Count; i++)
            {
                rulerAttributes.ObjectColor = _ruler.ColorMayorLines;
                added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.XValuesLines[i], rulerAttributes));
                rulerAttributes.ObjectColor = _ruler.ColorText;
                // A label's anchor point is mapped onto the ruler plane by xform, and the text
                // plane keeps the ruler's orientation. Text ids are not stored in added, so the
                // final loop does not transform them a second time.
                var textPlane = new Plane(_ruler.Plane);
                Point3d textPoint = _ruler.XRulerValues[i].Value;
                textPoint.Transform(xform);
                textPlane.Origin = textPoint;
                Guid geo = RhinoDoc.ActiveDoc.Objects.AddText(_ruler.XRulerValues[i].Key, textPlane, textHeight, fontFaceName, false, false, TextJustification.MiddleCenter, rulerAttributes);
            }

            for (var i = 0; i < _ruler.YValuesLines.Count; i++)
            {
                rulerAttributes.ObjectColor = _ruler.ColorMayorLines;
                added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.YValuesLines[i], rulerAttributes));
                rulerAttributes.ObjectColor = _ruler.ColorText;
                var textPlane = new Plane(_ruler.Plane);
                Point3d textPoint = _ruler.YRulerValues[i].Value;
                textPoint.Transform(xform);
                textPlane.Origin = textPoint;
                RhinoDoc.ActiveDoc.Objects.AddText(_ruler.YRulerValues[i].Key, textPlane, textHeight, fontFaceName, false, false, TextJustification.MiddleCenter, rulerAttributes);
            }

            // These lines are added with whatever colour rulerAttributes holds last, which is the
            // text colour whenever a tick loop ran.
            if (_ruler.XFinalLine.IsValid)
            {
                added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.XFinalLine, rulerAttributes));
            }

            if (_ruler.XFinalPoint.Key != null)
            {
                var textPlane = new Plane(_ruler.Plane);
                Point3d textPoint = _ruler.XFinalPoint.Value;
                textPoint.Transform(xform);
                textPlane.Origin = textPoint;
                Guid geo = RhinoDoc.ActiveDoc.Objects.AddText(_ruler.XFinalPoint.Key, textPlane, textHeight, fontFaceName, false, false, TextJustification.MiddleCenter, rulerAttributes);
            }

            if (_ruler.YFinalLine.IsValid)
            {
                added.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.YFinalLine, rulerAttributes));
            }

            if (_ruler.YFinalPoint.Key != null)
            {
                var textPlane = new Plane(_ruler.Plane);
                Point3d textPoint = _ruler.YFinalPoint.Value;
                textPoint.Transform(xform);
                textPlane.Origin = textPoint;
                RhinoDoc.ActiveDoc.Objects.AddText(_ruler.YFinalPoint.Key, textPlane, textHeight, fontFaceName, false, false, TextJustification.MiddleCenter, rulerAttributes);
            }

            // Moves every added line from world XY onto the ruler plane, replacing the original
            // object.
            foreach (Guid guid in added)
            {
                // Skips ids that do not resolve to a document object, such as those from an add
                // that failed.
                if (RhinoDoc.ActiveDoc.Objects.Find(guid) != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Transform(guid, xform, true);
                }

            }
        }

        /// <summary>
        /// Keeps the gumballs in step with the ruler: the main gumball goes to the ruler plane and
        /// the corner gumball to the ruler's corner plane. Each is skipped while it is still null.
        /// </summary>
        private void UpdatePlanes()
        {
            if (_mainPlane != null)
            {
                _mainPlane.CurrentPlane = _ruler.Plane;
            }

            if (_borderPlane != null)
            {
                _borderPlane.CurrentPlane = _ruler.GetCornerPlane();
            }

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Prompts for objects and fits the ruler to the union of their bounding boxes. The event
        /// arguments are not used.
        /// </summary>
        private void _selectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Releasing the mouse lets the command-line object picker take over input from the
            // panel.
            RhinoApp.ReleaseMouseCapture();

            ObjRef[] row;
            // The result code is ignored; only a non-null array means objects were chosen.
            Result rc = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true, ObjectType.AnyObject, out row);

            if (row != null)
            {
                var list = new List<ObjRef>();
                list.AddRange(row);
                List<Guid> guids = row.Select(c => c.ObjectId).ToList();
                // Starting from an empty box makes the first union take the first object's box
                // whole.
                var bbox = BoundingBox.Empty;
                foreach (ObjRef objRef in row)
                {
                    BoundingBox thisOneBoundingBox = objRef.Geometry().GetBoundingBox(true);
                    bbox.Union(thisOneBoundingBox);
                }
                _ruler.BoundingBox = bbox;
                _selectGeometry.SetPreview(guids);
                UpdatePlanes();
            }
        }

        /// <summary>
        /// Re-fits the ruler to its stored box and moves the gumballs to match; it does nothing if
        /// the ruler doesn't exist yet.
        /// </summary>
        private void _btnMainCloPlane_Click(object sender, EventArgs e)
        {
            if (_ruler != null)
            {
                // Assigning the box to itself runs the BoundingBox setter again.
                _ruler.BoundingBox = _ruler.BoundingBox;
                UpdatePlanes();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Changes the number of minor lines and recomputes the ruler so the preview matches.
        /// </summary>
        private void _numBorderStep_ValueChanged(object sender, EventArgs e)
        {
            _ruler.MinorNumber = (int)_numBorderStep.Value;
            _ruler.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets the precision and only redraws; it does not call Compute.
        /// </summary>
        private void ddStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ruler.Precission = (Ruler.PrecissionSteps)ddStep.SelectedIndex;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Turns the ruler to world XY but keeps its origin, then re-assigns the box so the setter
        /// runs against the new plane.
        /// </summary>
        private void _btnMainPlane_Click(object sender, EventArgs e)
        {
            Point3d origin = _ruler.Plane.Origin;
            Plane plane = Plane.WorldXY;
            plane.Origin = origin;
            _ruler.Plane = plane;

            _ruler.BoundingBox = _ruler.BoundingBox;
            UpdatePlanes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _btnMainFroPlane_Click(object sender, EventArgs e)
        {
            Point3d origin = _ruler.Plane.Origin;
            Plane plane = Plane.WorldZX;
            plane.Origin = origin;
            _ruler.Plane = plane;

            _ruler.BoundingBox = _ruler.BoundingBox;
            UpdatePlanes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _btnMainTopPlane_Click(object sender, EventArgs e)
        {
            Point3d origin = _ruler.Plane.Origin;
            Plane plane = Plane.WorldYZ;
            plane.Origin = origin;
            _ruler.Plane = plane;

            _ruler.BoundingBox = _ruler.BoundingBox;
            UpdatePlanes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Uses the active viewport's construction plane for orientation while keeping the ruler's
        /// origin.
        /// </summary>
        private void _btnMainSetView_Click(object sender, EventArgs e)
        {
            Point3d origin = _ruler.Plane.Origin;
            Plane plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            plane.Origin = origin;
            _ruler.Plane = plane;

            _ruler.BoundingBox = _ruler.BoundingBox;
            UpdatePlanes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Aligns the ruler to face the camera; unlike the other plane buttons, it does not
        /// re-assign the bounding box.
        /// </summary>
        private void _btnMainViewPlane_Click(object sender, EventArgs e)
        {
            Point3d origin = _ruler.Plane.Origin;
            // The plane's normal is the camera direction, so the ruler lies flat to the screen.
            Plane plane = new Plane(origin, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection);
            plane.Origin = origin;
            _ruler.Plane = plane;

            UpdatePlanes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Moves the ruler's origin to a picked point and keeps its orientation.
        /// </summary>
        private void _btnMainPickAPoint_Click(object sender, EventArgs e)
        {
            Point3d pickedPoint;
            if (RhinoGet.GetPoint(Localize.sPick_a_point, false, out pickedPoint) == Result.Success)
            {
                Plane movedPlane = _ruler.Plane;
                movedPlane.Origin = pickedPoint;
                _ruler.Plane = movedPlane;
            }

            // Runs even when the pick is cancelled; the gumballs are then re-placed at their
            // unchanged positions.
            UpdatePlanes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _btnHelp_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Serves both switch buttons, but it always reads _switchButtonMain.
        /// </summary>
        private void s4Button1_ValueChanged(object sender, EventArgs e)
        {
            _ruler.ShowMinorLines = _switchButtonMain.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _btnMayLines_SelectedColorChanged(object sender, EventArgs e)
        {
            _ruler.ColorMayorLines = _btnMayLines.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _btnMinLines_SelectedColorChanged(object sender, EventArgs e)
        {
            _ruler.ColorMinorLines = _btnMinLines.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _btnColorText_SelectedColorChanged(object sender, EventArgs e)
        {
            _ruler.ColorText = _btnColorText.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void _btnHelp_Click_1(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Turns the corner gumball's position into ruler extents. Both origins are expressed in
        /// the main gumball's local frame, and their X and Y differences become the distances. For
        /// example, with the main origin at (10,0,0) on a world XY frame and the corner dragged to
        /// (40,25,0), XDistance is 30 and YDistance is 25.
        /// </summary>
        private void _borderPlane_OnDragging(object sender, EventArgs e)
        {
            Point3d origin = _mainPlane.CurrentPlane.Origin;
            Point3d bordOrigin = _borderPlane.CurrentPlane.Origin;

            // Mapping into the main plane's frame measures the extent along the ruler's own axes,
            // whatever its orientation.
            origin.Transform(Transform.PlaneToPlane(_mainPlane.CurrentPlane, Plane.WorldXY));
            bordOrigin.Transform(Transform.PlaneToPlane(_mainPlane.CurrentPlane, Plane.WorldXY));

            _ruler.XDistance = bordOrigin.X - origin.X;
            _ruler.YDistance = bordOrigin.Y - origin.Y;

            // UpdatePlanes runs before Compute here, so the corner gumball is placed from the
            // ruler as it stands before recomputation.
            UpdatePlanes();
            _ruler.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The ruler plane follows the main gumball, and the corner gumball is moved so it keeps
        /// its place relative to the new plane.
        /// </summary>
        private void _mainPlane_OnDragging(object sender, EventArgs e)
        {
            _ruler.Plane = _mainPlane.CurrentPlane;
            UpdatePlanes();
            _ruler.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Owner-draw handler for the precision combo box; it draws each item's text centred both
        /// ways.
        /// </summary>
        private void OwnerDraw(object sender, DrawItemEventArgs e)
        {
            var cbo = sender as ComboBox;

            if (cbo != null)
            {
                e.DrawBackground();

                // An index of -1 is passed when there is no item to draw, so only the background
                // is painted.
                if (e.Index >= 0)
                {
                    var sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;

                    Brush brush = new SolidBrush(cbo.ForeColor);

                    // Selected items use the system highlight text colour so they stay readable on
                    // the highlight background.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;

                    e.Graphics.DrawString(cbo.Items[e.Index].ToString(), cbo.Font, brush, e.Bounds, sf);
                }
            }
        }

        /// <summary>
        /// Frees the designer's component container along with the base control; the gumballs are
        /// disposed separately in KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldRuleUserControl));
            this.GpPara = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this._s4ButtonMin = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this._switchButtonMain = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this._numBorderStep = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ddStep = new System.Windows.Forms.ComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._btnMainTopPlane = new System.Windows.Forms.Button();
            this._btnMainFroPlane = new System.Windows.Forms.Button();
            this._btnMainCloPlane = new System.Windows.Forms.Button();
            this._btnMainPlane = new System.Windows.Forms.Button();
            this._btnMainSetView = new System.Windows.Forms.Button();
            this._btnPickPoint = new System.Windows.Forms.Button();
            this._btnMainPickAPoint = new System.Windows.Forms.Button();
            this._btnMayLines = new DevComponents.DotNetBar.ColorPickerButton();
            this._btnMinLines = new DevComponents.DotNetBar.ColorPickerButton();
            this._btnColorText = new DevComponents.DotNetBar.ColorPickerButton();
            this._selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.try1 = new DevComponents.DotNetBar.ButtonX();
            this._btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GpPara.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numBorderStep)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GpPara
            // 
            this.GpPara.CanvasColor = System.Drawing.SystemColors.Control;
            this.GpPara.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GpPara.Controls.Add(this.tableLayoutPanel2);
            this.GpPara.DisabledBackColor = System.Drawing.Color.Empty;
            this.GpPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpPara.Location = new System.Drawing.Point(3, 77);
            this.GpPara.Name = "GpPara";
            this.GpPara.Size = new System.Drawing.Size(1119, 274);
            this.GpPara.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GpPara.Style.BackColorGradientAngle = 90;
            this.GpPara.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GpPara.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GpPara.Style.BorderBottomWidth = 1;
            this.GpPara.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GpPara.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GpPara.Style.BorderLeftWidth = 1;
            this.GpPara.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GpPara.Style.BorderRightWidth = 1;
            this.GpPara.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GpPara.Style.BorderTopWidth = 1;
            this.GpPara.Style.CornerDiameter = 4;
            this.GpPara.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GpPara.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GpPara.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GpPara.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GpPara.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GpPara.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GpPara.TabIndex = 124;
            this.GpPara.Text = "Parameters";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this._btnMayLines, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this._btnMinLines, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this._btnColorText, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1113, 253);
            this.tableLayoutPanel2.TabIndex = 132;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this._s4ButtonMin, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 226);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1107, 24);
            this.tableLayoutPanel7.TabIndex = 135;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(144, 18);
            this.labelX1.TabIndex = 147;
            this.labelX1.Text = "Show Minor Lines";
            // 
            // _s4ButtonMin
            // 
            this._s4ButtonMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._s4ButtonMin.Location = new System.Drawing.Point(153, 3);
            this._s4ButtonMin.Name = "_s4ButtonMin";
            this._s4ButtonMin.Size = new System.Drawing.Size(66, 18);
            this._s4ButtonMin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._s4ButtonMin.TabIndex = 145;
            this._s4ButtonMin.Value = true;
            this._s4ButtonMin.ValueObject = "Y";
            this._s4ButtonMin.ValueChanged += new System.EventHandler(this.s4Button1_ValueChanged);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.labelX4, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this._switchButtonMain, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 197);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1107, 23);
            this.tableLayoutPanel6.TabIndex = 134;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Location = new System.Drawing.Point(3, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(144, 17);
            this.labelX4.TabIndex = 146;
            this.labelX4.Text = "Add to Document";
            // 
            // _switchButtonMain
            // 
            this._switchButtonMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._switchButtonMain.Location = new System.Drawing.Point(153, 3);
            this._switchButtonMain.Name = "_switchButtonMain";
            this._switchButtonMain.Size = new System.Drawing.Size(66, 17);
            this._switchButtonMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._switchButtonMain.TabIndex = 144;
            this._switchButtonMain.Value = true;
            this._switchButtonMain.ValueObject = "Y";
            this._switchButtonMain.ValueChanged += new System.EventHandler(this.s4Button1_ValueChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.labelX2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this._numBorderStep, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 165);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1107, 26);
            this.tableLayoutPanel5.TabIndex = 133;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Location = new System.Drawing.Point(3, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(144, 20);
            this.labelX2.TabIndex = 132;
            this.labelX2.Text = "Minor Lines number";
            // 
            // _numBorderStep
            // 
            this._numBorderStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numBorderStep.Location = new System.Drawing.Point(153, 3);
            this._numBorderStep.Name = "_numBorderStep";
            this._numBorderStep.Size = new System.Drawing.Size(951, 20);
            this._numBorderStep.TabIndex = 131;
            this._numBorderStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._numBorderStep.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this._numBorderStep.ValueChanged += new System.EventHandler(this._numBorderStep_ValueChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelX3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ddStep, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 136);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1107, 23);
            this.tableLayoutPanel4.TabIndex = 132;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Location = new System.Drawing.Point(3, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(144, 17);
            this.labelX3.TabIndex = 123;
            this.labelX3.Text = "Precision";
            // 
            // ddStep
            // 
            this.ddStep.DisplayMember = "Text";
            this.ddStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddStep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddStep.FormattingEnabled = true;
            this.ddStep.ItemHeight = 14;
            this.ddStep.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.ddStep.Location = new System.Drawing.Point(153, 3);
            this.ddStep.Name = "ddStep";
            this.ddStep.Size = new System.Drawing.Size(951, 20);
            this.ddStep.TabIndex = 122;
            this.ddStep.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OwnerDraw);
            this.ddStep.SelectedIndexChanged += new System.EventHandler(this.ddStep_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem1.Text = "0.00";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem2.Text = "0.0";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem3.Text = "0";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem4.Text = "00";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem5.Text = "000";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this._btnMainTopPlane, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._btnMainFroPlane, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._btnMainCloPlane, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this._btnMainPlane, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this._btnMainSetView, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this._btnPickPoint, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this._btnMainPickAPoint, 5, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1107, 37);
            this.tableLayoutPanel3.TabIndex = 131;
            // 
            // _btnMainTopPlane
            // 
            this._btnMainTopPlane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMainTopPlane.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_TOP;
            this._btnMainTopPlane.Location = new System.Drawing.Point(3, 3);
            this._btnMainTopPlane.Name = "_btnMainTopPlane";
            this._btnMainTopPlane.Size = new System.Drawing.Size(152, 31);
            this._btnMainTopPlane.TabIndex = 133;
            this._btnMainTopPlane.UseVisualStyleBackColor = true;
            this._btnMainTopPlane.Click += new System.EventHandler(this._btnMainPlane_Click);
            // 
            // _btnMainFroPlane
            // 
            this._btnMainFroPlane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMainFroPlane.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_FRONT;
            this._btnMainFroPlane.Location = new System.Drawing.Point(161, 3);
            this._btnMainFroPlane.Name = "_btnMainFroPlane";
            this._btnMainFroPlane.Size = new System.Drawing.Size(152, 31);
            this._btnMainFroPlane.TabIndex = 135;
            this._btnMainFroPlane.UseVisualStyleBackColor = true;
            this._btnMainFroPlane.Click += new System.EventHandler(this._btnMainFroPlane_Click);
            // 
            // _btnMainCloPlane
            // 
            this._btnMainCloPlane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMainCloPlane.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_RIGHT;
            this._btnMainCloPlane.Location = new System.Drawing.Point(319, 3);
            this._btnMainCloPlane.Name = "_btnMainCloPlane";
            this._btnMainCloPlane.Size = new System.Drawing.Size(152, 31);
            this._btnMainCloPlane.TabIndex = 136;
            this._btnMainCloPlane.UseVisualStyleBackColor = true;
            this._btnMainCloPlane.Click += new System.EventHandler(this._btnMainTopPlane_Click);
            // 
            // _btnMainPlane
            // 
            this._btnMainPlane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMainPlane.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_CPLANE;
            this._btnMainPlane.Location = new System.Drawing.Point(477, 3);
            this._btnMainPlane.Name = "_btnMainPlane";
            this._btnMainPlane.Size = new System.Drawing.Size(152, 31);
            this._btnMainPlane.TabIndex = 139;
            this._btnMainPlane.UseVisualStyleBackColor = true;
            this._btnMainPlane.Click += new System.EventHandler(this._btnMainSetView_Click);
            // 
            // _btnMainSetView
            // 
            this._btnMainSetView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMainSetView.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_VIEW_VIEW;
            this._btnMainSetView.Location = new System.Drawing.Point(635, 3);
            this._btnMainSetView.Name = "_btnMainSetView";
            this._btnMainSetView.Size = new System.Drawing.Size(152, 31);
            this._btnMainSetView.TabIndex = 141;
            this._btnMainSetView.UseVisualStyleBackColor = true;
            this._btnMainSetView.Click += new System.EventHandler(this._btnMainViewPlane_Click);
            // 
            // _btnPickPoint
            // 
            this._btnPickPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnPickPoint.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_BOUNDING;
            this._btnPickPoint.Location = new System.Drawing.Point(951, 3);
            this._btnPickPoint.Name = "_btnPickPoint";
            this._btnPickPoint.Size = new System.Drawing.Size(153, 31);
            this._btnPickPoint.TabIndex = 142;
            this._btnPickPoint.UseVisualStyleBackColor = true;
            this._btnPickPoint.Click += new System.EventHandler(this._btnMainCloPlane_Click);
            // 
            // _btnMainPickAPoint
            // 
            this._btnMainPickAPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMainPickAPoint.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_PICKAPOINT;
            this._btnMainPickAPoint.Location = new System.Drawing.Point(793, 3);
            this._btnMainPickAPoint.Name = "_btnMainPickAPoint";
            this._btnMainPickAPoint.Size = new System.Drawing.Size(152, 31);
            this._btnMainPickAPoint.TabIndex = 140;
            this._btnMainPickAPoint.UseVisualStyleBackColor = true;
            this._btnMainPickAPoint.Click += new System.EventHandler(this._btnMainPickAPoint_Click);
            // 
            // _btnMayLines
            // 
            this._btnMayLines.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnMayLines.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btnMayLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMayLines.Image = ((System.Drawing.Image)(resources.GetObject("_btnMayLines.Image")));
            this._btnMayLines.Location = new System.Drawing.Point(3, 46);
            this._btnMayLines.Name = "_btnMayLines";
            this._btnMayLines.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this._btnMayLines.Size = new System.Drawing.Size(1107, 24);
            this._btnMayLines.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnMayLines.TabIndex = 125;
            this._btnMayLines.Text = "Mayor Lines Color";
            this._btnMayLines.SelectedColorChanged += new System.EventHandler(this._btnMayLines_SelectedColorChanged);
            // 
            // _btnMinLines
            // 
            this._btnMinLines.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnMinLines.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btnMinLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnMinLines.Image = ((System.Drawing.Image)(resources.GetObject("_btnMinLines.Image")));
            this._btnMinLines.Location = new System.Drawing.Point(3, 76);
            this._btnMinLines.Name = "_btnMinLines";
            this._btnMinLines.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this._btnMinLines.Size = new System.Drawing.Size(1107, 24);
            this._btnMinLines.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnMinLines.TabIndex = 127;
            this._btnMinLines.Text = "Minor Lines Color";
            this._btnMinLines.SelectedColorChanged += new System.EventHandler(this._btnMinLines_SelectedColorChanged);
            // 
            // _btnColorText
            // 
            this._btnColorText.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnColorText.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btnColorText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnColorText.Image = ((System.Drawing.Image)(resources.GetObject("_btnColorText.Image")));
            this._btnColorText.Location = new System.Drawing.Point(3, 106);
            this._btnColorText.Name = "_btnColorText";
            this._btnColorText.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this._btnColorText.Size = new System.Drawing.Size(1107, 24);
            this._btnColorText.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnColorText.TabIndex = 129;
            this._btnColorText.Text = "Text Color";
            this._btnColorText.SelectedColorChanged += new System.EventHandler(this._btnColorText_SelectedColorChanged);
            // 
            // _selectGeometry
            // 
            this._selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this._selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_selectGeometry.BackgroundImage")));
            this._selectGeometry.BailCurve = null;
            this._selectGeometry.BaseCurve = null;
            this._selectGeometry.ChannelProfile = null;
            this._selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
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
            this._selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this._selectGeometry.HideElements = false;
            this._selectGeometry.HideMainButton = false;
            this._selectGeometry.ImagePath = null;
            this._selectGeometry.IsSelecting = false;
            this._selectGeometry.LoadDefaultElement = true;
            this._selectGeometry.Location = new System.Drawing.Point(3, 3);
            this._selectGeometry.LockElements = true;
            this._selectGeometry.Material = null;
            this._selectGeometry.Name = "_selectGeometry";
            this._selectGeometry.Profile = null;
            this._selectGeometry.QuantityInterval = false;
            this._selectGeometry.QuantityToSelect = ((uint)(1u));
            this._selectGeometry.Required = true;
            this._selectGeometry.RhinoMold = false;
            this._selectGeometry.SecondRing = null;
            this._selectGeometry.ShankCurve = null;
            this._selectGeometry.ShowFlipButton = false;
            this._selectGeometry.ShowTextInViewport = true;
            this._selectGeometry.SideCurve = null;
            this._selectGeometry.SignetTopCurve = null;
            this._selectGeometry.Size = new System.Drawing.Size(1119, 68);
            this._selectGeometry.SubObjectSelection = false;
            this._selectGeometry.TabIndex = 125;
            this._selectGeometry.Texture = null;
            this._selectGeometry.WorkAsButton = false;
            this._selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this._selectGeometry_SelectedGeometry);
            // 
            // try1
            // 
            this.try1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.try1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.try1.Image = global::RhinoGold.Properties.Resources.help;
            this.try1.Location = new System.Drawing.Point(63, 3);
            this.try1.Name = "try1";
            this.try1.Size = new System.Drawing.Size(25, 35);
            this.try1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.try1.TabIndex = 130;
            this.try1.Click += new System.EventHandler(this._btnHelp_Click_1);
            // 
            // _btnHelp
            // 
            this._btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this._btnHelp.Image = global::RhinoGold.Properties.Resources.delete;
            this._btnHelp.Location = new System.Drawing.Point(33, 3);
            this._btnHelp.Name = "_btnHelp";
            this._btnHelp.Size = new System.Drawing.Size(25, 35);
            this._btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnHelp.TabIndex = 129;
            this._btnHelp.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX1.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonX1.Location = new System.Drawing.Point(3, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(25, 35);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 128;
            this.buttonX1.Click += new System.EventHandler(this._btnHelp_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GpPara, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._selectGeometry, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel1.TabIndex = 131;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonX1);
            this.panel2.Controls.Add(this.try1);
            this.panel2.Controls.Add(this._btnHelp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 357);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1119, 442);
            this.panel2.TabIndex = 0;
            // 
            // MoldRuleUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MoldRuleUserControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.GpPara.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._numBorderStep)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Gumball that controls the ruler plane; it is created in OnLoad and disposed in
        /// KillControl.
        /// </summary>
        private GumballOnPlane _mainPlane;
        /// <summary>
        /// Gumball at the ruler's corner whose position, relative to _mainPlane, sets XDistance and
        /// YDistance.
        /// </summary>
        private GumballOnPlane _borderPlane;
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private IContainer components;
    }
}
