/*
 * Keeps a support-editing panel's list of support controls and its pending work flags in step with
 * changes to the Rhino document, and runs a command-line picker that creates direct supports along
 * curves. Add, replace and delete handlers only classify the object and set flags (isMeshPending,
 * isUpdating, isBusy) or queue ids in changedIds. RefreshSupports later reads those flags, starts
 * processing, and re-meshes queued supports. Clip planes, gems, pearls and cutters are filtered
 * out the same way in each handler. CreateSupports shares the supportItems and createdIds
 * collections with the delete handler, which undoes that bookkeeping when a support leaves the
 * document.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using DevComponents.DotNetBar;
using ExtensionLibrary;
using global::IXVANOR;
using Icons;
using RGLocalization;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Objects.Support;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Applies localized strings to the panel's group caption, the flip button and the tooltips
        /// of the action buttons, then sets the topic heading. It only sets text, so it can run
        /// again after a language change without side effects.
        /// </summary>
        private void InitializeTexts()
        {
            /* GROUP CONTROLS */
            mainGroupPanel.Text = Localize.sSupport;

            /* BUTTONITEMS */
            flipClipButtonItem.Text = Localize.sFlip_plane;

            /* BUTTON */
            var defaultToolTip = new System.Windows.Forms.ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
            // A single ToolTip instance serves every button: 5000 ms visible, 500 ms before first
            // show and between reshows, and it shows even when the form is inactive.
            defaultToolTip.SetToolTip(actionButton9, Localize.sOK);
            defaultToolTip.SetToolTip(actionButton7, Localize.sHelp);
            defaultToolTip.SetToolTip(actionButton8, Localize.sCancel);
            defaultToolTip.SetToolTip(actionButton10, Localize.sShowAnalyse);
            defaultToolTip.SetToolTip(actionButton1, Localize.sCreateBase);
            defaultToolTip.SetToolTip(autoSelectButton, Localize.sShowGumballs);
            defaultToolTip.SetToolTip(actionButton13, Localize.sClippingPlane);

            // These buttons choose the kind of support to create: automatic, direct, bent direct,
            // bridge, tree, vertical and base.
            defaultToolTip.SetToolTip(actionButton12, Localize.sAutomatic_Support);
            defaultToolTip.SetToolTip(actionButton2, Localize.sSupportDirect);
            defaultToolTip.SetToolTip(actionButton11, Localize.sDirectBend);
            defaultToolTip.SetToolTip(actionButton4, Localize.sSupportBridge);
            defaultToolTip.SetToolTip(actionButton3, Localize.sSupportTree);
            defaultToolTip.SetToolTip(actionButton5, Localize.sSupportVertical);
            defaultToolTip.SetToolTip(actionButton6, Localize.sSupportBase);

            /* TOPIC */
            SetTopic(Localize.sSupports);
        }
        
        /// <summary>
        /// Deferred handler that consumes the flags set by the document event handlers. Doing the
        /// work here rather than inside each event lets a burst of add, replace or delete events
        /// collapse into one processing pass.
        /// </summary>
        private void RefreshSupports(object sender, EventArgs e)
        {
            /* SUPPORTS */
            if (isMeshPending)
            {
                // A change to a non-support object asks for the target to be processed again; the
                // flag is cleared only after StartProcessing is called, so a new event during the
                // call sets it again for the next pass.
                StartProcessing();
                isMeshPending = false;
            }

            // A support being added, replaced or deleted asks for a background run, after which
            // the request is cleared.
            if (isUpdating || isMeshPending)
            {
                StartBackgroundRun();
                isUpdating = false;
            }

            // Replaced supports are rebuilt only once the panel reports isReady; until then their
            // ids stay queued in changedIds and are handled on a later call.
            if (isReady && changedIds.Any())
            {
                foreach (Guid idSupport in changedIds)
                {
                    // Linear search per queued id: the first control whose id matches gets a new
                    // mesh and is set up again, and the break stops at that first match. An id
                    // with no matching control is simply dropped when the queue is cleared.
                    foreach (SupportGumballBase supportControls in supportItems)
                    {
                        if (supportControls.GetId() == idSupport)
                        {
                            supportControls.MeshSupport();
                            supportControls.SetUp();
                            break;
                        }
                    }
                }

                // Clearing isBusy here ends the window opened by HandleObjectReplaced, in which
                // deletions are ignored and one add event is skipped.
                isBusy = false;

                // The queue is emptied only after every id has been handled, so each replaced
                // support is rebuilt once per pass.
                changedIds.Clear();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Add handler with a one-shot guard: while isBusy is set, the first add event only clears
        /// the flag and is otherwise ignored. Any later add is classified like HandleObjectAdded.
        /// </summary>
        private void HandleObjectAddedGuarded(object sender, RhinoObjectEventArgs e)
        {
            // isBusy is set by HandleObjectReplaced, so this skips one add event after a support
            // replacement.
            if (isBusy)
            {
                isBusy = false;
                return;
            }

            /* NOT A SUPPORT OBJECT */
            if (e.TheObject.ObjectType == ObjectType.ClipPlane)
                return;
            if (e.TheObject is GemObject)
                return;
            if (e.TheObject is PearlObject)
                return;
            if (e.TheObject is CutterObject)
                return;


            // Support objects trigger the support update path; any other object that passed the
            // filters triggers reprocessing of the target.
            if (e.TheObject is SupportObject)
            {
                isUpdating = true;
            }
            else
                isMeshPending = true;
        }

        /// <summary>
        /// Classifies a newly added object with no busy guard: clip planes, gems, pearls and
        /// cutters are ignored, supports set isUpdating and everything else sets isMeshPending.
        /// </summary>
        private void HandleObjectAdded(object sender, RhinoObjectEventArgs e)
        {/* NOT A SUPPORT OBJECT */

            if (e.TheObject.ObjectType == ObjectType.ClipPlane)
                return;
            if (e.TheObject is GemObject)
                return;
            if (e.TheObject is PearlObject)
                return;
            if (e.TheObject is CutterObject)
                return;

            if (e.TheObject is SupportObject)
            {
                isUpdating = true;
            }
            else
                isMeshPending = true;
        }

        /// <summary>
        /// A replacement is classified by the old object. Replacing a support queues its id for
        /// RefreshSupports and opens the busy window; replacing any other non-filtered object only
        /// asks for reprocessing.
        /// </summary>
        private void HandleObjectReplaced(object sender, RhinoReplaceObjectEventArgs e)
        {
            if (e.OldRhinoObject is SupportObject)
            {
                isUpdating = true;
                // Setting isBusy makes HandleObjectDeleted ignore events and
                // HandleObjectAddedGuarded skip one add until RefreshSupports clears it.
                isBusy = true;
                changedIds.Add(e.ObjectId);
            }
            else
            {
                // Filtering happens only in this branch; a support is never filtered out because
                // the branch above handles it first.
                if (e.OldRhinoObject.ObjectType == ObjectType.ClipPlane)
                    return;
                if (e.OldRhinoObject is GemObject)
                    return;
                if (e.OldRhinoObject is PearlObject)
                    return;
                if (e.OldRhinoObject is CutterObject)
                    return;

                isMeshPending = true;
            }
        }

        /// <summary>
        /// Keeps supportItems and createdIds in step when a support leaves the document, and flags
        /// reprocessing for other deleted objects. Nothing is done while a support replacement is
        /// still being handled.
        /// </summary>
        private void HandleObjectDeleted(object sender, RhinoObjectEventArgs e)
        {
            if (isBusy)
                return;

            if (e.TheObject is SupportObject)
            {
                // SupportGumballBase.ReplacingObject is a static flag, so a gumball control that
                // is replacing its own support keeps its entry instead of being torn down by the
                // delete half of the replace.
                if (!SupportGumballBase.ReplacingObject)
                {
                    // FindIndex returns -1 when no control tracks this id, for example a support
                    // created while autoSelectButton was off, so only the flags below are touched.
                    var i = supportItems.FindIndex(test => test.GetId() == e.ObjectId);

                    if (i >= 0)
                    {
                        // The id is taken from the control before it is disposed, then the control
                        // is unsubscribed from both events that CreateSupports attached and
                        // removed from the list, leaving no handler pointing at a control that is
                        // gone.
                        createdIds.Remove(supportItems[i].GetId());
                        supportItems[i].Dispose();
                        supportItems[i].GumballCloseEvent -= OnApplyButtonChecked;
                        supportItems[i].GumballChangedEvent -= OnSupportChanged;
                        supportItems.RemoveAt(i);
                    }
                }

                // Set whether or not a control was removed, so the next RefreshSupports call
                // starts a background run.
                isUpdating = true;
            }
            else
            {
                /* NOT A SUPPORT OBJECT */
                if (e.TheObject.ObjectType == ObjectType.ClipPlane)
                    return;
                if (e.TheObject is GemObject)
                    return;
                if (e.TheObject is PearlObject)
                    return;
                if (e.TheObject is CutterObject)
                    return;

                isMeshPending = true;
            }
        }

        /// <summary>
        /// Interactive command loop for placing direct supports on targetMesh. Each pass rebuilds
        /// the command-line options, reads one input, and either saves a changed setting,
        /// continues, or ends on cancel or after the curve option. Returns null when there is no
        /// target, when the curve path is abandoned, or when a gumball control cannot be created.
        /// Otherwise it returns the ids of supports that got a gumball control.
        /// </summary>
        private List<Guid> CreateSupports()
        {
            // Without a target mesh there is nothing to constrain picking to, so no picker is
            // created.
            if (targetMesh == null)
                return null;

            var ids = new List<Guid>();

            // The picker is stored in the pointPicker field, and its DynamicDraw, MouseMove and
            // MouseDown handlers are attached below.
            using (pointPicker = new GetPoint())
            {
                pointPicker.SetCommandPrompt(Localize.sSelect_points);
                // Each option wrapper is seeded from the current field value, so a setting changed
                // in an earlier pass is shown as the new default.
                var top = new OptionDouble(length);
                var optionBottom = new OptionDouble(bottom);
                var optionStraight = new OptionToggle(roundedEnds, Localize.sStraight, Localize.sRounded);
                var optionArrow = new OptionToggle(arrowMode, Localize.sRounded, Localize.sArrow);
                var optionThickness = new OptionDouble(cachedSpacing);
                var optionProngNumbers = new OptionInteger(segmentCount);

                // Constrain keeps picked points on the target mesh surface.
                if (targetMesh != null && targetMesh.IsValid) pointPicker.Constrain(targetMesh, false);

                pointPicker.DynamicDraw += OnDynamicDraw;
                pointPicker.MouseMove += OnDirectMouseMove;
                pointPicker.MouseDown += CommitSupport;
                RhinoApp.ReleaseMouseCapture();
                // The loop ends only through a break or a return; a plain point result runs
                // another pass.
                while (true)
                {
                    // Options are cleared and added again on every pass because the set depends on
                    // arrowMode: straight/rounded ends when it is off, thickness and prong count
                    // when it is on.
                    pointPicker.ClearCommandOptions();
                    var index1 = pointPicker.AddOption(Localize.sCurve);
                    var index2 = pointPicker.AddOptionDouble(Localize.sTop, ref top);
                    var index3 = pointPicker.AddOptionDouble(Localize.sBottom, ref optionBottom);
                    var index4 = pointPicker.AddOptionToggle(Localize.sSupport, ref optionArrow);
                    // Option indexes from Rhino start at 1, so an index left at 0 matches no
                    // option added in this pass.
                    var optionToggleStraightIndex = 0;
                    var index5 = 0;
                    var index6 = 0;

                    if (!arrowMode)
                        optionToggleStraightIndex = pointPicker.AddOptionToggle(Localize.sEnds, ref optionStraight);
                    else
                    {
                        index5 = pointPicker.AddOptionDouble(Localize.sThickness, ref optionThickness);
                        index6 = pointPicker.AddOptionInteger(Localize.sProngs, ref optionProngNumbers);
                    }
                    // Undo is offered as an option, but selecting it leads to the empty branch
                    // below and simply runs the next pass.
                    var before = pointPicker.AddOption(Localize.sUndo);

                    // Passing true asks Get to return the point on mouse up.
                    var result = pointPicker.Get(true);

                    if (result == GetResult.Option)
                    {
                        var index7 = pointPicker.Option().Index;

                        // The nested branches compare the chosen index with each option's index in
                        // turn; only one can match.
                        if (index7 == before)
                        {
                        }
                        else
                        {
                            if (index7 == index2)
                            {
                                // Each changed value is copied to its field right away and saved
                                // to the current-user registry. Numbers are written with the
                                // invariant culture so they read back the same under any regional
                                // format.
                                length = top.CurrentValue;
                                global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sEndsHeights, length.ToString(CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                if (index7 == index3)
                                {
                                    bottom = optionBottom.CurrentValue;
                                    global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sInitialElevationPosition, bottom.ToString(CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    if (index7 == optionToggleStraightIndex)
                                    {
                                        roundedEnds = optionStraight.CurrentValue;
                                        global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sSupportEndsArround, roundedEnds.ToString());
                                    }
                                    else
                                    {
                                        if (index7 == index4)
                                        {
                                            arrowMode = optionArrow.CurrentValue;
                                            // Changing this toggle changes the options added on
                                            // the next pass, which is why the loop rebuilds them.
                                            global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sUseClippingPlane, arrowMode.ToString());
                                        }
                                        else
                                        {
                                            if (index7 == index5)
                                            {
                                                cachedSpacing = optionThickness.CurrentValue;
                                                global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sSupportThickness, cachedSpacing.ToString(CultureInfo.InvariantCulture));
                                            }
                                            else
                                            {
                                                if (index7 == index6)
                                                {
                                                    segmentCount = optionProngNumbers.CurrentValue;
                                                    global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sProngsNumber, segmentCount.ToString(CultureInfo.InvariantCulture));
                                                }
                                                else if (index7 == index1)
                                                {
                                                    // Curve option: the user picks curves, then a count,
                                                    // and supports are created at points along each
                                                    // curve. Selecting no curves ends the whole call
                                                    // with null.
                                                    ObjRef[] objRefArray;
                                                    Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_curves, true, ObjectType.Curve, out objRefArray);
                                                    if (objRefArray == null || !objRefArray.Any())
                                                        return null;

                                                    /* DIVIDE CURVE */
                                                    var intDivideCurveBy = 1;
                                                    // The last-used count is read back from the
                                                    // registry. Stored text that fails to parse becomes
                                                    // 2; a missing or empty value keeps the default of
                                                    // 1.
                                                    var string_intDivideCurveBy = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sDivideCurveBy);

                                                    if (!string.IsNullOrEmpty(string_intDivideCurveBy))
                                                        if (!int.TryParse(string_intDivideCurveBy, out intDivideCurveBy))
                                                            intDivideCurveBy = 2;

                                                    // The point picker is disposed before asking for a
                                                    // number, so after this branch the loop cannot
                                                    // continue and must break.
                                                    pointPicker.Dispose();

                                                    // GetInteger offers the remembered count as its
                                                    // default, so pressing Enter reuses it.
                                                    var getInt = new GetInteger();
                                                    getInt.SetCommandPrompt(Localize.sNumber_of_elements);
                                                    getInt.SetDefaultInteger(intDivideCurveBy);

                                                    var resultCurvesnumb = getInt.Get();

                                                    // Any result other than a number, such as a cancel,
                                                    // creates nothing and falls through to the break.
                                                    if (resultCurvesnumb == GetResult.Number)
                                                    {
                                                        intDivideCurveBy = getInt.Number();

                                                        // A count below 1 ends the call with null before
                                                        // anything is saved or added.
                                                        if (intDivideCurveBy < 1)
                                                            return null;

                                                        global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, Localize.sDivideCurveBy, intDivideCurveBy.ToString(CultureInfo.InvariantCulture));

                                                        // One undo record groups every support created from
                                                        // all selected curves, so a single undo removes them
                                                        // together.
                                                        var idUndoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(String.Format("{0} {1} {2}", Localize.sCreate, Localize.sSupport, Localize.sDirect));

                                                        foreach (var objectSelectedRef in objRefArray)
                                                        {
                                                            // Entries that are null or not curves are skipped
                                                            // and the remaining curves are still processed.
                                                            if (objectSelectedRef == null ||
                                                                objectSelectedRef.Object().ObjectType != ObjectType.Curve)
                                                            {
                                                                continue;
                                                            }

                                                            var curve = objectSelectedRef.Curve();
                                                            double[] parameters;

                                                            // Closed and open curves are divided differently so
                                                            // that a closed curve does not get two supports at
                                                            // its seam.
                                                            if (curve.IsClosed)
                                                            {
                                                                // For a closed curve the ends are left out of the
                                                                // division, and one support is added separately at
                                                                // the start of the domain.
                                                                parameters = curve.DivideByCount(intDivideCurveBy, false);
                                                                var start = curve.PointAt(curve.Domain.Min);
                                                                // The support stands on its footprint at Z = 0 and
                                                                // takes its height from the point's Z. This seam
                                                                // support always uses the rounded or straight ends
                                                                // setting, whatever arrowMode is.
                                                                var support = new DirectSupportObject(new Point3d(start.X, start.Y, 0.0), start.Z, bottom, length, roundedEnds);

                                                                if (support == null)
                                                                {
                                                                    continue;
                                                                }

                                                                // A support whose mesh cannot be computed is skipped
                                                                // and never added to the document.
                                                                var pSupportMesh = support.ComputeMesh(false, true);

                                                                if (pSupportMesh == null)
                                                                {
                                                                    continue;
                                                                }

                                                                // The support is added together with its computed
                                                                // mesh, and its id is recorded in createdIds, which
                                                                // HandleObjectDeleted cleans up.
                                                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(support, pSupportMesh);

                                                                var isAdded = createdIds.Add(support.Id);

                                                                // Only when autoSelectButton is checked does a
                                                                // support get a gumball control and appear in the
                                                                // returned ids.
                                                                if (autoSelectButton.Checked &&
                                                                     supportItems != null)
                                                                {
                                                                    ids.Add(support.Id);

                                                                    // If no control can be built, the undo record is
                                                                    // closed and the call returns null; supports already
                                                                    // added stay in the document.
                                                                    var control = SupportGumballBase.CreateFromDirectSupport(support);

                                                                    if (control == null)
                                                                    {
                                                                        RhinoDoc.ActiveDoc.EndUndoRecord(idUndoRecord);
                                                                        return null;
                                                                    }

                                                                    // The gumball is placed on the new support, and its
                                                                    // change and close events are wired to the handlers
                                                                    // that HandleObjectDeleted later detaches.
                                                                    control.MoveGumballToSupport(true);
                                                                    control.GumballChangedEvent += OnSupportChanged;
                                                                    control.GumballCloseEvent += OnApplyButtonChecked;
                                                                    supportItems.Add(control);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // An open curve needs at least two points, one at
                                                                // each end; a count of 1 skips it.
                                                                if (intDivideCurveBy < 2)
                                                                {
                                                                    continue;
                                                                }

                                                                // Dividing into count minus one segments with both
                                                                // ends included gives exactly count points. For
                                                                // example, a count of 5 gives 4 segments and 5
                                                                // supports from start to end.
                                                                parameters = curve.DivideByCount((intDivideCurveBy - 1), true);
                                                            }

                                                            // A failed or empty division closes the undo record
                                                            // and returns null, so later curves in the selection
                                                            // are not processed.
                                                            if (parameters == null || !parameters.Any())
                                                            {
                                                                RhinoDoc.ActiveDoc.EndUndoRecord(idUndoRecord);
                                                                return null;
                                                            }

                                                            // One support is created at each division parameter;
                                                            // for closed curves these come in addition to the
                                                            // seam support above.
                                                            foreach (var curveParameter in parameters)
                                                            {
                                                                var v = curve.PointAt(curveParameter);
                                                                DirectSupportObject support;

                                                                // In arrow mode the support is built with
                                                                // cachedSpacing and segmentCount; otherwise it uses
                                                                // the roundedEnds setting.
                                                                if (arrowMode)
                                                                    support = new DirectSupportObject(new Point3d(v.X, v.Y, 0.0), v.Z, bottom, length, cachedSpacing, segmentCount);
                                                                else
                                                                    support = new DirectSupportObject(new Point3d(v.X, v.Y, 0.0), v.Z, bottom, length, roundedEnds);

                                                                var pSupportMesh = support.ComputeMesh(false, true);

                                                                // Meshing and registration follow the same steps as
                                                                // the seam support, except that a null mesh skips
                                                                // only this point.
                                                                if (pSupportMesh != null)
                                                                {
                                                                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(support, pSupportMesh);

                                                                    var isAdded = createdIds.Add(support.Id);

                                                                    // Control creation follows the same rules as for the
                                                                    // seam support, including returning null when a
                                                                    // control cannot be built.
                                                                    if (autoSelectButton.Checked &&
                                                                        supportItems != null)
                                                                    {
                                                                        ids.Add(support.Id);

                                                                        var control = SupportGumballBase.CreateFromDirectSupport(support);

                                                                        if (control == null)
                                                                        {
                                                                            RhinoDoc.ActiveDoc.EndUndoRecord(idUndoRecord);
                                                                            return null;
                                                                        }

                                                                        control.MoveGumballToSupport(true);
                                                                        control.GumballChangedEvent += OnSupportChanged;
                                                                        control.GumballCloseEvent += OnApplyButtonChecked;
                                                                        supportItems.Add(control);
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // Reached only after every curve was processed
                                                        // without an early return.
                                                        RhinoDoc.ActiveDoc.EndUndoRecord(idUndoRecord);
                                                    }

                                                    // The point picker was disposed above, so the loop ends here.
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Cancel, Nothing and NoResult end the loop; any other result, such as a
                        // picked point, starts another pass.
                        if (result != GetResult.Cancel && result != GetResult.Nothing && result != GetResult.NoResult)
                            continue;
                        break;
                    }
                }

                // A single redraw after the loop shows every support added during the command.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // ids holds only supports created from curves while autoSelectButton was checked; it
            // is empty, not null, when none were.
            return ids;
        }
    }
}
