/*
 * Previews text laid along one selected Rhino curve and, on OK, adds the result to the active
 * document. Picking a curve stores its id and domain and puts two gumballs on it. Each control
 * change or gumball event then updates a field and calls UpdateTextPreview, which trims the curve
 * between the two stored parameters and rebuilds either letter outlines or breps, depending on
 * whether the angle is zero. Three display pipeline handlers, subscribed in the Load handler, draw
 * and bound the shared _curves and _breps lists. KillControl writes those lists into the document
 * in one undo record, unsubscribes the handlers and disposes the gumballs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Gumballs;
using EvroTra.Tools;
using EvroTra.Tools.Enumeration;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Drawing.TextOnCurve
{
    /// <summary>
    /// Rhino side panel built on MainRhinoGoldUserControl, which supplies SetTopic and the
    /// KillControl contract overridden below.
    /// </summary>
    public sealed class UserControlTextOnCurve : MainRhinoGoldUserControl
    {
        #region Events

        /// <summary>
        /// Flipped by the bold and italic buttons; UpdateTextPreview turns them into a single
        /// FontStyle by assignment, so italic is the style used when both are on.
        /// </summary>
        Boolean _isBold;
        Boolean _isItalic;
        /// <summary>
        /// Flipped by the two orientation buttons and passed unchanged to whichever Artistics
        /// builder runs.
        /// </summary>
        Boolean _isReverseCurve;
        Boolean _isMirrorH;
        /// <summary>
        /// Mirrors the Both Sides switch; it is only passed on the brep path, so it has no effect
        /// while the angle is zero.
        /// </summary>
        Boolean _isSolid;
        /// <summary>
        /// Output of the brep path, filled by ref. UpdateTextPreview resets it to null each time,
        /// so null here means the curve path ran or nothing was built.
        /// </summary>
        List<Rhino.Geometry.Brep> _breps = null;
        /// <summary>
        /// Output of the curve path, filled by ref from GetTextCurveByCurve and read by the draw,
        /// bounding box and KillControl code.
        /// </summary>
        List<Curve> _curves = new List<Curve>();

        /// <summary>
        /// Set at the end of Load; until then UpdateTextPreview returns at once, so control events
        /// raised during construction build nothing.
        /// </summary>
        Boolean _blnLoaded;
        /// <summary>
        /// Domain of the selected curve. Its ends seed the gumballs, and a singleton interval makes
        /// the preview use the whole curve instead of trimming.
        /// </summary>
        Interval _curvesTInterval;

        /// <summary>
        /// Nonzero selects the brep path in UpdateTextPreview and zero selects the outline path;
        /// filled from numericUpDownCurveMove and forced to 0 while a gumball is dragged.
        /// </summary>
        Double _dblAngle;
        /// <summary>
        /// Trim parameters for the preview, taken from the two gumballs while dragging and reset to
        /// the domain ends when a new curve is picked.
        /// </summary>
        Double _dblCurveMoveT0;
        Double _dblCurveMoveT1;
        string _strFontName;

        /// <summary>
        /// Gumballs that slide along the curve, one per trim end; created on the first OnGetCurve
        /// and moved with SetCurve afterwards.
        /// </summary>
        GumballOnCurve _cT0Gumball;
        GumballOnCurve _cT1Gumball;
        HorizontalAlign _horizontalJustification;
        /// <summary>
        /// Starts at 0.2, the same as numericUpDownCurveMoveAngle's designer value (decimal 2 with
        /// scale 1).
        /// </summary>
        Double _letterDistance = 0.2;
        /// <summary>
        /// Starts at 1.0, matching numericUpDownLetterSpace's initial Value of 1.
        /// </summary>
        Double _letterMoveT1 = 1.0;
        /// <summary>
        /// Rotation passed for each letter's plane, from numericUpDownLetterY, whose range is -720
        /// to 720 in steps of 15.
        /// </summary>
        Double _letterPlaneRotation;
        VerticalAlign _verticalJustification;

        /// <summary>
        /// Document id of the selected curve; every preview finds the object again by this id, so
        /// it picks up the curve's current geometry.
        /// </summary>
        Guid _pCurveId;

        #endregion

        /// <summary>
        /// Font names in the same order as comboBoxFontFamily's items, so a combo index can be used
        /// directly as an index into this list.
        /// </summary>
        List<string> _strFonts = new List<string>();
        #region .ctors
        /// <summary>
        /// Builds the designer controls, applies skin colours, localized captions and tooltips;
        /// display pipeline events are only hooked later, in the Load handler.
        /// </summary>
        public UserControlTextOnCurve()
        {
            InitializeComponent();
            InitializeControls();
            this.groupPanel_Parameters.Text = Localize.sParameters;
            this.label_Angle.Text = Localize.sAngle;
            this.label_BothSides.Text = Localize.sBoth_Sides;
            this.groupPanel_Text.Text = Localize.sText;
            SetTopic(Localize.sTextOnCurve);
            _curves = new List<Curve>();
            // Delays are in milliseconds: a tip appears after 0.5 s and stays for 5 s.
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(this.buttonOk_Apply, Localize.sOK);
            toolTip.SetToolTip(this.buttonX_Help, Localize.sHelp);
            toolTip.SetToolTip(this.buttonX_Cancel, Localize.sCancel);
            toolTip.SetToolTip(this.buttonX_TextJustCenter, Localize.toolbuttonJustCenter);
            toolTip.SetToolTip(this.buttonX_TextJustLeft, Localize.toolbuttonJustLeft);
            toolTip.SetToolTip(this.buttonX_TextJustRight, Localize.toolbuttonJustRight);
            toolTip.SetToolTip(this.buttonX_TextJustify, Localize.toolbuttonJustJustify);
            toolTip.SetToolTip(this.buttonX_BOLD, Localize.toolbuttonTextBold);
            toolTip.SetToolTip(this.buttonX_ITALIC, Localize.toolbuttonTextItalic);
            toolTip.SetToolTip(this.buttonX_BOTTOM, Localize.toolbuttonTextBottom);
            toolTip.SetToolTip(this.buttonX_MiddleVAlignment, Localize.toolbuttonTextMiddle);
            toolTip.SetToolTip(this.buttonX_TOP, Localize.toolbuttonTextTop);
            toolTip.SetToolTip(this.buttonX_MirrorAll, Localize.sMirrorH);
            toolTip.SetToolTip(this.buttonX_RevertOrientation, Localize.sMirrorV);
        }
        #endregion

        /// <summary>
        /// Picks the caption colour from the skin scheme, black for Dark and white for any other
        /// scheme, and applies it to both group captions and both labels.
        /// </summary>
        void InitializeControls()
        {
            var enuColor = System.Drawing.Color.White;

            EvroTra.RhinoGoldSettings.SkinSchemes tm = EvroTra.RhinoGoldSettings.Settings.SkinScheme;

            if (tm == EvroTra.RhinoGoldSettings.SkinSchemes.Dark)
            {
                enuColor = System.Drawing.Color.Black;
            }

            this.groupPanel_Parameters.Style.TextColor = enuColor;
            this.groupPanel_Text.Style.TextColor = enuColor;

            label_Angle.ForeColor = enuColor;
            label_BothSides.ForeColor = enuColor;
        }

        Guid CurveId { get { return _pCurveId; } set { _pCurveId = value; } }

        #region Methods
        /// <summary>
        /// Looks up CurveId and puts both gumballs on that curve. On the first call each gumball is
        /// created at a domain end, wired to its events, and the matching end of _curvesTInterval
        /// is written. Later calls move the existing gumball to the stored T0 or T1. Any failed
        /// lookup returns silently and leaves the gumballs as they were.
        /// </summary>
        void OnGetCurve()
        {
            RhinoObject robj = RhinoDoc.ActiveDoc.Objects.Find(CurveId);
            if (robj == null) return;
            if (robj.Geometry == null) return;
            if (!(robj.Geometry is Curve)) return;

            Curve cr = ((CurveObject)robj).CurveGeometry;
            if (cr == null) return;

            if (_cT0Gumball == null)
            {
                _cT0Gumball = new GumballOnCurve(cr, cr.Domain.Min) { Enabled = true };
                _cT0Gumball.OnDragging += _cT0Gumball_OnDragging;
                _cT0Gumball.OnChange += _cT0Gumball_OnChange;

                _curvesTInterval.T0 = cr.Domain.Min;
            }
            else _cT0Gumball.SetCurve(cr, _curvesTInterval.T0);

            if (_cT1Gumball == null)
            {
                _cT1Gumball = new GumballOnCurve(cr, cr.Domain.Max) { Enabled = true };
                // Both gumballs share one dragging handler, which reads both T values, so moving
                // either end updates the whole trim range.
                _cT1Gumball.OnDragging += _cT0Gumball_OnDragging;
                _cT1Gumball.OnChange += _cT1Gumball_OnChange;

                _curvesTInterval.T1 = cr.Domain.Max;
            }
            else _cT1Gumball.SetCurve(cr, _curvesTInterval.T1);
        }
        #endregion

        #region Gumball Events

        /// <summary>
        /// When a gumball change ends, the angle is re-read from numericUpDownCurveMove, undoing
        /// the zero set while dragging, so the brep path comes back if the box holds a nonzero
        /// value.
        /// </summary>
        void _cT1Gumball_OnChange(object sender, EventArgs e)
        {
            _dblAngle = (double)this.numericUpDownCurveMove.Value;
            UpdateTextPreview();
        }

        void _cT0Gumball_OnChange(object sender, EventArgs e)
        {
            _dblAngle = (double)this.numericUpDownCurveMove.Value;
            UpdateTextPreview();
        }

        /// <summary>
        /// While dragging, the trim range follows the gumballs and the angle is set to 0, so the
        /// preview is built as outlines until OnChange restores the angle.
        /// </summary>
        void _cT0Gumball_OnDragging(object sender, EventArgs e)
        {
            _dblCurveMoveT0 = _cT0Gumball.T;
            _dblCurveMoveT1 = _cT1Gumball.T;
            _dblAngle = 0;

            UpdateTextPreview();
        }
        #endregion

        #region rhinoEvents
        /// <summary>
        /// Rebuilds the gumballs and the preview when an object with the selected curve's id is
        /// added to the document.
        /// </summary>
        void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (e.ObjectId == CurveId)
            {
                OnGetCurve();
                UpdateTextPreview();
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the preview from the current fields and redraws every view. It exits early
        /// before Load, on empty text, or when the curve cannot be used; only a missing object
        /// shows a message box. Example: domain [0,10] with gumballs at 2 and 7 trims the curve to
        /// [2,7]; an angle of 0 gives outlines in _curves, while 1.5 gives breps in _breps.
        /// </summary>
        void UpdateTextPreview()
        {
            if (!_blnLoaded) return;

            string strTextPreview = textBoxTextPreview.Text;
            if (string.IsNullOrEmpty(strTextPreview)) return;

            // Fresh output is started on each update so the conduits never draw glyphs left over
            // from earlier text.
            _curves = new List<Curve>();
            // The outline path writes only _curves, so clearing _breps keeps breps from an earlier
            // nonzero-angle preview from being drawn or added on OK.
            _breps = null;

            _strFontName = comboBoxFontFamily.Text;

            FontStyle enuFontStyle = FontStyle.Regular;
            if (_isBold) enuFontStyle = FontStyle.Bold;
            if (_isItalic) enuFontStyle = FontStyle.Italic;

            RhinoObject robj = RhinoDoc.ActiveDoc.Objects.Find(CurveId);
            if (robj == null)
            {
                DialogResult dlr =
                    MessageBox.Show(@"Please select a curve. Click on Curve button", Localize.AplicationTitle);
                return;
            }
            if (robj.Geometry == null) return;
            if (!(robj.Geometry is Curve)) return;

            Curve cr = ((CurveObject)robj).CurveGeometry;
            if (cr == null) return;

            // Trim and DuplicateCurve both return new curves, so the document curve is left
            // untouched; a null result, for example from a trim that fails, ends the preview.
            Curve curveToUse = !_curvesTInterval.IsSingleton ? cr.Trim(_dblCurveMoveT0, _dblCurveMoveT1) : cr.DuplicateCurve();
            if (curveToUse == null) return;

            // Only an angle that is exactly zero counts as flat. Any other value passes _dblAngle
            // and _isSolid to the brep builder instead.
            if (Math.Abs(_dblAngle) < Double.Epsilon)
                Artistics.GetTextCurveByCurve(strTextPreview, curveToUse, _strFontName, _letterMoveT1, _letterDistance, enuFontStyle, _verticalJustification, _horizontalJustification,
                    _isMirrorH, _isReverseCurve, true, null, _letterPlaneRotation, ref _curves);
            else
                Artistics.GetTextBrepByCurve(strTextPreview, curveToUse, _strFontName, _letterMoveT1, _dblAngle, _letterDistance, enuFontStyle, _verticalJustification, _horizontalJustification,
                    _isMirrorH, _isReverseCurve, true, null, _isSolid, _letterPlaneRotation, ref _breps);

            // The redraw raises PostDrawObjects, which draws the lists just built.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region Events

        /// <summary>
        /// Runs once when the control loads. It fills the font list from installed families,
        /// selects a default font, subscribes the three pipeline events, enables previews and loads
        /// any preselected curve. The font selection here fires SelectedIndexChanged while
        /// _blnLoaded is still false, so nothing is built until a curve arrives.
        /// </summary>
        void groupPanel_Text_Load(object sender, EventArgs e)
        {
            //Font Family

            foreach (FontFamily fontFamily in FontFamily.Families)
            {
                _strFonts.Add(fontFamily.Name);
            }

            foreach (string font in _strFonts)
            {
                int intItem = comboBoxFontFamily.Items.Add(font);
            }

            if (comboBoxFontFamily.Items.Count > 0)
            {
                comboBoxFontFamily.SelectedIndex = 0;
            }

            // FindString returns the first item starting with the text, or -1; with the > 0 test,
            // index 0 stays selected when there is no match or the match is the first item.
            var intIndex = comboBoxFontFamily.FindString("Arion");

            if (intIndex > 0)
            {
                comboBoxFontFamily.SelectedIndex = intIndex;
            }

            // The preview is not in the document, so both bounding box events add it; otherwise
            // views could clip it and Zoom Extents would ignore it.
            DisplayPipeline.CalculateBoundingBox += DisplayConduit_CalculateBoundingBox;

            // When Rhino is Zooming to Extents.
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayConduit_CalculateBoundingBoxZoomExtents;

            // When Rhino is drawing stuff.
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

            _blnLoaded = true;

            _verticalJustification = VerticalAlign.Alignment_Center;

            // This runs after _blnLoaded is set, so a preselected curve reaches
            // selectGeometry_Curve_SelectedGeometry and produces a preview straight away.
            this.selectGeometry_Curve.LoadRhinoPreSelectedGeometry(null, true);

        }

        void switchButton_BothSides_ValueChanged(object sender, EventArgs e)
        {
            _isSolid = this.switchButton_BothSides.Value;
            UpdateTextPreview();
        }

        /// <summary>
        /// Owner-draw for the font list: each name is centred in its bounds, in the combo's fore
        /// colour, or the system highlight text colour when selected.
        /// </summary>
        void comboBoxFontFamily_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (combo != null)
            {
                // Draw the default background
                e.DrawBackground();

                if (e.Index >= 0)
                {
                    StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;

                    Brush brush = new SolidBrush(combo.ForeColor);

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;

                    e.Graphics.DrawString(combo.Items[e.Index].ToString(),
                        combo.Font, brush, e.Bounds, sf);
                }
            }
        }

        /// <summary>
        /// The box allows -100 up to its default maximum, two decimals, steps of 0.2.
        /// </summary>
        void numericUpDownCurveMoveAngle_ValueChanged(object sender, EventArgs e)
        {
            _letterDistance = (double)this.numericUpDownCurveMoveAngle.Value;
            UpdateTextPreview();
        }

        void buttonX_Help_Click(object sender, EventArgs e)
        {
            Help.RunHelp(@"http://docs.example/en/latest/Whatsnew.html#curve-text");
        }

        void numericUpDownLetterSpace_ValueChanged(object sender, EventArgs e)
        {
            _letterMoveT1 = (double)this.numericUpDownLetterSpace.Value;
            UpdateTextPreview();
        }

        void numericUpDownLetterMove_ValueChanged(object sender, EventArgs e)
        {
            _letterPlaneRotation = (double)this.numericUpDownLetterY.Value;
            UpdateTextPreview();
        }

        /// <summary>
        /// Pressing Enter in a numeric box reruns that box's ValueChanged handler; each of these
        /// four KeyUp handlers is wired to one box in InitializeComponent.
        /// </summary>
        void numericUpDownCurveMove_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) numericUpDownLetterSpace_ValueChanged(sender, null);
        }

        void numericUpDownCurveMove_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) numericUpDownLetterMove_ValueChanged(sender, null);
        }

        void numericUpDownCurveMove_KeyUp_2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) numericUpDownCurveMove_ValueChanged(sender, null);
        }

        void numericUpDownCurveMove_KeyUp_3(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) numericUpDownCurveMoveAngle_ValueChanged(sender, null);
        }

        /// <summary>
        /// Each style or orientation button flips its flag and rebuilds, so a second click turns it
        /// off again.
        /// </summary>
        void buttonX_BOLD_Click(object sender, EventArgs e)
        {
            _isBold = !_isBold;
            UpdateTextPreview();
        }

        void buttonX_ITALIC_Click(object sender, EventArgs e)
        {
            _isItalic = !_isItalic;
            UpdateTextPreview();
        }

        void buttonX_MirrorAll_Click(object sender, EventArgs e)
        {
            _isMirrorH = !_isMirrorH;
            UpdateTextPreview();
        }

        void buttonX_RevertOrientation_Click(object sender, EventArgs e)
        {
            _isReverseCurve = !_isReverseCurve;
            UpdateTextPreview();
        }

        /// <summary>
        /// The justification and vertical alignment buttons each set a fixed value, so clicking one
        /// again changes nothing.
        /// </summary>
        void buttonX_TextJustLeft_Click(object sender, EventArgs e)
        {
            _horizontalJustification = HorizontalAlign.Alignment_Left;
            UpdateTextPreview();
        }

        void buttonX_TextJustCenter_Click(object sender, EventArgs e)
        {
            _horizontalJustification = HorizontalAlign.Alignment_Center;
            UpdateTextPreview();
        }

        void buttonX_TextJustRight_Click(object sender, EventArgs e)
        {
            _horizontalJustification = HorizontalAlign.Alignment_Right;
            UpdateTextPreview();
        }

        void buttonX_TextJustify_Click(object sender, EventArgs e)
        {
            _horizontalJustification = HorizontalAlign.Alignment_Justified;
            UpdateTextPreview();
        }

        void buttonX_BOTTOM_Click(object sender, EventArgs e)
        {
            _verticalJustification = VerticalAlign.Alignment_Bottom;
            UpdateTextPreview();
        }

        void buttonX_MiddleVAlignment_Click(object sender, EventArgs e)
        {
            _verticalJustification = VerticalAlign.Alignment_Center;
            UpdateTextPreview();
        }

        void buttonX_TOP_Click(object sender, EventArgs e)
        {
            _verticalJustification = VerticalAlign.Alignment_Top;
            UpdateTextPreview();
        }

        /// <summary>
        /// Cancel closes without adding anything; OK below adds the current preview.
        /// </summary>
        void buttonX_Cancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        void buttonOk_Apply_Click(object sender, EventArgs e) //Ok
        {
            KillControl(true);
        }

        /// <summary>
        /// Typing a nonzero value here switches the next preview to breps; 0 switches back to
        /// outlines.
        /// </summary>
        void numericUpDownCurveMove_ValueChanged(object sender, EventArgs e)
        {
            _dblAngle = (double)this.numericUpDownCurveMove.Value;
            UpdateTextPreview();
        }

        /// <summary>
        /// Accepts exactly one selected curve. It stores the id and domain, then places the
        /// gumballs, resetting the trim range to the full domain before previewing; with domain
        /// [0,10] that gives T0 = 0 and T1 = 10. The domain is stored before OnGetCurve so existing
        /// gumballs move to the new curve's ends.
        /// </summary>
        void selectGeometry_Curve_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (this.selectGeometry_Curve.CurvesID.Count != 1) return;
            CurveId = this.selectGeometry_Curve.CurvesID[0];

            if (this.selectGeometry_Curve.Curves.Count != 1) return;
            _curvesTInterval = this.selectGeometry_Curve.Curves[0].Domain;

            OnGetCurve();
            _dblCurveMoveT0 = _curvesTInterval.Min;
            _dblCurveMoveT1 = _curvesTInterval.Max;
            UpdateTextPreview();
        }



        void textBoxTextPreview_TextChanged_2(object sender, EventArgs e)
        {
            UpdateTextPreview();
        }

        void comboBox_FontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps into _strFonts because the items were added from that list in order.
            _strFontName = _strFonts[comboBoxFontFamily.SelectedIndex];
            UpdateTextPreview();
        }

        /// __Description__ : Run this on every redraw.
        void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Outlines use the current layer colour at thickness 1, and breps are shaded with a
            // default material; either list may be null or empty.
            if (_curves != null)
                foreach (Curve curve in _curves)
                {
                    e.Display.DrawCurve(curve, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color, 1);
                }

            if (_breps != null)
                foreach (Brep brep in _breps)
                {
                    e.Display.DrawBrepShaded(brep, new DisplayMaterial());
                }
        }

        /// <summary>
        /// Same inclusion as the normal bounding box handler, so Zoom Extents frames the preview;
        /// GetBoundingBox(false) gives a quick box rather than a tight one.
        /// </summary>
        void DisplayConduit_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_curves != null)
            {
                foreach (Curve curve in _curves)
                {
                    e.IncludeBoundingBox(curve.GetBoundingBox(false));
                }
            }

            if (_breps != null)
            {
                foreach (Brep brep in _breps)
                {

                    e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }
        }

        void DisplayConduit_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_curves != null)
            {
                foreach (Curve curve in _curves)
                {
                    e.IncludeBoundingBox(curve.GetBoundingBox(false));
                }
            }

            if (_breps != null)
            {
                foreach (Brep brep in _breps)
                {
                    e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }
        }

        #endregion

        /// <summary>
        /// Releases the designer components only; pipeline events and gumballs are released in
        /// KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Public Methods
        /// <summary>
        /// Kills all events of this control
        /// </summary>
        public override void KillControl(Boolean addToDoc = true)
        {
            // Releases the objects the selector locked, whether or not geometry is added.
            this.selectGeometry_Curve.UnlockObjects();

            // With addToDoc true the current preview is added inside one undo record, so a single
            // undo removes all of it. Outlines and breps each go into a new group on the current
            // layer.
            if (addToDoc)
            {
                // Start an undo record that captures changes to the document:
                uint record_sn = RhinoDoc.ActiveDoc.BeginUndoRecord("Curve text");

                //Add the Curves
                if (_curves != null)
                {
                    ObjectAttributes oAtts = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                    // Groups.Add returns the new group's index, so every object added with these
                    // attributes joins that one group.
                    oAtts.AddToGroup(RhinoDoc.ActiveDoc.Groups.Add());
                    oAtts.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                    foreach (var c in _curves)
                    {
                        Guid grid = RhinoDoc.ActiveDoc.Objects.AddCurve(c, oAtts);
                    }
                }

                //Add the Breps
                if (_breps != null)
                {
                    ObjectAttributes oAtts = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                    oAtts.AddToGroup(RhinoDoc.ActiveDoc.Groups.Add());
                    oAtts.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                    foreach (var b in _breps)
                    {
                        Guid grid = RhinoDoc.ActiveDoc.Objects.AddBrep(b, oAtts);
                    }
                }

                // End the undo record:
                bool undoRecordSucess = RhinoDoc.ActiveDoc.EndUndoRecord(record_sn);

            }

            // The pipeline events are static, so without these removals the handlers would keep
            // drawing the last preview and keep this control alive after it closes.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayConduit_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayConduit_CalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;

            //KillGumballs
            if (_cT0Gumball != null)
            {
                _cT0Gumball.Dispose();
                _cT0Gumball = null;
            }

            if (_cT1Gumball != null)
            {
                _cT1Gumball.Dispose();
                _cT1Gumball = null;
            }

            // Redrawing after the handlers are detached removes the preview from the viewports.
            RhinoDoc.ActiveDoc.Views.Redraw();

            // The base class does its own teardown last, after this control's events and gumballs
            // are released.
            base.KillControl(addToDoc);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Designer-created controls; InitializeComponent constructs them, lays them out and wires
        /// their events.
        /// </summary>
        System.ComponentModel.IContainer components;
        IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Curve;
        DevComponents.DotNetBar.ButtonX buttonX_RevertOrientation;
        DevComponents.DotNetBar.ButtonX buttonX_TOP;
        DevComponents.DotNetBar.ButtonX buttonX_MirrorAll;
        DevComponents.DotNetBar.ButtonX buttonX_ITALIC;
        DevComponents.DotNetBar.ButtonX buttonX_BOLD;
        DevComponents.DotNetBar.ButtonX buttonX_BOTTOM;
        DevComponents.DotNetBar.ButtonX buttonX_MiddleVAlignment;
        DevComponents.DotNetBar.ButtonX buttonX_TextJustify;
        DevComponents.DotNetBar.ButtonX buttonX_TextJustRight;
        DevComponents.DotNetBar.ButtonX buttonX_TextJustCenter;
        DevComponents.DotNetBar.ButtonX buttonX_TextJustLeft;
        System.Windows.Forms.TextBox textBoxTextPreview;
        System.Windows.Forms.ComboBox comboBoxFontFamily;
        internal System.Windows.Forms.NumericUpDown numericUpDownCurveMoveAngle;
        internal System.Windows.Forms.NumericUpDown numericUpDownLetterSpace;
        DevComponents.DotNetBar.ButtonX buttonX_Help;
        DevComponents.DotNetBar.ButtonX buttonX_Cancel;
        DevComponents.DotNetBar.ButtonX buttonOk_Apply;
        System.Windows.Forms.PictureBox pictureBox_CurveMoveX;
        System.Windows.Forms.PictureBox pictureBox_LetterMoveX;
        DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Parameters;
        DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Text;
        System.Windows.Forms.PictureBox pictureBox_CurveMoveT0;
        internal System.Windows.Forms.NumericUpDown numericUpDownCurveMove;
        System.Windows.Forms.Label label_Angle;
        internal System.Windows.Forms.NumericUpDown numericUpDownLetterY;
        DevComponents.DotNetBar.Controls.SwitchButton switchButton_BothSides;
        System.Windows.Forms.Label label_BothSides;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Text;
        System.Windows.Forms.Panel panel_ButtonOkCancel;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Parameters;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Parameters2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Parameters1;

        /// <summary>
        /// Designer layout: a four-row table holding the curve selector, the text group, the
        /// parameters group and the OK/Cancel/Help panel. It also wires every control event to the
        /// handlers above and the control's Load event to groupPanel_Text_Load.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTextOnCurve));
            this.selectGeometry_Curve = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.textBoxTextPreview = new System.Windows.Forms.TextBox();
            this.comboBoxFontFamily = new System.Windows.Forms.ComboBox();
            this.numericUpDownCurveMoveAngle = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLetterSpace = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_LetterMoveX = new System.Windows.Forms.PictureBox();
            this.pictureBox_CurveMoveX = new System.Windows.Forms.PictureBox();
            this.buttonX_Help = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_RevertOrientation = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk_Apply = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_BOLD = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_MirrorAll = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_TextJustLeft = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_TOP = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_TextJustRight = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_TextJustify = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_ITALIC = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_MiddleVAlignment = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_TextJustCenter = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_BOTTOM = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel_Parameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel_Parameters = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Parameters2 = new System.Windows.Forms.TableLayoutPanel();
            this.switchButton_BothSides = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label_Angle = new System.Windows.Forms.Label();
            this.numericUpDownLetterY = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_CurveMoveT0 = new System.Windows.Forms.PictureBox();
            this.numericUpDownCurveMove = new System.Windows.Forms.NumericUpDown();
            this.label_BothSides = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Parameters1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel_Text = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel_Text = new System.Windows.Forms.TableLayoutPanel();
            this.panel_ButtonOkCancel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveMoveAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLetterSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LetterMoveX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CurveMoveX)).BeginInit();
            this.groupPanel_Parameters.SuspendLayout();
            this.tableLayoutPanel_Parameters.SuspendLayout();
            this.tableLayoutPanel_Parameters2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLetterY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CurveMoveT0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveMove)).BeginInit();
            this.tableLayoutPanel_Parameters1.SuspendLayout();
            this.groupPanel_Text.SuspendLayout();
            this.tableLayoutPanel_Text.SuspendLayout();
            this.panel_ButtonOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectGeometry_Curve
            // 
            this.selectGeometry_Curve.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry_Curve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_Curve.BackgroundImage")));
            this.selectGeometry_Curve.BailCurve = null;
            this.selectGeometry_Curve.BaseCurve = null;
            this.selectGeometry_Curve.ChannelProfile = null;
            this.selectGeometry_Curve.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry_Curve.CustomDisplayText = null;
            this.selectGeometry_Curve.CustomToolTipBottomLeftText = null;
            this.selectGeometry_Curve.CustomToolTipBottomRightText = null;
            this.selectGeometry_Curve.CustomToolTipMainText = null;
            this.selectGeometry_Curve.CustomToolTipTopLeftText = null;
            this.selectGeometry_Curve.CustomToolTipTopRightText = null;
            this.selectGeometry_Curve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry_Curve.Flash = true;
            this.selectGeometry_Curve.Flip = false;
            this.selectGeometry_Curve.GemTemplate = null;
            this.selectGeometry_Curve.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectGeometry_Curve.HideElements = false;
            this.selectGeometry_Curve.HideMainButton = false;
            this.selectGeometry_Curve.ImagePath = null;
            this.selectGeometry_Curve.IsSelecting = false;
            this.selectGeometry_Curve.LoadDefaultElement = true;
            this.selectGeometry_Curve.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry_Curve.LockElements = true;
            this.selectGeometry_Curve.Material = null;
            this.selectGeometry_Curve.Name = "selectGeometry_Curve";
            this.selectGeometry_Curve.Profile = null;
            this.selectGeometry_Curve.QuantityInterval = false;
            this.selectGeometry_Curve.QuantityToSelect = ((uint)(1u));
            this.selectGeometry_Curve.Required = true;
            this.selectGeometry_Curve.RhinoMold = false;
            this.selectGeometry_Curve.SecondRing = null;
            this.selectGeometry_Curve.ShankCurve = null;
            this.selectGeometry_Curve.ShowFlipButton = false;
            this.selectGeometry_Curve.ShowTextInViewport = true;
            this.selectGeometry_Curve.SideCurve = null;
            this.selectGeometry_Curve.SignetTopCurve = null;
            this.selectGeometry_Curve.Size = new System.Drawing.Size(1119, 74);
            this.selectGeometry_Curve.SubObjectSelection = false;
            this.selectGeometry_Curve.TabIndex = 85;
            this.selectGeometry_Curve.Texture = null;
            this.selectGeometry_Curve.WorkAsButton = false;
            this.selectGeometry_Curve.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry_Curve_SelectedGeometry);
            // 
            // textBoxTextPreview
            // 
            this.textBoxTextPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTextPreview.Location = new System.Drawing.Point(3, 5);
            this.textBoxTextPreview.Multiline = true;
            this.textBoxTextPreview.Name = "textBoxTextPreview";
            this.textBoxTextPreview.Size = new System.Drawing.Size(1107, 45);
            this.textBoxTextPreview.TabIndex = 66;
            this.textBoxTextPreview.Text = "Text example";
            this.textBoxTextPreview.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTextPreview.TextChanged += new System.EventHandler(this.textBoxTextPreview_TextChanged_2);
            // 
            // comboBoxFontFamily
            // 
            this.comboBoxFontFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFontFamily.DisplayMember = "Text";
            this.comboBoxFontFamily.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontFamily.FormattingEnabled = true;
            this.comboBoxFontFamily.ItemHeight = 14;
            this.comboBoxFontFamily.Location = new System.Drawing.Point(3, 56);
            this.comboBoxFontFamily.Name = "comboBoxFontFamily";
            this.comboBoxFontFamily.Size = new System.Drawing.Size(1107, 20);
            this.comboBoxFontFamily.TabIndex = 72;
            this.comboBoxFontFamily.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxFontFamily_DrawItem);
            this.comboBoxFontFamily.SelectedIndexChanged += new System.EventHandler(this.comboBox_FontFamily_SelectedIndexChanged);
            // 
            // numericUpDownCurveMoveAngle
            // 
            this.numericUpDownCurveMoveAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownCurveMoveAngle.DecimalPlaces = 2;
            this.numericUpDownCurveMoveAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownCurveMoveAngle.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownCurveMoveAngle.Location = new System.Drawing.Point(837, 3);
            this.numericUpDownCurveMoveAngle.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownCurveMoveAngle.Name = "numericUpDownCurveMoveAngle";
            this.numericUpDownCurveMoveAngle.Size = new System.Drawing.Size(273, 20);
            this.numericUpDownCurveMoveAngle.TabIndex = 68;
            this.numericUpDownCurveMoveAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveMoveAngle.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownCurveMoveAngle.ValueChanged += new System.EventHandler(this.numericUpDownCurveMoveAngle_ValueChanged);
            this.numericUpDownCurveMoveAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownCurveMove_KeyUp_3);
            // 
            // numericUpDownLetterSpace
            // 
            this.numericUpDownLetterSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownLetterSpace.DecimalPlaces = 2;
            this.numericUpDownLetterSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownLetterSpace.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownLetterSpace.Location = new System.Drawing.Point(281, 3);
            this.numericUpDownLetterSpace.Name = "numericUpDownLetterSpace";
            this.numericUpDownLetterSpace.Size = new System.Drawing.Size(272, 20);
            this.numericUpDownLetterSpace.TabIndex = 67;
            this.numericUpDownLetterSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLetterSpace.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLetterSpace.ValueChanged += new System.EventHandler(this.numericUpDownLetterSpace_ValueChanged);
            this.numericUpDownLetterSpace.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownCurveMove_KeyUp);
            // 
            // pictureBox_LetterMoveX
            // 
            this.pictureBox_LetterMoveX.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox_LetterMoveX.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_LetterMoveX.Image = global::IXVANOR.Properties.Resources.ICO_LETTER_DISTANCE1;
            this.pictureBox_LetterMoveX.Location = new System.Drawing.Point(677, 3);
            this.pictureBox_LetterMoveX.Name = "pictureBox_LetterMoveX";
            this.pictureBox_LetterMoveX.Size = new System.Drawing.Size(36, 24);
            this.pictureBox_LetterMoveX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_LetterMoveX.TabIndex = 87;
            this.pictureBox_LetterMoveX.TabStop = false;
            // 
            // pictureBox_CurveMoveX
            // 
            this.pictureBox_CurveMoveX.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox_CurveMoveX.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_CurveMoveX.Image = global::IXVANOR.Properties.Resources.ICO_TEXTSIZE;
            this.pictureBox_CurveMoveX.Location = new System.Drawing.Point(128, 3);
            this.pictureBox_CurveMoveX.Name = "pictureBox_CurveMoveX";
            this.pictureBox_CurveMoveX.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_CurveMoveX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_CurveMoveX.TabIndex = 86;
            this.pictureBox_CurveMoveX.TabStop = false;
            // 
            // buttonX_Help
            // 
            this.buttonX_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX_Help.Image = global::IXVANOR.Properties.Resources.help;
            this.buttonX_Help.Location = new System.Drawing.Point(83, 3);
            this.buttonX_Help.Name = "buttonX_Help";
            this.buttonX_Help.Size = new System.Drawing.Size(33, 35);
            this.buttonX_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Help.TabIndex = 68;
            this.buttonX_Help.Click += new System.EventHandler(this.buttonX_Help_Click);
            // 
            // buttonX_Cancel
            // 
            this.buttonX_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX_Cancel.Image = global::IXVANOR.Properties.Resources.delete;
            this.buttonX_Cancel.Location = new System.Drawing.Point(45, 3);
            this.buttonX_Cancel.Name = "buttonX_Cancel";
            this.buttonX_Cancel.Size = new System.Drawing.Size(33, 35);
            this.buttonX_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Cancel.TabIndex = 67;
            this.buttonX_Cancel.Click += new System.EventHandler(this.buttonX_Cancel_Click);
            // 
            // buttonX_RevertOrientation
            // 
            this.buttonX_RevertOrientation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_RevertOrientation.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_RevertOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_RevertOrientation.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_RevertOrientation.Image")));
            this.buttonX_RevertOrientation.Location = new System.Drawing.Point(739, 33);
            this.buttonX_RevertOrientation.Name = "buttonX_RevertOrientation";
            this.buttonX_RevertOrientation.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_RevertOrientation.Size = new System.Drawing.Size(178, 25);
            this.buttonX_RevertOrientation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_RevertOrientation.TabIndex = 84;
            this.buttonX_RevertOrientation.Click += new System.EventHandler(this.buttonX_RevertOrientation_Click);
            // 
            // buttonOk_Apply
            // 
            this.buttonOk_Apply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk_Apply.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonOk_Apply.Image = global::IXVANOR.Properties.Resources.ICO_ACCEPT;
            this.buttonOk_Apply.Location = new System.Drawing.Point(6, 3);
            this.buttonOk_Apply.Name = "buttonOk_Apply";
            this.buttonOk_Apply.Size = new System.Drawing.Size(33, 35);
            this.buttonOk_Apply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk_Apply.TabIndex = 66;
            this.buttonOk_Apply.Click += new System.EventHandler(this.buttonOk_Apply_Click);
            // 
            // buttonX_BOLD
            // 
            this.buttonX_BOLD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_BOLD.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_BOLD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_BOLD.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_BOLD.Image")));
            this.buttonX_BOLD.Location = new System.Drawing.Point(739, 3);
            this.buttonX_BOLD.Name = "buttonX_BOLD";
            this.buttonX_BOLD.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_BOLD.Size = new System.Drawing.Size(178, 24);
            this.buttonX_BOLD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_BOLD.TabIndex = 81;
            this.buttonX_BOLD.Click += new System.EventHandler(this.buttonX_BOLD_Click);
            // 
            // buttonX_MirrorAll
            // 
            this.buttonX_MirrorAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_MirrorAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_MirrorAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_MirrorAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_MirrorAll.Image")));
            this.buttonX_MirrorAll.Location = new System.Drawing.Point(555, 33);
            this.buttonX_MirrorAll.Name = "buttonX_MirrorAll";
            this.buttonX_MirrorAll.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_MirrorAll.Size = new System.Drawing.Size(178, 25);
            this.buttonX_MirrorAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_MirrorAll.TabIndex = 83;
            this.buttonX_MirrorAll.Click += new System.EventHandler(this.buttonX_MirrorAll_Click);
            // 
            // buttonX_TextJustLeft
            // 
            this.buttonX_TextJustLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_TextJustLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_TextJustLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_TextJustLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_TextJustLeft.Image")));
            this.buttonX_TextJustLeft.Location = new System.Drawing.Point(3, 3);
            this.buttonX_TextJustLeft.Name = "buttonX_TextJustLeft";
            this.buttonX_TextJustLeft.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_TextJustLeft.Size = new System.Drawing.Size(178, 24);
            this.buttonX_TextJustLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_TextJustLeft.TabIndex = 74;
            this.buttonX_TextJustLeft.Click += new System.EventHandler(this.buttonX_TextJustLeft_Click);
            // 
            // buttonX_TOP
            // 
            this.buttonX_TOP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_TOP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_TOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_TOP.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_TOP.Image")));
            this.buttonX_TOP.Location = new System.Drawing.Point(371, 33);
            this.buttonX_TOP.Name = "buttonX_TOP";
            this.buttonX_TOP.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_TOP.Size = new System.Drawing.Size(178, 25);
            this.buttonX_TOP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_TOP.TabIndex = 78;
            this.buttonX_TOP.Click += new System.EventHandler(this.buttonX_TOP_Click);
            // 
            // buttonX_TextJustRight
            // 
            this.buttonX_TextJustRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_TextJustRight.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_TextJustRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_TextJustRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_TextJustRight.Image")));
            this.buttonX_TextJustRight.Location = new System.Drawing.Point(371, 3);
            this.buttonX_TextJustRight.Name = "buttonX_TextJustRight";
            this.buttonX_TextJustRight.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_TextJustRight.Size = new System.Drawing.Size(178, 24);
            this.buttonX_TextJustRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_TextJustRight.TabIndex = 76;
            this.buttonX_TextJustRight.Click += new System.EventHandler(this.buttonX_TextJustRight_Click);
            // 
            // buttonX_TextJustify
            // 
            this.buttonX_TextJustify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_TextJustify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_TextJustify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_TextJustify.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_TextJustify.Image")));
            this.buttonX_TextJustify.Location = new System.Drawing.Point(555, 3);
            this.buttonX_TextJustify.Name = "buttonX_TextJustify";
            this.buttonX_TextJustify.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_TextJustify.Size = new System.Drawing.Size(178, 24);
            this.buttonX_TextJustify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_TextJustify.TabIndex = 77;
            this.buttonX_TextJustify.Click += new System.EventHandler(this.buttonX_TextJustify_Click);
            // 
            // buttonX_ITALIC
            // 
            this.buttonX_ITALIC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_ITALIC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_ITALIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_ITALIC.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_ITALIC.Image")));
            this.buttonX_ITALIC.Location = new System.Drawing.Point(923, 3);
            this.buttonX_ITALIC.Name = "buttonX_ITALIC";
            this.buttonX_ITALIC.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_ITALIC.Size = new System.Drawing.Size(181, 24);
            this.buttonX_ITALIC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_ITALIC.TabIndex = 82;
            this.buttonX_ITALIC.Click += new System.EventHandler(this.buttonX_ITALIC_Click);
            // 
            // buttonX_MiddleVAlignment
            // 
            this.buttonX_MiddleVAlignment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_MiddleVAlignment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_MiddleVAlignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_MiddleVAlignment.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_MiddleVAlignment.Image")));
            this.buttonX_MiddleVAlignment.Location = new System.Drawing.Point(187, 33);
            this.buttonX_MiddleVAlignment.Name = "buttonX_MiddleVAlignment";
            this.buttonX_MiddleVAlignment.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_MiddleVAlignment.Size = new System.Drawing.Size(178, 25);
            this.buttonX_MiddleVAlignment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_MiddleVAlignment.TabIndex = 79;
            this.buttonX_MiddleVAlignment.Click += new System.EventHandler(this.buttonX_MiddleVAlignment_Click);
            // 
            // buttonX_TextJustCenter
            // 
            this.buttonX_TextJustCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_TextJustCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_TextJustCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_TextJustCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_TextJustCenter.Image")));
            this.buttonX_TextJustCenter.Location = new System.Drawing.Point(187, 3);
            this.buttonX_TextJustCenter.Name = "buttonX_TextJustCenter";
            this.buttonX_TextJustCenter.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_TextJustCenter.Size = new System.Drawing.Size(178, 24);
            this.buttonX_TextJustCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_TextJustCenter.TabIndex = 75;
            this.buttonX_TextJustCenter.Click += new System.EventHandler(this.buttonX_TextJustCenter_Click);
            // 
            // buttonX_BOTTOM
            // 
            this.buttonX_BOTTOM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_BOTTOM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_BOTTOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX_BOTTOM.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_BOTTOM.Image")));
            this.buttonX_BOTTOM.Location = new System.Drawing.Point(3, 33);
            this.buttonX_BOTTOM.Name = "buttonX_BOTTOM";
            this.buttonX_BOTTOM.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX_BOTTOM.Size = new System.Drawing.Size(178, 25);
            this.buttonX_BOTTOM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_BOTTOM.TabIndex = 80;
            this.buttonX_BOTTOM.Click += new System.EventHandler(this.buttonX_BOTTOM_Click);
            // 
            // groupPanel_Parameters
            // 
            this.groupPanel_Parameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_Parameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_Parameters.Controls.Add(this.tableLayoutPanel_Parameters);
            this.groupPanel_Parameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel_Parameters.Location = new System.Drawing.Point(3, 193);
            this.groupPanel_Parameters.Name = "groupPanel_Parameters";
            this.groupPanel_Parameters.Size = new System.Drawing.Size(1119, 182);
            // 
            // 
            // 
            this.groupPanel_Parameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_Parameters.Style.BackColorGradientAngle = 90;
            this.groupPanel_Parameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_Parameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Parameters.Style.BorderBottomWidth = 1;
            this.groupPanel_Parameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_Parameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Parameters.Style.BorderLeftWidth = 1;
            this.groupPanel_Parameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Parameters.Style.BorderRightWidth = 1;
            this.groupPanel_Parameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Parameters.Style.BorderTopWidth = 1;
            this.groupPanel_Parameters.Style.CornerDiameter = 4;
            this.groupPanel_Parameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Parameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_Parameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_Parameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_Parameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_Parameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Parameters.TabIndex = 88;
            this.groupPanel_Parameters.Text = "groupPanel1";
            // 
            // tableLayoutPanel_Parameters
            // 
            this.tableLayoutPanel_Parameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Parameters.ColumnCount = 1;
            this.tableLayoutPanel_Parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Parameters.Controls.Add(this.tableLayoutPanel_Parameters2, 0, 1);
            this.tableLayoutPanel_Parameters.Controls.Add(this.tableLayoutPanel_Parameters1, 0, 0);
            this.tableLayoutPanel_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Parameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Parameters.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Parameters.Name = "tableLayoutPanel_Parameters";
            this.tableLayoutPanel_Parameters.RowCount = 2;
            this.tableLayoutPanel_Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel_Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Parameters.Size = new System.Drawing.Size(1113, 161);
            this.tableLayoutPanel_Parameters.TabIndex = 95;
            // 
            // tableLayoutPanel_Parameters2
            // 
            this.tableLayoutPanel_Parameters2.ColumnCount = 4;
            this.tableLayoutPanel_Parameters2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Parameters2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Parameters2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Parameters2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Parameters2.Controls.Add(this.pictureBox_CurveMoveX, 0, 0);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.numericUpDownLetterSpace, 1, 0);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.switchButton_BothSides, 3, 2);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.label_Angle, 2, 1);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.numericUpDownLetterY, 3, 1);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.numericUpDownCurveMoveAngle, 3, 0);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.pictureBox_CurveMoveT0, 0, 1);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.numericUpDownCurveMove, 1, 1);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.label_BothSides, 2, 2);
            this.tableLayoutPanel_Parameters2.Controls.Add(this.pictureBox_LetterMoveX, 2, 0);
            this.tableLayoutPanel_Parameters2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Parameters2.Location = new System.Drawing.Point(0, 67);
            this.tableLayoutPanel_Parameters2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Parameters2.Name = "tableLayoutPanel_Parameters2";
            this.tableLayoutPanel_Parameters2.RowCount = 3;
            this.tableLayoutPanel_Parameters2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Parameters2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Parameters2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Parameters2.Size = new System.Drawing.Size(1113, 94);
            this.tableLayoutPanel_Parameters2.TabIndex = 1;
            // 
            // switchButton_BothSides
            // 
            // 
            // 
            // 
            this.switchButton_BothSides.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton_BothSides.Location = new System.Drawing.Point(837, 68);
            this.switchButton_BothSides.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.switchButton_BothSides.Name = "switchButton_BothSides";
            this.switchButton_BothSides.Size = new System.Drawing.Size(65, 20);
            this.switchButton_BothSides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton_BothSides.TabIndex = 93;
            this.switchButton_BothSides.ValueChanged += new System.EventHandler(this.switchButton_BothSides_ValueChanged);
            // 
            // label_Angle
            // 
            this.label_Angle.BackColor = System.Drawing.Color.Transparent;
            this.label_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Angle.Location = new System.Drawing.Point(559, 31);
            this.label_Angle.Name = "label_Angle";
            this.label_Angle.Size = new System.Drawing.Size(272, 31);
            this.label_Angle.TabIndex = 92;
            this.label_Angle.Text = "Angle";
            this.label_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownLetterY
            // 
            this.numericUpDownLetterY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownLetterY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownLetterY.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownLetterY.Location = new System.Drawing.Point(837, 34);
            this.numericUpDownLetterY.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.numericUpDownLetterY.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numericUpDownLetterY.Name = "numericUpDownLetterY";
            this.numericUpDownLetterY.Size = new System.Drawing.Size(273, 20);
            this.numericUpDownLetterY.TabIndex = 91;
            this.numericUpDownLetterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLetterY.ValueChanged += new System.EventHandler(this.numericUpDownLetterMove_ValueChanged);
            this.numericUpDownLetterY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownCurveMove_KeyUp_1);
            // 
            // pictureBox_CurveMoveT0
            // 
            this.pictureBox_CurveMoveT0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox_CurveMoveT0.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_CurveMoveT0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_CurveMoveT0.Image")));
            this.pictureBox_CurveMoveT0.Location = new System.Drawing.Point(121, 34);
            this.pictureBox_CurveMoveT0.Name = "pictureBox_CurveMoveT0";
            this.pictureBox_CurveMoveT0.Size = new System.Drawing.Size(36, 24);
            this.pictureBox_CurveMoveT0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_CurveMoveT0.TabIndex = 89;
            this.pictureBox_CurveMoveT0.TabStop = false;
            // 
            // numericUpDownCurveMove
            // 
            this.numericUpDownCurveMove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownCurveMove.DecimalPlaces = 2;
            this.numericUpDownCurveMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownCurveMove.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownCurveMove.Location = new System.Drawing.Point(281, 34);
            this.numericUpDownCurveMove.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownCurveMove.Name = "numericUpDownCurveMove";
            this.numericUpDownCurveMove.Size = new System.Drawing.Size(272, 20);
            this.numericUpDownCurveMove.TabIndex = 88;
            this.numericUpDownCurveMove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveMove.ValueChanged += new System.EventHandler(this.numericUpDownCurveMove_ValueChanged);
            this.numericUpDownCurveMove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownCurveMove_KeyUp_2);
            // 
            // label_BothSides
            // 
            this.label_BothSides.BackColor = System.Drawing.Color.Transparent;
            this.label_BothSides.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_BothSides.Location = new System.Drawing.Point(559, 62);
            this.label_BothSides.Name = "label_BothSides";
            this.label_BothSides.Size = new System.Drawing.Size(272, 32);
            this.label_BothSides.TabIndex = 94;
            this.label_BothSides.Text = "Both Sides";
            this.label_BothSides.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel_Parameters1
            // 
            this.tableLayoutPanel_Parameters1.ColumnCount = 6;
            this.tableLayoutPanel_Parameters1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Parameters1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Parameters1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Parameters1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Parameters1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Parameters1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_TextJustLeft, 0, 0);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_TextJustCenter, 1, 0);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_TextJustRight, 2, 0);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_TextJustify, 3, 0);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_BOLD, 4, 0);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_ITALIC, 5, 0);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_BOTTOM, 0, 1);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_RevertOrientation, 4, 1);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_MiddleVAlignment, 1, 1);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_TOP, 2, 1);
            this.tableLayoutPanel_Parameters1.Controls.Add(this.buttonX_MirrorAll, 3, 1);
            this.tableLayoutPanel_Parameters1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Parameters1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Parameters1.Name = "tableLayoutPanel_Parameters1";
            this.tableLayoutPanel_Parameters1.RowCount = 2;
            this.tableLayoutPanel_Parameters1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Parameters1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Parameters1.Size = new System.Drawing.Size(1107, 61);
            this.tableLayoutPanel_Parameters1.TabIndex = 0;
            // 
            // groupPanel_Text
            // 
            this.groupPanel_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel_Text.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_Text.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_Text.Controls.Add(this.textBoxTextPreview);
            this.groupPanel_Text.Controls.Add(this.comboBoxFontFamily);
            this.groupPanel_Text.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_Text.Location = new System.Drawing.Point(3, 83);
            this.groupPanel_Text.Name = "groupPanel_Text";
            this.groupPanel_Text.Size = new System.Drawing.Size(1119, 100);
            // 
            // 
            // 
            this.groupPanel_Text.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_Text.Style.BackColorGradientAngle = 90;
            this.groupPanel_Text.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_Text.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Text.Style.BorderBottomWidth = 1;
            this.groupPanel_Text.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_Text.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Text.Style.BorderLeftWidth = 1;
            this.groupPanel_Text.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Text.Style.BorderRightWidth = 1;
            this.groupPanel_Text.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Text.Style.BorderTopWidth = 1;
            this.groupPanel_Text.Style.CornerDiameter = 4;
            this.groupPanel_Text.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Text.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_Text.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_Text.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_Text.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_Text.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Text.TabIndex = 89;
            this.groupPanel_Text.Text = "Text";
            // 
            // tableLayoutPanel_Text
            // 
            this.tableLayoutPanel_Text.ColumnCount = 1;
            this.tableLayoutPanel_Text.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Text.Controls.Add(this.selectGeometry_Curve, 0, 0);
            this.tableLayoutPanel_Text.Controls.Add(this.groupPanel_Parameters, 0, 2);
            this.tableLayoutPanel_Text.Controls.Add(this.groupPanel_Text, 0, 1);
            this.tableLayoutPanel_Text.Controls.Add(this.panel_ButtonOkCancel, 0, 3);
            this.tableLayoutPanel_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Text.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel_Text.Name = "tableLayoutPanel_Text";
            this.tableLayoutPanel_Text.RowCount = 4;
            this.tableLayoutPanel_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanel_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Text.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel_Text.TabIndex = 90;
            // 
            // panel_ButtonOkCancel
            // 
            this.panel_ButtonOkCancel.Controls.Add(this.buttonOk_Apply);
            this.panel_ButtonOkCancel.Controls.Add(this.buttonX_Help);
            this.panel_ButtonOkCancel.Controls.Add(this.buttonX_Cancel);
            this.panel_ButtonOkCancel.Location = new System.Drawing.Point(3, 381);
            this.panel_ButtonOkCancel.Name = "panel_ButtonOkCancel";
            this.panel_ButtonOkCancel.Size = new System.Drawing.Size(200, 100);
            this.panel_ButtonOkCancel.TabIndex = 90;
            // 
            // UserControlTextOnCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_Text);
            this.Name = "UserControlTextOnCurve";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.groupPanel_Text_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel_Text, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveMoveAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLetterSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LetterMoveX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CurveMoveX)).EndInit();
            this.groupPanel_Parameters.ResumeLayout(false);
            this.tableLayoutPanel_Parameters.ResumeLayout(false);
            this.tableLayoutPanel_Parameters2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLetterY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CurveMoveT0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveMove)).EndInit();
            this.tableLayoutPanel_Parameters1.ResumeLayout(false);
            this.groupPanel_Text.ResumeLayout(false);
            this.groupPanel_Text.PerformLayout();
            this.tableLayoutPanel_Text.ResumeLayout(false);
            this.panel_ButtonOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
