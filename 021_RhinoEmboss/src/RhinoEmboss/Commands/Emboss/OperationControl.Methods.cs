/*
 * Lets the user edit one emboss operation from its row control and keeps the viewport in step.
 * Dragged gumballs write height, offset, angle or outline straight into the current operation and
 * set NeedToBeCalculate so it is rebuilt later. Settings-dialog changes can start a modal
 * background calculation that decides whether the offset gumball stays usable. Mouse and highlight
 * handlers pass pointer events to outside listeners and redraw the Rhino views. Dispose and
 * DisablePipeline remove every handler that EnablePipeline and the gumball setup attach, so the
 * control stops drawing previews after it is gone.
 */
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoEmboss.Kernel.Gumballs;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Linq;
using System.Windows.Forms;
using Resources;
using LocalizationGlobal.Localization;


namespace RhinoEmboss.Commands.Emboss
{

   /// <summary>Allow the user to change the Operation parameters and settings.</summary>
   public partial class OperationControl : UserControl, IDisposable
   {

      #region Methods

      /// <summary>
      /// Any settings change marks the operation for recalculation. Only a profile operation whose
      /// inflate flag changed also gets gumball handling. Turning inflate on with at least one
      /// curve runs the calculation, and if ShowCalculationProgress returns true the offset gumball
      /// is switched off. Turning inflate off switches the offset gumball back on. The planes, the
      /// row view, listeners and the viewport are then refreshed in that order for every change.
      /// </summary>
      private void OnSettingsDialogChanged(object sender, SetingsChangedArgs e)
      {
         currentOperation.NeedToBeCalculate = true;
         if (currentOperation is EmbossOperationByProfile)
         {
            EmbossOperationByProfile profileOperation = currentOperation as EmbossOperationByProfile;
            if (e != null && e.InfalteChanged)
            {
               if (profileOperation.Inflate)
               {
                  if (profileOperation.CurvesID != null)
                  {
                     if (profileOperation.CurvesID.Any())
                     {
                        if (ShowCalculationProgress())
                        {
                           if (GumballOffset != null)
                           {
                              if (GumballOffset.EnableGumball)
                              {
                                 GumballOffset.EnableGumball = false;
                              }
                           }
                        }
                     }
                  }
               }
               else
               {
                  if (GumballOffset != null)
                  {
                     if (!GumballOffset.EnableGumball) { GumballOffset.EnableGumball = true; }
                  }
               }
            }
         }
         UpdateOperationPlanes();
         RefreshControl();
         // Here the sender passed to listeners is this control; OnGumballChanged passes the
         // operation instead.
         if (onChanged != null) { onChanged(this, null); }
         RhinoDoc.ActiveDoc.Views.Redraw();
      }

      /// <summary>
      /// Runs the calculation on a BackgroundWorker while a modal progress dialog blocks this
      /// control. All worker and cancel callbacks are handled by the state object, so the result is
      /// whatever its IsRunning flag holds once ShowDialog returns.
      /// </summary>
      private bool ShowCalculationProgress()
      {
         CalculationProgressState state = new CalculationProgressState();
         state.Owner = this;
         state.IsRunning = true;
         state.ProgressDialog = new ProgressDlg(Localize.sCalculating___);
         state.ProgressDialog.StartPosition = FormStartPosition.CenterScreen;
         state.ProgressDialog.TopMost = true;
         state.ProgressDialog.TopLevel = true;

         // Position.
         if (settingsDialog != null)
         {
            Point screenLocation = PointToScreen(settingsDialog.Location);
            Point center = new Point(
                Convert.ToInt32((Convert.ToDouble(screenLocation.X + settingsDialog.Width)) / 2),
                Convert.ToInt32(Convert.ToDouble(screenLocation.Y + settingsDialog.Height) / 2));
            center.X = center.X -
                       Convert.ToInt32(Convert.ToDouble(state.ProgressDialog.Width) / 2);
            center.Y = center.Y -
                       Convert.ToInt32(Convert.ToDouble(state.ProgressDialog.Height) / 2);
            state.ProgressDialog.Location = new Point(1000, 1000);
         }
         // Progress reporting and cancellation are both switched on so the dialog can show
         // progress and its cancel event can stop the worker.
         state.Worker = new BackgroundWorker()
         {
            WorkerReportsProgress = true,
            WorkerSupportsCancellation = true
         };
         state.ProgressDialog.OnCancel += state.OnProgressDialogClosed;
         state.Worker.ProgressChanged += state.OnWorkerProgressChanged;
         state.Worker.RunWorkerCompleted += state.OnWorkerCompleted;
         state.Worker.DoWork += state.OnWorkerDoWork;
         // The worker must start before ShowDialog, because ShowDialog does not return until the
         // dialog is closed.
         state.Worker.RunWorkerAsync();
         DialogResult result = state.ProgressDialog.ShowDialog(this);
         return state.IsRunning;
      }

      /// <summary>Angle between profile points modified.</summary>
      private void OnAngleChanged(Object sender, EventArgs e)
      {
         // The angle applies only to height-field operations; for any other type nothing changes
         // and nothing is redrawn.
         if (currentOperation is EmbossOperationHeightField)
         {
            (currentOperation as EmbossOperationHeightField).Angle = angleGumball.Angle;
            RhinoDoc.ActiveDoc.Views.Redraw();
            currentOperation.NeedToBeCalculate = true;
         }
      }

      /// <summary>The height field mesh outline changed.</summary>
      private void OnBoundingBoxDragged(object sender, EventArgs e)
      {

         // Only height-field operations keep an outline box; drags on other types are ignored.
         if (currentOperation is EmbossOperationHeightField)
         {
            EmbossOperationHeightField heightFieldOperation = currentOperation as EmbossOperationHeightField;

            // The two gumball corners can be dragged past each other, so the min and max of each
            // axis are taken. For example P1 (5,1) and P2 (2,4) give a box from (2,1,0) to
            // (5,4,0). Z is always set to 0, so the box lies flat in the XY plane.
            double minX = Math.Min(boxGumball.P1.X, boxGumball.P2.X);
            double maxX = Math.Max(boxGumball.P1.X, boxGumball.P2.X);
            double minY = Math.Min(boxGumball.P1.Y, boxGumball.P2.Y);
            double maxY = Math.Max(boxGumball.P1.Y, boxGumball.P2.Y);

            heightFieldOperation.BoundingBox = new BoundingBox(
                                                        new Point3d(minX, minY, 0),
                                                        new Point3d(maxX, maxY, 0));
            // The angle gumball is moved to the midpoint of the two corners so it stays centred on
            // the outline.
            angleGumball.SetOrigin((boxGumball.P1 + boxGumball.P2) / 2);
            currentOperation.NeedToBeCalculate = true;
         }
      }

      /// <summary>Height of the operation changed.</summary>
      private void OnHeightGumballDragged(object sender, EventArgs e)
      {

         if (currentOperation is IHasHeight)
         {
            IHasHeight heightOperation = currentOperation as IHasHeight;
            // With Shift held, the drag moves the whole operation along Z and keeps its height.
            // Without Shift it changes the height and leaves the start where it is.
            if (heightGumball.Shift)
            {
               KeyValuePair<Point3d, Point3d> values = heightGumball.GetValues();
               double targetZ = values.Value.Z;
               double currentTop;
               double delta;
               // A subtract operation grows downward, so its top is at -ZStart - Height. With
               // ZStart 2, Height 3 and a target of -7, the top is -5 and delta is -2, so ZStart
               // becomes 4 and the new top is -4 - 3 = -7.
               if (currentOperation.OperationType == EmbossOperation.OperationTypeEnum.Substract)
               {
                  currentTop = -currentOperation.ZStart - heightOperation.Height;
                  delta = targetZ - currentTop;
                  currentOperation.ZStart = currentOperation.ZStart - delta;
               }
               else
               {
                  // Otherwise the top is ZStart + Height. With ZStart 2, Height 3 and a target of
                  // 8, delta is 3, so ZStart becomes 5 and the top lands on 8.
                  currentTop = currentOperation.ZStart + heightOperation.Height;
                  delta = targetZ - currentTop;
                  currentOperation.ZStart = currentOperation.ZStart + delta;
               }
               // Only the Shift branch changes ZStart, so only this branch needs the planes
               // rebuilt.
               UpdateOperationPlanes();
            }
            else
            {
               (currentOperation as IHasHeight).Height = heightGumball.Distance;
            }
            // Both branches change the geometry the brush curve and inflated curves are built
            // from, so both are rebuilt after either kind of drag.
            UpdateBrushCurve();
            UpdateInflatedCurves();
            currentOperation.NeedToBeCalculate = true;
         }
      }

      /// <summary>Offset of the curve changed.</summary>
      private void OnOffsetGumballDragged(object sender, EventArgs e)
      {
         if (currentOperation is EmbossOperationByProfile)
         {
            (currentOperation as EmbossOperationByProfile).Offset = offsetGumball.Distance;
         }
         // The curve rebuild and the recalculation flag run for every operation type, even when
         // there is no offset to store.
         UpdateBrushCurve();
         currentOperation.NeedToBeCalculate = true;
      }

      /// <summary>Gumball value changed.</summary>
      private void OnGumballChanged(object sender, EventArgs e)
      {
         // Called when a gumball drag ends, so listeners are told about the change once rather
         // than on every drag step.
         if (onChanged != null) { onChanged(currentOperation, null); }
         RefreshControl();
      }

      #endregion


      #region Base

      /// <summary>
      /// Unsubscribes each handler before dropping its object, so a gumball or dialog that is still
      /// alive cannot call back into a disposed control.
      /// </summary>
      public void Dispose()
      {
         // Parameters changed.
         if (settingsDialog != null)
         {
            settingsDialog.OnSettingsDialogChange -= OnSettingsDialogChanged;
            settingsDialog.Dispose();
            settingsDialog = null;
         }

         // Gumball for height of the operation.
         if (heightGumball != null)
         {
            heightGumball.OnDragging -= OnHeightGumballDragged;
            heightGumball.OnChange -= OnGumballChanged;
            heightGumball.Dispose();
            heightGumball = null;
         }

         // Gumball for offset of the operation.
         if (offsetGumball != null)
         {
            offsetGumball.OnDragging -= OnOffsetGumballDragged;
            offsetGumball.OnChange -= OnGumballChanged;
            offsetGumball.Dispose();
            offsetGumball = null;
         }

         if (boxGumball != null)
         {
            boxGumball.OnDragging -= OnBoundingBoxDragged;
            boxGumball.OnChange -= OnGumballChanged;
            // The box and angle gumballs are switched off rather than disposed, then released.
            boxGumball.EnableGumball = false;
            boxGumball = null;
         }

         // Dispose curve profile commponent.
         if (angleGumball != null)
         {
            angleGumball.AngleChanged -= OnAngleChanged;
            angleGumball.DragEnded -= OnGumballChanged;
            angleGumball.EnableCircle = false;
            angleGumball = null;
         }
         // Removing handlers that were never added does nothing, so this is also correct when
         // EnablePipeline was never called.
         DisplayPipeline.DrawOverlay -= DrawPreview;
         DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
         DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnPreviewBoundingBoxCalculated;
         base.Dispose();
      }

      /// <summary>
      /// While the settings dialog is open, keeps it anchored just below the settings button. The
      /// button position is relative to this control, so it is converted to screen coordinates.
      /// Always returns true.
      /// </summary>
      public bool RefreshSubMenu()
      {
         if (settingsDialog != null)
         {
            if (settingsDialog.Visible)
            {
               Point location = new Point(buttonSettings.Location.X, buttonSettings.Location.Y + buttonSettings.Height);
               location = PointToScreen(location);
               settingsDialog.Location = location;
            }
         }
         return true;
      }

      public void RefreshControl()
      {
         RefreshOperationView();
      }

      /// <summary>
      /// When called from a worker thread, it calls itself again on the UI thread through Invoke
      /// and waits until the dialog is hidden.
      /// </summary>
      public void HideSettings()
      {
         if (settingsDialog != null)
         {
            if (this.InvokeRequired)
            {
               HideSettingsDelegate callback = new HideSettingsDelegate(HideSettings);
               object result = this.Invoke(callback, null);
            }
            else { settingsDialog.Visible = false; }
         }
      }

      /// <summary>
      /// Hides and then shows the gumballs so they are rebuilt from the current operation. It does
      /// nothing when the operation has them turned off.
      /// </summary>
      public void ResetGumballs()
      {
         if (!currentOperation.ShowGumballs) { return; }
         SetShowGumballs(false);
         SetShowGumballs(true);
      }

      public void DisablePipeline()
      {
         DisplayPipeline.DrawOverlay -= DrawPreview;
         DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
         DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnPreviewBoundingBoxCalculated;
      }

      /// <summary>
      /// Removes the handlers before adding them, so repeated calls never subscribe DrawPreview or
      /// the bounding-box handlers twice.
      /// </summary>
      public void EnablePipeline()
      {
         DisablePipeline();
         DisplayPipeline.DrawOverlay += DrawPreview;
         DisplayPipeline.CalculateBoundingBox += OnPreviewBoundingBoxRecalculated;
         DisplayPipeline.CalculateBoundingBoxZoomExtents += OnPreviewBoundingBoxCalculated;
      }

      /// <summary>Update the profile curve.</summary>
      public void RefreshProfileCurve()
      {
         UpdateBrushCurve();
      }

      /// <summary>
      /// Applies the same transform to every gumball that exists, so the gumballs move together
      /// with the operation geometry. For height-field operations the outline box is rebuilt from
      /// the moved corners and the mesh is regenerated. The angle gumball has no transform of its
      /// own, so its origin is transformed and set again.
      /// </summary>
      public void ApplyGumballTransform(Transform xForm)
      {
         if (boxGumball != null)
         {
            boxGumball.ApplyTranformation(xForm);
            if (currentOperation is EmbossOperationHeightField)
            {
               EmbossOperationHeightField heightFieldOperation = currentOperation as EmbossOperationHeightField;
               heightFieldOperation.BoundingBox = new BoundingBox(new Point3d[] { boxGumball.P1, boxGumball.P2 });
               heightFieldOperation.RebuildMesh(true, true);
            }
         }
         if (angleGumball != null)
         {
            Point3d origin = angleGumball.WorkPlane.Origin;
            origin.Transform(xForm);
            angleGumball.SetOrigin(origin);
         }
         if (GumballHeigth != null) { GumballHeigth.SetTransform(xForm); }
         if (GumballOffset != null) { GumballOffset.SetTransform(xForm); }
         UpdateBrushCurve();
         RhinoDoc.ActiveDoc.Views.Redraw();
      }

      /// <summary>
      /// Only turning the operation on marks it for recalculation. Passing false for
      /// enableAlsoInOperation changes just the icon and leaves the operation's Enable flag as it
      /// is.
      /// </summary>
      public void EnableOperationInControl(bool enable, bool enableAlsoInOperation = true)
      {
         buttonVisible.Image = enable ? ImageResources2.ReliefVisibleOn16p : ImageResources2.ReliefVisibleOff16p;
         if (enable) { currentOperation.NeedToBeCalculate = true; }
         if (enableAlsoInOperation) { currentOperation.Enable = enable; }
         // The invariant culture keeps the position number in the same format on every system
         // locale.
         labelNumOperation.Text = currentOperation.Position.ToString(System.Globalization.CultureInfo.InvariantCulture);
      }

      public void SetGumballsVisible(bool enable)
      {
         // The flag is stored in the operation first, because ResetGumballs reads it later to
         // decide whether to rebuild.
         currentOperation.ShowGumballs = enable;
         buttonShowGumballs.Image = enable ? ImageResources2.Ico_GumOn : ImageResources2.Ico_GumOff18;
         SetShowGumballs(enable);
      }

      public void DisableHighLight()
      {
         isHighlighted = false;
      }

      /// <summary>General lock and unlock control.</summary>
      /// <param name="enable"></param>
      public void EnableControl(bool enable)
      {
         // Enabled may only be set on the UI thread, so calls from other threads are sent there
         // with Invoke.
         if (this.InvokeRequired)
         {
            EnableControlDelegate callback = new EnableControlDelegate(EnableControl);
            Object result = this.Invoke(callback, new Object[] { enable });
         }
         else { Enabled = enable; }
      }

      #endregion

      #region Controls


      private void OnOffButtonClick(Object sender, EventArgs e)
      {
         // The button's Tag holds its on/off state as a bool, and the background image is swapped
         // to match.
         if (buttonOnOff.Tag is bool)
         {
            if ((bool)buttonOnOff.Tag)
            {
               buttonOnOff.BackgroundImage = ImageResources2.off;
               buttonOnOff.Tag = false;
            }
            else
            {
               buttonOnOff.BackgroundImage = ImageResources2.on;
               buttonOnOff.Tag = true;
            }
         }
         // Notify the mouse mode when the operation is a mouse operation.
         if (currentOperation is EmbossOperationMouse)
         {
            mouseModeActivated(this, null);
         }
         // A Tag that was never set is treated as off, so the undo button is hidden.
         if (buttonOnOff.Tag == null)
         {
            buttonOnOff.Tag = false;
         }
         buttonXUndo.Visible = (bool)buttonOnOff.Tag;
      }

      /// <summary>On mouse enter in any control set the highlight.</summary>
      private void RaiseHighlight(Object sender, System.EventArgs e)
      {
         // Listeners are notified and the views redrawn only on the first entry. Moving across
         // child controls therefore does not redraw again and again.
         if (!isHighlighted)
         {
            if (controlMouseEnterHandler != null) { controlMouseEnterHandler(this, null); }
            isHighlighted = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
         }
      }

      private void ClearHighlightIfOutside(Object sender, System.EventArgs e)
      {
         Point mousePosition = PointToClient(Control.MousePosition);
         // The highlight is cleared only when the pointer is really outside this control's client
         // area. A leave event raised while the pointer moves onto a child control keeps the
         // highlight. A point exactly at X == Width or Y == Height still counts as inside.
         if (mousePosition.X > Width || mousePosition.X < 0 || mousePosition.Y > Height || mousePosition.Y < 0)
         {
            if (isHighlighted)
            {
               isHighlighted = false;
               Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
         }
      }

      private void UpdateCurveButtonAndHighlight(Object sender, EventArgs e)
      {

         // For mouse and by-height operations that already have curves, hovering shows a trash
         // icon on the curve button.
         if (Operation is EmbossOperationMouse || Operation is EmbossOperationByHeight)
         {
            if (Operation.CurvesID != null)
            {
               if (Operation.CurvesID.Any())
               {
                  buttonCurve.Image = ImageResources2.ICO_TRASH;
               }
            }
         }
         RaiseHighlight(sender, e);
      }


      private void UpdateCurveButtonAndCheckMouse(Object sender, EventArgs e)
      {

         // On leave, the button shows a bitmap of the selected curves, or the select-curves icon
         // when there are none.
         if (Operation is EmbossOperationMouse || Operation is EmbossOperationByHeight)
         {
            if (Operation.CurvesID != null && Operation.CurvesID.Any())
            {
               buttonCurve.Image = Operation.BitmapSelectionCurves(buttonCurve.Size);
            }
            else
            {
               buttonCurve.Image = ImageResources2.ReliefSelectCurves;
            }
         }
         ClearHighlightIfOutside(sender, e);
      }

      /// <summary>Revert to the normal icon.</summary>
      private void ShowScrollIcon(Object sender, EventArgs e)
      {
         pictureBoxPreview.Image = ImageResources2.ICO_SCROLL;
      }

      /// <summary>Revert to the normal icon.</summary>
      private void ShowScrollIconOnEnter(Object sender, EventArgs e)
      {
         pictureBoxPreview.Image = ImageResources2.ICO_SCROLL;
      }

      private void RaiseMouseMove(Object sender, MouseEventArgs e)
      {
         if (mouseDraggingMoveHandler != null) { mouseDraggingMoveHandler(this, e); }
      }

      private void HandleMouseUp(Object sender, MouseEventArgs e)
      {
         isCurveSelectionActive = false;
         if (mouseDraggingUpHandler != null) { mouseDraggingUpHandler(this, e); }
      }

      private void HandleMouseDown(Object sender, MouseEventArgs e)
      {
         // The flag set here and cleared on mouse-up tells PaintSelection whether to draw the
         // pressed overlay.
         isCurveSelectionActive = true;
         if (mouseDraggingDownHandler != null) { mouseDraggingDownHandler(this, e); }
      }

      private void PaintSelection(Object sender, PaintEventArgs e)
      {
         // While the mouse is held down, draws a 3-pixel opaque grey border and a half-transparent
         // grey fill over the colour panel.
         if (isCurveSelectionActive)
         {
            e.Graphics.DrawRectangle(
                    new Pen(Color.FromArgb(255, 128, 128, 128), 3), colorPanel.ClientRectangle);
            e.Graphics.FillRectangle(
                        new SolidBrush(Color.FromArgb(128, 128, 128, 128)), colorPanel.ClientRectangle);
         }
      }
      #endregion
   }
}
