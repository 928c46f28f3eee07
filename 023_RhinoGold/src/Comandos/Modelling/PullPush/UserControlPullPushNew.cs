/*
 * Lets the user pick one curve and one or more solids, computes a pull/push of the solid nearest
 * the curve's start by the chosen distance, and previews the result through display-pipeline
 * events until the control closes. Picking sets the curve, solid and target id; after that,
 * changes to the distance or flip switch recompute from those same inputs. KillControl detaches
 * the preview, shows the inputs again and, when accepted, replaces the source solid with the
 * result in one undo step.
 */
using System;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System.Linq;
using System.Drawing;
using EvroTra;
using EvroTra.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using RGLocalization;

namespace RhinoGold.Comandos.Modelling.PullPush
{
    public partial class UserControlPullPushNew : MainRhinoGoldUserControl
    {          
        public UserControlPullPushNew()
        {
            InitializeComponent();

            SetColors();
            SetTopic(Localize.sPull_Push);

            _PullPush = new EvroTra.Geometry.PullPush();

            // These static pipeline events keep this control referenced and drawing until
            // KillControl removes them, so every way of closing must go through KillControl.
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;

            // Pulls in whatever was already selected in Rhino, so a user who selected before
            // starting need not pick again.
            CurvesSelect.LoadRhinoPreSelectedGeometry();
            SolidSelect.LoadRhinoPreSelectedGeometry();
        }

        /// <summary>
        /// Holds the inputs and the last computed Result, which both the preview handlers and the
        /// commit in KillControl read.
        /// </summary>
        private readonly EvroTra.Geometry.PullPush _PullPush;
        /// <summary>
        /// Set in SelectGeometry_FinishSelecting from the first selected object's material and used
        /// to shade the preview.
        /// </summary>
        private DisplayMaterial Material;
        /// <summary>The id of the solid the result was computed from (the one nearest the curve's start).</summary>
        private Guid _solidId;

        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            ShowHiddenGeometry();

            // Only the first curve and first solid are shown, matching what HideConvert hid.
            if (CurvesSelect.CurvesID.Any())
                RhinoDoc.ActiveDoc.Objects.Show(CurvesSelect.CurvesID[0], true);

            if (SolidSelect.BrepsID.Any())
                RhinoDoc.ActiveDoc.Objects.Show(SolidSelect.BrepsID[0], true);

            if (addToDoc && _PullPush.Result != null)
            {
                // From here on SelectGeometry_SelectedGeometry returns at once, so no late
                // selection event recomputes the result while it is being committed.
                IsClosing = true;

                // Wrapping Replace in an undo record lets one undo restore the original solid.
                var ur = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sPull_Push);

                // The target is _solidId, the nearest solid, which need not be BrepsID[0] when
                // several solids were picked.
                RhinoDoc.ActiveDoc.Objects.Replace(_solidId, _PullPush.Result);

                var isUndo = RhinoDoc.ActiveDoc.EndUndoRecord(ur);
            }

            base.KillControl(addToDoc);
        }

        private void UserControlPullPush_Load(object sender, System.EventArgs e)
        {
        }

        private void SetColors()
        {
            Color lblColor = Color.White;
            if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Light)
                lblColor = Color.Black;

            groupPanelGeometry.Style.TextColor = lblColor;
            label1.ForeColor = lblColor;
            labelFlip.ForeColor = lblColor;
        }

        private void SelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Needs exactly one curve and at least one solid.
            if (SolidSelect.Breps.Count == 0 || CurvesSelect.Curves.Count != 1 || IsClosing)
                return;

            double dist = double.MaxValue;
            var index = 0;
            // Picks the solid closest to the curve's start point: with distances 0.5 and 0.2,
            // index becomes 1. Because the test is strict, a tie keeps the earlier solid.
            for (int j = 0; j < SolidSelect.Breps.Count; j++)
            {
                var ClosestPoint = SolidSelect.Breps[j].ClosestPoint(CurvesSelect.Curves[0].PointAtStart);
                var dist2 = ClosestPoint.DistanceTo(CurvesSelect.Curves[0].PointAtStart);
                if (dist2 < dist)
                {
                    index = j;
                    dist = dist2;
                }
            }

            _PullPush.Curve = CurvesSelect.Curves[0];
            _PullPush.Brep = SolidSelect.Breps[index];
            _solidId = SolidSelect.BrepsID[index];
            // The current distance is read here, so a value set before picking still applies.
            _PullPush.Distance = (double)numericDistance.Value;
            _PullPush.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectGeometry_StartSelecting(object sender, System.EventArgs e)
        {
            // Shows the inputs again so they can be seen and picked anew.
            ShowHiddenGeometry();
        }

        private void SelectGeometry_FinishSelecting(object sender, System.EventArgs e)
        {
            // With several solids nothing is hidden and no material is taken, so the preview draws
            // over visible inputs.
            if (SolidSelect.Breps.Count != 1 || CurvesSelect.Curves.Count != 1)
                return;

            HideConvert();

            var ro = SolidSelect.RhinoObjects;
            if (ro.Any()) 
                Material = new DisplayMaterial(ro[0].GetMaterial(true));
        }

        private void ShowHiddenGeometry()
        {
            if (CurvesSelect.CurvesID.Any())
                RhinoDoc.ActiveDoc.Objects.Show(CurvesSelect.CurvesID[0], true);

            if (SolidSelect.BrepsID.Any())
                RhinoDoc.ActiveDoc.Objects.Show(SolidSelect.BrepsID[0], true);
        }

        private void HideConvert()
        {
            if (CurvesSelect.CurvesID.Any())
                RhinoDoc.ActiveDoc.Objects.Hide(CurvesSelect.CurvesID[0], true);

            if (SolidSelect.BrepsID.Any())
                RhinoDoc.ActiveDoc.Objects.Hide(SolidSelect.BrepsID[0], true);
        }

        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            Utils.DrawPreview(_PullPush.Result , e, Material);
        }

        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adding the result's box keeps the preview inside the view's clipping and zoom
            // extents.
            Utils.AddBBox(_PullPush.Result, e);
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            Utils.AddBBox(_PullPush.Result, e);
        }

        private void numericDistance_ValueChanged(object sender, System.EventArgs e)
        {
            // Before a curve and a solid are picked there is nothing to compute; the distance is
            // read again when they are.
            if (_PullPush.Brep == null || _PullPush.Curve == null) return;
            _PullPush.Distance = (double)numericDistance.Value;
            _PullPush.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void switchButton1_ValueChanged(object sender, System.EventArgs e)
        {
            // Negating the value fires numericDistance_ValueChanged, which recomputes; 0.5 becomes
            // -0.5. The designer's negative Minimum keeps the flipped value within range.
            numericDistance.Value *= -1;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Passing false still restores visibility and detaches the preview but leaves the
            // document unchanged.
            KillControl(false);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.sPull__Push);
        }
    }
}
