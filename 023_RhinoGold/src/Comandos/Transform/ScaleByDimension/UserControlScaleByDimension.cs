/*
 * Lets the user pick geometry, shows its original X, Y and Z sizes, and scales it to new sizes
 * typed in three numeric boxes or dragged with three one-axis gumballs. Selecting geometry creates
 * or refreshes `_scale` (the object IDs, original and target sizes, bounding box and transform)
 * and rebuilds the gumballs at its bounding-box center. Box edits and gumball drags feed each
 * other: a drag writes twice its distance into a box, and a box change sets `_scale` and the
 * gumball distance to half the size, with `_updating` blocking re-entry. Load subscribes the
 * viewport preview handlers; KillControl applies the transform inside one undo record and
 * unsubscribes them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;
using RGLocalization;

using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Commands;


namespace RhinoGold.Comandos.Transform.ScaleByDimension
{
    public partial class UserControlScaleByDimension : MainRhinoGoldUserControl
    {
        #region - Declarations

        /// <summary>
        /// Set once teardown starts, so selection events raised while objects are unlocked and
        /// released do not rebuild `_scale` or the gumballs.
        /// </summary>
        private bool _killing = false;
        /// <summary>
        /// Guard for the three ValueChanged handlers: while true, a box set by code is not treated
        /// as user input, so one axis does not re-scale the others in a loop.
        /// </summary>
        private bool _updating = false;

        /// <summary>
        /// One gumball per axis, centered on the bounding box; each gumball's Distance is half the
        /// matching size, so the numeric box holds Distance * 2.
        /// </summary>
        Gumball1D _gumbX = null;
        Gumball1D _gumbY = null;
        Gumball1D _gumbZ = null;

        /// <summary>
        /// Null until the first non-empty selection; every handler checks it before use.
        /// </summary>
        EvroTra.Geometry.ScaleByDimension _scale;

        #endregion

        #region - Constructor

        /// <summary>
        /// Localizes the captions and tooltips; the three empty indent labels get right-to-left
        /// tooltip handling, and the buttons share one ToolTip that appears after 500 ms and hides
        /// after 5000 ms.
        /// </summary>
        public UserControlScaleByDimension()
        {
            InitializeComponent();

            // Localize Captions
            groupPanelScaleSizes.Text = Localize.sSizes;
            LabelXOriginalSizes.Text = Localize.sOriginal_Sizes;
            LabelXCurrentSizes.Text = Localize.sCurrent_Sizes;
            LabelXKeepOriginal.Text = Localize.sKeep_Original;
            LabelXAspect.Text = Localize.sAspect;
            base.SetTopic(Localize.sScaleByDimension);

            // Localize ToolTips
            RTLTextHandler.SetRTLToolTip(labelX10);
            RTLTextHandler.SetRTLToolTip(labelX12);
            RTLTextHandler.SetRTLToolTip(labelX13);
            ToolTip buttonsToolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            buttonsToolTip.SetToolTip(buttonX3, Localize.sOK);
            buttonsToolTip.SetToolTip(buttonXHelp, Localize.sHelp);
            buttonsToolTip.SetToolTip(buttonX2, Localize.sCancel);
        }
        #endregion

        #region - Status

        /// <summary>
        /// Accept passes true and Cancel passes false. When true and objects are selected, each one
        /// is transformed, and the scale-too switch is passed negated as RhinoCommon's
        /// deleteOriginal flag. With the switch on, a scaled copy is added and the original is
        /// kept. The display handlers are removed before the base teardown so the preview stops
        /// drawing.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            selectGeometry1.UnlockObjects();
            _killing = true;

            if (_scale != null && addToDoc)
            {
                if (_scale.ID.Any())
                {
                    // Wrapping every object's transform in one undo record lets a single undo
                    // revert the whole scale.
                    uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sScale_By_Dimension);
                    foreach (RhinoObject rhinoObject in selectGeometry1.RhinoObjects)
                    {
                        Guid newObj = RhinoDoc.ActiveDoc.Objects.Transform(rhinoObject, _scale.Transform, !switchButtonScaleToo.Value);
                    }
                    bool res = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                }
            }

            DisplayPipeline.PostDrawObjects -= drawJig;
            DisplayPipeline.CalculateBoundingBox -= DrawingUtilities_onCalculateBoundingBox;

            KillJig(false);

            base.KillControl(addToDoc);
        }

        #endregion

        #region - Methods

        /// <summary>
        /// Preselected objects are loaded first, then the preview handlers are attached.
        /// `_updating` stays true while the boxes are filled, so these assignments do not reach the
        /// scaling logic.
        /// </summary>
        private void UserControlScaleByDimension_Load(object sender, EventArgs e)
        {
            selectGeometry1.LoadRhinoPreSelectedGeometry();
            DisplayPipeline.PostDrawObjects += drawJig;
            DisplayPipeline.CalculateBoundingBox += DrawingUtilities_onCalculateBoundingBox;

            _updating = true;

            // Original Sizes
            try
            {
                // When the label does not hold a number, the conversion throws and the box falls
                // back to 1.
                decimal originalSizeX = Convert.ToDecimal(labelOriginalX.Text);
                numericOriginalX.Value = originalSizeX;
            }
            catch
            {
                numericOriginalX.Value = 1;
            }

            try
            {
                decimal originalSizeY = Convert.ToDecimal(labelOriginalY.Text);
                numericOriginalY.Value = originalSizeY;
            }
            catch
            {
                numericOriginalY.Value = 1;
            }

            try
            {
                decimal originalSizeZ = Convert.ToDecimal(labelOriginalZ.Text);
                numericOriginalZ.Value = originalSizeZ;
            }
            catch
            {
                numericOriginalZ.Value = 1;
            }

            _updating = false;
        }

        /// <summary>
        /// Applies a new X size. With Shift held or the aspect switch on, Y and Z follow the same
        /// factor. Example: originals 10, 5, 2 and X set to 20 give a factor of 2, so Y becomes 10
        /// and Z becomes 4, and the gumballs move to 10, 5 and 2.
        /// </summary>
        private void numericX_ValueChanged(object sender, EventArgs e)
        {
            // Return If is Updating
            if (_updating)
                return;

            // if _scale does not exist return
            if (_scale == null)
                return;

            // if _gumb does not exist return
            if (_gumbX == null || _gumbY == null || _gumbZ == null)
                return;

            try
            {
                _scale.X = Convert.ToDouble(numericOriginalX.Value);
                double scaleFactor = (_scale.X / _scale.OriginalX);

                if (ModifierKeys.HasFlag(Keys.Shift) || switchButtonAspect.Value)
                {
                    _scale.Y = _scale.OriginalY * scaleFactor;
                    _scale.Z = _scale.OriginalZ * scaleFactor;

                    _updating = true;

                    // Clamped into the box's range (Minimum defaults to 0, Maximum is 999999),
                    // because the Value setter throws outside it. `_scale` is then read back from
                    // the box so it matches what is shown.
                    numericOriginalY.Value = System.Math.Min(System.Math.Max(Convert.ToDecimal(_scale.Y), numericOriginalY.Minimum), numericOriginalY.Maximum);
                    numericOriginalZ.Value = System.Math.Min(System.Math.Max(Convert.ToDecimal(_scale.Z), numericOriginalZ.Minimum), numericOriginalZ.Maximum);
                    _scale.Y = Convert.ToDouble(numericOriginalY.Value);
                    _scale.Z = Convert.ToDouble(numericOriginalZ.Value);

                    _gumbY.Distance = Convert.ToDouble(numericOriginalY.Value) / 2.0d;
                    _gumbZ.Distance = Convert.ToDouble(numericOriginalZ.Value) / 2.0d;
                }

                // The gumball moves only if it differs from the box. When the change came from
                // dragging this gumball, the two already match and the handle is left alone.
                if (System.Math.Abs((_gumbX.Distance * 2.0) - Convert.ToDouble(numericOriginalX.Value)) > double.Epsilon)
                {
                    _gumbX.Distance = Convert.ToDouble(numericOriginalX.Value) / 2.0d;
                }
            }
            finally { _updating = false; RhinoDoc.ActiveDoc.Views.Redraw(); }
        }

        /// <summary>
        /// Same steps as the X handler, with Y as the driving axis and X and Z following the
        /// factor.
        /// </summary>
        private void numericY_ValueChanged(object sender, EventArgs e)
        {
            // Return If is Updating
            if (_updating)
                return;

            // if _scale does not exist return
            if (_scale == null)
                return;

            // if _gumb does not exist return
            if (_gumbX == null || _gumbY == null || _gumbZ == null)
                return;

            try
            {
                _scale.Y = Convert.ToDouble(numericOriginalY.Value);
                double scaleFactor = _scale.Y / _scale.OriginalY;

                if (ModifierKeys.HasFlag(Keys.Shift) || switchButtonAspect.Value)
                {
                    _scale.X = _scale.OriginalX * scaleFactor;
                    _scale.Z = _scale.OriginalZ * scaleFactor;

                    _updating = true;

                    numericOriginalX.Value = System.Math.Min(System.Math.Max(Convert.ToDecimal(_scale.X), numericOriginalX.Minimum), numericOriginalX.Maximum);
                    numericOriginalZ.Value = System.Math.Min(System.Math.Max(Convert.ToDecimal(_scale.Z), numericOriginalZ.Minimum), numericOriginalZ.Maximum);
                    _scale.X = Convert.ToDouble(numericOriginalX.Value);
                    _scale.Z = Convert.ToDouble(numericOriginalZ.Value);

                    _gumbX.Distance = Convert.ToDouble(numericOriginalX.Value) / 2.0d;
                    _gumbZ.Distance = Convert.ToDouble(numericOriginalZ.Value) / 2.0d;
                }

                if (System.Math.Abs((_gumbY.Distance * 2.0) - Convert.ToDouble(numericOriginalY.Value)) > double.Epsilon)
                {
                    _gumbY.Distance = Convert.ToDouble(numericOriginalY.Value) / 2.0d;
                }
            }
            finally { RhinoDoc.ActiveDoc.Views.Redraw(); _updating = false; }
        }

        /// <summary>
        /// Same as the X handler with Z driving, except the follower values are not clamped. A
        /// value outside the box range throws, the box keeps its old value, and the gumball is set
        /// from the box rather than from `_scale`.
        /// </summary>
        private void numericZ_ValueChanged(object sender, EventArgs e)
        {
            // Return If is Updating
            if (_updating)
                return;

            // if _scale does not exist return
            if (_scale == null)
                return;

            // if _gumb does not exist return
            if (_gumbX == null || _gumbY == null || _gumbZ == null)
                return;

            try
            {
                _scale.Z = Convert.ToDouble(numericOriginalZ.Value);
                double scaleFactor = _scale.Z / _scale.OriginalZ;

                if (ModifierKeys.HasFlag(Keys.Shift) || switchButtonAspect.Value)
                {
                    _scale.Y = _scale.OriginalY * scaleFactor;
                    _scale.X = _scale.OriginalX * scaleFactor;

                    _updating = true;
                    try
                    {
                        numericOriginalY.Value = Convert.ToDecimal(_scale.Y);
                        numericOriginalX.Value = Convert.ToDecimal(_scale.X);
                    }
                    catch (Exception)
                    { }

                    _gumbY.Distance = Convert.ToDouble(numericOriginalY.Value) / 2.0d;
                    _gumbX.Distance = Convert.ToDouble(numericOriginalX.Value) / 2.0d;
                }

                if (System.Math.Abs((_gumbZ.Distance * 2.0) - Convert.ToDouble(numericOriginalZ.Value)) > double.Epsilon)
                {
                    _gumbZ.Distance = Convert.ToDouble(numericOriginalZ.Value) / 2.0d;
                }
            }
            finally { RhinoDoc.ActiveDoc.Views.Redraw(); _updating = false; }
        }

        /// <summary>
        /// The first selection creates `_scale` and the gumballs. Later selections replace the IDs
        /// and rebuild the gumballs. The original sizes are refreshed in both cases.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Is killing return
            if (_killing)
                return;

            // Return if no objects are selected
            List<Guid> Objects = selectGeometry1.ObjectsID;
            if (Objects == null || Objects.Count < 1)
                return;

            // if _scale does not exist then create it
            if (_scale == null)
            {
                _scale = new EvroTra.Geometry.ScaleByDimension(Objects);
                // Passing true creates the gumballs, since none exist yet.
                KillJig(true);
            }
            else
            {
                _scale.ID = Objects;
                // Update Jig
                UpdateJig();
            }

            // `_updating` is not set here, so the boxes' ValueChanged handlers run with the new
            // `_scale`. With the aspect switch on, a factor of 1 sets the other axes back to their
            // originals.
            CalculateOriginalSizes();
        }

        private void buttonXAccept_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void buttonXCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void buttonXHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("303274");
        }

        #region --- helpers

        /// <summary>
        /// The labels show the originals rounded to 2 places, matching the boxes' DecimalPlaces.
        /// The boxes get the unrounded values, and a size the box rejects falls back to 1.
        /// </summary>
        private void CalculateOriginalSizes()
        {
            // if _scale does not exist return
            if (_scale == null)
                return;

            // Original Sizes
            labelOriginalX.Text = Convert.ToString(System.Math.Round(_scale.OriginalX, 2));
            labelOriginalY.Text = Convert.ToString(System.Math.Round(_scale.OriginalY, 2));
            labelOriginalZ.Text = Convert.ToString(System.Math.Round(_scale.OriginalZ, 2));
            try
            {
                decimal originalSizeX = Convert.ToDecimal(_scale.OriginalX);
                numericOriginalX.Value = originalSizeX;
            }
            catch
            {
                numericOriginalX.Value = 1;
            }

            try
            {
                decimal originalSizeY = Convert.ToDecimal(_scale.OriginalY);
                numericOriginalY.Value = originalSizeY;
            }
            catch
            {
                numericOriginalY.Value = 1;
            }

            try
            {
                decimal originalSizeZ = Convert.ToDecimal(_scale.OriginalZ);
                numericOriginalZ.Value = originalSizeZ;
            }
            catch
            {
                numericOriginalZ.Value = 1;
            }
        }

        /// <summary>
        /// The create branch of KillJig does not remove existing gumballs, so the old ones are
        /// disabled and cleared before the new ones are built.
        /// </summary>
        private void UpdateJig()
        {
            // if _scale does not exist return
            if (_scale == null)
                return;

            KillJig(false);
            KillJig(true);
        }

        /// <summary>
        /// With true, builds the three gumballs. Each handle sits at the bounding-box center plus
        /// the world axis times half the original size. Example: center (0,0,0) and OriginalX 10
        /// put the X handle at (5,0,0). With false, disables and clears any gumballs that exist.
        /// </summary>
        private void KillJig(bool create)
        {
            // if _scale does not exist return
            if (_scale == null)
                return;

            if (create)
            {
                // if no objects are selected return
                if (selectGeometry1.Objects.Count < 1)
                    return;

                // The gumball anchor comes from `_scale`'s bounding box, so the handles are
                // centered on the selection.
                BoundingBox bbox = _scale.BoundingBox;


                Line xpl = new Line(bbox.Center, Plane.WorldXY.XAxis * (_scale.OriginalX / 2.0d));
                Line ypl = new Line(bbox.Center, Plane.WorldXY.YAxis * (_scale.OriginalY / 2.0d));
                Line zpl = new Line(bbox.Center, Plane.WorldXY.ZAxis * (_scale.OriginalZ / 2.0d));

                _gumbX = new Gumball1D(bbox.Center, xpl.To) { ColorMode = Gumball1D.GumballColorMode.Red };
                _gumbX.OnDragging += X_OnDragging;
                _gumbX.Enabled = true;

                _gumbY = new Gumball1D(bbox.Center, ypl.To) { ColorMode = Gumball1D.GumballColorMode.Green };
                _gumbY.OnDragging += Y_OnDragging;
                _gumbY.Enabled = true;

                _gumbZ = new Gumball1D(bbox.Center, zpl.To) { ColorMode = Gumball1D.GumballColorMode.Blue };
                _gumbZ.OnDragging += Z_OnDragging;
                _gumbZ.Enabled = true;

                return;
            }

            if (_gumbX != null)
            {
                _gumbX.Enabled = false;

                _gumbX.OnDragging -= X_OnDragging;
                _gumbX = null;
            }

            if (_gumbY != null)
            {
                _gumbY.Enabled = false;

                _gumbY.OnDragging -= X_OnDragging;
                _gumbY = null;
            }

            if (_gumbZ != null)
            {
                _gumbZ.Enabled = false;

                _gumbZ.OnDragging -= X_OnDragging;
                _gumbZ = null;
            }
        }

        #endregion

        #region --- handlers

        /// <summary>
        /// Writes twice the dragged distance into the Z box, which runs numericZ_ValueChanged and
        /// updates `_scale` and any following axes. A value outside the box's range makes the
        /// setter throw; the exception is swallowed and the box is left unchanged.
        /// </summary>
        private void Z_OnDragging(object sender, EventArgs e)
        {
            if (System.Math.Abs((_gumbZ.Distance * 2.0) - Convert.ToDouble(numericOriginalZ.Value)) > double.Epsilon)
            {

                try
                {
                    numericOriginalZ.Value = Convert.ToDecimal(_gumbZ.Distance * 2.0);
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Y counterpart of Z_OnDragging. The box receives twice the drag distance and its change
        /// handler does the scaling.
        /// </summary>
        private void Y_OnDragging(object sender, EventArgs e)
        {
            if (System.Math.Abs((_gumbY.Distance * 2.0) - Convert.ToDouble(numericOriginalY.Value)) > double.Epsilon)
            {

                try
                {
                    numericOriginalY.Value = Convert.ToDecimal(_gumbY.Distance * 2.0);
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// X counterpart of Z_OnDragging. The epsilon check skips the set when the box already
        /// shows this size.
        /// </summary>
        private void X_OnDragging(object sender, EventArgs e)
        {
            if (System.Math.Abs((_gumbX.Distance * 2.0) - Convert.ToDouble(numericOriginalX.Value)) > double.Epsilon)
            {

                try
                {
                    numericOriginalX.Value = Convert.ToDecimal(_gumbX.Distance * 2.0);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs after Rhino draws the document objects. Each selected object is drawn again with
        /// `_scale`'s transform applied as a preview. Nothing is drawn while the transform is Unset
        /// or nothing is selected.
        /// </summary>
        private void drawJig(object sender, DrawEventArgs e)
        {
            //draw selected rhino objects
            List<RhinoObject> RhinoObjects = selectGeometry1.RhinoObjects;

            if (RhinoObjects == null)
                return;

            if (!RhinoObjects.Any())
                return;

            if (_scale == null)
                return;

            if (_scale.Transform != Rhino.Geometry.Transform.Unset)
                foreach (RhinoObject obj in RhinoObjects)
                    e.Display.DrawObject(obj, _scale.Transform);
        }

        /// <summary>
        /// Adds the transformed bounding box to the viewport's drawing bounds, so a preview larger
        /// than the original is not clipped.
        /// </summary>
        private void DrawingUtilities_onCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_scale == null)
                return;

            if (_scale.Transform != Rhino.Geometry.Transform.Unset)
                if (selectGeometry1.RhinoObjects.Any())
                {
                    BoundingBox box = _scale.BoundingBox;
                    box.Transform(_scale.Transform);
                    e.IncludeBoundingBox(box);
                }
        }

        #endregion

        #region --- keys handlers

        /// <summary>
        /// Calls the change handler directly on Return. The sizes are reapplied even when
        /// ValueChanged did not fire, for example when the typed value equals the current one or
        /// Shift/aspect state changed since.
        /// </summary>
        private void numericOriginalX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericX_ValueChanged(sender, null);
        }

        /// <summary>
        /// Return in the Y box reruns numericY_ValueChanged the same way; the null EventArgs is not
        /// read by the handler.
        /// </summary>
        private void numericOriginalY_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericY_ValueChanged(sender, null);
        }

        /// <summary>
        /// Return in the Z box reruns numericZ_ValueChanged the same way.
        /// </summary>
        private void numericOriginalZ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericZ_ValueChanged(sender, null);
        }

        #endregion

        #region --- others

        /// <summary>
        /// Attached in the designer to the Paint event of the inner sizes table; it draws nothing.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base control release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) { components.Dispose(); } }
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
