/*
 * Runs the background work for resizing a ring. Each target radius in a list of key/value pairs is
 * applied to the shared layers model, the ring is rebuilt, and its ruleSet geometry is written
 * out. ResizeWorkState handles one pair per worker run. It adds the geometry to the document, runs
 * a script named from the pair key, deletes the added objects and restarts the same worker while
 * pairs remain. LayerWorkState instead handles every pair in a single run, copying the geometry
 * onto a new randomly coloured layer per pair. Both check the owner's cancelPending flag between
 * pairs.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    public partial class ResizeRingCtrl : MainRhinoGoldUserControl
    {
        #region Delegates
        private delegate void ProgressHandler(int value);

        private delegate void FlagHandler(bool value);

        private delegate void MessageHandler(string str);
        private enum PickMode
        {
            Small = 0,
            Medium = 1,
            Large = 2
        }
        #endregion

        #region Methods
        #region EventHandlers
        private void OnProgressChanged(object sender, int value) => SetProgressValue(value);
        private void OnCompletedSuccess(object sender, EventArgs e) => SetStatusText(Localize.sDone);
        private void OnCompletedNotify(object sender, EventArgs e) => SetStatusText(Localize.sDone);
        /// <summary>
        /// The captured fit parameters replace the shape manager before UpdateRing(true) runs; the
        /// per-pair steps below call UpdateRing(false).
        /// </summary>
        private void OnComputeWork(object sender, DoWorkEventArgs e)
        {
            SetStatusText(Localize.sComputing);
            layers.sweepOneRailShapeManager = CaptureFitParams();
            layers.UpdateRing(true);
        }
        #endregion
        #endregion

        /// <summary>
        /// Both completion handlers call this when they finish without a pending cancel, passing
        /// true to the base KillControl.
        /// </summary>
        private void RequestKillControl(bool value) => base.KillControl(value);

        #region Workers
        /// <summary>
        /// Holds static delegate slots plus instance methods that show or hide document objects by
        /// the Guid in a (geometry, id) tuple, build such tuples from a RhinoObject, redraw views
        /// or return a tuple's geometry.
        /// </summary>
        private sealed class DelegateCache
        {
            public static Action<Tuple<GeometryBase, Guid>> ShowObjectAction;
            public static Action<Tuple<GeometryBase, Guid>> ShowObjectCheckedAction;
            public static Func<RhinoObject, Tuple<GeometryBase, Guid>> CreateObjectTupleFunc;
            public static Func<RhinoObject, Tuple<GeometryBase, Guid>> CreateObjectTupleCopyFunc;
            public static Action<Tuple<GeometryBase, Guid>> ShowObjectQuietAction;
            public static Action<Tuple<GeometryBase, Guid>> ShowObjectSilentAction;
            public static Func<RhinoObject, Tuple<GeometryBase, Guid>> CreateGeometryTupleFunc;
            public static Func<RhinoObject, Tuple<GeometryBase, Guid>> CreateGeometryTupleCopyFunc;
            public static Action<Tuple<GeometryBase, Guid>> HideObjectQuietAction;
            public static Action<Tuple<GeometryBase, Guid>> HideObjectAction;
            public static Action<Tuple<GeometryBase, Guid>> ShowObjectAgainAction;
            public static RunWorkerCompletedEventHandler RedrawHandler;
            public static Func<Tuple<GeometryBase, Guid>, GeometryBase> GetTupleGeometryFunc;
            public static readonly DelegateCache Instance = new DelegateCache();

            /// <summary>
            /// The null-conditional access makes this do nothing when no document is active;
            /// ShowObjectChecked also guards the object table, while the Quiet, Silent and Again
            /// variants dereference ActiveDoc directly.
            /// </summary>
            internal void ShowObject(Tuple<GeometryBase, Guid> item)
            {
                RhinoDoc.ActiveDoc?.Objects.Show(item.Item2, true);
            }

            internal void ShowObjectChecked(Tuple<GeometryBase, Guid> item)
            {
                RhinoDoc.ActiveDoc?.Objects?.Show(item.Item2, true);
            }

            /// <summary>
            /// Duplicate gives the tuple its own copy of the geometry, paired with the source
            /// object's Id.
            /// </summary>
            internal Tuple<GeometryBase, Guid> CreateObjectTuple(RhinoObject obj) => new Tuple<GeometryBase, Guid>(obj.Geometry.Duplicate(), obj.Id);

            internal Tuple<GeometryBase, Guid> CreateObjectTupleCopy(RhinoObject obj) => new Tuple<GeometryBase, Guid>(obj.Geometry.Duplicate(), obj.Id);

            internal void ShowObjectQuiet(Tuple<GeometryBase, Guid> item)
            {
                RhinoDoc.ActiveDoc.Objects.Show(item.Item2, true);
            }

            internal void ShowObjectSilent(Tuple<GeometryBase, Guid> item)
            {
                RhinoDoc.ActiveDoc.Objects.Show(item.Item2, true);
            }

            internal Tuple<GeometryBase, Guid> CreateGeometryTuple(RhinoObject obj) => new Tuple<GeometryBase, Guid>(obj.Geometry.Duplicate(), obj.Id);

            internal Tuple<GeometryBase, Guid> CreateGeometryTupleCopy(RhinoObject obj) => new Tuple<GeometryBase, Guid>(obj.Geometry.Duplicate(), obj.Id);

            internal void HideObjectQuiet(Tuple<GeometryBase, Guid> item)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(item.Item2, true);
            }

            internal void HideObject(Tuple<GeometryBase, Guid> item) => RhinoDoc.ActiveDoc.Objects.Hide(item.Item2, true);

            internal void ShowObjectAgain(Tuple<GeometryBase, Guid> item)
            {
                RhinoDoc.ActiveDoc.Objects.Show(item.Item2, true);
            }

            internal void RedrawViews(object sender, RunWorkerCompletedEventArgs e) => RhinoDoc.ActiveDoc.Views.Redraw();

            internal GeometryBase GetTupleGeometry(Tuple<GeometryBase, Guid> item) => item.Item1;
        }

        /// <summary>
        /// Holds per-run state for the one-pair-per-run export. pairs is consumed from the front,
        /// and progressIndex counts finished steps against totalCount.
        /// </summary>
        private sealed class ResizeWorkState
        {
            public int progressIndex;
            public double totalCount;
            public ResizeRingCtrl owner;
            public IList<KeyValuePair<string, double>> pairs;

            internal void OnResizeStep(object sender, DoWorkEventArgs e)
            {
                // Passes the job tuple through unchanged so OnResizeWorkCompleted can read the
                // worker and name parts back from e.Result.
                e.Result = e.Argument;
                // Progress counts the step being started: with progressIndex 1 and totalCount 4,
                // (1 + 1) / 4 * 100 gives 50.
                int progressPercentage = (int)((progressIndex + 1) / totalCount * 100d);
                owner.SetProgressValue(progressPercentage);
                // Always uses the first pair; the completion handler removes it afterwards, so the
                // next run sees the following one.
                owner.layers.sweepOneRailShapeManager.RadiusTarget = pairs[0].Value;
                owner.layers.UpdateRing(false);
                progressIndex++;
            }

            internal void OnResizeWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                var collector = new GuidCollector();
                // Anything other than the expected (worker, string, string) tuple ends the chain
                // here without touching pairs or the cancel flag.
                var job = e.Result as Tuple<BackgroundWorker, string, string>;
                if (job == null) return;
                // Each rebuilt geometry is added and its new Id collected, so the selection and
                // the later delete cover exactly these objects.
                collector.addedIds = new List<Guid>();
                owner.layers.ruleSet.ForEach(collector.AddObject);
                RhinoDoc.ActiveDoc.Objects.Select(collector.addedIds);
                // Joins the two job strings and the current pair's key with string-table pieces;
                // this is read before pair 0 is removed.
                string fileName = string.Concat(job.Item2, Icons.StringTable2.ReadString(7915), job.Item3, Icons.StringTable2.ReadString(7915), pairs[0].Key, Icons.StringTable2.ReadString(42962));
                string script = string.Concat(Icons.StringTable2.ReadString(304798), fileName, Icons.StringTable2.ReadString(304819));
                RhinoApp.RunScript(script, true);
                RhinoDoc.ActiveDoc.Objects.Delete(collector.addedIds, true);
                // The handled pair is dropped before deciding between stopping, another run or
                // closing.
                pairs.RemoveAt(0);
                // A pending cancel ends the chain, clears the busy state and resets the flag for
                // the next use.
                if (owner.cancelPending)
                {
                    owner.SetBusyState(false);
                    owner.cancelPending = false;
                }
                else if (pairs.Any())
                {
                    // Restarts the same worker with the same job, so OnResizeStep runs again for
                    // the new first pair.
                    job.Item1.RunWorkerAsync(job);
                }
                else
                {
                    owner.RequestKillControl(true);
                }
            }
        }

        /// <summary>
        /// addedIds must be assigned before AddObject is used; AddObject records the Id the
        /// document returns for each added geometry.
        /// </summary>
        private sealed class GuidCollector
        {
            public List<Guid> addedIds;

            internal void AddObject(Tuple<GeometryBase, Guid> item) => addedIds.Add(RhinoDoc.ActiveDoc.Objects.Add(item.Item1));
        }

        /// <summary>
        /// Holds state for the single-run layer export: pairs is read in order and never modified,
        /// and random supplies layer colours.
        /// </summary>
        private sealed class LayerWorkState
        {
            public IList<KeyValuePair<string, double>> pairs;
            public ResizeRingCtrl owner;
            public Random random;
            public string layerPrefix;

            internal void DoWorkLayers(object sender, DoWorkEventArgs e)
            {
                for (var i = 0; i < pairs.Count; i++)
                {
                    // With 3 pairs the values are 33, 66 and 100, since the int cast truncates.
                    int progressPercentage = (int)((double)(i + 1) / (double)pairs.Count * 100d);
                    owner.SetProgressValue(progressPercentage);
                    var pair = pairs[i];
                    owner.layers.sweepOneRailShapeManager.RadiusTarget = pair.Value;
                    owner.layers.UpdateRing(false);
                    // Random.Next(255) yields 0 to 254, so no channel reaches 255.
                    var actualColor = Color.FromArgb(random.Next(255), random.Next(255), random.Next(255));
                    var index = RhinoDoc.ActiveDoc.Layers.Add(string.Concat(layerPrefix, Icons.StringTable2.ReadString(3525), pair.Key), actualColor);

                    foreach (var item in owner.layers.ruleSet)
                    {
                        // Copies the attributes of the document object found by the tuple's Guid
                        // and moves the copy to the new layer, so the added geometry keeps the
                        // original's other attributes.
                        var toCopyOA = RhinoDoc.ActiveDoc.Objects.Find(item.Item2).Attributes.Duplicate();
                        toCopyOA.LayerIndex = index;
                        RhinoDoc.ActiveDoc.Objects.Add(item.Item1, toCopyOA);
                    }

                    // Cancel is checked only after a pair's layer and objects are complete, so a
                    // cancelled run leaves only whole layers.
                    if (owner.cancelPending)
                    {
                        owner.SetBusyState(false);
                        return;
                    }
                }
            }

            internal void OnLayersCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                // Closes the control only on a normal finish; the flag is reset either way so the
                // next run starts uncancelled.
                if (!owner.cancelPending) owner.RequestKillControl(true);
                owner.cancelPending = false;
            }
        }
        #endregion
    }
}
