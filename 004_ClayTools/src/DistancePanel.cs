using System;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Input;

namespace ClayTools
{
    /// <summary>
    /// The distance analysis panel: the user picks the curves to sample and the objects to measure against,
    /// sets the distance range and sample count, and turns the overlay of coloured distance lines on or off.
    /// </summary>
    internal class DistancePanel : UserControl
    {
        private readonly RhinoDoc doc;
        private readonly NumericUpDown minDistance = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Value = 1 };
        private readonly NumericUpDown maxDistance = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Value = 10 };
        private readonly NumericUpDown sampleCount = new NumericUpDown { Minimum = 1, Maximum = 10000, Value = 10 };
        private readonly CheckBox showLabels = new CheckBox { Text = "Labels", AutoSize = true };
        private readonly CheckBox enabled = new CheckBox { Text = "Show", AutoSize = true };

        internal DistancePanel(RhinoDoc doc)
        {
            this.doc = doc;
            Overlay = new DistanceOverlay(doc);
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true };
            var curves = new Button { Text = "Curves", AutoSize = true };
            var meshes = new Button { Text = "Objects", AutoSize = true };
            curves.Click += (s, e) => PickCurves();
            meshes.Click += (s, e) => PickObjects();
            minDistance.ValueChanged += (s, e) => Apply();
            maxDistance.ValueChanged += (s, e) => Apply();
            sampleCount.ValueChanged += (s, e) => Apply();
            showLabels.CheckedChanged += (s, e) => Apply();
            enabled.CheckedChanged += (s, e) => Apply();
            layout.Controls.AddRange(new Control[] { curves, meshes, minDistance, maxDistance, sampleCount, showLabels, enabled });
            Controls.Add(layout);
            Height = layout.PreferredSize.Height;
        }

        internal DistanceOverlay Overlay { get; }

        internal void PickCurves()
        {
            ObjRef[] refs;
            if (RhinoGet.GetMultipleObjects("Select curves", false, ObjectType.Curve, out refs) == Rhino.Commands.Result.Success)
                Overlay.CurveIds = refs.Select(r => r.ObjectId).ToList();
            Apply();
        }

        internal void PickObjects()
        {
            ObjRef[] refs;
            if (RhinoGet.GetMultipleObjects("Select objects", false, ObjectType.Mesh | ObjectType.Brep, out refs) == Rhino.Commands.Result.Success)
                Overlay.MeshIds = refs.Select(r => r.ObjectId).ToList();
            Apply();
        }

        /// <summary>Passes the panel's values to the overlay and recomputes its lines.</summary>
        internal void Apply()
        {
            Overlay.MinDistance = (double)minDistance.Value;
            Overlay.MaxDistance = (double)maxDistance.Value;
            Overlay.SampleCount = (int)sampleCount.Value;
            Overlay.ShowLabels = showLabels.Checked;
            if (Overlay.OverlayEnabled != enabled.Checked)
                Overlay.OverlayEnabled = enabled.Checked;
            Overlay.Rebuild();
            Overlay.ComputeProjections();
            doc.Views.Redraw();
        }
    }
}
