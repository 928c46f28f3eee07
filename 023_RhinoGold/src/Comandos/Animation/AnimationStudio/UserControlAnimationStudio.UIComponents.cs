/*
 * Turns recorded camera shots into a video and keeps the shot list, the numbered text dots in the
 * Rhino document and the drawn camera path in step with each other. ChooseOutputFileAndRender sets
 * the frame size and starts a background worker that renders PNG frames; OnRenderWorkerCompleted
 * optionally appends those frames in reverse, runs an external encoder over them and removes
 * temporary files. The shot list, the cameras list and the cameraDotPositions dictionary share one
 * index per shot, and every method that adds or removes a shot updates all of them together.
 * Document events (delete, select) and list events feed changes in both directions.
 */
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold;
using RhinoGold.UI.Controls;
using RhinoGold.Comandos.Animation.AnimationStudio;
using EvroTra.Animation;
using EvroTra.Tools;
using IxsaRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXVANORRhino;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    using ToolTip = RhinoGold.Comandos.Animation.AnimationStudio.VideoExport.ToolTip;
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region Private methods

        #region Offline Rendering

        /// <summary>
        /// Grows the control so the progress bar fits, marshalling to the UI thread first when
        /// called from a worker. For example, a 20-pixel bar adds 20 + 4 = 24 pixels.
        /// </summary>
        private void AdjustHeight()
        {
            // create a delegate that we can call from other threads
            if (InvokeRequired)
            {
                ResizeDelegate d = AdjustHeight;
                Invoke(d);
            }
            else
            {
                Height = Height + progressBar.Height + progressBar.Height / 5;
            }
        }

        /// <summary>
        /// Runs when the frame-rendering worker ends; the result dictionary carries the frame
        /// folder, the temp folder and paths to clean up.
        /// </summary>
        private void OnRenderWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set first so DrawPathOverlay resumes drawing the path curves even if the rest of
            // this handler returns early or throws.
            isFinished = true;
            try
            {
                // Hides the bar only when already on its UI thread; otherwise it stays visible.
                if (!progressBar.InvokeRequired) progressBar.Visible = false;
                if (e.Cancelled)
                    return;

                var result = e.Result as Dictionary<string, string>;
                if (result == null)
                    return;
                var imageDestinationFolder = result["folder"];
                var tempImagesCopy = result["temp"];
                var currentImage = result["currentImage"];
                var pandaBarToolTip = result["toolTip"];
                // Start number for the reversed copies; a non-numeric value throws and drops into
                // the outer catch, so nothing is encoded or cleaned up.
                var firstImageCount = Int32.Parse(result["firstImage"]);
                // The listing is taken before the encoder is copied in, so the copied tool is
                // never treated as a frame.
                var images = Directory.GetFiles(imageDestinationFolder);

                if (images.Any())
                {
                    // isBusy is the reverse-order toggle set by ToggleReverseOrder; when on, the
                    // frames are copied again from last to first.
                    if (isBusy)
                    {
                        //Copy images in reverse order
                        images = images.Reverse().ToArray();

                        foreach (var image in images)
                        {
                            // Copies take consecutive names from firstImageCount onward, e.g.
                            // frames 0000-0009 reversed with firstImageCount 10 become 0010-0019,
                            // so they match the Image_%04d pattern the encoder reads.
                            var path = Path.Combine(imageDestinationFolder, string.Format("Image_{0:0000}.png", firstImageCount));
                            System.IO.File.Copy(image, path);
                            firstImageCount++;
                        }
                    }
                    // GetRhinoGoldFolder fills the folder path by reference; the tool found there
                    // is copied next to the frames, overwriting any earlier copy.
                    string toolTipTempFolder = string.Empty;
                    Files.GetRhinoGoldFolder(ref toolTipTempFolder);
                    var tooltipSourceImage = Path.Combine(toolTipTempFolder, ToolTip.stImageNameAnimation);
                    var tooltipDestinationImage = Path.Combine(imageDestinationFolder, ToolTip.stImageNameAnimation);
                    System.IO.File.Copy(tooltipSourceImage, tooltipDestinationImage, true);

                    // Encoding only happens when an output path was chosen; the IsNullOrWhiteSpace
                    // test alone already covers the empty case.
                    if (!string.IsNullOrEmpty(animationTitle) && !string.IsNullOrWhiteSpace(animationTitle))
                    {

                        // The encoder reads the numbered PNGs at framesPerSecond and scales the
                        // output to frameWidth by frameHeight, writing to animationTitle.
                        var arguments = string.Format(" -f image2 -framerate {0} -i Image_%04d.png -vcodec libx264 -tune animation  -pix_fmt yuv420p -vf \"scale = '{1}:{2}'\" \"{3}\"",
                            framesPerSecond, frameWidth, frameHeight, animationTitle);
                        // The input pattern and the tool name are relative, so the working
                        // directory must be the frame folder before the process starts.
                        Directory.SetCurrentDirectory(imageDestinationFolder);
                        Process process = new Process();
                        ProcessStartInfo startInfo = new ProcessStartInfo(ToolTip.stImageNameAnimation, arguments)
                        {
                            UseShellExecute = true
                        };
                        process.StartInfo = startInfo;

                        var fileExist = System.IO.File.Exists(animationTitle);
                        try
                        {
                            var flag = process.Start();
                            // Blocks the calling thread until encoding ends, so the output file
                            // check that follows sees the finished video.
                            process.WaitForExit();

                            // The video is opened only if the encoder actually produced it; any
                            // launch failure is swallowed by the empty catch.
                            if (System.IO.File.Exists(animationTitle))
                            {
                                var procesToOpenMp4 = new Process()
                                {
                                    StartInfo = { FileName = animationTitle }
                                };
                                var flag2 = procesToOpenMp4.Start();
                            }
                            // Closes the panel after encoding, which unhooks the document and
                            // display events in KillControl.
                            KillControl();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Cleanup of temporary files runs whether or not frames were found, but not after
                // a cancel or a missing result, which return earlier.
                var lastImageTooltip = Path.Combine(tempImagesCopy, ToolTip.stNameAnimationFinal);
                var tooltipTempImage = Path.Combine(tempImagesCopy, ToolTip.stImageNameAnimation);
                if (System.IO.File.Exists(currentImage))
                    System.IO.File.Delete(currentImage);

                if (System.IO.File.Exists(tooltipTempImage))
                    System.IO.File.Delete(tooltipTempImage);

                if (System.IO.File.Exists(lastImageTooltip))
                    System.IO.File.Delete(lastImageTooltip);

                if (System.IO.File.Exists(pandaBarToolTip))
                    System.IO.File.Delete(pandaBarToolTip);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Asks for the output video path, then applies the frame size to the document render
        /// settings and starts the background render.
        /// </summary>
        private void ChooseOutputFileAndRender()
        {
            progressSlider.Value = progressSlider.Minimum;
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                RestoreDirectory = true,
                Filter = Localize.sMPEG_files_mp4
            };
            var dialogResult = saveFileDialog.ShowDialog();
            // Cancelling the dialog leaves animationTitle and the render settings unchanged.
            if (dialogResult != DialogResult.OK)
                return;
            animationTitle = saveFileDialog.FileName;
            progressBar.Visible = true;
            Rhino.Render.RenderSettings renderSettings = new Rhino.Render.RenderSettings()
            {
                UseViewportSize = false,
                ImageSize = new Size(frameWidth, frameHeight)
            };
            // A fixed ImageSize with UseViewportSize off makes every rendered frame frameWidth by
            // frameHeight regardless of the viewport.
            RhinoDoc.ActiveDoc.RenderSettings = renderSettings;
            frameSize = new Size(frameWidth, frameHeight);
            // RunWorkerAsync throws when the worker is already running, so a repeated request
            // while rendering is ignored.
            if (!animationWorker.IsBusy)
            {
                animationWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Tears down the panel: disposes its option buttons, releases the animation builder,
        /// detaches every document and display handler hooked by the panel, and removes the camera
        /// text dots from the document.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {

            progressBar.Visible = false;
            buttonXResolution.Dispose();
            buttonXLogo.Dispose();
            buttonXfps.Dispose();
            ButtonXDuration.Dispose();
            buttonFreeStepAdd.Dispose();

            animationBuilder?.Dispose();

            // Without these removals the static Rhino events would keep calling into a disposed
            // control.
            DisplayPipeline.CalculateBoundingBox -= IncludePreviewBoundingBox;
            DisplayPipeline.DrawOverlay -= DrawPathOverlay;
            RhinoDoc.DeleteRhinoObject -= OnDocObjectDeleted;
            RhinoDoc.ReplaceRhinoObject -= OnRhinoObjectReplaced;
            RhinoDoc.SelectObjects -= OnDocSelectionChanged;
            DeleteCameraDots();
            base.KillControl(addToDoc);
        }

        private void TogglePanelVisibility(object sender, EventArgs e)
        {
            // Resizes for the progress bar and hides the secondary slider whenever the bar is
            // shown.
            if (progressBar.Visible) AdjustHeight(); else ResizeForProgressBar();
            secondarySlider.Visible = !progressBar.Visible;
        }

        private void StartOrCancelRender(object sender, EventArgs e)
        {
            // A second click while frames are rendering requests cancellation instead of starting
            // another run.
            if (frameWorker.IsBusy)
            {
                frameWorker.CancelAsync();
            }
            else
            {
                ToggleRenderWorker();
            }
        }

        private void OnSpinValueChanged(object sender, EventArgs e)
        {
            // The logo switch drives both the recording flag and whether the logo size can be
            // edited.
            isRecording = switchLogoEnabled.Value;
            numericLogoSize.Enabled = switchLogoEnabled.Value;
        }

        /// <summary>
        /// Highlights selected shots and mirrors the list selection onto the matching text dots in
        /// the document.
        /// </summary>
        private void SyncListColorsAndDocSelection(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewShots.Items)
            {
                item.BackColor = item.Selected ? Color.SkyBlue : Color.Transparent;
            }
            //updates the selection in rhino scene according to the listview
            if (cameraDotPositions == null) return;

            // The position of each key in the dictionary is used as the shot index, matching the
            // order in which RebuildCameraDots added them.
            var pointIds = cameraDotPositions.Keys.ToList();
            try
            {
                for (int i = 0; i < pointIds.Count; i++)
                {
                    bool flag = RhinoDoc.ActiveDoc.Objects.Select(pointIds[i], listViewShots.SelectedIndices.Contains(i));
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves the viewport to the first selected shot; the count check guards against the list
        /// and cameras list being out of step.
        /// </summary>
        private void ApplySelectedCamera(object sender, EventArgs e)
        {
            if (listViewShots.SelectedIndices.Count == 0)
                return;
            var index = listViewShots.SelectedIndices[0];
            if (index < cameras.Count)
            {
                cameras[index].SetCamera();
            }

        }

        private void OnRemoveClicked(object sender, EventArgs e)
        {
            RemoveSelectedFrame();
        }

        private void ConfirmClearAll(object sender, EventArgs e)
        {
            var dialogResult = MessageBox.Show(Localize.sAre_you_sure_to_delete_them_, Common.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                // Resets the click counter to its start value of -2 alongside clearing every
                // per-shot collection.
                cameraClickCount = -2;
                cameras.Clear();
                cameraLocationPolyline.Clear();
                cameraTargetPolyline.Clear();
                imageListShots.Images.Clear();
                listViewShots.Items.Clear();
            }
        }

        /// <summary>
        /// Removes the first selected shot from all shot collections, then refreshes the dots, the
        /// list and the path curve.
        /// </summary>
        private void RemoveSelectedFrame()
        {
            if (listViewShots.SelectedIndices.Count == 0)
                return;
            var index = listViewShots.SelectedIndices[0];
            // Lowers the counter by the removed index, clamped at -2; e.g. 3 with index 1 gives 2,
            // and 0 with index 5 gives -2.
            cameraClickCount -= index;
            if (cameraClickCount < -2) cameraClickCount = -2;
            if (index < cameras.Count)
            {
                cameras.RemoveAt(index);
                imageListShots.Images.RemoveAt(index);
                listViewShots.Items.RemoveAt(index);
                // Dots are rebuilt only while shown so their numbers and the dotted polyline
                // follow the shorter list.
                if (isPreviewEnabled)
                {
                    DeleteCameraDots();
                    RebuildCameraDots();
                }

                RebuildShotList();
                pathCurve = BuildTargetCurve(animationMode);


            }
        }

        private void OnListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
                RemoveSelectedFrame();

        }

        private void ToggleLoopOption(object sender, EventArgs e)
        {
            // Flips the button, the preview flag and rebuilds the path so it reflects the new
            // setting.
            buttonShotDown.Checked = !buttonShotDown.Checked;
            isPreviewing = buttonShotDown.Checked;
            pathCurve = BuildTargetCurve(animationMode);
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {

        }

        private void ToggleReverseOrder(object sender, EventArgs e)
        {
            // isBusy is read by OnRenderWorkerCompleted to decide whether to append the frames in
            // reverse.
            isBusy = !isBusy;
            buttonShotUp.Checked = isBusy;
        }

        /// <summary>
        /// Checks the logo button after a successful load and asks for a position if none has been
        /// set yet.
        /// </summary>
        private void OnLogoStateChanged(object sender, EventArgs e)
        {
            if (LoadLogoImage())
            {
                buttonXLogo.Checked = true;
                if (logoPosition == System.Drawing.Point.Empty) ShowLogoPositionDialog();

            }
        }

        private void OnLogoSetClick(object sender, EventArgs e)
        {
            if (!buttonXLogo.Checked)
            {
                buttonXLogo.Checked = true;
            }
            // Reuses an already loaded logo bitmap; only loads one, and stops if loading fails,
            // when none is held.
            if (logoBitmap == null)
                if (!LoadLogoImage()) return;
            //activate the options to set the position of the logo  
            ShowLogoPositionDialog();
        }

        private void OnPreviewTargetSet(object sender, EventArgs e)
        {
            // Builds a temporary curve for the mode chosen by the sending button; DrawPathOverlay
            // draws it thicker than the regular path.
            previewCurve = BuildTargetCurve(GetSelectedAnimationMode(sender as DevComponents.DotNetBar.ButtonX));
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ClearPreviewCurve(object sender, EventArgs e)
        {
            previewCurve = null;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Draws the preview curve in preference to the regular path, and only after rendering has
        /// finished; isDirty suppresses all drawing.
        /// </summary>
        private void DrawPathOverlay(object sender, DrawEventArgs e)
        {
            if (isDirty) return;

            if (previewCurve != null && isFinished)
                e.Display.DrawCurve(previewCurve, Color.RoyalBlue, 4);
            else if (pathCurve != null && isFinished)
                e.Display.DrawCurve(pathCurve, Color.RoyalBlue, 2);
            // The dotted camera line needs both the loop option and the shown dots
            // (buttonClearShots mirrors isPreviewEnabled).
            if (checkBoxLoop.Checked && buttonClearShots.Checked)
                e.Display.DrawDottedPolyline(cameraLocationPolyline, Color.Black, false);
        }

        /// <summary>
        /// Adds the drawn curve to the scene bounds so zoom and clipping include it even though it
        /// is not a document object.
        /// </summary>
        private void IncludePreviewBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (previewCurve != null)
                e.IncludeBoundingBox(previewCurve.GetBoundingBox(false));
            else
                if (pathCurve != null)
                e.IncludeBoundingBox(pathCurve.GetBoundingBox(false));
        }

        private void OnModeChanged(object sender, EventArgs e)
        {
            // Sequence mode keeps the current path curve and skips the redraw.
            if (animationMode == Mode.Sequence)
                return;
            pathCurve = BuildTargetCurve(animationMode);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shows or hides the numbered shot dots and redraws the view.
        /// </summary>
        private void ToggleShowPath(object sender, EventArgs e)
        {
            isPreviewEnabled = !isPreviewEnabled;
            buttonClearShots.Checked = isPreviewEnabled;
            if (isPreviewEnabled)
            {
                RebuildCameraDots();
            }
            else
            {
                DeleteCameraDots();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds one text dot per camera labelled from 1, records its id and location, and rebuilds
        /// both polylines in shot order.
        /// </summary>
        private void RebuildCameraDots()
        {
            cameraLocationPolyline.Clear();
            cameraTargetPolyline.Clear();
            // A new dictionary replaces the old ids, which DeleteCameraDots must have removed from
            // the document first.
            cameraDotPositions = new Dictionary<Guid, Point3d>();
            for (int i = 0; i < cameras.Count; i++)
            {
                var guid = RhinoDoc.ActiveDoc.Objects.AddTextDot(new TextDot((i + 1).ToString(), cameras[i].Location));
                cameraDotPositions.Add(guid, cameras[i].Location);
                cameraLocationPolyline.Add(cameras[i].Location);
                cameraTargetPolyline.Add(cameras[i].Target);
            }
        }

        /// <summary>
        /// Removes the shot dots from the document and empties the polylines, creating them if
        /// still null.
        /// </summary>
        private void DeleteCameraDots()
        {
            // Raised during the deletes so OnDocObjectDeleted ignores removals made here rather
            // than treating them as the user deleting a shot.
            suppressSelection = true;
            if (cameraLocationPolyline == null) cameraLocationPolyline = new Polyline();
            else cameraLocationPolyline.Clear();
            if (cameraTargetPolyline == null) cameraTargetPolyline = new Polyline();
            else cameraTargetPolyline.Clear();
            if (cameraDotPositions != null)
            {
                foreach (var guids in cameraDotPositions.Keys)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(guids, true);
                }
            }
            suppressSelection = false;
        }

        /// <summary>
        /// Mirrors a document selection of shot dots onto the list; objects that are not shot dots
        /// are skipped.
        /// </summary>
        private void OnDocSelectionChanged(object sender, RhinoObjectSelectionEventArgs e)
        {
            //updates the selection on the listview
            if (cameraDotPositions == null)
                return;

            var pointIds = cameraDotPositions.Keys.ToList();
            foreach (ListViewItem item in listViewShots.Items)
            {
                item.Selected = false;
                item.BackColor = Color.Transparent;
            }

            foreach (var objectSelected in e.RhinoObjects)
            {
                var objectId = objectSelected.Id;
                if (!cameraDotPositions.ContainsKey(objectId))
                {
                    continue;
                }
                // The dot's key position is its shot index, so the list item at that index is
                // selected.
                listViewShots.Items[pointIds.IndexOf(objectId)].Selected = true;
                listViewShots.Items[pointIds.IndexOf(objectId)].BackColor = Color.SkyBlue;
            }
            listViewShots.Focus();
        }

        /// <summary>
        /// When the user deletes a shot dot in the document, removes the matching shot from every
        /// shot collection and renumbers the rest.
        /// </summary>
        private void OnDocObjectDeleted(object sender, RhinoObjectEventArgs e)
        {
            if (isSuspended) return;
            if (suppressSelection) return;
            // One pending change consumes a single delete event and clears the flag, so only the
            // next deletion is skipped.
            if (hasPendingChanges)
            {
                hasPendingChanges = false;
                return;
            }
            if (cameraDotPositions == null)
                return;
            if (!cameraDotPositions.ContainsKey(e.ObjectId))
                return;
            var pointIds = cameraDotPositions.Keys.ToList();
            var index = pointIds.IndexOf(e.ObjectId);
            cameras.RemoveAt(index);
            imageListShots.Images.RemoveAt(index);
            listViewShots.Items.RemoveAt(index);
            for (int i = 0; i < listViewShots.Items.Count; i++)
                listViewShots.Items[i].Name = string.Format("key_{0:0000}", i);
            // Rebuilding gives the remaining dots new ids and consecutive labels, keeping the
            // dictionary order aligned with the shot list.
            DeleteCameraDots();
            RebuildCameraDots();
            pathCurve = BuildTargetCurve(animationMode);
        }

        /// <summary>
        /// With show true the dots are hidden and isDirty stops DrawPathOverlay; with false the
        /// dots return and drawing resumes. Nothing changes unless the dots are enabled.
        /// </summary>
        private void SetPathVisibility(bool show)
        {
            if (show)
            {
                if (isPreviewEnabled)
                {
                    isDirty = true;
                    foreach (var objectGuid in cameraDotPositions.Keys)
                    {
                        RhinoDoc.ActiveDoc.Objects.Hide(objectGuid, true);
                    }
                }
            }
            else
            {
                if (isPreviewEnabled)
                {
                    isDirty = false;
                    foreach (var objectGuid in cameraDotPositions.Keys)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(objectGuid, true);
                    }
                }

            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

    }
}
#endregion
