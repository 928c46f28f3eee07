using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.UI.Controls;

namespace RhinoGold.UserControls.MoldUserControls
{
    /// <summary>
    /// Panel of the mold inserts command: a rectangular insert box, Width x Length x Height, centred on the selected
    /// mold's bounding box with its base on the mold's top, previewed while the panel is open and joined to the mold
    /// (one undo step) when the user accepts.
    /// </summary>
    public class MoldInsertUserControl : MainRhinoGoldUserControl
    {
        private readonly NumericUpDown mWidth = NewInput(10);
        private readonly NumericUpDown mLength = NewInput(10);
        private readonly NumericUpDown mHeight = NewInput(5);
        private RhinoObject mMold;

        public MoldInsertUserControl() : base(Common.comMoldInserts)
        {
            SetTopic(Localize.comMoldInserts);
            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, RowCount = 4, AutoSize = true };
            AddRow(table, Localize.sWidth, mWidth);
            AddRow(table, Localize.sLength, mLength);
            AddRow(table, Localize.sHeight, mHeight);
            var ok = new Button { Text = Localize.sOK, AutoSize = true };
            var cancel = new Button { Text = Localize.sCancel, AutoSize = true };
            ok.Click += (s, e) => KillControl(true);
            cancel.Click += (s, e) => KillControl(false);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(table);
            Controls.Add(buttons);

            // The mold is the first selected solid.
            mMold = RhinoDoc.ActiveDoc?.Objects.GetSelectedObjects(false, false)
                .FirstOrDefault(o => o.Geometry is Brep);
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        private static NumericUpDown NewInput(decimal value) =>
            new NumericUpDown { Minimum = 0.01m, Maximum = 10000m, DecimalPlaces = 2, Increment = 0.5m, Value = value };

        private void AddRow(TableLayoutPanel table, string label, NumericUpDown input)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(input);
            input.ValueChanged += (s, e) => RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>
        /// The insert box for the current sizes, or null without a mold.
        /// </summary>
        private BoundingBox? InsertBox()
        {
            if (mMold == null)
                return null;
            var bb = mMold.Geometry.GetBoundingBox(true);
            double w = (double)mWidth.Value / 2, l = (double)mLength.Value / 2;
            return new BoundingBox(bb.Center.X - w, bb.Center.Y - l, bb.Max.Z, bb.Center.X + w, bb.Center.Y + l, bb.Max.Z + (double)mHeight.Value);
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            var box = InsertBox();
            if (box.HasValue)
                e.Display.DrawBox(box.Value, Color.DarkOrange);
        }

        /// <summary>
        /// Joins the insert to the mold when addToDoc is true (the box is added alone if the union fails).
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            var box = InsertBox();
            var doc = RhinoDoc.ActiveDoc;
            if (addToDoc && box.HasValue && doc != null)
            {
                var record = doc.BeginUndoRecord(Localize.comMoldInserts);
                var insert = box.Value.ToBrep();
                var union = Brep.CreateBooleanUnion(new[] { (Brep)mMold.Geometry, insert }, doc.ModelAbsoluteTolerance);
                if (union != null && union.Length == 1)
                    doc.Objects.Replace(mMold.Id, union[0]);
                else
                    doc.Objects.AddBrep(insert);
                doc.EndUndoRecord(record);
            }
            doc?.Views.Redraw();
            base.KillControl(addToDoc);
        }
    }
}
