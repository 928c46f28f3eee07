/*
 * Event handlers of the signet ring control that turn user edits into a rebuilt ring and a
 * refreshed Rhino view. Profile, selector and ring selection edits share one path: RecomputeRing
 * updates the model, Generator.Regenerate rebuilds the preview, then the model's parameters are
 * added to the history. A model change copies the model state into the generator and redraws the
 * active document's views. The display handlers pass the model's geometry to GeometryDrawer for
 * bounds and drawing.
 */
using Icons;
using System;
using System.Windows.Forms;

using Rhino.Display;

using DevComponents.DotNetBar;

using RhinoGold.IXVANOR.Controls.SelectGeometry;

using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    public partial class SignetRingAdvancedUserCtrl : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        #region Event Handlers
        #region SelectGeometry

        /// <summary>
        /// The right bottom profile is the source: applyButton copies it onto the left selector and
        /// resetButton onto the central one before the rebuild, as PropagateTopRightValue does
        /// for the heights, so locked sides match the new ring.
        /// </summary>
        private void OnProfileSelectorChanged(object sender, GeometryArgs e)
        {
            if (this.applyButton.Checked)
                selectGeometrySideBottomLeft.Profile = selectGeometrySideBottomRight.Profile;
            if (this.resetButton.Checked)
                selectGeometryBottomProfile.Profile = selectGeometrySideBottomRight.Profile;

            // RecomputeRing runs before Regenerate so the generator builds from the updated model.
            // The history entry is added last, so it stores the parameters after the change.
            RecomputeRing();
            this.Generator.Regenerate();
            AddParametersToHistory(this.Model.Parameters);
        }

        private void OnModelChanged(object sender, EventArgs e)
        {
            Generator.CurrentState = Model.State;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnSelectorGeometryChanged(object sender, GeometryArgs e)
        {
            RecomputeRing();
            Generator.Regenerate();
            AddParametersToHistory(this.Model.Parameters);
        }
        #endregion

        private void OnControlLoad(object sender, EventArgs e)
        {
            this.InitializeTooltips();
            this.InitializeCaptionLabels();
        }

		private void OnTabSelectedChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Generator can be null here, so the tab is only forwarded when it exists, while the
            // redraw runs either way.
            Generator?.SetActiveTab(this.GetCurrentTab());
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnRingSelectionChanged(object sender, RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
        {
            RecomputeRing();
            Generator.Regenerate();
            AddParametersToHistory(this.Model.Parameters);
        }

        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // With no model, null geometry is passed on and GeometryDrawer handles that case.
            GeometryDrawer.CalculateBoundingBox(Model?.Geometry, e);
        }

        private void OnDraw(object sender, DrawEventArgs e)
        {
            GeometryDrawer.DrawObjects(Model?.Geometry, e, previewMaterial);
        }
        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true, and base disposal
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
