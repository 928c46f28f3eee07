/*
 * Builds a patterned ring's final geometry on a worker thread and then adds it to, or swaps it
 * into, the active Rhino document. ComputeBasket has the signature of a BackgroundWorker DoWork
 * handler. It computes the basket in final mode and hands a Brep back through e.Result.
 * ComputeWorker.OnWorkCompleted reads that Brep and wraps it in a PatternedRingObject inside one
 * undo record. It then detaches the owner's preview display handlers, redraws and closes the
 * control. Both parts read state on the owning control: basket, uniqueId and isUpdating.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using System.ComponentModel;
using RhinoGold;
using EvroTra;
using EvroTra.Objects;
using Rhino.Display;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Basket;
using Icons;
using RGLocalization;
using Rhino.DocObjects.Custom;


namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    /// <summary>
    /// UserControlPatternedRing class.
    /// </summary>
    public partial class UserControlPatternedRing : RhinoGoldPresetsUserControl
    {
        private void ComputeBasket(object sender, DoWorkEventArgs e)
        {
            // With no basket, e.Result stays null, so the completion handler creates no object but
            // still unhooks the display handlers and closes the control.
            if (basket == null)
                return;

            basket.Compute(ComputeMode.FinalOBJ);
            if (basket.GeometryResult == null)
                return;

            // An Extrusion is turned into a Brep because the completion handler only accepts a
            // Brep. Any other geometry type leaves e.Result null and adds nothing.
            if ((basket.GeometryResult as Extrusion) != null)
            {
                e.Result = (basket.GeometryResult as Extrusion).ToBrep();
            }
            else if (basket.GeometryResult is Brep)
            {
                e.Result = basket.GeometryResult as Brep;
            }
        }
        private void CloseControl(bool kill)
        {
            base.KillControl(kill);
        }

        /// <summary>
        /// owner, objectName and layerName must be set before the completion handler runs, because
        /// it reads all three and dereferences owner.
        /// </summary>
        private sealed class ComputeWorker
        {
            public string objectName;
            public string layerName;
            public UserControlPatternedRing owner;

            internal void OnWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                // isUpdating is cleared first, so it is reset even when no Brep came back.
                owner.isUpdating = false;

                Brep classPatternedRing = e.Result as Brep;
                if (classPatternedRing != null)
                {
                    PatternedRingObject clFrame = new
                       PatternedRingObject(owner.basket.Parameters,
                                               classPatternedRing,
                                               Plane.WorldZX,
                                               objectName,
                                               layerName);
                    // Replacing or adding the object happens between BeginUndoRecord and
                    // EndUndoRecord, so a single undo step covers it.
                    uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comPatternedRing);

                    // A non-empty id means an existing ring is being edited and is replaced in
                    // place. Only a newly added ring gets the default metal material.
                    if (owner.uniqueId != System.Guid.Empty)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(owner.uniqueId), clFrame);
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(clFrame);
                        ThemeColors.ApplyMaterial(clFrame, RhinoGoldSettings.Settings.DefaultMetalMaterial);
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                }

                // These handlers are removed whether or not a Brep was produced, so preview
                // drawing stops before the control closes.
                DisplayPipeline.CalculateBoundingBox -= owner.OnCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= owner.OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects -= owner.OnPostDrawObjects;

                RhinoDoc.ActiveDoc.Views.Redraw();
                owner.CloseControl(true);
            }
        }
    }
}
