using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Azure.Azurev2;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.Azure
{
    /// <summary>
    /// The azure panel: builds the openwork lattice under the gems selected when the panel opens (one
    /// cell round each gem, walls between the cells, each cell closed down to a bottom vertex), shows it
    /// and adds the cells to the document on OK.
    /// </summary>
    public class AzureControl : MainRhinoGoldUserControl
    {
        private readonly AzureVoronoi azure;
        private readonly List<GemObject> gems;
        private readonly NumericUpDown wallDistanceInput;
        private readonly NumericUpDown bottomDistanceInput;
        private readonly NumericUpDown borderDistanceInput;
        private readonly DisplayMaterial displayMaterial = new DisplayMaterial(Color.Gold);

        public AzureControl() : base(Common.comAzure)
        {
            SetTopic(Localize.sAzure);
            wallDistanceInput = AddInput(Localize.sWidth, 0.3m);
            bottomDistanceInput = AddInput(Localize.sHeight, 1.0m);
            borderDistanceInput = AddInput(Localize.sOffset, 0.5m);

            azure = new AzureVoronoi((double)wallDistanceInput.Value, (double)bottomDistanceInput.Value, (double)borderDistanceInput.Value);
            gems = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(GemObject)).Where(o => o.IsSelected(false) > 0).OfType<GemObject>().ToList();
            Compute();

            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private NumericUpDown AddInput(string label, decimal value)
        {
            var row = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            row.Controls.Add(new Label { Text = label, AutoSize = true });
            var input = new NumericUpDown { DecimalPlaces = 2, Increment = 0.1m, Maximum = 100m, Value = value };
            input.ValueChanged += (sender, e) => Compute();
            row.Controls.Add(input);
            Controls.Add(row);
            row.BringToFront();
            return input;
        }

        /// <summary>Rebuilds the cells from the gems' centres, normals and sizes and the three distances.</summary>
        private void Compute()
        {
            if (azure == null || gems == null) return;
            var centres = gems.Select(g => g.GetPlane().Origin).ToList();
            var normals = gems.Select(g => g.GetPlane().ZAxis).ToList();
            var sizes = gems.Select(g => g.GetX()).ToList();
            azure.ResetAzureValues((double)wallDistanceInput.Value, (double)bottomDistanceInput.Value, (double)borderDistanceInput.Value);
            azure.ComputeAzureSurface(centres, normals, sizes);
            azure.ComputeVoronoiCanal(centres, sizes, normals, (double)borderDistanceInput.Value);
            azure.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (Brep brep in azure.CellBreps)
                e.IncludeBoundingBox(brep.GetBoundingBox(false));
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            foreach (Brep brep in azure.CellBreps)
                e.Display.DrawBrepShaded(brep, displayMaterial);
            if (azure.BorderCurve != null)
                e.Display.DrawCurve(azure.BorderCurve, Color.Gold);
        }

        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            if (addToDoc && azure.CellBreps.Count > 0)
            {
                uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sAzure);
                foreach (Brep brep in azure.CellBreps)
                    RhinoDoc.ActiveDoc.Objects.AddBrep(brep);
                RhinoDoc.ActiveDoc.EndUndoRecord(record);
            }
            base.KillControl(addToDoc);
        }
    }
}
