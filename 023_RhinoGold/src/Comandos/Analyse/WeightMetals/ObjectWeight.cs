using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Materials;
using System;
using System.Drawing;
using System.Linq;

namespace RhinoGold.Comandos.Analyse.WeightMetals
{
    /// <summary>
    /// Object weight compute and draw.
    /// </summary>
    public class ObjectWeight
    {
        #region [Fields]

        /// <summary>
        /// Gold weight unit.
        /// </summary>
        private readonly string _weightUnit;
        /// <summary>
        /// Gold weight.
        /// </summary>
        private readonly double _weight;
        /// <summary>
        /// Gold name.
        /// </summary>
        private readonly string _goldTypeName;
        /// <summary>
        /// Bounding box of evaluated brep.
        /// </summary>
        private BoundingBox _boundingBox;
        /// <summary>
        /// Enable object weight report.
        /// </summary>
        private bool _enable;
        #endregion

        #region [Constructor]

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectWeight"/> class.
        /// </summary>
        /// <param name="brep">The brep to calculate</param>
        /// <param name="material">The material to use</param>
        public ObjectWeight(Brep brep, RhinoGoldMaterial material)
        {
            // Set bounding box
            this._boundingBox = brep.GetBoundingBox(true);
            // Calculate weight
            double weight = brep.GetVolume() * material.Density / 1000;
            // Set gold type name
            this._goldTypeName = material.Name;
            // Set gold
            this._weight = EvroTra.RhinoGoldSettings.Settings.WeightUnit == EvroTra.RhinoGoldSettings.WeightUnits.TroyOunces ? weight / 31.1034768 : weight;
            // Set weight unit name
            this._weightUnit = EvroTra.RhinoGoldSettings.Settings.WeightUnit == EvroTra.RhinoGoldSettings.WeightUnits.TroyOunces ? RGLocalization.Localize.sTroyounce : RGLocalization.Localize.sGrams;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectWeight"/> class.
        /// </summary>
        /// <param name="mesh">The mesh to calculate</param>
        /// <param name="material">The material to use</param>
        public ObjectWeight(Mesh mesh, RhinoGoldMaterial material)
        {
            // Set bounding box
            this._boundingBox = mesh.GetBoundingBox(true);
            // Duplicate mesh
            var nMesh = mesh.DuplicateMesh();
            // Flip mesh
            if (nMesh.SolidOrientation() == -1)
                nMesh.Flip(true, true, true);
            // Calculate weight
            double weight = VolumeMassProperties.Compute(nMesh).Volume * material.Density / 1000;
            // Set gold type name
            this._goldTypeName = material.Name;
            // Set gold
            this._weight = EvroTra.RhinoGoldSettings.Settings.WeightUnit == EvroTra.RhinoGoldSettings.WeightUnits.TroyOunces ? weight / 31.1034768 : weight;
            // Set weight unit name
            this._weightUnit = EvroTra.RhinoGoldSettings.Settings.WeightUnit == EvroTra.RhinoGoldSettings.WeightUnits.TroyOunces ? RGLocalization.Localize.sTroyounce : RGLocalization.Localize.sGrams;
        }
        #endregion

        #region [Property]
        /// <summary>
        /// Gets or sets a value indicating whether [enable].
        /// </summary>
        /// <value><c>true</c> if [enable]; otherwise, <c>false</c>.</value>
        public bool Enable
        {
            get
            {
                return this._enable;
            }

            set
            {
                // Handlers are static pipeline events, so each true assignment adds another
                // subscription; setting true twice draws the label twice, and one false removes
                // only one copy.
                this._enable = value;
                if (this._enable)
                {
                    DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBoxZoomExtents;
                    // The same handler serves both bounding-box events, so the box stays inside
                    // the view frustum and is not clipped, and zoom extents takes it in too.
                    DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBoxZoomExtents;
                }
                else
                {
                    // Until Enable is set false the static events keep this instance alive and
                    // drawing, even after the caller drops its reference.
                    DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBoxZoomExtents;
                    DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBoxZoomExtents;
                }
            }
        }

        /// <summary>
        /// Gets the weight.
        /// </summary>
        /// <value>The weight.</value>
        public double Weight
        {
            get
            {
                return this._weight;
            }
        }
        #endregion

        #region [Methods]

        /// <summary>
        /// Handles the <see cref="E:DisplayPipelineOnCalculateBoundingBoxZoomExtents" /> event.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arg</param>
        private void DisplayPipelineOnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            // The box was captured at construction, so moving or editing the object afterwards
            // leaves the label and box at the old place.
            e.IncludeBoundingBox(this._boundingBox);
        }

        /// <summary>
        /// Handles the <see cref="E:DisplayPipelineOnPostDrawObjects" /> event.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arg.</param>
        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Get color
            Color color = Color.Black;
            // Text is white on the dark skin and black otherwise; the box colour stays the same in
            // both skins.
            if (EvroTra.RhinoGoldSettings.Settings.SkinScheme == EvroTra.RhinoGoldSettings.SkinSchemes.Dark)
            {
                color = Color.White;
            }
            // Draw bounding box
            e.Display.DrawBox(this._boundingBox, Color.SlateGray, 2);
            // Draw weight text
            var point2D = e.Viewport.WorldToClient(this._boundingBox.Max);
            point2D.X += 10;
            // Weight is shown with two decimals, for example 3.456 as 3.46, followed by the unit
            // name and the material name.
            e.Display.Draw2dText(string.Format("({0:0.00} {1}) {2}", this.Weight, this._weightUnit, this._goldTypeName), color, point2D, false, 13);
            // Get percentages
            double goldProcessedPercentage = EvroTra.RhinoGoldSettings.Settings.WeightProcessedPercentage;
            double goldMoldedPercentage = EvroTra.RhinoGoldSettings.Settings.WeightMoldPercentage;
            double goldFinnishedPercentage = EvroTra.RhinoGoldSettings.Settings.WeightFinnishedPercentage;
            // Calculate weight variation
            double processedWeight = Weight - (Weight * goldProcessedPercentage) / 100;
            double moldedWeight = processedWeight - (processedWeight * goldMoldedPercentage) / 100;
            double finnishedWeight = moldedWeight - (moldedWeight * goldFinnishedPercentage) / 100;
            // Calculate point on world
            var pointProcessed2d = e.Viewport.WorldToClient(this._boundingBox.Max);
            // The three loss lines stack 20, 40 and 60 pixels below the main label's screen point,
            // all shifted 10 pixels right, so the labels follow the box corner as the view
            // changes.
            pointProcessed2d.Y += 20;
            pointProcessed2d.X += 10;
            var pointMolded2d = e.Viewport.WorldToClient(this._boundingBox.Max);
            pointMolded2d.Y += 40;
            pointMolded2d.X += 10;
            var pointFinnished2d = e.Viewport.WorldToClient(this._boundingBox.Max);
            pointFinnished2d.Y += 60;
            pointFinnished2d.X += 10;
            // Draw percetage texts
            e.Display.Draw2dText(string.Format("({0:0.00} {1}) {2}", processedWeight, this._weightUnit, RGLocalization.Localize.sProcessed), color, pointProcessed2d, false, 12);
            e.Display.Draw2dText(string.Format("({0:0.00} {1}) {2}", moldedWeight, this._weightUnit, RGLocalization.Localize.sMoulded), color, pointMolded2d, false, 12);
            e.Display.Draw2dText(string.Format("({0:0.00} {1}) {2}", finnishedWeight, this._weightUnit, RGLocalization.Localize.sFinished), color, pointFinnished2d, false, 12);
        }
        #endregion
    }
}
