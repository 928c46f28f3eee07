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

namespace RhinoGold.Comandos.Engraving.Nesting
{
    using Transform = Rhino.Geometry.Transform;

    /// <summary>
    /// Panel of the nesting command: lays the selected planar curves flat on a sheet (Width x Height, its corner at
    /// the world origin) in rows, each curve's bounding rectangle apart from the others by Distance, so no two curves
    /// overlap. Curves that do not fit on the sheet stay where they are. The layout is previewed while the panel is
    /// open and the curves are moved (one undo step) when the user accepts.
    /// </summary>
    public class UserControlNesting : MainRhinoGoldUserControl
    {
        private readonly NumericUpDown mSheetWidth = NewInput(200);
        private readonly NumericUpDown mSheetHeight = NewInput(200);
        private readonly NumericUpDown mDistance = NewInput(2);
        private readonly List<RhinoObject> mCurves;

        public UserControlNesting() : base(Common.comNesting)
        {
            SetTopic(Localize.comNesting);
            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, RowCount = 3, AutoSize = true };
            AddRow(table, Localize.sWidth, mSheetWidth);
            AddRow(table, Localize.sHeight, mSheetHeight);
            AddRow(table, Localize.sDistance, mDistance);
            var ok = new Button { Text = Localize.sOK, AutoSize = true };
            var cancel = new Button { Text = Localize.sCancel, AutoSize = true };
            ok.Click += (s, e) => KillControl(true);
            cancel.Click += (s, e) => KillControl(false);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(table);
            Controls.Add(buttons);

            mCurves = RhinoDoc.ActiveDoc?.Objects.GetSelectedObjects(false, false)
                .Where(o => o.Geometry is Curve c && c.IsPlanar()).ToList() ?? new List<RhinoObject>();
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        private static NumericUpDown NewInput(decimal value) =>
            new NumericUpDown { Minimum = 0m, Maximum = 100000m, DecimalPlaces = 2, Value = value };

        private void AddRow(TableLayoutPanel table, string label, NumericUpDown input)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(input);
            input.ValueChanged += (s, e) => RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>
        /// The move of each placed curve: first flat onto the world XY plane, then in rows from the sheet's corner
        /// (tallest curves first; a curve that would pass the sheet's width starts a new row).
        /// </summary>
        private Dictionary<RhinoObject, Transform> Layout()
        {
            double sheetW = (double)mSheetWidth.Value, sheetH = (double)mSheetHeight.Value, gap = (double)mDistance.Value;
            var flat = new List<Tuple<RhinoObject, Transform, BoundingBox>>();
            foreach (var obj in mCurves)
            {
                var curve = (Curve)obj.Geometry;
                Plane plane;
                var toXY = curve.TryGetPlane(out plane) ? Transform.PlaneToPlane(plane, Plane.WorldXY) : Transform.Identity;
                flat.Add(Tuple.Create(obj, toXY, curve.GetBoundingBox(toXY)));
            }

            var placed = new Dictionary<RhinoObject, Transform>();
            double x = 0, y = 0, rowHeight = 0;
            foreach (var item in flat.OrderByDescending(f => f.Item3.Max.Y - f.Item3.Min.Y))
            {
                var bb = item.Item3;
                double w = bb.Max.X - bb.Min.X, h = bb.Max.Y - bb.Min.Y;
                if (x > 0 && x + w > sheetW)
                {
                    x = 0;
                    y += rowHeight + gap;
                    rowHeight = 0;
                }
                if (x + w > sheetW || y + h > sheetH)
                    continue;
                placed[item.Item1] = Transform.Translation(x - bb.Min.X, y - bb.Min.Y, -bb.Min.Z) * item.Item2;
                x += w + gap;
                rowHeight = Math.Max(rowHeight, h);
            }
            return placed;
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            e.Display.DrawBox(new BoundingBox(0, 0, 0, (double)mSheetWidth.Value, (double)mSheetHeight.Value, 0), Color.Gray);
            foreach (var pair in Layout())
            {
                var copy = ((Curve)pair.Key.Geometry).DuplicateCurve();
                copy.Transform(pair.Value);
                e.Display.DrawCurve(copy, Color.DarkOrange);
            }
        }

        /// <summary>
        /// Moves the curves to their places on the sheet when addToDoc is true.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            var doc = RhinoDoc.ActiveDoc;
            if (addToDoc && doc != null && mCurves.Count > 0)
            {
                var record = doc.BeginUndoRecord(Localize.comNesting);
                foreach (var pair in Layout())
                    doc.Objects.Transform(pair.Key.Id, pair.Value, true);
                doc.EndUndoRecord(record);
            }
            doc?.Views.Redraw();
            base.KillControl(addToDoc);
        }
    }
}
