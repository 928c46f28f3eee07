/*
 * Keeps the emboss panel in step with the Rhino document and drives the blinking hints that guide
 * the user. Rhino document events save the project or store emboss user data, and re-link merged
 * emboss objects to their operations. An Idle handler drains two queues of object ids: changed
 * curves mark operations dirty, and deleted curves are removed from them. After draining, it
 * refreshes the matching OperationControls. The assist methods start or cancel BackgroundWorkers
 * that toggle a button every 500 ms. The button is changed on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Resources;
using RhinoEmboss.Kernel.Interfaces;
using RhinoEmboss.Kernel.Operations;

namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// <c>RhinoEmbossMainUserControl</c> that contains the <c>OperationControl</c>'s.
    /// </summary>
    public partial class RhinoEmbossMainUserControl : UI.Controls.RhinoEmbossUserControl
    {
        #region Methods
        /// <summary>
        /// Saves the project, or stores the user data of the emboss objects when only the selection is exported.
        /// </summary>
        private void OnBeginSaveDocument(object sender, Rhino.DocumentSaveEventArgs args)
        {
            // The list is built before the branch but only the selection-export path reads it.
            List<Rhino.DocObjects.RhinoObject> lobj = args.Document.Objects.GetObjectList(typeof(StampBrepObject)).ToList();

            // A full save writes the whole project and returns at once, so no per-object user data
            // is stored on that path.
            if (args.ExportSelected == false)
            {
                // Everything is being saved!
                SaveProject();
                return;
            }
            else
            {
                // Only the selection is being saved
                foreach (Rhino.DocObjects.RhinoObject obj in lobj)
                {
                    // For each StampBrepObject found, its StoreUserData call keeps the emboss data
                    // with the object when only the selection is exported.
                    if (obj is StampBrepObject)
                        (obj as StampBrepObject).StoreUserData();
                }
            }
        }

        /// <summary>
        /// Reassign the operation of each emboss object in case of merge.
        /// </summary>
        private void OnEndOpenDocument(object sender, Rhino.DocumentOpenEventArgs args)
        {
            // Only a merge needs re-linking; a normal open, or any other EndOpenDocument call
            // without Merge, falls through to ResetPipeline instead.
            if (args.Merge == true)
            {
                // ToList copies the objects, so adding and deleting objects inside the loop does
                // not disturb this enumeration.
                List<Rhino.DocObjects.RhinoObject> lobj = args.Document.Objects.GetObjectList(typeof(Rhino.DocObjects.BrepObject)).ToList();

                foreach (Rhino.DocObjects.BrepObject obj in lobj)
                {
                    if (obj == null) continue;
                    if (obj.Geometry != null)
                    {
                        bool temp;
                        // Only the presence of the flag matters; the bool read into temp is never
                        // checked, so a stored false also counts as an emboss object.
                        if (obj.Geometry.UserDictionary.TryGetBool(Resources.Values.IsEmbossObject, out temp))
                        {
                            Guid guid;
                            // The stored Guid points to an existing StampBrepObject whose
                            // operation the merged brep should share; if any lookup fails the
                            // object is left unchanged.
                            if (obj.Geometry.UserDictionary.TryGetGuid(Resources.Values.IsEmbossObjectWithOperation, out guid))
                            {
                                // The lookup and the add/delete below go through ActiveDoc rather
                                // than args.Document.
                                Rhino.DocObjects.RhinoObject rhinoObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid);
                                if (rhinoObj is StampBrepObject)
                                {
                                    StampOperation operation = (rhinoObj as StampBrepObject).Source;
                                    if (operation != null)
                                    {
                                        // The merged brep becomes a StampBrepObject with the same
                                        // source operation and a copy of its geometry. The plain
                                        // brep is then deleted, so each merged emboss object is
                                        // swapped one-for-one.
                                        StampBrepObject embossObject = new StampBrepObject(operation, obj.DuplicateBrepGeometry());
                                        Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(embossObject);
                                        Rhino.RhinoDoc.ActiveDoc.Objects.Delete(obj, true);
                                    }
                                    else
                                        continue;
                                }
                                else
                                    continue;
                            }
                            else
                                continue;
                        }
                        else
                            continue;
                    }
                    else
                        continue;
                }
                return;
            }

            // Reached only when the open was not a merge.
            ResetPipeline();
        }

        /// <summary>
        /// If a curve of a object is modified, then assing to the object this curve and set
        /// the object to be calculated. Do the same if the curve is deleted
        /// </summary>
        private void OnIdleRefreshOperations(object sender, System.EventArgs e)
        {
            // OperationIds holds ids of changed objects waiting for this idle pass; nothing
            // happens while it is empty.
            if (OperationIds.Any())
            {
                // With no project the queued ids cannot be matched, so they are dropped. The early
                // return also skips the deleted-id pass below in this idle call.
                if (SessionState.Instance.Project == null)
                {
                    OperationIds.Clear();
                    return;
                }

                // Each operation that uses any queued id is marked for recalculation and reloads
                // its curves before its control is refreshed.
                List<EmbossOperation> lOperation = SessionState.Instance.Project.OperationsUsingThisObjects(OperationIds);
                foreach (EmbossOperation operation in lOperation)
                {
                    operation.NeedToBeCalculate = true;
                    operation.ReloadCurves();
                }

                // Set the loaded gumballs with the current operation in the current control
                foreach (object control in this.operationsPanel.Controls)
                {
                    if (control is OperationControl)
                    {
                        var obj = control as OperationControl;
                        if (lOperation.Contains(obj.Operation))
                        {
                            // Height-field operations reload curves a second time, then recompute
                            // their bounding box and rebuild their mesh, so the control shows the
                            // new shape.
                            if (obj.Operation is EmbossOperationHeightField)
                            {
                                EmbossOperationHeightField opHeightField = obj.Operation as EmbossOperationHeightField;
                                opHeightField.ReloadCurves();
                                opHeightField.UpdateBoundingBox();
                                opHeightField.RebuildMesh(true, false);
                            }

                            obj.RefreshControl();
                            obj.ResetGumballs();
                            obj.RefreshProfileCurve();

                            // Geometry-based operations update their geometry on a fresh
                            // BackgroundWorker that is started and not awaited, so the idle
                            // handler returns without waiting for it.
                            if (obj.Operation is IGeometricBased)
                            {
                                BackgroundWorker t = new BackgroundWorker();
                                t.DoWork += new DoWorkEventHandler(
                                    (s, a) =>
                                    {
                                        (obj.Operation as IGeometricBased).UpdateGeometry();
                                    });

                                t.RunWorkerAsync();
                            }
                        }
                    }
                }

                // Clearing after processing means each queued id is handled once; the recompute
                // hint is then refreshed because these operations now need calculation.
                OperationIds.Clear();
                UpdateSecondaryAssist(false);
            }

            // SelectedObjectIds holds ids of objects that must be removed from the operations that
            // reference them.
            if (SelectedObjectIds.Any())
            {
                if (SessionState.Instance.Project == null)
                {
                    SelectedObjectIds.Clear();
                    return;
                }

                List<EmbossOperation> lOperation = SessionState.Instance.Project.OperationsUsingThisObjects(SelectedObjectIds);
                foreach (EmbossOperation operation in lOperation)
                {
                    foreach (Guid guid in SelectedObjectIds)
                    {
                        // Each matching id is removed from the operation's curve list and the
                        // operation is marked dirty. Example: ids {A, B} against CurvesID {A, C}
                        // removes A, leaving {C}.
                        if (operation.CurvesID.Contains(guid))
                        {
                            bool removed = operation.CurvesID.Remove(guid);
                            operation.NeedToBeCalculate = true;
                            operation.ReloadCurves();
                        }
                    }
                }

                // Set the loaded gumballs with the current operation in the current control
                foreach (object control in this.operationsPanel.Controls)
                {
                    if (control is OperationControl)
                    {
                        OperationControl opControl = control as OperationControl;
                        if (lOperation.Contains(opControl.Operation))
                        {
                            opControl.RefreshControl();
                            opControl.ResetGumballs();
                            opControl.RefreshProfileCurve();
                            // If the removal left the operation with no curves, this starts the
                            // curve-button blink; otherwise it stops it.
                            UpdateCurveBlink(opControl);
                        }
                    }
                }

                SelectedObjectIds.Clear();
                UpdateSecondaryAssist(false);
            }

        }

        /// <summary>
        /// Subscribes to Rhino events.
        /// </summary>
        private void SetEventHooks(bool subscribe)
        {
            // Passing true attaches each handler once and false detaches the same pairs. Removal
            // with a new delegate works because delegates to the same method on the same instance
            // compare equal.
            if (subscribe)
            {
                Rhino.RhinoDoc.DeleteRhinoObject += new EventHandler<Rhino.DocObjects.RhinoObjectEventArgs>(OnObjectAdded);
                Rhino.RhinoDoc.ReplaceRhinoObject += new EventHandler<Rhino.DocObjects.RhinoReplaceObjectEventArgs>(OnObjectReplaced);
                Rhino.RhinoDoc.AddRhinoObject += new EventHandler<Rhino.DocObjects.RhinoObjectEventArgs>(OnObjectDataChanged);
                Rhino.RhinoDoc.NewDocument += new EventHandler<Rhino.DocumentEventArgs>(OnDocumentChanged);
                Rhino.RhinoDoc.BeginSaveDocument += new EventHandler<Rhino.DocumentSaveEventArgs>(OnBeginSaveDocument);
                Rhino.RhinoDoc.EndOpenDocument += new EventHandler<Rhino.DocumentOpenEventArgs>(OnEndOpenDocument);
                Rhino.RhinoApp.Idle += new EventHandler(OnIdleRefreshOperations);
            }
            else
            {
                Rhino.RhinoDoc.DeleteRhinoObject -= new EventHandler<Rhino.DocObjects.RhinoObjectEventArgs>(OnObjectAdded);
                Rhino.RhinoDoc.ReplaceRhinoObject -= new EventHandler<Rhino.DocObjects.RhinoReplaceObjectEventArgs>(OnObjectReplaced);
                Rhino.RhinoDoc.AddRhinoObject -= new EventHandler<Rhino.DocObjects.RhinoObjectEventArgs>(OnObjectDataChanged);
                Rhino.RhinoDoc.NewDocument -= new EventHandler<Rhino.DocumentEventArgs>(OnDocumentChanged);
                Rhino.RhinoDoc.BeginSaveDocument -= new EventHandler<Rhino.DocumentSaveEventArgs>(OnBeginSaveDocument);
                Rhino.RhinoDoc.EndOpenDocument -= new EventHandler<Rhino.DocumentOpenEventArgs>(OnEndOpenDocument);
                Rhino.RhinoApp.Idle -= new EventHandler(OnIdleRefreshOperations);
            }
        }

        /// <summary>
        /// Blinks the add button while there is no operation, otherwise stops blinking.
        /// </summary>
        private void UpdatePrimaryAssist()
        {
            // All assist methods return early when the visual assistant setting is off, leaving
            // any running blink as it is.
            if (!RhinoEmboss.Kernel.Settings.VisualAssistant)
                return;

            // The count covers every control in the panel, so the add button blinks only while the
            // panel is empty.
            if (this.operationsPanel.Controls.Count == 0)
            {
                StartBlink(ref geometryWorker, buttonAdd);
            }
            else
            {
                StopWorker(ref geometryWorker);
            }
        }

        /// <summary>
        /// Blinks the recompute button while an operation needs to be calculated, otherwise stops blinking.
        /// </summary>
        private void UpdateSecondaryAssist(bool forceActivation = false)
        {
            if (!RhinoEmboss.Kernel.Settings.VisualAssistant)
                return;

            // The scan stops at the first OperationControl whose operation needs calculation; one
            // such operation is enough to blink the recompute button.
            bool needToBeCalculate = false;
            foreach (object control in this.operationsPanel.Controls)
            {
                if (control is OperationControl)
                {
                    OperationControl opControl = control as OperationControl;
                    if (opControl.Operation.NeedToBeCalculate)
                    {
                        needToBeCalculate = true;
                        break;
                    }
                }
            }

            // forceActivation starts the blink even when no operation is marked dirty.
            if (needToBeCalculate || forceActivation)
            {
                StartBlink(ref previewWorker, buttonRecompute);
            }
            else
            {
                StopWorker(ref previewWorker);
            }
        }

        /// <summary>
        /// Blinks the curve button of the OperationControl while its operation has no curves.
        /// </summary>
        private void UpdateCurveBlink(OperationControl aOpControl)
        {
            if (!RhinoEmboss.Kernel.Settings.VisualAssistant)
                return;

            if (aOpControl == null)
                return;

            bool noCurves;
            // A UnionHighestOperation keeps its inputs in SourceCurveIds, so it is checked there
            // instead of in CurvesID; a null list counts as empty.
            if (aOpControl.Operation is UnionHighestOperation)
            {
                UnionHighestOperation union = aOpControl.Operation as UnionHighestOperation;
                noCurves = union.SourceCurveIds == null || !union.SourceCurveIds.Any();
            }
            else
            {
                noCurves = aOpControl.Operation.CurvesID == null || !aOpControl.Operation.CurvesID.Any();
            }

            if (noCurves)
            {
                StartCurveBlink(aOpControl);
            }
            else
            {
                StopCurveBlink(aOpControl);
            }
        }

        /// <summary>
        /// Cancellation is only requested; the blink loop notices it at its next check, up to 500
        /// ms later, then resets the button. The worker object is kept for reuse.
        /// </summary>
        private void StopWorker(ref BackgroundWorker bgStandards)
        {
            if (bgStandards != null)
                if (bgStandards.IsBusy)
                    bgStandards.CancelAsync();
        }

        /// <summary>
        /// Nothing to stop when no curve blink has ever started or this control has no worker; a
        /// cancelled worker stays in the dictionary for the next start.
        /// </summary>
        private void StopCurveBlink(OperationControl aOpControl)
        {
            if (curveBlinkWorkers == null)
                return;

            if (curveBlinkWorkers.ContainsKey(aOpControl))
            {
                BackgroundWorker t = curveBlinkWorkers[aOpControl];
                if (t != null)
                    if (t.IsBusy)
                        t.CancelAsync();
            }
        }

        /// <summary>
        /// Blink the button.
        /// </summary>
        private void StartBlink(ref BackgroundWorker backgroundWorkerStandards, DevComponents.DotNetBar.ButtonX buttonStandards)
        {
            // The worker is created on first use with cancellation enabled and wired to
            // BlinkButtonWork, then reused through the ref field.
            if (backgroundWorkerStandards == null)
            {
                backgroundWorkerStandards = new BackgroundWorker();
                backgroundWorkerStandards.WorkerSupportsCancellation = true;
                backgroundWorkerStandards.DoWork += new DoWorkEventHandler(BlinkButtonWork);
            }

            // RunWorkerAsync throws if the worker is already running, so a busy worker is left
            // alone. This includes one whose cancellation is still pending, so the call does not
            // restart it.
            if (!backgroundWorkerStandards.IsBusy)
            {
                backgroundWorkerStandards.RunWorkerAsync(buttonStandards);
            }
        }

        /// <summary>
        /// Blink the curve button of the OperationControl.
        /// </summary>
        private void StartCurveBlink(OperationControl aOpControl)
        {
            // The dictionary is created on first use and holds one worker per OperationControl, so
            // each control's curve button blinks independently.
            if (curveBlinkWorkers == null)
            {
                curveBlinkWorkers = new Dictionary<OperationControl, BackgroundWorker>();
            }

            if (!curveBlinkWorkers.ContainsKey(aOpControl))
            {
                BackgroundWorker t = new BackgroundWorker();
                t.WorkerSupportsCancellation = true;
                t.DoWork += new DoWorkEventHandler(BlinkColorWork);

                curveBlinkWorkers.Add(aOpControl, t);
            }

            BackgroundWorker t2 = curveBlinkWorkers[aOpControl];
            if (!t2.IsBusy)
            {
                // The control's curve button is passed as the worker argument, so BlinkColorWork
                // knows which button to recolor.
                t2.RunWorkerAsync(aOpControl.buttonCurve);
            }
        }

        /// <summary>
        /// Runs on the worker thread and toggles Checked every 500 ms, one full on-off cycle per
        /// second, until cancellation is requested.
        /// </summary>
        private void BlinkButtonWork(object sender, DoWorkEventArgs args)
        {
            BackgroundWorker temp = sender as BackgroundWorker;
            DevComponents.DotNetBar.ButtonX bs = args.Argument as DevComponents.DotNetBar.ButtonX;

            // A wrong sender or argument type ends the work without touching any button.
            if (temp == null || bs == null)
                return;

            while (!temp.CancellationPending)
            {
                SetButtonChecked(bs, !bs.Checked);
                Thread.Sleep(500);
            }
            // After cancellation the button is always left unchecked, whatever state the last
            // toggle left it in.
            SetButtonChecked(bs, false);
        }

        /// <summary>
        /// Alternates the background between LightYellow and Transparent every 500 ms; any other
        /// starting color switches to LightYellow first.
        /// </summary>
        private void BlinkColorWork(object sender, DoWorkEventArgs args)
        {
            BackgroundWorker temp = sender as BackgroundWorker;
            System.Windows.Forms.Button bs = args.Argument as System.Windows.Forms.Button;

            if (temp == null || bs == null)
                return;

            while (!temp.CancellationPending)
            {
                SetButtonColor(bs, bs.BackColor == System.Drawing.Color.LightYellow ? System.Drawing.Color.Transparent : System.Drawing.Color.LightYellow);
                Thread.Sleep(500);
            }
            // After cancellation the background is always reset to Transparent.
            SetButtonColor(bs, System.Drawing.Color.Transparent);
        }

        private void SetButtonChecked(DevComponents.DotNetBar.ButtonX button, bool check)
        {
            // Called from the blink worker, this marshals to the UI thread with Invoke, which
            // waits for the update. On the UI thread the same method runs again, InvokeRequired is
            // false, and the property is set.
            if (this.InvokeRequired)
            {
                ButtonStateAction d = new ButtonStateAction(SetButtonChecked);
                this.Invoke(d, new object[] { button, check });
            }
            else
            {
                button.Checked = check;
            }
        }

        private void SetButtonColor(System.Windows.Forms.Button button, System.Drawing.Color color)
        {
            // Same marshalling as SetButtonChecked, using the ButtonColorAction delegate that
            // matches this method's signature.
            if (this.InvokeRequired)
            {
                ButtonColorAction d = new ButtonColorAction(SetButtonColor);
                this.Invoke(d, new object[] { button, color });
            }
            else
            {
                button.BackColor = color;
            }
        }

        #endregion
    }
}
