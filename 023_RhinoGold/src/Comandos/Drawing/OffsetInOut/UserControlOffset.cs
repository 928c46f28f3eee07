/*
 * Shows a live preview of outward and inward offsets of the picked curves and adds them to the
 * document when the user confirms. When geometry is selected, the curves are copied into _curves.
 * Any change to the style, distance or radius, including pressing Enter in a number box, runs
 * OffsetData and then DoOffsetPreview, which rebuild both result lists and redraw the views. Two
 * display-pipeline handlers, hooked in OffsetInOut_Load, draw those lists in the current colors
 * and include them in the view bounds. KillControl can add the lists as document curves, then
 * unhooks those handlers and clears the lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RGLocalization;

namespace RhinoGold.Comandos.Drawing.OffsetInOut
{
    public partial class UserControlOffset : MainRhinoGoldUserControl
    {
        #region Global Variables 
        /// <summary>
        /// Results of the latest preview. They are cleared and refilled in place, drawn by the
        /// pipeline handlers, and added to the document by KillControl(true).
        /// </summary>
        private readonly List<Curve> _offsetOutside;
        private readonly List<Curve> _offsetInside;
        /// <summary>
        /// Preview colors, updated by the color picker events. KillControl reads the pickers
        /// directly instead of these fields.
        /// </summary>
        private Color _colorOutside;
        private Color _colorInside;
        /// <summary>
        /// _distance, _arcRadius and _style are copied from the controls by OffsetData. Until then
        /// they keep the constructor defaults (1.0, 1.0, None).
        /// </summary>
        double _distance;
        /// <summary>
        /// Stays null until a selection with at least one curve ID arrives; DoOffsetPreview does
        /// nothing while it is null or empty.
        /// </summary>
        private List<Curve> _curves;
        double _arcRadius;
        private CurveOffsetCornerStyle _style;
        #endregion

        #region Constructor
        public UserControlOffset()
        {
            InitializeComponent();
            _groupPanel1.Text = Localize.sParameters;
            _itemNone.Text = Localize.sNone;
            _itemSharp.Text = Localize.sSharp;
            _itemRound.Text = Localize.sRound;
            _itemSmooth.Text = Localize.sSmooth;
            _itemChamfer.Text = Localize.sChamfer;
            _labelX3.Text = Localize.sOutside;
            _labelX1.Text = Localize.sInside;
            _labelX2.Text = Localize.sStyle;

            SetTopic(Localize.sOffsetInOut);
            _style = CurveOffsetCornerStyle.None;
            _distance = 1.0;
            _arcRadius = 1.0;
            _offsetOutside = new List<Curve>();
            _offsetInside = new List<Curve>();

            // Both colors start as the color of the layer at index ActiveCount - 1 of the active
            // document's layer table.
            _colorOutside = RhinoDoc.ActiveDoc.Layers[RhinoDoc.ActiveDoc.Layers.ActiveCount - 1].Color;
            _colorInside = RhinoDoc.ActiveDoc.Layers[RhinoDoc.ActiveDoc.Layers.ActiveCount - 1].Color;

            _colorPicker_Outside.SelectedColor = _colorOutside;
            _colorPicker_Inside.SelectedColor = _colorInside;

            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(_buttonOk, Localize.sOK);
            toolTip.SetToolTip(_buttonHelp, Localize.sHelp);
            toolTip.SetToolTip(_buttonCancel, Localize.sCancel);

            StyleGroupPanel();
        }
        #endregion

        #region Override Methods
        public override void KillControl(bool addToDoc = true)
        {
            // OK passes true and Cancel passes false, so cancelling discards the previewed curves
            // without touching the document.
            if (addToDoc)
            {
                var attributesOut = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                attributesOut.ColorSource = ObjectColorSource.ColorFromObject;
                attributesOut.ObjectColor = _colorPicker_Outside.SelectedColor;

                var attributesIn = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                attributesIn.ColorSource = ObjectColorSource.ColorFromObject;
                attributesIn.ObjectColor = _colorPicker_Inside.SelectedColor;

                // Every curve added between Begin and EndUndoRecord falls in one undo step, so a
                // single undo removes all the offsets.
                uint urs = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sOffsetInOut);

                if (_offsetOutside != null)
                    foreach (var t in _offsetOutside)
                    {
                        RhinoDoc.ActiveDoc.Objects.AddCurve(t, attributesOut);
                    }

                if (_offsetInside != null)
                    foreach (var t in _offsetInside)
                    {
                        RhinoDoc.ActiveDoc.Objects.AddCurve(t, attributesIn);
                    }

                bool booEndUndoRecord = RhinoDoc.ActiveDoc.EndUndoRecord(urs);
            }
                
            // The pipeline events are static, so these handlers must be removed here. Otherwise
            // the preview would keep drawing after the panel closes.
            DisplayPipeline.PostDrawObjects -= DisplayPipelineShowOffset;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;

            if (_offsetOutside != null) _offsetOutside.Clear();
            if (_offsetInside != null) _offsetInside.Clear();


            base.KillControl(true);
            base.KillControl(addToDoc);
        }
        #endregion

        #region Events
        private void StyleGroupPanel()
        {
            ControlHelper.ApplyStyle(_groupPanel1);
        }

        private void OffsetInOut_Load(object sender, EventArgs e)
        {
            // Index 1 is the second combo item (Sharp). Setting it raises SelectedIndexChanged,
            // which reads all parameters and tries a preview.
            _cbStyle.SelectedIndex = 1;
            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);

            // The designer sets no Value, so both boxes start at their default of 0. Setting them
            // to 1 changes the value and raises ValueChanged, which rebuilds the preview.
            _numQuantity.Value = 1;
            _turnRadiusEdit.Value = 1;

            // These are hooked after the initial values are set, so only the live preview lists
            // are ever drawn.
            DisplayPipeline.PostDrawObjects += DisplayPipelineShowOffset;
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;

            _colorPicker_Outside.SelectedColorChanged += ColorPicker_OutsideOnSelectedColorChanged;
            _colorPicker_Inside.SelectedColorChanged += ColorPicker_Inside_SelectedColorChanged;
        }

        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs calculateBoundingBoxEventArgs)
        {
            if (_offsetOutside != null)
            {
                foreach (Curve t in _offsetOutside)
                {
                    // GetBoundingBox(false) returns a fast, possibly loose box. Including it keeps
                    // the preview from being clipped by the view's computed extents.
                    calculateBoundingBoxEventArgs.IncludeBoundingBox(t.GetBoundingBox(false));
                }
            }

            if (_offsetInside != null)
            {
                foreach (Curve t in _offsetInside)
                {
                    calculateBoundingBoxEventArgs.IncludeBoundingBox(t.GetBoundingBox(false));
                }
            }
        }

        private void DisplayPipelineShowOffset(object sender, DrawEventArgs drawEventArgs)
        {
            // Draws each curve in the current color field, so a picker change shows up on the next
            // redraw without recomputing any offsets.
            if(_offsetOutside != null)
            foreach (Curve t in _offsetOutside)
            {
                drawEventArgs.Display.DrawCurve(t, _colorOutside);
            }

            if (_offsetInside != null)
                foreach (Curve t in _offsetInside)
            {
                drawEventArgs.Display.DrawCurve(t, _colorInside);
            }
        }

        private void OffsetData()
        {
            // This cast works only because the combo items are ordered like the enum. For example,
            // index 1 becomes CurveOffsetCornerStyle.Sharp and index 4 becomes Chamfer.
            _style = (CurveOffsetCornerStyle)(_cbStyle.SelectedIndex);
            _distance = (double)_numQuantity.Value;
            _arcRadius = (double)_turnRadiusEdit.Value;
        }

        private void DoOffsetPreview()
        {
            if (_curves == null || _curves.Count == 0) return;

            // The lists are emptied first so that results from earlier parameters do not pile up
            // with the new ones.
            _offsetOutside.Clear();
            _offsetInside.Clear();

            foreach (Curve t in _curves)
            {
                Curve[] offset;
                Curve[] offsetIn;

                // Each source curve yields an outward and an inward array at the document's
                // absolute tolerance. Either array may be null and is then skipped, so one input
                // can contribute curves to one side only.
                EvroTra.Tools.Geometry.OffsetCrvInOut(t, _distance, _arcRadius,
                RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, _style, out offset,out offsetIn);
                if (offset != null)
                 _offsetOutside.AddRange(offset);
                if (offsetIn != null)
                    _offsetInside.AddRange(offsetIn);
            }

            // The redraw runs DisplayPipelineShowOffset and the bounding-box handler with the new
            // lists.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void CbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            OffsetData();
            DoOffsetPreview();
        }

        void NumQuantity_ValueChanged(object sender, EventArgs e)
        {
            OffsetData();
            DoOffsetPreview();
        }

        void TurnRadiusEdit_ValueChanged(object sender, EventArgs e)
        {
            OffsetData();
            DoOffsetPreview();
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void Selector1_SelectedGeometry(object sender, GeometryArgs e)
        {
            // An empty selection returns early and leaves the previous curves and preview in
            // place.
            if (_selectGeometry.CurvesID.Count < 1) return;
            // A fresh list replaces the previous selection instead of adding to it.
            _curves = new List<Curve>();
            _curves.AddRange(_selectGeometry.Curves);
            DoOffsetPreview();
        }

        private void ColorPicker_OutsideOnSelectedColorChanged(object sender, EventArgs e)
        {
            // Only the color is stored; the offset geometry is unchanged, so a redraw is enough.
            _colorOutside = _colorPicker_Outside.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ColorPicker_Inside_SelectedColorChanged(object sender, EventArgs e)
        {
            _colorInside = _colorPicker_Inside.SelectedColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _buttonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("226");
        }

        private void numQuantity_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter forces a recompute even when the value did not change, because ValueChanged
            // would not fire then. The handler ignores its null event args.
            if (e.KeyCode == Keys.Return)
            {
                NumQuantity_ValueChanged(sender, null);
            }
        }

        private void nudRadius_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TurnRadiusEdit_ValueChanged(sender, null);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Because the combo is owner-drawn, items appear only if this handler paints them. It
        /// centers each item's ToString() text and uses the highlight-text brush for the selected
        /// item.
        /// </summary>
        private void _cbStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                e.DrawBackground();
                // Index is -1 when there is no item to paint, for example with an empty selection,
                // so only the background is drawn.
                if (e.Index >= 0)
                {
                    StringFormat strFmt = new StringFormat();
                    strFmt.LineAlignment = StringAlignment.Center;
                    strFmt.Alignment = StringAlignment.Center;
                    Brush brush = new SolidBrush(comboBox.ForeColor);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = System.Drawing.SystemBrushes.HighlightText;
                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(),
                        comboBox.Font, brush, e.Bounds, strFmt);
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container if it exists, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
