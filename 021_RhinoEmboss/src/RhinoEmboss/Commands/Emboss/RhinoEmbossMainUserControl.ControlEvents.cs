/*
 * Event handlers for the emboss panel's list of operation controls. They switch mouse operations
 * on and off, flag operations for recalculation, reorder operations by dragging, enable, delete,
 * duplicate and prune operations, and sync highlights and gumballs. Dragging shares the fields
 * isHandCursor, dragFromIndex, dropLineY and closestIndex. The order is: mouse enter sets the hand
 * cursor, mouse move records where the drag started and where the drop line goes, paint draws that
 * line, and mouse up moves the control and swaps the project operations. Most handlers end by
 * refreshing the panel, redrawing the Rhino views or updating the assist display so the UI matches
 * the project state.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Render;
using Rhino.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.UI.Controls;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class RhinoEmbossMainUserControl : RhinoEmbossUserControl
    {
        #region control events methods

        /// <summary>
        /// Gumball active mouse management
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleMouseToggle(object sender, System.EventArgs e)
        {
            // Any exception thrown here is written to the Rhino command line instead of leaving
            // the event handler.
            try
            {
                var control = sender as OperationControl;
                if (control == null)
                {
                    return;
                }
                // The on/off state is kept as a boxed bool in the button's Tag; if Tag holds
                // anything else the cast throws and the catch below reports it.
                var isActive = (bool)control.buttonOnOff.Tag;
                if (currentOperation == null)
                {
                    return;
                }
                var mouseOperation = control.Operation as EmbossOperationMouse;
                if (mouseOperation == null)
                {
                    return;
                }
                // While the mouse operation is active, the editing buttons on its own control are
                // hidden or disabled, and the undo button is the only one added.
                control.radialMenu1.Enabled = !isActive;
                control.buttonDuplicate.Visible = !isActive;
                control.buttonDelete.Visible = !isActive;
                control.labelNumOperation.Enabled = !isActive;
                control.buttonVisible.Visible = !isActive;
                control.buttonShowGumballs.Visible = !isActive;
                control.buttonCurve.Enabled = !isActive;
                control.buttonXUndo.Visible = isActive;

                // Only one mouse operation may be on at a time, so every other mouse-operation
                // control is set back to the off image with Tag false; their Enabled state is
                // handled by the loops below.
                foreach (var opControl in operationsPanel.Controls)
                {
                    var item = opControl as OperationControl;
                    if (item != null && item.Operation is EmbossOperationMouse)
                    {
                        if (item.Operation == mouseOperation)
                        {
                            continue;
                        }
                        item.buttonOnOff.BackgroundImage = ImageResources2.off;
                        item.buttonOnOff.Tag = false; //Off value
                    }
                }
                // Activating hands the mouse operation to currentOperation, disables the global
                // controls and disables every other operation control so nothing else can be
                // edited meanwhile.
                if (isActive)
                {
                    currentOperation.Enabled = true;
                    currentOperation.Operation = mouseOperation;
                    SetControlsEnabled(false, false, false);

                    //Disable other operation
                    foreach (var opControl in operationsPanel.Controls)
                    {
                        var item = opControl as OperationControl;
                        if (item != null)
                        {
                            if (item == sender)
                            {
                                continue;
                            }
                            item.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Deactivating reverses the activation step: global controls and the other
                    // operation controls are enabled again, and the sender's undo button is
                    // disabled.
                    SetControlsEnabled(true, true, true);
                    // Enable all operation
                    foreach (var opControl in operationsPanel.Controls)
                    {
                        var item = opControl as OperationControl;
                        if (item != null)
                        {
                            if (item == sender)
                            {
                                item.buttonXUndo.Enabled = false;
                                continue;
                            }
                            item.Enabled = true;
                        }
                    }
                    // currentOperation is disabled but still refers to the mouse operation, and
                    // the cleanup below uses that reference to find the layers it produced.
                    currentOperation.Enabled = false;

                    // Delete objects generated by operation. 
                    if (ProjectLayers != null && ProjectLayers.Any())
                    {
                        // Using temp list because a list can't be modify when it is reading in foreach
                        var tempList = new List<EmbossWorkspace>();
                        // Matching layers are collected first and removed in a second loop,
                        // because ProjectLayers cannot change while it is being enumerated.
                        foreach (var mouseObject in ProjectLayers)
                        {
                            if (mouseObject.Operation == currentOperation.Operation)
                            {
                                tempList.Add(mouseObject);
                            }
                        }
                        foreach (var mouseObject in tempList)
                        {
                            // Each layer is disposed before it leaves the list, so its resources
                            // are freed even though the list no longer holds it.
                            mouseObject.Dispose();
                            var isRemove = ProjectLayers.Remove(mouseObject);
                        }
                    }

                    // The redraw makes the removed layers disappear from the viewports.
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
            catch (Exception ex)
            {
                RhinoApp.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Generic event to call to update current operation
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void RecalculateFromOperation(object sender, System.EventArgs e)
        {
            // Here the sender is the operation itself, not its control.
            var control = sender as EmbossOperation;
            if (control != null)
            {
                //Force calculation because of reordering issue on beginning
                var position = control.Position;
                // Position is used as an index into Operations, and every operation from it to the
                // end is flagged. For example, with 5 operations and Position 2, indices 2, 3 and
                // 4 are recalculated.
                for (var i = position; i < SessionState.Instance.Project.Operations.Count; i++)
                {
                    SessionState.Instance.Project.Operations[i].NeedToBeCalculate = true;
                }
            }
            // The refresh and assist update also run when the sender is not an EmbossOperation.
            RefreshAllOperations();
            UpdateSecondaryAssist(false);
        }

        /// <summary>
        /// Mouse move event on the operation list panel.
        /// Stop refreshing when not needed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelMouseMove(object sender, System.EventArgs e)
        {
            // Cursor.Position is in screen coordinates; converting it to panel client coordinates
            // lets its Y be compared with control locations.
            var mousePos = Cursor.Position;
            var clientMousePos = operationsPanel.PointToClient(mousePos);

            if (isHandCursor)
            {
                // -1 means no drag is in progress, so the start index is captured only on the
                // first move of a drag.
                if (dragFromIndex == -1)
                {
                    dragFromIndex = FindControlIndexAt(clientMousePos.Y);
                }

                var position = FindNearestPosition(clientMousePos.Y);
                // The panel is repainted only when the drop line actually moves, not on every
                // mouse move.
                var needRefresh = (dropLineY != position);
                dropLineY = position;

                if (needRefresh)
                {
                    operationsPanel.Refresh(); // Refresh op lines
                }
            }
            else
            {
                // Outside a drag, a visible drop line is cleared once and later moves cause no
                // repaint.
                var needRefresh = dropLineY != -1;
                // We are not swaping so we delete the selected line, remove it from the display
                dropLineY = -1;
                if (needRefresh)
                {
                    operationsPanel.Refresh();
                }
            }
        }

        /// <summary>
        /// When mouse button is released over the operation list panel.
        /// Stop swapping and refreshing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelMouseUp(object sender, System.EventArgs e)
        {
            isHandCursor = false;

            // A move happens only if a start index was recorded. The panel controls move first and
            // then the project list is swapped with the same pair of indices, so both stay in the
            // same order.
            if (dragFromIndex > -1)
            {
                MoveOperation(dragFromIndex, closestIndex);
                SessionState.Instance.Project.SwapOperation(dragFromIndex, closestIndex);
                dropLineY = -1; // We are not swaping so we delete the selected line, remove it from the display
                operationsPanel.Refresh();
            }
            // Resetting to -1 lets the next hand-cursor move start a new drag.
            dragFromIndex = -1;
        }

        /// <summary>
        /// When mouse has entered the panel, swapping is allowed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelMouseEnter(object sender, System.EventArgs e)
        {
            // This flag is what lets OnPanelMouseMove track a drag, and it stays set until the
            // button is released.
            isHandCursor = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// On/off the visibility of the operation. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleOperationEnable(object sender, System.EventArgs e)
        {
            if (SessionState.Instance.Project == null)
            {
                return;
            }
            var operation = sender as EmbossOperation;
            if (operation != null)
            {
                // Height-based and carbon-brush operations can only be toggled once a place image
                // bitmap exists; otherwise the click is ignored and nothing is refreshed.
                if ((operation is EmbossOperationByHeight) || (operation is EmbossOperationCarbonBrush))
                {
                    if (SessionState.Instance.Project.PlaceImageBitmap == null)
                    {
                        return;
                    }
                }
                operation.Enable = !operation.Enable;
            }
            // Refreshing runs even when the sender is not an EmbossOperation.
            RefreshAllOperations();
        }

        /// <summary>
        /// Delete operation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteOperation(object sender, System.EventArgs e)
        {
            if (SessionState.Instance.Project == null)
            {
                return;
            }
            var operation = sender as EmbossOperation;
            if (operation == null)
            {
                return;
            }
            // oldPos counts the operations after the deleted one, which is how many controls must
            // shift up. For example, 5 operations and Position 1 give 5 - 1 - 1 = 3, for positions
            // 2, 3 and 4.
            var oldPos = SessionState.Instance.Project.Operations.Count - operation.Position - 1;
            OperationControl controlToDelete = null;
            var controlToUp = new List<OperationControl>();
            // currentNumUp is the next position to collect, starting just below the deleted
            // operation.
            var currentNumUp = operation.Position + 1;

            int x = 0;
            // A stamp operation's parent objects are deleted from the active Rhino document,
            // iterating over a copy of its ParentIds list.
            if (operation is StampOperation)
            {
                // Must delete object
                var sliceOp = new List<System.Guid>(((StampOperation) operation).ParentIds);
                foreach (var id in sliceOp)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(id, true);
                }
            }
            // Obtain the operation to delete and the ops to decrement (Position -1)
            foreach (var opControl in operationsPanel.Controls)
            {
                var item = opControl as OperationControl;
                if (item == null) continue;
                if (item.Operation.Position == operation.Position)
                {
                    controlToDelete = item; //stock the op
                    continue;
                }
            }

            // Panel controls are not assumed to be in position order, so repeated passes collect
            // them in ascending position. x caps the passes at Count + 1 so the loop ends even if
            // a position is never found.
            while (controlToUp.Count < oldPos && x <= SessionState.Instance.Project.Operations.Count)
            {
                foreach (var opControl in operationsPanel.Controls)
                {
                    var item = opControl as OperationControl;
                    if (item == null) continue;
                    if (item.Operation.Position == currentNumUp)
                    {
                        controlToUp.Add(item); //stock the lower op
                        currentNumUp++;
                    }
                }

                x++;
            }
            // Calculate the displacement to add to location the operation located below
            var add = operationsPanel.Controls[0].Size.Height;
            foreach (var opControl in controlToUp)
            {
                // Each lower control is renumbered to close the gap, flagged for recalculation and
                // shown with a red number.
                opControl.Operation.Position -= 1; // Remove one position to the corresponded operation
                opControl.Location = new Point(opControl.Location.X, opControl.Location.Y - add - 2);
                opControl.Operation.NeedToBeCalculate = true;
                opControl.labelNumOperation.ForeColor = Color.Red; // To see the changement easily
                opControl.labelNumOperation.Text = opControl.Operation.Position.ToString(CultureInfo.InvariantCulture);
            }
            // Delete operation chosen
            if (controlToDelete != null)
            {
                operationsPanel.Controls.Remove(controlToDelete);
            }
            // The operation leaves the project list only after the remaining positions have been
            // renumbered.
            SessionState.Instance.Project.Operations.Remove(operation);

            OnResize();
            SessionState.Instance.Project.NeedToSave = true;
            // With operations left, the secondary assist is shown; with an empty list, the primary
            // one is shown.
            if (SessionState.Instance.Project.Operations.Any())
            {
                UpdateSecondaryAssist(true);
            }
            else
            {
                UpdatePrimaryAssist();
            }
            // Delete control from the table of store control
            if (controlToDelete != null && curveBlinkWorkers != null &&
                curveBlinkWorkers.ContainsKey(controlToDelete))
            {
                curveBlinkWorkers.Remove(controlToDelete);
            }

            MoveOperation(0, 0);
            operationsPanel.Refresh();
        }

        /// <summary>
        /// The refresh button only hides every settings panel.
        /// </summary>
        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            HideAllSettings();
        }

        /// <summary>
        /// Remove from the operation the curves that no longer exist or do not suit it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveMissingCurves(object sender, System.EventArgs e)
        {
            var control = sender as OperationControl;
            if (control == null)
            {
                return;
            }
            var operation = control.Operation;

            // Rule telling if an existing curve is not valid for the operation
            Func<Curve, bool> isRejected = null;
            if (operation is EmbossOperationByProfile)
            {
                // A profile operation accepts any curve, but ids whose object is gone are still
                // removed.
                isRejected = curve => false;
            }
            else if (operation is EmbossOperationExtrude)
            {
                // Extrude and height-field operations need closed curves, while revolve-outline
                // needs open ones.
                isRejected = curve => !curve.IsClosed;
            }
            else if (operation is RevolveOutlineOperation)
            {
                isRejected = curve => curve.IsClosed;
            }
            else if (operation is EmbossOperationHeightField)
            {
                isRejected = curve => !curve.IsClosed;
            }
            else if (operation is UnionHighestOperation)
            {
                // A union-highest operation has its curve list cleared entirely.
                operation.CurvesID = new List<Guid>();
            }

            if (isRejected != null)
            {
                if (operation.CurvesID == null)
                {
                    return;
                }
                var idsToRemove = new List<Guid>();
                foreach (var id in operation.CurvesID)
                {
                    // Ids with no object in the active document, or an object with no geometry,
                    // are dropped; geometry that is not a curve is kept.
                    var rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (rhinoObject == null || rhinoObject.Geometry == null)
                    {
                        idsToRemove.Add(id);
                        continue;
                    }
                    var curve = rhinoObject.Geometry as Curve;
                    if (curve != null && isRejected(curve))
                    {
                        idsToRemove.Add(id);
                    }
                }
                if (idsToRemove.Any())
                {
                    // A new list is built and assigned instead of editing CurvesID in place.
                    var remainingIds = new List<Guid>(operation.CurvesID);
                    foreach (var id in idsToRemove)
                    {
                        remainingIds.Remove(id);
                    }
                    operation.CurvesID = remainingIds;
                }
            }

            // The operation is written back into the project list at its position, but only when
            // that index is in range.
            var position = control.Operation.Position;
            if (position < SessionState.Instance.Project.Operations.Count)
            {
                SessionState.Instance.Project.Operations[position] = control.Operation;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            UpdateSecondaryAssist(false);
        }

        /// <summary>
        /// Select the control which displays the operation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectOperationControl(object sender, System.EventArgs e)
        {
            // The control whose operation has the same position is found, and only the first match
            // is enabled.
            var operation = sender as EmbossOperation;
            if (operation != null)
            {
                var position = operation.Position;
                foreach (var opControl in operationsPanel.Controls)
                {
                    var item = opControl as OperationControl;
                    if (item != null && item.Operation.Position == position)
                    {
                        item.EnableOperationInControl(true, true);
                        break;
                    }
                }
            }
            UpdateSecondaryAssist(false);
        }

        private void OnOperationControlActivated(object sender, System.EventArgs e)
        {
            // The bounds flag is set before the redraw so the redraw includes the bounds.
            drawBoundsEnabled = true;
            var control = sender as OperationControl;
            if (control == null)
            {
                return;
            }
            control.EnableOperationInControl(true, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
            UpdateCurveBlink(control);
            UpdateSecondaryAssist(false);
        }

        private void OnOperationControlDeactivated(object sender, System.EventArgs e)
        {
            // Clearing the flag and redrawing removes the bounds from the viewports.
            drawBoundsEnabled = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void DuplicateOperation(object sender, System.EventArgs e)
        {
            // Settings panels are hidden before the null checks, so even an ignored click closes
            // them.
            HideAllSettings();
            var control = sender as OperationControl;

            if (SessionState.Instance.Project == null)
            {
                return;
            }
            if (control == null || control.Operation == null)
            {
                return;
            }

            // The copy is added to the project before its control is created, then the panel is
            // resized to fit the new control.
            var operation = control.Operation.Duplicate();

            SessionState.Instance.Project.AddOperation(operation);
            AddOperationControl(operation);
            OnResize();
            UpdateSecondaryAssist(false);
        }

        /// <summary>
        /// Make a mouse operation visible
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowMouseOperation(object sender, System.EventArgs e)
        {
            var control = sender as OperationControl;
            if (control != null)
            {
                // mouse is null when the operation is not a mouse operation, and it is passed to
                // UndoMouseOperation unchanged.
                var mouse = control.Operation as EmbossOperationMouse;
                UndoMouseOperation(mouse);
            }
        }

        /// <summary>
        /// Copies the sender's ShowGumballs setting to every control that differs; the sender
        /// itself already matches and is skipped.
        /// </summary>
        private void SyncGumballs(object sender, EventArgs e)
        {
            var control = sender as OperationControl;
            if (control == null)
            {
                return;
            }

            foreach (var opControl in operationsPanel.Controls)
            {
                var item = opControl as OperationControl;
                if (item != null)
                {
                    if (item.Operation.ShowGumballs != control.Operation.ShowGumballs)
                    {
                        item.SetGumballsVisible(control.Operation.ShowGumballs);
                    }
                }
            }
        }

        private void OnReloadRequested(object sender, System.EventArgs e)
        {
            SelectPlaceImage();
        }

        /// <summary>
        /// Every control except the sender loses its highlight, and then the views are redrawn.
        /// </summary>
        private void DisableHighlightExcept(object sender, EventArgs e)
        {
            foreach (var opControl in operationsPanel.Controls)
            {
                var item = opControl as OperationControl;
                if (item != null)
                {
                    if (item == sender)
                        continue;
                    item.DisableHighLight();
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Like DisableHighlightExcept, but without sparing the sender.
        /// </summary>
        private void DisableAllHighlights(object sender, EventArgs e)
        {
            foreach (var opControl in operationsPanel.Controls)
            {
                var item = opControl as OperationControl;
                if (item != null)
                {
                    item.DisableHighLight();
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        /// <summary>
        /// Draw the Red Line when operation is selected in moving action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            // A dropLineY of -1 means no drop line; otherwise a 4-pixel red line is drawn across
            // the panel's full width at that Y.
            if (dropLineY > -1)
            {
                e.Graphics.DrawLine(new Pen(Color.Red, 4), 0, dropLineY, operationsPanel.Width, dropLineY);
            }
        }
    }
}
