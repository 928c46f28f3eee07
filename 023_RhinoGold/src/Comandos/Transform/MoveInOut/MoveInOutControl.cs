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

namespace RhinoGold.Comandos.Transform.MoveInOut
{
    /// <summary>
    /// Panel of the move in/out command: moves each selected object by Distance along the line from the centre of the
    /// whole selection to the object's own centre (out for a positive distance, in for a negative one). The moved
    /// objects are previewed while the panel is open and moved (one undo step) when the user accepts.
    /// </summary>
    public class MoveInOutControl : MainRhinoGoldUserControl
    {
        private readonly NumericUpDown mDistance = new NumericUpDown { Minimum = -10000m, Maximum = 10000m, DecimalPlaces = 2, Increment = 0.1m, Value = 1m };
        private readonly List<RhinoObject> mObjects;

        public MoveInOutControl() : base(Common.comMoveInOut)
        {
            SetTopic(Localize.comMoveInOut);
            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            table.Controls.Add(new Label { Text = Localize.sDistance, AutoSize = true });
            table.Controls.Add(mDistance);
            mDistance.ValueChanged += (s, e) => RhinoDoc.ActiveDoc?.Views.Redraw();
            var ok = new Button { Text = Localize.sOK, AutoSize = true };
            var cancel = new Button { Text = Localize.sCancel, AutoSize = true };
            ok.Click += (s, e) => KillControl(true);
            cancel.Click += (s, e) => KillControl(false);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(table);
            Controls.Add(buttons);

            mObjects = RhinoDoc.ActiveDoc?.Objects.GetSelectedObjects(false, false).Where(o => o.Geometry != null).ToList() ?? new List<RhinoObject>();
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>The move of each object; an object at the selection's centre stays where it is.</summary>
        private List<Tuple<RhinoObject, Rhino.Geometry.Transform>> Moves()
        {
            var moves = new List<Tuple<RhinoObject, Rhino.Geometry.Transform>>();
            if (mObjects.Count == 0)
                return moves;
            var all = BoundingBox.Empty;
            foreach (var o in mObjects)
                all.Union(o.Geometry.GetBoundingBox(true));
            foreach (var o in mObjects)
            {
                var direction = o.Geometry.GetBoundingBox(true).Center - all.Center;
                if (!direction.Unitize())
                    continue;
                moves.Add(Tuple.Create(o, Rhino.Geometry.Transform.Translation(direction * (double)mDistance.Value)));
            }
            return moves;
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            foreach (var move in Moves())
            {
                var box = move.Item1.Geometry.GetBoundingBox(true);
                box.Transform(move.Item2);
                e.Display.DrawBox(box, Color.DarkOrange);
            }
        }

        /// <summary>
        /// Moves the objects when addToDoc is true.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            var doc = RhinoDoc.ActiveDoc;
            if (addToDoc && doc != null && mObjects.Count > 0)
            {
                var record = doc.BeginUndoRecord(Localize.comMoveInOut);
                foreach (var move in Moves())
                    doc.Objects.Transform(move.Item1.Id, move.Item2, true);
                doc.EndUndoRecord(record);
            }
            doc?.Views.Redraw();
            base.KillControl(addToDoc);
        }
    }
}
