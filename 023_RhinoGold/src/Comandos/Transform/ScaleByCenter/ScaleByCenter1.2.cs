/*
 * Previews and applies a uniform scale of each selected object about the center of that object's
 * own bounding box. A new selection or a new scale value rebuilds one transform per object and
 * redraws the views. Two display handlers, attached on Load and detached in KillControl, draw the
 * scaled previews and widen the view bounds. OK commits the transforms to the document in one undo
 * record, while Cancel only tears the preview down.
 */
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Comandos.ToManufacturing.SizeControl;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Transform.ScaleByCenter
{
    public partial class ScaleByCenter1 : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Holds one transform per selected object, in the order of GeometrySelector.RhinoObjects,
        /// so index i belongs to object i; preview and commit both act only when the two counts
        /// match.
        /// </summary>
        private readonly List<Rhino.Geometry.Transform> _transformations;
        /// <summary>
        /// Starts at 1.0 to match the editor's initial Value of 1, because that value is set before
        /// the ValueChanged handler is attached and so never raises it.
        /// </summary>
        private double _scaleFactor;
        public ScaleByCenter1()
        {
            InitializeComponent();

            //Esto nomas es para que no ponga todo en blanco
            grpParameters.Text = Localize.sParameters;
            lblScaleFactor.Text = Localize.sScale_factor;
            lblDeleteOriginal.Text = Localize.sDelete_Original;
            _transformations = new List<Rhino.Geometry.Transform>();
            _scaleFactor = 1.0;
            SetTopic(Localize.sScalebyCenter);
            Style.Color.GetColors(lblDeleteOriginal);
            Style.Color.GetColors(lblScaleFactor);
            Style.Color.GetColors(grpParameters);
            var oToolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            oToolTip.SetToolTip(btnOk, Localize.sOK);
            oToolTip.SetToolTip(btnHelp, Localize.sHelp);
            oToolTip.SetToolTip(btnCancel, Localize.sCancel);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The selection is unlocked first. With addToDoc set, and only if there is exactly one
        /// transform per object, every object is transformed inside a single undo record. The
        /// switch decides whether each original is replaced or a scaled copy is added. The display
        /// handlers are removed in every case so the preview stops.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            GeometrySelector.UnlockObjects();
            if (addToDoc)
            {
                if (GeometrySelector.RhinoObjects.Any())
                {
                    if (_transformations.Any())
                    {
                        if (_transformations.Count == GeometrySelector.RhinoObjects.Count)
                        {
                            var indx = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sScale_by_center);
                            for (var i = 0; i < GeometrySelector.RhinoObjects.Count; i++)
                            {
                                RhinoDoc.ActiveDoc.Objects.Transform(GeometrySelector.ObjectsID[i],
                                    _transformations[i], chkDeleteOriginal.Value);
                            }
                            RhinoDoc.ActiveDoc.EndUndoRecord(indx);
                        }
                    }
                }
            }

            DisplayPipeline.CalculateBoundingBox -= DrawingUtilities_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DrawingUtilities_PostDrawObjects;
            base.KillControl(addToDoc);
        }

        #region Events
        /// <summary>
        /// Each object scales about the center of its accurate bounding box: with factor 2 and
        /// center (1,1,0), the point (2,1,0) moves to (1,1,0)+2·(1,0,0) = (3,1,0).
        /// </summary>
        private void updateTransformations()
        {
            _transformations.Clear();
            if (!GeometrySelector.RhinoObjects.Any()) return;
            foreach (var rhinoObject in GeometrySelector.RhinoObjects)
            {
                // An object without geometry gets no transform, so the list becomes shorter than
                // the selection and both preview and commit are skipped.
                if (rhinoObject.Geometry != null)
                    _transformations.Add(Rhino.Geometry.Transform.Scale(rhinoObject.Geometry.GetBoundingBox(true).Center, _scaleFactor));
            }
            // The redraw makes the display handlers below run with the new transforms.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region DrawingUtilities
        /// <summary>
        /// Draws each object through its transform without changing the document, so the scale is
        /// only previewed until OK.
        /// </summary>
        private void DrawingUtilities_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (!_transformations.Any()) return;
            if (!GeometrySelector.RhinoObjects.Any()) return;
            if (GeometrySelector.RhinoObjects.Count != _transformations.Count) return;
            for (int i = 0; i < GeometrySelector.RhinoObjects.Count; i++)
            {
                e.Display.DrawObject(GeometrySelector.RhinoObjects[i], _transformations[i]);
            }
        }

        /// <summary>
        /// Widens the scene bounds to include each scaled box so that enlarged previews are not
        /// clipped. The fast, unaccurate box is used here, and transforming it yields a box that
        /// encloses the transformed one.
        /// </summary>
        private void DrawingUtilities_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (!GeometrySelector.RhinoObjects.Any()) return;
            if (!_transformations.Any()) return;
            if (_transformations.Count != GeometrySelector.RhinoObjects.Count) return;
            for (int index = 0; index < GeometrySelector.RhinoObjects.Count; index++)
            {
                RhinoObject rhinoObject = GeometrySelector.RhinoObjects[index];
                if (rhinoObject.Geometry == null) continue;
                var geometryBoundingBox = rhinoObject.Geometry.GetBoundingBox(false);
                geometryBoundingBox.Transform(_transformations[index]);
                e.IncludeBoundingBox(geometryBoundingBox);
            }
        }

        #endregion

        /// <summary>
        /// Attached here and removed in KillControl; the handlers must be detached there, or they
        /// keep drawing after the control closes.
        /// </summary>
        private void ScaleByOrigin_Load(object sender, EventArgs e)
        {
            DisplayPipeline.CalculateBoundingBox += DrawingUtilities_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DrawingUtilities_PostDrawObjects;

            GeometrySelector.LoadRhinoPreSelectedGeometry(null, true);
        }

        private void geometryButton_SelectedGeometry(object sender, GeometryArgs e)
        {
            updateTransformations();
        }

        private void scaleNumberEdix_ValueChanged(object sender, EventArgs e)
        {
            _scaleFactor = Convert.ToDouble(scaleNumberEdix.Value);
            updateTransformations();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("221");
        }

        /// <summary>
        /// Enter reruns the value handler so the preview follows the editor's current Value; the
        /// null arguments are never read.
        /// </summary>
        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                scaleNumberEdix_ValueChanged(sender, null);
            }
        }
        #endregion
    }
}
