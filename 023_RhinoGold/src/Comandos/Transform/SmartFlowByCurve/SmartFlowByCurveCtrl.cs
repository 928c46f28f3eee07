using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RGLocalization;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Transform.SmartFlowByCurve
{
    /// <summary>
    /// Panel of the flow-along-curve command: the user picks the objects, the curve they lie along (origin) and the
    /// curve to flow them onto (target); the flowed copies (EvroTra.Tools.Geometry.FlowSurfacesByCurve) are previewed
    /// and added to the document (one undo step) when the user accepts.
    /// </summary>
    public class SmartFlowByCurveCtrl : MainRhinoGoldUserControl
    {
        private readonly CheckBox mStretch = new CheckBox { AutoSize = true, Text = Localize.sStretch };
        private List<GeometryBase> mObjects = new List<GeometryBase>();
        private Curve mSource;
        private Curve mTarget;
        private List<GeometryBase> mResult;

        public SmartFlowByCurveCtrl() : base(Common.comDynamicFlowCrv)
        {
            SetTopic(Localize.comDynamicFlowCrv);
            var pick = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            pick.Controls.Add(NewButton(Localize.sObjects, PickObjects));
            // A cancelled pick keeps the curve the panel had.
            pick.Controls.Add(NewButton(Localize.sOrigin, () => { mSource = PickCurve(Localize.sOrigin) ?? mSource; Compute(); }));
            pick.Controls.Add(NewButton(Localize.sTarget, () => { mTarget = PickCurve(Localize.sTarget) ?? mTarget; Compute(); }));
            pick.Controls.Add(mStretch);
            mStretch.CheckedChanged += (s, e) => Compute();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(NewButton(Localize.sOK, () => KillControl(true)));
            buttons.Controls.Add(NewButton(Localize.sCancel, () => KillControl(false)));
            Controls.Add(pick);
            Controls.Add(buttons);
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
        }

        private static Button NewButton(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            return button;
        }

        private void PickObjects()
        {
            ObjRef[] refs;
            if (RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, false, ObjectType.AnyObject, out refs) == Rhino.Commands.Result.Success && refs != null)
                mObjects = refs.Select(r => r.Geometry()).Where(g => g != null).ToList();
            Compute();
        }

        private static Curve PickCurve(string prompt)
        {
            ObjRef curve;
            return RhinoGet.GetOneObject(prompt, false, ObjectType.Curve, out curve) == Rhino.Commands.Result.Success ? curve?.Curve() : null;
        }

        /// <summary>Flows copies of the objects from the origin curve onto the target curve.</summary>
        private void Compute()
        {
            List<Rhino.Geometry.Transform> transforms;
            mResult = mSource == null || mTarget == null || mObjects.Count == 0
                ? null
                : EvroTra.Tools.Geometry.FlowSurfacesByCurve(mSource.ToNurbsCurve(), mTarget.ToNurbsCurve(), mObjects, !mStretch.Checked, out transforms);
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (mResult == null)
                return;
            foreach (var g in mResult)
                e.Display.DrawBox(g.GetBoundingBox(true), Color.DarkOrange);
        }

        /// <summary>
        /// Adds the flowed copies when addToDoc is true.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            var doc = RhinoDoc.ActiveDoc;
            if (addToDoc && doc != null && mResult != null)
            {
                var record = doc.BeginUndoRecord(Localize.comDynamicFlowCrv);
                foreach (var g in mResult)
                    doc.Objects.Add(g);
                doc.EndUndoRecord(record);
            }
            doc?.Views.Redraw();
            base.KillControl(addToDoc);
        }
    }
}
