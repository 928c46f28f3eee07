/*
 * Event handlers and helpers for the animation studio panel. Toggle buttons set the animation
 * mode, and a mode change rebuilds the path curve. Picking commands set the camera focus point or
 * a target curve. Text boxes and presets fill the shared fields for frame size, duration, frame
 * rate and logo. The progress slider reads all of these to place the active viewport camera for
 * the chosen frame. Background workers update the progress bar through the marshalling setters at
 * the end, and the cancel handlers stop them.
 */
using System;
using System.Windows.Forms;
using EvroTra;
using EvroTra.Animation;
using Rhino;
using Rhino.Render;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.UI;
using Rhino.Input;
using RhinoGold.UI.Controls;
using System.IO;
using System.Linq;
using Rhino.Display;
using System.Reflection;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using Assembly = System.Reflection.Assembly;
using DevComponents.DotNetBar.Controls;
using Document = Rhino.RhinoDoc;
using Point = Rhino.Geometry.Point;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        
        /// <summary>
        /// Maps a mode button to its Mode, or falls back to Standard for any other control. With no
        /// argument, it scans the export panel and stops at the first checked ButtonX. If no button
        /// is checked, option keeps the value of the last control cast in the loop, so the result
        /// comes from that button or is Standard.
        /// </summary>
        Mode GetSelectedAnimationMode(ButtonX option = null)
        {
            if (option == null)
                foreach (var item in tabPanelExport.Controls)
                {
                    option = item as ButtonX;
                    if (option == null)
                        continue;
                    if (option.Checked)
                        break;
                }

            // Buttons are compared by reference, so only these exact field instances map to a
            // mode.
            if (option == buttonAnimationCircle)
                return Mode.Circle;
            else if (option == buttonAnimationEllipse)
                return Mode.Ellipse;
            else if (option == buttonAnimationSquare)
                return Mode.Square;
            else if (option == buttonAnimationCustom)
                return Mode.Custom;
            else if (option == buttonAnimation1)
                return Mode.Animation1;
            else if (option == buttonAnimation2)
                return Mode.Animation2;
            else if (option == buttonAnimation3)
                return Mode.Animation3;
            else if (option == buttonAnimation4)
                return Mode.Animation4;
            else if (option == buttonAnimation5)
                return Mode.Animation5;
            else if (option == buttonAnimation6)
                return Mode.Animation6;
            else if (option == buttonAnimation7)
                return Mode.Animation7;
            else if (option == buttonAnimation8)
                return Mode.Animation8;
            else if (option == buttonFreeStepAdd)
                return Mode.FreeSteps;
            else
                return Mode.Standard;
        }

        void OnAnimationButtonClick(object sender, EventArgs e)
        {
            // Ignored while frames are being produced, so the mode and path cannot change mid-run.
            if (frameWorker.IsBusy)
                return;
            var option = sender as ButtonX;
            if (option == null)
                return;
            // Radio-style behaviour: the clicked button becomes checked and every other ButtonX on
            // the panel is cleared, so the scan in GetSelectedAnimationMode finds exactly this
            // button.
            foreach (var item in tabPanelExport.Controls)
            {
                var buttonXitem = item as ButtonX;
                if (buttonXitem == null)
                    continue;
                buttonXitem.Checked = option == buttonXitem;
            }

            animationMode = GetSelectedAnimationMode();
            // The preview slider reads pathCurve, so it must be rebuilt whenever the mode changes.
            pathCurve = BuildTargetCurve(animationMode);
        }

        private bool TryPickPathCurve(out Rhino.Geometry.Curve selectedLine)
        {
            selectedLine = null;
            RhinoApp.ReleaseMouseCapture();
            // The panel is hidden during the pick so it does not cover the viewport, and it is
            // restored before the result is checked, so it also comes back on cancel.
            Visible = false;
            ObjRef objRef;
            RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_a_curve, true, ObjectType.Curve, out objRef);
            Visible = true;
            if (objRef == null)
                return false;
            // The picked document curve is hidden and a duplicate is returned. The caller
            // therefore works on a copy, and the original stays in the document but out of view.
            Document.ActiveDoc.Objects.Hide(objRef, true);
            selectedLine = objRef.Curve().DuplicateCurve();
            return true;
        }

        private void PickTargetObject(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            ObjRef objRef;
            RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_an_object, true, ObjectType.AnyObject, out objRef);
            if (objRef == null)
                return;
            // The camera will look at the centre of the object's bounding box rather than at any
            // particular point on its surface.
            focusPoint = objRef.Geometry().GetBoundingBox(true).Center;
            UpdateTargetModeChecks(TargetMode.Object);
        }

        private void PickTargetPoint(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            Point3d p;
            RhinoGet.GetPoint(RGLocalization.Localize.sSelect_a_point, true, out p);
            // An unset point signals a cancelled or failed pick; the previous focus and mode are
            // kept.
            if (p == Point3d.Unset)
                return;
            focusPoint = p;
            UpdateTargetModeChecks(TargetMode.Point);
        }

        private void PickTargetCurve(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            ObjRef objRef;
            RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_a_curve, true, Rhino.DocObjects.ObjectType.Curve, out objRef);
            if (objRef == null)
                return;
            targetCurve = objRef.Curve();
            if (targetCurve != null && targetCurve.IsValid)
            {
                // At most one hidden helper copy is kept in the document. The previous copy,
                // tracked by lastObjectId, is shown and then deleted before a new one is added.
                if (lastObjectId != Guid.Empty)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(lastObjectId, true);
                    Rhino.RhinoDoc.ActiveDoc.Objects.Delete(lastObjectId, true);
                }
                var crv = targetCurve.DuplicateCurve();
                if (crv != null && crv.IsValid)
                {
                    lastObjectId = RhinoDoc.ActiveDoc.Objects.AddCurve(crv);
                    RhinoDoc.ActiveDoc.Objects.Hide(lastObjectId, true);
                }
            }
            // Reached even when the picked curve is invalid, so the mode switches to Curve while
            // targetCurve holds that invalid curve.
            UpdateTargetModeChecks(TargetMode.Curve);
        }

        private void SetTargetModeNone(object sender, EventArgs e)
        {
            UpdateTargetModeChecks(TargetMode.Interaction);
        }

        private void ApplyFps6(object sender, EventArgs e)
        {
            // Each preset stores the rate used in the frame count and records which preset is
            // active through SetFpsMode.
            framesPerSecond = 6;
            SetFpsMode(FpsMode.Low);
        }

        private void ApplyFps15(object sender, EventArgs e)
        {
            framesPerSecond = 15;
            SetFpsMode(FpsMode.Medium);
        }

        private void ApplyFps25(object sender, EventArgs e)
        {
            framesPerSecond = 25;
            SetFpsMode(FpsMode.High);
        }

        private void StartPreview(object sender, EventArgs e)
        {
            SavePreset();
        }

        private void StopPreview(object sender, EventArgs e)
        {
            ShowPresetSelector();
        }

        private void ToggleLogo(object sender, EventArgs e)
        {
            // The check state is flipped by hand here, and the new state drives the rest of the
            // method.
            buttonXLogo.Checked = !buttonXLogo.Checked;
            if (buttonXLogo.Checked)
            {
                // If there is no logo yet and the file dialog is cancelled, the method returns
                // before the setting is saved, so the button stays checked.
                if (logoBitmap == null)
                    if (!LoadLogoImage())
                        return;
                // An empty position means the logo has never been placed, so the user is asked to
                // place it before it is used.
                if (logoPosition == System.Drawing.Point.Empty)
                    ShowLogoPositionDialog();
            }
            RhinoGoldSettings.Settings.LogoEnabled = buttonXLogo.Checked;
        }

        private void EnableLogoIfLoaded(object sender, EventArgs e)
        {
            // Unlike ToggleLogo, this always asks for a new image and turns the logo on only if
            // loading succeeds.
            if (LoadLogoImage())
            {
                buttonXLogo.Checked = true;
                if (logoPosition == System.Drawing.Point.Empty)
                    ShowLogoPositionDialog();
            }
        }

        private void OnStepSizeChanged(object sender, EventArgs e)
        {
            ReadStepSize();
        }

        private void OnDurationChanged(object sender, EventArgs e)
        {
            ReadDuration();
        }

        private void OnFpsChanged(object sender, EventArgs e)
        {
            ReadFps();
        }

        private void OnStepSizeTextChanged(object sender, EventArgs e)
        {
            ReadStepSize();
        }

        private void OnDurationTextChanged(object sender, EventArgs e)
        {
            ReadDuration();
        }

        private void OnFpsTextChanged(object sender, EventArgs e)
        {
            ReadFps();
        }

        /// <summary>
        /// Moves the camera to the frame under the slider. Steps mode replays saved cameras by
        /// index. FreeSteps interpolates the camera list by the slider fraction. Other modes sample
        /// pathCurve and aim either at the matching point on targetCurve or at focusPoint. Any
        /// exception is swallowed, so a bad frame leaves the view unchanged.
        /// </summary>
        private void OnPreviewProgress(object sender, EventArgs e)
        {
            try
            {
                if (frameWorker.IsBusy)
                    return;

                if (animationMode == Mode.Steps)
                {
                    if (cameraBackup == null)
                        return;
                    // The slider range is reset to match the saved camera list on each move, so it
                    // cannot address a camera that does not exist.
                    progressSlider.Maximum = cameraBackup.Count - 1;
                    if (progressSlider.Value < cameraBackup.Count)
                        cameraBackup[progressSlider.Value].SetCamera();
                }
                else if (animationMode == Mode.FreeSteps)
                {
                    // The slider position becomes a fraction from 0 to 1. For example, value 30
                    // with maximum 120 gives t = 0.25.
                    double t = (double)progressSlider.Value / progressSlider.Maximum;
                    Camera.Interpolate(cameras, t).SetCamera();
                }
                else
                {
                    if (pathCurve == null)
                        return;

                    // Integer division truncates the duration to whole seconds before multiplying.
                    // For example, 5000 ms at 25 fps gives 125 frames and a slider maximum of 124,
                    // while 1500 ms at 15 fps gives 1 × 15 = 15 frames.
                    int frameCount = durationMilliseconds / 1000 * framesPerSecond;
                    progressSlider.Maximum = Math.Max(frameCount - 1, 0);

                    // Both curves are divided into the same count, so the same index gives the
                    // camera location and its target for that frame.
                    double[] pathParams = pathCurve.DivideByCount(frameCount, true);
                    if (pathParams == null || pathParams.Length < 2)
                        return;

                    double[] targetParams = null;
                    if (targetMode == TargetMode.Curve)
                    {
                        targetParams = targetCurve.DivideByCount(frameCount, true);
                        if (targetParams == null || targetParams.Length < 2)
                            return;
                    }

                    int frame = progressSlider.Value;
                    // Guards the index, since the slider range and the parameter array come from
                    // different calculations.
                    if (frame >= pathParams.Length)
                        return;

                    var viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
                    Point3d location = pathCurve.PointAt(pathParams[frame]);
                    viewport.SetCameraLocation(location, false);
                    if (targetMode == TargetMode.Curve && targetParams != null && frame < targetParams.Length)
                    {
                        Point3d target = targetCurve.PointAt(targetParams[frame]);
                        viewport.SetCameraTarget(target, false);
                        // The direction is set explicitly from location to target, so the view
                        // points along that line.
                        viewport.SetCameraDirection(target - location, false);
                    }
                    else
                    {
                        viewport.SetCameraTarget(focusPoint, false);
                        viewport.SetCameraDirection(focusPoint - location, false);
                    }
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only requests cancellation; the worker has to observe it and stop.
        /// </summary>
        private void CancelPreviewOnClick(object sender, MouseEventArgs e)
        {
            frameWorker.CancelAsync();
        }

        /// <summary>
        /// A preset's caption such as "1920x1080" is trimmed and split on 'x' into width and
        /// height. The custom size boxes are cleared first. If the caption lacks an 'x' or holds
        /// non-numbers, parsing throws, the exception is swallowed and no preset is checked, but
        /// the earlier clearing still stands.
        /// </summary>
        private void OnResolutionPresetClick(object sender, EventArgs e)
        {
            var lbl = sender as DevComponents.DotNetBar.ButtonItem;
            string resolution;
            try
            {
                resolution = lbl.Text;
            }
            catch
            {
                return;
            }

            resolution = resolution.Trim();
            string[] d = resolution.Split('x');

            ClearResolutionChecks();

            textBoxDuration.Text = string.Empty;
            textBoxFrames.Text = string.Empty;

            try
            {
                frameWidth = Convert.ToInt32(d[0]);
                frameHeight = Convert.ToInt32(d[1]);
                lbl.Checked = true;
                buttonXResolution.Text = resolution;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the width from textBoxDuration and the height from textBoxFrames. Any box with
        /// non-digit text is emptied, and the method waits until both boxes are filled. Odd values
        /// are bumped up to even; for example, 1921 × 1081 becomes 1922 × 1082.
        /// </summary>
        void ApplyWidthChange(object sender)
        {
            if (!IsAllDigits(textBoxDuration.Text))
            {
                textBoxDuration.Text = string.Empty;
                return;
            }

            if (String.IsNullOrWhiteSpace(textBoxFrames.Text) || String.IsNullOrEmpty(textBoxDuration.Text))
                return;

            frameWidth = Convert.ToInt32(textBoxDuration.Text);

            frameHeight = Convert.ToInt32(textBoxFrames.Text);
            if (frameHeight % 2 != 0)
                frameHeight++;
            if (frameWidth % 2 != 0)
                frameWidth++;

            ClearResolutionChecks();


            buttonXResolution.Text = frameWidth + "x" + frameHeight;
        }

        /// <summary>
        /// Same as ApplyWidthChange, except that the box being validated is textBoxFrames.
        /// </summary>
        void ApplyHeightChange(object sender)
        {
            if (!IsAllDigits(textBoxFrames.Text))
            {
                textBoxFrames.Text = string.Empty;
                return;
            }

            if (String.IsNullOrWhiteSpace(textBoxDuration.Text) || String.IsNullOrEmpty(textBoxFrames.Text))
                return;

            frameWidth = Convert.ToInt32(textBoxDuration.Text);

            frameHeight = Convert.ToInt32(textBoxFrames.Text);

            if (frameHeight % 2 != 0)
                frameHeight++;
            if (frameWidth % 2 != 0)
                frameWidth++;

            ClearResolutionChecks();

            buttonXResolution.Text = frameWidth + "x" + frameHeight;
        }

        private void OnVideoCancelClick(object sender, EventArgs e)
        {
            if (animationWorker.IsBusy)
                animationWorker.CancelAsync();

            progressBar.Visible = false;
        }

        /// <summary>
        /// Yes starts output selection and rendering. No saves the settings into the document and
        /// closes the control with true; OnCancelClick closes it with false.
        /// </summary>
        private void ConfirmRenderVideo(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show(RGLocalization.Localize.sDo_you_want_to_render_the_video_now_, RGLocalization.Common.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (r == DialogResult.Yes)
            {
                ChooseOutputFileAndRender();
            }
            else
            {
                SaveSettingsToDocument();

                KillControl(true);
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            if (animationWorker.IsBusy)
                animationWorker.CancelAsync();

            KillControl(false);
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(ConstStrings._RhinoGoldAnimationStudio);
        }

        #region << Auxiliares >>

        /// <summary>
        /// Lets the user pick an image file with a dialog owned by the Rhino main window. It stores
        /// the image and its path, then builds the scaled copy from the current logoScaleFactor.
        /// For example, a 400×200 image at 0.5 gives 200×100. It returns false on cancel or if the
        /// file is missing.
        /// </summary>
        private bool LoadLogoImage()
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = RGLocalization.Localize.sImageFiles;
            if (ofd.ShowDialog(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle())) != DialogResult.OK)
                return false;

            string imgPath = ofd.FileName;
            if (!System.IO.File.Exists(imgPath))
                return false;

            logoBitmap = new System.Drawing.Bitmap(imgPath);
            pictureBoxLogo.ImageLocation = imgPath;
            RhinoGoldSettings.Settings.LogoFilePath = imgPath;

            System.Drawing.Size newSize = new System.Drawing.Size(Convert.ToInt32(logoBitmap.Width * logoScaleFactor), Convert.ToInt32(logoBitmap.Height * logoScaleFactor));
            scaledLogoBitmap = new System.Drawing.Bitmap(logoBitmap, newSize);
            return true;
        }

        private void ShowLogoPositionDialog()
        {
            // The dialog receives the full-size logo and the output frame size, so the position is
            // chosen relative to the rendered frame.
            SetLogoPositionForm f = new SetLogoPositionForm(logoBitmap, new System.Drawing.Size(frameWidth, frameHeight), logoPosition, logoScaleFactor);
            if (f.ShowDialog(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle())) == DialogResult.OK)
            {
                logoPosition = f.CurrentPos;
                RhinoGoldSettings.Settings.LogoPosition = logoPosition;
                logoScaleFactor = f.ScaleFactor;
                RhinoGoldSettings.Settings.LogoScaleFactor = logoScaleFactor;
                System.Drawing.Size newSize = new System.Drawing.Size(Convert.ToInt32(logoBitmap.Width * logoScaleFactor), Convert.ToInt32(logoBitmap.Height * logoScaleFactor));
                // A factor that rounds both sides to zero gives Size.Empty. In that case the
                // previous scaled bitmap is kept and the factor is reset to 1.
                if (newSize != System.Drawing.Size.Empty)
                    scaledLogoBitmap = new System.Drawing.Bitmap(logoBitmap, newSize);
                else
                    logoScaleFactor = 1;
            }
        }

        /// <summary>
        /// The value is in whole seconds and is stored in milliseconds; for example, "2" gives
        /// exportDelay = 2000. Edits are ignored while playing.
        /// </summary>
        void ReadStepSize()
        {
            if (isPlaying)
                return;

            if (!IsAllDigits(textBoxDurationUnit.Text))
            {
                return;

            }

            exportDelay = Convert.ToInt32(textBoxDurationUnit.Text) * 1000;
        }

        void ReadDuration()
        {
            if (isPlaying)
                return;
            // Input that is not all digits is left in the box and the stored duration is kept.
            if (!IsAllDigits(textBoxDurationSeconds.Text))
                return;

            // For example, "12" gives 12000 ms, and the button caption shows "12" followed by the
            // localized seconds suffix.
            durationMilliseconds = Convert.ToInt32(textBoxDurationSeconds.Text) * 1000;

            ButtonXDuration.Text = textBoxDurationSeconds.Text + RGLocalization.Localize.sSec;
        }

        void ReadFps()
        {
            if (isPlaying)
                return;
            // Unlike the duration box, a non-digit rate clears the box. A value below 1, such as
            // "0", is ignored so the frame count cannot become zero.
            if (!IsAllDigits(textBoxFps.Text))
            {
                textBoxFps.Text = string.Empty;
            }
            else
            {
                int number;
                if (!int.TryParse(textBoxFps.Text, out number) || number < 1)
                    return;
                framesPerSecond = number;
                SetFpsMode(FpsMode.Custom);
            }
        }

        /// <summary>
        /// Can be called from a worker thread. Invoke runs the same method on the UI thread and
        /// blocks until it finishes, so the progress bar is only touched by its owning thread.
        /// </summary>
        private void SetProgressMaximum(int Max)
        {
            if (this.InvokeRequired)
            {

                IntSetter work = new IntSetter(SetProgressMaximum);

                object res = this.Invoke(work, new object[] { Max });

            }
            else
            {
                progressBar.Maximum = Max;
            }

        }



        /// <summary>
        /// The parameter is the new progress value. It is marshalled to the UI thread the same way
        /// as SetProgressMaximum.
        /// </summary>
        private void SetProgressValue(int Max)
        {
            if (this.InvokeRequired)
            {
                IntSetter work = new IntSetter(SetProgressValue);
                object res = this.Invoke(work, new object[] { Max });
            }
            else
            {
                progressBar.Value = Max;
            }
        }
        #endregion
    }
}
