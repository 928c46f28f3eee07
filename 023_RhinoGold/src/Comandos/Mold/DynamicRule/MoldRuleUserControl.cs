/*
 * Provides a docked panel for placing a dimensioned ruler grid in the Rhino viewport and
 * optionally baking it into the document as grouped lines and text. A Ruler object holds all
 * geometry and display settings: the selection control sets its extents from picked objects, two
 * pin gumballs move its plane origin and far corner, and the buttons, colour pickers, precision
 * combo and minor-line count edit it, each followed by a viewport redraw. OnPaint draws the Ruler
 * every frame through the DrawOverlay event, mapping its WorldXY-local geometry onto the Ruler's
 * plane with a model transform. KillControl ends the session: it may call CreateGeometry inside
 * one undo record, then detaches the overlay and gumball handlers and disposes the gumballs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra.Mold;
using EvroTra.Gumballs;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.DocObjects;
using RhinoGold.UI.Mold;

namespace RhinoGold.Comandos.Mold.DynamicRule
{
    using Transform = Rhino.Geometry.Transform;
    public class MoldRuleUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Shared state read by OnPaint and CreateGeometry; stays null until the Load handler runs,
        /// and both KillControl and button1_Click check for that.
        /// </summary>
        private Ruler _ruler;
        /// <summary>
        /// Pin gumball on the ruler's plane; dragging it moves the whole plane through
        /// GumBallObject_OnDragging.
        /// </summary>
        private GumballOnPlane _gumBallObject;
        /// <summary>
        /// Pin gumball at the ruler's far corner; dragging it changes the X and Y extents through
        /// GumBallObjectOnDragging.
        /// </summary>
        private GumballOnPlane _gumBallCorner;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        internal Button topViewButton;
        internal Button setViewPlaneButton;
        internal Button boundingBoxButton;
        internal Button frontViewButton;
        internal Button rightViewButton;
        internal Button constructionPlaneButton;
        internal Button pickPointButton;
        private LabelX labelMinorNumbers;
        private NumericUpDown numericUpDown1;
        private ColorPickerButton buttonColorMinor;
        private ColorPickerButton buttonColorMayor;
        private ColorPickerButton buttonColorText;
        private LabelX labelX3;
        private ComboBox comboPrecission;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private SelectGeometry _selectGeometry;
        private ButtonX onLineButton;
        private ButtonX toolTipButton1;
        private ButtonX buttonClose;
        private LabelX doneButton;
        private LabelX addToDocumentLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonMinorLines;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonAddToDocument;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tablePanelAddToDocument;
        private TableLayoutPanel tablePanelMinorLines;
        private Panel panelBase1;
        private TableLayoutPanel tablePanel;
        private TableLayoutPanel tablePanelMinorLinesNumber;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanelGide;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passes the localized command name to the base panel; UpdateStrings and ApplyThemeColors
        /// must come after InitializeComponent because they write to the controls it creates.
        /// </summary>
        public MoldRuleUserControl() : base(RGLocalization.Common.comMoldRuler)
        {
            InitializeComponent();
            UpdateStrings();
            ApplyThemeColors();
        }

        public override void KillControl(bool add)
        {
            if (_ruler != null)
            {
                // Geometry is baked only on an accept (add is true) while the add-to-document
                // switch is on; cancel passes false and only tears down.
                if (add && switchButtonAddToDocument.Value)
                {
                    // Wrapping CreateGeometry in a single undo record lets one undo remove every
                    // line and text object it adds.
                    uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sRuler);
                    CreateGeometry();
                    RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                }
            }

            // DrawOverlay is a static pipeline event, so without this unsubscribe OnPaint would
            // keep drawing the ruler after the panel is gone.
            DisplayPipeline.DrawOverlay -= OnPaint;
            if (_gumBallCorner != null)
            {
                // The corner gumball was subscribed to GumBallObjectOnDragging and the plane
                // gumball to GumBallObject_OnDragging, so each removal must pair with the same
                // handler.
                _gumBallCorner.OnDragging -= GumBallObjectOnDragging;
                _gumBallCorner.Dispose();
            }
            if (_gumBallObject != null)
            {
                _gumBallObject.OnDragging -= GumBallObject_OnDragging;
                _gumBallObject.Dispose();
            }
            base.KillControl(add);
        }

        /// <summary>
        /// Owner-draw handler for the precision combo: paints the default background, then the item
        /// text centred both ways, using the highlight text brush for the selected row and the
        /// combo's fore colour otherwise; a negative index (no item) draws background only.
        /// </summary>
        void DrawItemBackground(object sender, DrawItemEventArgs e)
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
        

        private void ApplyThemeColors()
        {
            Icons.ThemeColors.SetForegroundColor(groupPanel1);
            Icons.ThemeColors.SetForegroundColor(labelMinorNumbers);
            Icons.ThemeColors.SetForegroundColor(labelX3);
        }

        #region UI_Events

        /// <summary>
        /// Builds the Ruler before the gumballs because each gumball starts from a plane the Ruler
        /// supplies (its plane and its corner plane).
        /// </summary>
        private void MoldRuleUserControl_Load(object sender, EventArgs e)
        {
            _ruler = new Ruler { ShowMinorLines = true };
            _gumBallObject = new GumballOnPlane(_ruler.Plane) {EnableGumball = true, 
                Style = GumballOnPlane.GumballOnPlaneStyle.Pin};
            _gumBallCorner = new GumballOnPlane(_ruler.GetCornerPlane())
            {
                EnableGumball = true,
                Style = GumballOnPlane.GumballOnPlaneStyle.Pin
            };
            _gumBallObject.OnDragging += GumBallObject_OnDragging;
            _gumBallCorner.OnDragging += GumBallObjectOnDragging;
            DisplayPipeline.DrawOverlay += OnPaint;

            // Controls are seeded only after _ruler exists, since their change handlers write back
            // into _ruler.
            buttonColorMayor.SelectedColor = _ruler.ColorMayorLines;
            buttonColorMinor.SelectedColor = _ruler.ColorMinorLines;
            buttonColorText.SelectedColor = _ruler.ColorText;
            // Setting SelectedIndex raises SelectedIndexChanged, so the Ruler's precision is set
            // to the third step (the "1" item) here.
            comboPrecission.SelectedIndex = 2;
            
            // Pre-Selección de Base Curve
            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the selection control's request: releases the mouse so the Rhino prompt can take
        /// input, asks for any number of objects, and fits the ruler to their combined box.
        /// </summary>
        void _selectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            RhinoApp.ReleaseMouseCapture();

            ObjRef[] objrefs;
            var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, true,
                ObjectType.AnyObject, out objrefs);

            // A cancelled or empty pick leaves objrefs null and the ruler unchanged.
            if (objrefs != null)
            {
                // Mostrar la geometria seleccionada en el control 
                var idList = objrefs.Select(m => m.ObjectId).ToList();

                // Obtener el BBOX de cada objeto y cacular el bbox del conjunto
                var bbox = BoundingBox.Empty;
                // Starting from BoundingBox.Empty, each Union grows the box, so with one object
                // the result is that object's own accurate box.
                foreach (var objRef in objrefs)
                {
                    var objbbox = objRef.Geometry().GetBoundingBox(true);
                    bbox.Union(objbbox);
                }

                // Mostrar la caja ajustada
                _ruler.BoundingBox = bbox;

                _selectGeometry.SetPreview(idList);

                // Moves both gumballs to match the ruler after its box changes.
                ReSetPlane();
            }
        }

        /// <summary>
        /// Plane gumball drag: the ruler adopts the gumball's plane, the corner gumball is
        /// re-placed from it, and Compute rebuilds the ruler lines before the redraw shows them.
        /// </summary>
        private void GumBallObject_OnDragging(object sender, EventArgs e)
        {
            _ruler.Plane = _gumBallObject.CurrentPlane;
            ReSetPlane();

            _ruler.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Corner gumball drag: both origins are expressed in the plane gumball's local coordinates
        /// so their difference is the extent along the ruler's own axes.
        /// </summary>
        void GumBallObjectOnDragging(object sender, EventArgs e)
        {
            // Calcular las distancias entre las posiciones de los nuevos origenes para calcular el BBOX
            var p1 = _gumBallObject.CurrentPlane.Origin;
            var p2 = _gumBallCorner.CurrentPlane.Origin;
            p1.Transform(Transform.PlaneToPlane(_gumBallObject.CurrentPlane, Plane.WorldXY));
            p2.Transform(Transform.PlaneToPlane(_gumBallObject.CurrentPlane, Plane.WorldXY));
            // Example: plane origin at local (0,0) and corner dragged to local (30,20) give
            // XDistance 30 and YDistance 20; dragging the corner past the origin gives negative
            // values.
            _ruler.XDistance = p2.X - p1.X;
            _ruler.YDistance = p2.Y - p1.Y;
            // Called before Compute so the corner gumball is snapped to the corner derived from
            // the new distances.
            ReSetPlane();

            _ruler.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Keeps the gumballs in step with the ruler after any plane or size change; the null
        /// checks allow calls before the Load handler has created them.
        /// </summary>
        private void ReSetPlane()
        {
            if (_gumBallObject != null)
                _gumBallObject.CurrentPlane = _ruler.Plane;
            if (_gumBallCorner != null)
                _gumBallCorner.CurrentPlane = _ruler.GetCornerPlane(); 
        }

        void UpdateStrings()
        {
            SetTopic(RGLocalization.Localize.sRuler);

            groupPanel1.Text = RGLocalization.Localize.sParameters;
            buttonColorMayor.Text = RGLocalization.Localize.sMayor_Lines_Color;
            buttonColorMinor.Text = RGLocalization.Localize.sMinor_Lines_Color;
            buttonColorText.Text = RGLocalization.Localize.sText_Color;
            labelX3.Text = RGLocalization.Localize.sPrecision;
            labelMinorNumbers.Text = RGLocalization.Localize.sMinor_Lines_Number;
            addToDocumentLabel.Text = RGLocalization.Localize.sShow_Minor_Lines;
            doneButton.Text = RGLocalization.Localize.sAdd_to_Document;

            var tooltips = ToolTipMaker.GetToopTip();

            tooltips.SetToolTip(topViewButton, RGLocalization.Localize.sTop);
            tooltips.SetToolTip(rightViewButton, RGLocalization.Localize.sRight);
            tooltips.SetToolTip(frontViewButton, RGLocalization.Localize.sFront);
            tooltips.SetToolTip(constructionPlaneButton, RGLocalization.Localize.sPlane);
            tooltips.SetToolTip(setViewPlaneButton, RGLocalization.Localize.sSetViewPlane);
            tooltips.SetToolTip(pickPointButton, RGLocalization.Localize.sPick_a_point);
            tooltips.SetToolTip(boundingBoxButton, RGLocalization.Localize.sGetFromBoundingBox);
            
        }

        /// <summary>
        /// Bakes the ruler into the active document as one group; lines are added in the ruler's
        /// local WorldXY coordinates and moved onto its plane at the end, while text is placed
        /// directly at already transformed positions.
        /// </summary>
        private void CreateGeometry()
        {
            double txtSize;
            // Text height equals the chosen step, so with P1 every label is 1 unit tall and with
            // P005 it is 0.05; an unknown step throws before anything is added.
            switch (_ruler.Precission)
            {
                case Ruler.PrecissionSteps.P005:
                    txtSize = 0.05;
                    break;
                case Ruler.PrecissionSteps.P010:
                    txtSize = 0.1;
                    break;
                case Ruler.PrecissionSteps.P1:
                    txtSize = 1;
                    break;
                case Ruler.PrecissionSteps.P10:
                    txtSize = 10;
                    break;
                case Ruler.PrecissionSteps.P100:
                    txtSize = 100;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            var xformToWorld = Transform.PlaneToPlane(Plane.WorldXY, _ruler.Plane);
            // One attributes object is reused for every add, with ObjectColor changed before each
            // batch; ColorFromObject makes that per-object colour the one shown.
            var attr = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            // Adding every object to a new group lets the finished ruler be selected and moved as
            // a unit.
            var group = RhinoDoc.ActiveDoc.Groups.Add();
            attr.AddToGroup(group);
            attr.ColorSource = ObjectColorSource.ColorFromObject;
            var idList = new List<Guid>();
            var defaultFont = Rhino.ApplicationSettings.AppearanceSettings.DefaultFontFaceName;

            // Añadir la caja
            attr.ObjectColor = _ruler.ColorMayorLines;
            var gList = new List<Line>();
            foreach (var border in _ruler.BorderLines)
            {
                var l = border;
                idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(l, attr));
                gList.Add(l);
            }

            attr.ObjectColor = _ruler.ColorMayorLines;
            foreach (var line in _ruler.MayorLines)
            {
                var p1 = line.From;
                var p2 = line.To;
                var line2 = new Line(p1, p2);
                idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(line2, attr));
                gList.Add(line2);
            }
            
            // Si estan visibles, dibujar las minor lines
            if (_ruler.ShowMinorLines)
            {
                attr.ObjectColor = _ruler.ColorMinorLines;
                // A minor line is skipped when both its endpoints lie within 0.01 of the matching
                // endpoints of a border or major line already added, so overlapping lines are not
                // duplicated; reversed lines do not match.
                foreach (var line in _ruler.MinorLines)
                {
                    bool add = false;
                    foreach (var line2 in gList)
                    {
                        double p1, p2;
                        p1 = line.From.DistanceTo(line2.From);
                        p2 = line.To.DistanceTo(line2.To);
                        if (p1 < 0.01 & p2 < 0.01)
                        {
                            add = true;
                        }
                    }
                    if (!add)
                    {
                        idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(line, attr));
                    }
                }
            }

            // Each X value line is paired by index with a label in XRulerValues, whose Key is the
            // text and Value its local position, so both lists must have the same length.
            for (int i = 0; i < _ruler.XValuesLines.Count; i++)
            {
                // Lines
                attr.ObjectColor = _ruler.ColorMayorLines;
                idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.XValuesLines[i], attr));

                // Text
                attr.ObjectColor = _ruler.ColorText;
                // The label plane keeps the ruler's orientation while its origin is the label
                // point mapped to world, so the text needs no later transform and is not put in
                // idList.
                var plane = new Plane(_ruler.Plane);
                var t2 = _ruler.XRulerValues[i].Value;
                t2.Transform(xformToWorld);
                plane.Origin = t2;
                RhinoDoc.ActiveDoc.Objects.AddText(_ruler.XRulerValues[i].Key,
                    plane, txtSize, defaultFont, false, false, TextJustification.MiddleCenter, attr);
            }

            for (int i = 0; i < _ruler.YValuesLines.Count; i++)
            {
                // Lines
                attr.ObjectColor = _ruler.ColorMayorLines;
                idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.YValuesLines[i], attr));

                // Text
                attr.ObjectColor = _ruler.ColorText;
                var plane = new Plane(_ruler.Plane);
                var t2 = _ruler.YRulerValues[i].Value;
                t2.Transform(xformToWorld);
                plane.Origin = t2;

                RhinoDoc.ActiveDoc.Objects.AddText(_ruler.YRulerValues[i].Key,
                    plane, txtSize, defaultFont, false, false, TextJustification.MiddleCenter, attr);
            }

            // Añadir X Final Line si existe
            if (_ruler.XFinalLine.IsValid)
                idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.XFinalLine, attr));

            // Añadir X Final Point
            if (_ruler.XFinalPoint.Key != null)
            {
                var plane = new Plane(_ruler.Plane);
                var t2 = _ruler.XFinalPoint.Value;
                t2.Transform(xformToWorld);
                plane.Origin = t2;
                RhinoDoc.ActiveDoc.Objects.AddText(_ruler.XFinalPoint.Key,
                    plane, txtSize, defaultFont, false, false, TextJustification.MiddleCenter, attr);
            }

            // Añadir Y Final Line si existe
            if (_ruler.YFinalLine.IsValid)
                idList.Add(RhinoDoc.ActiveDoc.Objects.AddLine(_ruler.YFinalLine, attr));

            // Añadir Y Final Point
            if (_ruler.YFinalPoint.Key != null)
            {
                var plane = new Plane(_ruler.Plane);
                var t2 = _ruler.YFinalPoint.Value;
                t2.Transform(xformToWorld);
                plane.Origin = t2;
                RhinoDoc.ActiveDoc.Objects.AddText(_ruler.YFinalPoint.Key,
                    plane, txtSize, defaultFont, false, false, TextJustification.MiddleCenter, attr);
            }


            // Transformar todo al plano del ruler
            foreach (var id in idList)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (obj != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Transform(id, xformToWorld, true);
                }
            }
        }

        /// <summary>
        /// Overlay drawing for the live preview; it returns until both gumballs exist, which also
        /// means until _ruler has been created in the Load handler.
        /// </summary>
        private void OnPaint(object sender, DrawEventArgs e)
        {
            if (_gumBallObject == null || _gumBallCorner == null) return;
            // Ruler geometry is stored in WorldXY-local coordinates, so this model transform
            // places it on the ruler's plane without copying any lines.
            e.Display.ModelTransform = Transform.PlaneToPlane(Plane.WorldXY, _ruler.Plane);
            if (_ruler.ShowMinorLines)
            {
                foreach (var line in _ruler.MinorLines)
                {
                    e.Display.DrawLine(line, _ruler.ColorMinorLines, 1);
                }
            }
            foreach (var line in _ruler.BorderLines)
            {
                e.Display.DrawLine(line, _ruler.ColorMayorLines, 3);
            }
            // Value lines and their labels share an index, as in CreateGeometry.
            for (int i = 0; i < _ruler.XValuesLines.Count; i++)
            {
                e.Display.DrawLine(_ruler.XValuesLines[i], _ruler.ColorMayorLines, 3);
                e.Display.Draw2dText(_ruler.XRulerValues[i].Key, 
                    _ruler.ColorText, _ruler.XRulerValues[i].Value, true);
            }
            for (int i = 0; i < _ruler.YValuesLines.Count; i++)
            {
                e.Display.DrawLine(_ruler.YValuesLines[i], 
                    _ruler.ColorMayorLines, 3);
                e.Display.Draw2dText(_ruler.YRulerValues[i].Key,
                    _ruler.ColorText, _ruler.YRulerValues[i].Value, true);
            }
            if(_ruler.XFinalLine.IsValid)
                e.Display.DrawLine(_ruler.XFinalLine,
                _ruler.ColorMayorLines, 3);
            if (_ruler.XFinalPoint.Key != null)
                e.Display.Draw2dText(_ruler.XFinalPoint.Key,
                    _ruler.ColorText, _ruler.XFinalPoint.Value, true);

            if (_ruler.YFinalLine.IsValid)
                e.Display.DrawLine(_ruler.YFinalLine,
                _ruler.ColorMayorLines, 3);
            if (_ruler.YFinalPoint.Key != null)
                e.Display.Draw2dText(_ruler.YFinalPoint.Key,
                    _ruler.ColorText, _ruler.YFinalPoint.Value, true);

            // Draw Lines
            foreach (var line in _ruler.MayorLines)
            {
                e.Display.DrawLine(line, _ruler.ColorMayorLines, 2);
            }

        }

        /// <summary>
        /// Close button: tears down without baking.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Re-applies the stored box to the ruler after the plane and gumball updates, then
        /// redraws.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_ruler != null)
            {
                _ruler.BoundingBox = _ruler.BoundingBox;
                ReSetPlane();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accept button: tears down and bakes, subject to the add-to-document switch.
        /// </summary>
        private void buttonAddtoDocument_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Moves only the plane origin to the picked point and keeps the orientation; if the pick
        /// fails the plane is kept and the gumballs are still re-synced.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Point3d pt;
            var rc = RhinoGet.GetPoint(RGLocalization.Localize.sPick_a_point, false, out pt);
            if (rc == Result.Success)
            {
                var plane = _ruler.Plane;
                plane.Origin = pt;
                _ruler.Plane = plane;
            }
            ReSetPlane();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Front button: world ZX orientation with the current origin, then re-applies the stored
        /// box under the new plane.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            var ptOrigin = _ruler.Plane.Origin;
            var plane = Plane.WorldZX;
            plane.Origin = ptOrigin;
            _ruler.Plane = plane;
            _ruler.BoundingBox = _ruler.BoundingBox;
            ReSetPlane();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Construction-plane button: takes the active viewport's construction plane orientation
        /// but keeps the ruler's current origin.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            var ptOrigin = _ruler.Plane.Origin;
            // Get Active Viewport Plane
            var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            plane.Origin = ptOrigin;
            _ruler.Plane = plane;
            _ruler.BoundingBox = _ruler.BoundingBox;
            ReSetPlane();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Right button: world YZ orientation with the current origin.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            var ptOrigin = _ruler.Plane.Origin;
            var plane = Plane.WorldYZ;
            plane.Origin = ptOrigin;
            _ruler.Plane = plane;
            _ruler.BoundingBox = _ruler.BoundingBox;
            ReSetPlane();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Top button: world XY orientation with the current origin.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            var ptOrigin = _ruler.Plane.Origin;
            var plane = Plane.WorldXY;
            plane.Origin = ptOrigin;
            _ruler.Plane = plane;
            _ruler.BoundingBox = _ruler.BoundingBox;
            ReSetPlane();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// View button: builds a plane whose normal is the active camera direction, so the ruler
        /// faces along the view; unlike the other orientation buttons it does not re-apply the
        /// bounding box.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            var ptOrigin = _ruler.Plane.Origin;
            var plane = new Plane(ptOrigin, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection);
            plane.Origin = ptOrigin;
            _ruler.Plane = plane;
            ReSetPlane();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void switchButton1_ValueChanged(object sender, EventArgs e)
        {
            // Affects both the overlay and CreateGeometry, which each check ShowMinorLines.
            _ruler.ShowMinorLines = switchButtonMinorLines.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonColorMayor_SelectedColorChanged(object sender, EventArgs e)
        {
            _ruler.ColorMayorLines = buttonColorMayor.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonColorMinor_SelectedColorChanged(object sender, EventArgs e)
        {
            _ruler.ColorMinorLines = buttonColorMinor.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonColorText_SelectedColorChanged(object sender, EventArgs e)
        {
            _ruler.ColorText = buttonColorText.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        private void comboPrecission_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on the combo items being in the same order as the PrecissionSteps
            // values, from 0.05 up to 100.
            _ruler.Precission = (Ruler.PrecissionSteps)comboPrecission.SelectedIndex;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is truncated to an int, and Compute rebuilds the lines so the new
            // count appears on the next redraw.
            _ruler.MinorNumber = (int)numericUpDown1.Value;
            _ruler.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        /// <summary>
        /// Disposes designer components; the gumballs and overlay handler are released in
        /// KillControl, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldRuleUserControl));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.addToDocumentLabel = new DevComponents.DotNetBar.LabelX();
            this.switchButtonMinorLines = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tablePanelAddToDocument = new System.Windows.Forms.TableLayoutPanel();
            this.doneButton = new DevComponents.DotNetBar.LabelX();
            this.switchButtonAddToDocument = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tablePanelMinorLines = new System.Windows.Forms.TableLayoutPanel();
            this.labelMinorNumbers = new DevComponents.DotNetBar.LabelX();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.tablePanelMinorLinesNumber = new System.Windows.Forms.TableLayoutPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.comboPrecission = new System.Windows.Forms.ComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.tableLayoutPanelGide = new System.Windows.Forms.TableLayoutPanel();
            this.topViewButton = new System.Windows.Forms.Button();
            this.frontViewButton = new System.Windows.Forms.Button();
            this.rightViewButton = new System.Windows.Forms.Button();
            this.constructionPlaneButton = new System.Windows.Forms.Button();
            this.setViewPlaneButton = new System.Windows.Forms.Button();
            this.boundingBoxButton = new System.Windows.Forms.Button();
            this.pickPointButton = new System.Windows.Forms.Button();
            this.buttonColorMinor = new DevComponents.DotNetBar.ColorPickerButton();
            this.buttonColorMayor = new DevComponents.DotNetBar.ColorPickerButton();
            this.buttonColorText = new DevComponents.DotNetBar.ColorPickerButton();
            this._selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.toolTipButton1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonClose = new DevComponents.DotNetBar.ButtonX();
            this.onLineButton = new DevComponents.DotNetBar.ButtonX();
            this.tablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tablePanelAddToDocument.SuspendLayout();
            this.tablePanelMinorLines.SuspendLayout();
            this.tablePanelMinorLinesNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tableLayoutPanelGide.SuspendLayout();
            this.tablePanel.SuspendLayout();
            this.panelBase1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 77);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1119, 274);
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
            this.groupPanel1.TabIndex = 124;
            this.groupPanel1.Text = "Parameters";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.tablePanelAddToDocument, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.tablePanelMinorLines, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.tablePanelMinorLinesNumber, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelGide, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonColorMayor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonColorMinor, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonColorText, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1113, 253);
            this.tableLayoutPanel1.TabIndex = 132;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.doneButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.switchButtonAddToDocument, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 226);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1107, 24);
            this.tableLayoutPanel2.TabIndex = 135;
            // 
            // addToDocumentLabel
            // 
            this.addToDocumentLabel.BackColor = System.Drawing.Color.Transparent;
            this.addToDocumentLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.addToDocumentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addToDocumentLabel.Location = new System.Drawing.Point(3, 3);
            this.addToDocumentLabel.Name = "addToDocumentLabel";
            this.addToDocumentLabel.Size = new System.Drawing.Size(144, 17);
            this.addToDocumentLabel.TabIndex = 146;
            this.addToDocumentLabel.Text = "Show Minor Lines";
            // 
            // switchButtonMinorLines
            // 
            this.switchButtonMinorLines.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonMinorLines.Location = new System.Drawing.Point(153, 3);
            this.switchButtonMinorLines.Name = "switchButtonMinorLines";
            this.switchButtonMinorLines.Size = new System.Drawing.Size(66, 17);
            this.switchButtonMinorLines.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonMinorLines.TabIndex = 144;
            this.switchButtonMinorLines.Value = true;
            this.switchButtonMinorLines.ValueObject = "Y";
            this.switchButtonMinorLines.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            // 
            // tablePanelAddToDocument
            // 
            this.tablePanelAddToDocument.ColumnCount = 2;
            this.tablePanelAddToDocument.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tablePanelAddToDocument.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelAddToDocument.Controls.Add(this.addToDocumentLabel, 0, 0);
            this.tablePanelAddToDocument.Controls.Add(this.switchButtonMinorLines, 1, 0);
            this.tablePanelAddToDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelAddToDocument.Location = new System.Drawing.Point(3, 197);
            this.tablePanelAddToDocument.Name = "tablePanelAddToDocument";
            this.tablePanelAddToDocument.RowCount = 1;
            this.tablePanelAddToDocument.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelAddToDocument.Size = new System.Drawing.Size(1107, 23);
            this.tablePanelAddToDocument.TabIndex = 134;
            // 
            // doneButton
            // 
            this.doneButton.BackColor = System.Drawing.Color.Transparent;
            this.doneButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doneButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doneButton.Location = new System.Drawing.Point(3, 3);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(144, 18);
            this.doneButton.TabIndex = 147;
            this.doneButton.Text = "Add to Document";
            // 
            // switchButtonAddToDocument
            // 
            this.switchButtonAddToDocument.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonAddToDocument.Location = new System.Drawing.Point(153, 3);
            this.switchButtonAddToDocument.Name = "switchButtonAddToDocument";
            this.switchButtonAddToDocument.Size = new System.Drawing.Size(66, 18);
            this.switchButtonAddToDocument.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonAddToDocument.TabIndex = 145;
            this.switchButtonAddToDocument.Value = true;
            this.switchButtonAddToDocument.ValueObject = "Y";
            this.switchButtonAddToDocument.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            // 
            // tablePanelMinorLines
            // 
            this.tablePanelMinorLines.ColumnCount = 2;
            this.tablePanelMinorLines.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tablePanelMinorLines.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelMinorLines.Controls.Add(this.labelMinorNumbers, 0, 0);
            this.tablePanelMinorLines.Controls.Add(this.numericUpDown1, 1, 0);
            this.tablePanelMinorLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelMinorLines.Location = new System.Drawing.Point(3, 165);
            this.tablePanelMinorLines.Name = "tablePanelMinorLines";
            this.tablePanelMinorLines.RowCount = 1;
            this.tablePanelMinorLines.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelMinorLines.Size = new System.Drawing.Size(1107, 26);
            this.tablePanelMinorLines.TabIndex = 133;
            // 
            // labelMinorNumbers
            // 
            this.labelMinorNumbers.BackColor = System.Drawing.Color.Transparent;
            this.labelMinorNumbers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMinorNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMinorNumbers.Location = new System.Drawing.Point(3, 3);
            this.labelMinorNumbers.Name = "labelMinorNumbers";
            this.labelMinorNumbers.Size = new System.Drawing.Size(144, 20);
            this.labelMinorNumbers.TabIndex = 132;
            this.labelMinorNumbers.Text = "Number of Minor Lines";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown1.Location = new System.Drawing.Point(153, 3);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(951, 20);
            this.numericUpDown1.TabIndex = 131;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // tablePanelMinorLinesNumber
            // 
            this.tablePanelMinorLinesNumber.ColumnCount = 2;
            this.tablePanelMinorLinesNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tablePanelMinorLinesNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelMinorLinesNumber.Controls.Add(this.labelX3, 0, 0);
            this.tablePanelMinorLinesNumber.Controls.Add(this.comboPrecission, 1, 0);
            this.tablePanelMinorLinesNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelMinorLinesNumber.Location = new System.Drawing.Point(3, 136);
            this.tablePanelMinorLinesNumber.Name = "tablePanelMinorLinesNumber";
            this.tablePanelMinorLinesNumber.RowCount = 1;
            this.tablePanelMinorLinesNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelMinorLinesNumber.Size = new System.Drawing.Size(1107, 23);
            this.tablePanelMinorLinesNumber.TabIndex = 132;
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
            // comboPrecission
            // 
            this.comboPrecission.DisplayMember = "Text";
            this.comboPrecission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboPrecission.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboPrecission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrecission.FormattingEnabled = true;
            this.comboPrecission.ItemHeight = 14;
            this.comboPrecission.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.comboPrecission.Location = new System.Drawing.Point(153, 3);
            this.comboPrecission.Name = "comboPrecission";
            this.comboPrecission.Size = new System.Drawing.Size(951, 20);
            this.comboPrecission.TabIndex = 122;
            this.comboPrecission.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawItemBackground);
            this.comboPrecission.SelectedIndexChanged += new System.EventHandler(this.comboPrecission_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem1.Text = "0.05";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem2.Text = "0.1";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem3.Text = "1";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem4.Text = "10";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboItem5.Text = "100";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tableLayoutPanelGide
            // 
            this.tableLayoutPanelGide.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelGide.ColumnCount = 7;
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelGide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelGide.Controls.Add(this.topViewButton, 0, 0);
            this.tableLayoutPanelGide.Controls.Add(this.frontViewButton, 1, 0);
            this.tableLayoutPanelGide.Controls.Add(this.rightViewButton, 2, 0);
            this.tableLayoutPanelGide.Controls.Add(this.constructionPlaneButton, 3, 0);
            this.tableLayoutPanelGide.Controls.Add(this.setViewPlaneButton, 4, 0);
            this.tableLayoutPanelGide.Controls.Add(this.boundingBoxButton, 6, 0);
            this.tableLayoutPanelGide.Controls.Add(this.pickPointButton, 5, 0);
            this.tableLayoutPanelGide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGide.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGide.Name = "tableLayoutPanelGide";
            this.tableLayoutPanelGide.RowCount = 1;
            this.tableLayoutPanelGide.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGide.Size = new System.Drawing.Size(1107, 37);
            this.tableLayoutPanelGide.TabIndex = 131;
            // 
            // topViewButton
            // 
            this.topViewButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topViewButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_TOP;
            this.topViewButton.Location = new System.Drawing.Point(3, 3);
            this.topViewButton.Name = "bDrawBottom";
            this.topViewButton.Size = new System.Drawing.Size(152, 31);
            this.topViewButton.TabIndex = 133;
            this.topViewButton.UseVisualStyleBackColor = true;
            this.topViewButton.Click += new System.EventHandler(this.button4_Click);
            // 
            // frontViewButton
            // 
            this.frontViewButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frontViewButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_FRONT;
            this.frontViewButton.Location = new System.Drawing.Point(161, 3);
            this.frontViewButton.Name = "bDrawFront";
            this.frontViewButton.Size = new System.Drawing.Size(152, 31);
            this.frontViewButton.TabIndex = 135;
            this.frontViewButton.UseVisualStyleBackColor = true;
            this.frontViewButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // rightViewButton
            // 
            this.rightViewButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightViewButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_RIGHT;
            this.rightViewButton.Location = new System.Drawing.Point(319, 3);
            this.rightViewButton.Name = "bDrawRight";
            this.rightViewButton.Size = new System.Drawing.Size(152, 31);
            this.rightViewButton.TabIndex = 136;
            this.rightViewButton.UseVisualStyleBackColor = true;
            this.rightViewButton.Click += new System.EventHandler(this.button3_Click);
            // 
            // constructionPlaneButton
            // 
            this.constructionPlaneButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.constructionPlaneButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_VIEW_CPLANE;
            this.constructionPlaneButton.Location = new System.Drawing.Point(477, 3);
            this.constructionPlaneButton.Name = "bDrawFace";
            this.constructionPlaneButton.Size = new System.Drawing.Size(152, 31);
            this.constructionPlaneButton.TabIndex = 139;
            this.constructionPlaneButton.UseVisualStyleBackColor = true;
            this.constructionPlaneButton.Click += new System.EventHandler(this.button6_Click);
            // 
            // setViewPlaneButton
            // 
            this.setViewPlaneButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setViewPlaneButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_VIEW_VIEW;
            this.setViewPlaneButton.Location = new System.Drawing.Point(635, 3);
            this.setViewPlaneButton.Name = "bDrawLeft";
            this.setViewPlaneButton.Size = new System.Drawing.Size(152, 31);
            this.setViewPlaneButton.TabIndex = 141;
            this.setViewPlaneButton.UseVisualStyleBackColor = true;
            this.setViewPlaneButton.Click += new System.EventHandler(this.button7_Click);
            // 
            // boundingBoxButton
            // 
            this.boundingBoxButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boundingBoxButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_BOUNDING;
            this.boundingBoxButton.Location = new System.Drawing.Point(951, 3);
            this.boundingBoxButton.Name = "bDrawTop";
            this.boundingBoxButton.Size = new System.Drawing.Size(153, 31);
            this.boundingBoxButton.TabIndex = 142;
            this.boundingBoxButton.UseVisualStyleBackColor = true;
            this.boundingBoxButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // pickPointButton
            // 
            this.pickPointButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pickPointButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_DRAFT_PICKAPOINT;
            this.pickPointButton.Location = new System.Drawing.Point(793, 3);
            this.pickPointButton.Name = "bDrawBack";
            this.pickPointButton.Size = new System.Drawing.Size(152, 31);
            this.pickPointButton.TabIndex = 140;
            this.pickPointButton.UseVisualStyleBackColor = true;
            this.pickPointButton.Click += new System.EventHandler(this.button5_Click);
            // 
            // buttonColorMinor
            // 
            this.buttonColorMinor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonColorMinor.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonColorMinor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonColorMinor.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorMinor.Image")));
            this.buttonColorMinor.Location = new System.Drawing.Point(3, 76);
            this.buttonColorMinor.Name = "buttonColorMinor";
            this.buttonColorMinor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.buttonColorMinor.Size = new System.Drawing.Size(1107, 24);
            this.buttonColorMinor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonColorMinor.TabIndex = 127;
            this.buttonColorMinor.Text = "Minor Lines Color";
            this.buttonColorMinor.SelectedColorChanged += new System.EventHandler(this.buttonColorMinor_SelectedColorChanged);
            // 
            // buttonColorMayor
            // 
            this.buttonColorMayor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonColorMayor.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonColorMayor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonColorMayor.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorMayor.Image")));
            this.buttonColorMayor.Location = new System.Drawing.Point(3, 46);
            this.buttonColorMayor.Name = "buttonColorMayor";
            this.buttonColorMayor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.buttonColorMayor.Size = new System.Drawing.Size(1107, 24);
            this.buttonColorMayor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonColorMayor.TabIndex = 125;
            this.buttonColorMayor.Text = "Mayor Lines Color";
            this.buttonColorMayor.SelectedColorChanged += new System.EventHandler(this.buttonColorMayor_SelectedColorChanged);
            // 
            // buttonColorText
            // 
            this.buttonColorText.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonColorText.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonColorText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonColorText.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorText.Image")));
            this.buttonColorText.Location = new System.Drawing.Point(3, 106);
            this.buttonColorText.Name = "buttonColorText";
            this.buttonColorText.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.buttonColorText.Size = new System.Drawing.Size(1107, 24);
            this.buttonColorText.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonColorText.TabIndex = 129;
            this.buttonColorText.Text = "Text Color";
            this.buttonColorText.SelectedColorChanged += new System.EventHandler(this.buttonColorText_SelectedColorChanged);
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
            // toolTipButton1
            // 
            this.toolTipButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.toolTipButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.toolTipButton1.Image = global::RhinoGold.Properties.Resources.help;
            this.toolTipButton1.Location = new System.Drawing.Point(63, 3);
            this.toolTipButton1.Name = "toolTipButton1";
            this.toolTipButton1.Size = new System.Drawing.Size(25, 35);
            this.toolTipButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolTipButton1.TabIndex = 130;
            this.toolTipButton1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonClose.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonClose.Location = new System.Drawing.Point(33, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(25, 35);
            this.buttonClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonClose.TabIndex = 129;
            this.buttonClose.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // onLineButton
            // 
            this.onLineButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.onLineButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.onLineButton.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.onLineButton.Location = new System.Drawing.Point(3, 3);
            this.onLineButton.Name = "onLineButton";
            this.onLineButton.Size = new System.Drawing.Size(25, 35);
            this.onLineButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.onLineButton.TabIndex = 128;
            this.onLineButton.Click += new System.EventHandler(this.buttonAddtoDocument_Click);
            // 
            // tablePanel
            // 
            this.tablePanel.BackColor = System.Drawing.Color.Transparent;
            this.tablePanel.ColumnCount = 1;
            this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanel.Controls.Add(this.panelBase1, 0, 2);
            this.tablePanel.Controls.Add(this.groupPanel1, 0, 1);
            this.tablePanel.Controls.Add(this._selectGeometry, 0, 0);
            this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel.Location = new System.Drawing.Point(0, 19);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.RowCount = 3;
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tablePanel.Size = new System.Drawing.Size(1125, 802);
            this.tablePanel.TabIndex = 131;
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.onLineButton);
            this.panelBase1.Controls.Add(this.toolTipButton1);
            this.panelBase1.Controls.Add(this.buttonClose);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase1.Location = new System.Drawing.Point(3, 357);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(1119, 442);
            this.panelBase1.TabIndex = 0;
            // 
            // MoldRuleUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tablePanel);
            this.Name = "MoldRuleUserControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.MoldRuleUserControl_Load);
            this.Controls.SetChildIndex(this.tablePanel, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tablePanelAddToDocument.ResumeLayout(false);
            this.tablePanelMinorLines.ResumeLayout(false);
            this.tablePanelMinorLinesNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tableLayoutPanelGide.ResumeLayout(false);
            this.tablePanel.ResumeLayout(false);
            this.panelBase1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
