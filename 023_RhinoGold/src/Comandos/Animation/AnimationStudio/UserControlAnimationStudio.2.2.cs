/*
 * Event handlers and setters for an animation panel that previews and renders camera moves in the
 * active Rhino viewport. The animation buttons pick a Mode and rebuild animationCurve through
 * CreateCurve, and the target buttons set TargetPoint or targetCurve before calling
 * ChangeTargetMode. The fps, time and duration inputs write currentFPs, time and duration, and the
 * timeline slider reads that shared state to put the viewport camera on the frame it shows. The
 * resolution inputs fill width and height, and the logo buttons load a bitmap and its placement
 * into logo, scaledLogo, scaleFactor, currentLogoPos and Settings. The setters do nothing while
 * freeze is set, and mode changes and slider previews are ignored while backgroundWorker1 is busy.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Runtime;
using RhinoGold.RenderStudio.Design.Tools;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Animation;
using EvroTra.External.FFMpeg;
using EvroTra.RhinoGoldSettings;
using EvroTra.Tools;

#endregion

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region Methods

        #region Events Handler

        #region animationButtons

        /// <summary>
        /// Maps a button to its Mode; when no button is passed, it scans panelAnimationButtons and
        /// stops at the first checked ButtonX. If no ButtonX is checked, selected keeps the last
        /// ButtonX the loop visited, and that button's mode is returned.
        /// </summary>
        private Mode GetCurrentAnimationMode(ButtonX selected = null)
        {
            if (selected == null)
            {
                foreach (var control in panelAnimationButtons.Controls)
                {
                    selected = control as ButtonX;
                    if (selected == null)
                        continue;
                    if (selected.Checked)
                        break;
                }
            }
            if (selected == buttonAnimationCircle)
            {
                return Mode.Circle;
            }
            if (selected == buttonAnimationEllipse)
            {
                return Mode.Ellipse;
            }
            if (selected == buttonAnimationSquare)
            {
                return Mode.Square;
            }
            if (selected == buttonAnimationCustom)
            {
                return Mode.Custom;
            }
            if (selected == buttonAnimation1)
            {
                return Mode.animation1;
            }
            if (selected == buttonAnimation2)
            {
                return Mode.animation2;
            }
            if (selected == buttonAnimation3)
            {
                return Mode.animation3;
            }
            if (selected == buttonAnimation4)
            {
                return Mode.animation4;
            }
            if (selected == buttonAnimation5)
            {
                return Mode.animation5;
            }
            if (selected == buttonAnimation6)
            {
                return Mode.animation6;
            }
            if (selected == buttonAnimation7)
            {
                return Mode.animation7;
            }
            if (selected == buttonAnimation8)
            {
                return Mode.animation8;
            }
            if (selected == buttonFreeStepAdd)
            {
                return Mode.FreeStep;
            }
            // Reached when selected is null, for example when the panel holds no ButtonX, or when
            // it is a button not matched above.
            return Mode.Straight;
        }

        /// <summary>
        /// Makes the panel buttons act like radio buttons, then recomputes mode and the path curve.
        /// Clicks are ignored while backgroundWorker1 runs, so the curve is not replaced during a
        /// preview.
        /// </summary>
        private void AnimationButton_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                return;
            }

            var clickedButton = sender as ButtonX;
            if (clickedButton == null)
            {
                return;
            }

            foreach (var control in panelAnimationButtons.Controls)
            {
                var btn = control as ButtonX;

                if (btn == null)
                {
                    continue;
                }

                if (clickedButton == btn)
                {
                    btn.Checked = true;
                }
                else
                {
                    btn.Checked = false;
                }
            }

            // Passing null makes GetCurrentAnimationMode read back the Checked flags set just
            // above, so mode matches what the panel shows.
            mode = GetCurrentAnimationMode(null);
            animationCurve = CreateCurve(mode);
        }

        #endregion animationButtons

        #region selectCurveButtons

        /// <summary>
        /// Hides this control while the user picks one curve with RhinoGet rather than a command,
        /// then shows it again. Success is judged only by oref being non-null, not by result. The
        /// picked document object is hidden and the caller gets a duplicate, so changes to the
        /// returned curve do not reach the document object.
        /// </summary>
        private bool SelectCurve(out Curve curve)
        {
            curve = null;
            var released = RhinoApp.ReleaseMouseCapture();
            // we want selection window here
            Visible = false;
            Result result = Result.Nothing;
            // we do not want to run commands so we use the RhinoGet metods
            ObjRef oref;
            result = RhinoGet.GetOneObject(Localize.sSelect_a_curve, true, ObjectType.Curve, out oref);
            Visible = true;
            if (oref == null)
            {
                return false;
            }
            var hidden = RhinoDoc.ActiveDoc.Objects.Hide(oref, true);
            curve = oref.Curve().DuplicateCurve();
            return true;
        }

        #endregion selectCurveButtons

        #region CustomTargetButton

        /// <summary>
        /// Uses the center of the picked object's accurate bounding box as the camera target. For
        /// example, a box from (0,0,0) to (10,4,2) gives the target (5,2,1). A cancelled pick
        /// leaves the target mode unchanged.
        /// </summary>
        private void CustomTargetButton_Click(object sender, EventArgs e)
        {
            var currentControl = RhinoApp.ReleaseMouseCapture();
            ObjRef oref = null;
            RhinoGet.GetOneObject(Localize.sSelect_an_object, true, ObjectType.AnyObject, out oref);
            if (oref == null)
            {
                return;
            }
            TargetPoint = oref.Geometry().GetBoundingBox(true).Center;
            ChangeTargetMode(TargetMode.Custom);
        }

        #endregion CustomTargetButton

        #region PointTargetButton

        /// <summary>
        /// A cancelled or failed point pick is detected by pt being Point3d.Unset, and in that case
        /// TargetPoint and the target mode stay as they were.
        /// </summary>
        private void PointTargetButton_Click(object sender, EventArgs e)
        {
            var currentControl = RhinoApp.ReleaseMouseCapture();
            Point3d pt;
            RhinoGet.GetPoint(Localize.sSelect_a_point, true, out pt);
            if (pt == Point3d.Unset)
            {
                return;
            }
            TargetPoint = pt;
            ChangeTargetMode(TargetMode.Point);
        }

        #endregion PointTargetButton

        #region CurveTargetCurveButton

        /// <summary>
        /// Stores the picked curve as targetCurve and keeps one hidden duplicate of it in the
        /// document, tracked by targetCurveId. Any earlier duplicate is shown and then deleted
        /// before the new one is added. ChangeTargetMode(Curve) runs even when targetCurve turned
        /// out null or invalid.
        /// </summary>
        private void CurveTargetCurveButton_Click(object sender, EventArgs e)
        {
            var currentControl = RhinoApp.ReleaseMouseCapture();
            ObjRef oref = null;
            RhinoGet.GetOneObject(Localize.sSelect_a_curve, true, ObjectType.Curve, out oref);
            if (oref == null)
            {
                return;
            }
            targetCurve = oref.Curve();
            if (targetCurve != null && targetCurve.IsValid)
            {
                if (targetCurveId != Guid.Empty)
                {
                    var shown = RhinoDoc.ActiveDoc.Objects.Show(targetCurveId, true);
                    var deleted = RhinoDoc.ActiveDoc.Objects.Delete(targetCurveId, true);
                }
                var clone = targetCurve.DuplicateCurve();
                if (clone != null && clone.IsValid)
                {
                    targetCurveId = RhinoDoc.ActiveDoc.Objects.AddCurve(clone);
                    var hidden = RhinoDoc.ActiveDoc.Objects.Hide(targetCurveId, true);
                }
            }

            ChangeTargetMode(TargetMode.Curve);
        }

        #endregion CurveTargetCurveButton

        #region CenterTargetButton

        private void CenterTargetButton_Click(object sender, EventArgs e)
        {
            ChangeTargetMode(TargetMode.Center);
        }

        #endregion CenterTargetButton

        #region Set Fps

        /// <summary>
        /// Each fps button stores its number in currentFPs before calling the FpsMode overload of
        /// SetFps.
        /// </summary>
        private void Fps15Button_Click(object sender, EventArgs e)
        {
            currentFPs = 15;
            SetFps(FpsMode.Fps15);
        }

        private void Fps20Button_Click(object sender, EventArgs e)
        {
            currentFPs = 20;
            SetFps(FpsMode.Fps20);
        }

        private void Fps25Button_Click(object sender, EventArgs e)
        {
            currentFPs = 25;
            SetFps(FpsMode.Fps25);
        }

        #endregion Set Fps

        #region Duration

        /// <summary>
        /// Both popups refresh their contents every time they open.
        /// </summary>
        private void ButtonXDuration_PopupOpen(object sender, EventArgs e)
        {
            UpdateDurationPopup();
        }

        private void ButtonXTime_PopupOpen(object sender, EventArgs e)
        {
            UpdateTimePopup();
        }

        #endregion Duration

        #region Logo

        /// <summary>
        /// Toggles the logo overlay. Turning it on without a loaded logo opens the file dialog
        /// first; if that is cancelled, the method returns before Settings.LogoEnabled is written,
        /// so the button stays checked while the setting keeps its old value. The position dialog
        /// opens only while currentLogoPos is Point.Empty, which is (0,0), so a logo placed at
        /// exactly the top-left corner brings the dialog back on the next enable.
        /// </summary>
        private void BtnLogo_Click(object sender, EventArgs e)
        {
            buttonXLogo.Checked = !buttonXLogo.Checked;
            if (buttonXLogo.Checked)
            {
                if (logo == null)
                {
                    if (!OpenLogo())
                    {
                        return;
                    }
                }
                if (currentLogoPos == System.Drawing.Point.Empty)
                {
                    SetLogoPosition();
                }
            }
            Settings.LogoEnabled = buttonXLogo.Checked;
        }

        /// <summary>
        /// Always asks for a new logo file, and on success checks the logo button.
        /// Settings.LogoEnabled is not written here.
        /// </summary>
        private void BtnLogoLocation_Click(object sender, EventArgs e)
        {
            if (OpenLogo())
            {
                buttonXLogo.Checked = true;
                if (currentLogoPos == System.Drawing.Point.Empty)
                {
                    SetLogoPosition();
                }
            }
        }

        #endregion Logo

        #region Duration, Time and Fps Items

        /// <summary>
        /// TextChanged and LostFocus both call the same setter, so a value is applied while typing
        /// and again when the field loses focus.
        /// </summary>
        private void DurationItem_TextChanged(object sender, EventArgs e)
        {
            SetDuration();
        }

        private void FpsItem_TextChanged(object sender, EventArgs e)
        {
            SetFps();
        }

        private void TimeItem_TextChanged(object sender, EventArgs e)
        {
            SetTime();
        }

        private void FpsItem_LostFocus(object sender, EventArgs e)
        {
            SetFps();
        }

        private void TimeItem_LostFocus(object sender, EventArgs e)
        {
            SetTime();
        }

        private void DurationItem_LostFocus(object sender, EventArgs e)
        {
            SetDuration();
        }

        #endregion Duration, Time and Fps Items

        #region Timeline

        /// <summary>
        /// Previews one frame by moving the active viewport camera to the slider's frame index. In
        /// Record mode it replays a stored camera, in FreeStep mode it interpolates the free-step
        /// cameras, and in every other mode it samples animationCurve. Any exception is swallowed,
        /// so a bad frame leaves the view unchanged.
        /// </summary>
        private void SliderTimeline_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (backgroundWorker1.IsBusy)
                {
                    return;
                }
                if (mode == Mode.Record)
                {
                    if (cameras == null)
                    {
                        return;
                    }
                    // The slider spans the recorded cameras. For example, 50 cameras give values 0
                    // to 49.
                    sliderTimeline.Maximum = cameras.Count - 1;
                    if (sliderTimeline.Value < cameras.Count)
                    {
                        cameras[sliderTimeline.Value].SetCamera();
                    }
                }
                else if (mode == Mode.FreeStep)
                {
                    // Normalizes the slider to 0..1 for interpolation. For example, value 30 with
                    // Maximum 60 gives 0.5.
                    var position = (double)sliderTimeline.Value / (double)sliderTimeline.Maximum;
                    Camera.Interpolate(freeStepCameras, position).SetCamera();
                }
                else
                {
                    if (animationCurve == null)
                    {
                        return;
                    }
                    // time holds milliseconds, because SetTime stores seconds × 1000. For example,
                    // time 5000 at 25 fps gives 125 frames and a slider range of 0 to 124.
                    var frames = time / 1000 * currentFPs;
                    var maximum = frames - 1;
                    if (maximum < 0)
                    {
                        maximum = 0;
                    }
                    sliderTimeline.Maximum = maximum;
                    List<double> targetParameters = null;
                    // With includeEnds set, an open curve divided into 125 segments returns 126
                    // parameters, so slider index 124 stops one step short of the end point. A
                    // null result or fewer than two parameters, as with zero frames, skips the
                    // preview.
                    var divisions = animationCurve.DivideByCount(frames, true);
                    if (divisions == null || divisions.Length < 2)
                    {
                        return;
                    }
                    var parameters = divisions.ToList();
                    // The target curve is divided into the same number of segments, so each index
                    // pairs one camera location with one target point.
                    if (targetMode == TargetMode.Curve)
                    {
                        var targetDivisions = targetCurve.DivideByCount(frames, true);
                        if (targetDivisions == null || targetDivisions.Length < 2)
                        {
                            return;
                        }
                        targetParameters = targetDivisions.ToList();
                    }
                    var index = sliderTimeline.Value;
                    if (index < parameters.Count)
                    {
                        var location = animationCurve.PointAt(parameters[index]);
                        // The location is set without moving the target, and the target and
                        // direction are then set from it. The camera therefore looks from the path
                        // point toward the target curve point, or toward TargetPoint.
                        var viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
                        viewport.SetCameraLocation(location, false);
                        if (targetMode == TargetMode.Curve && targetParameters != null && index < targetParameters.Count)
                        {
                            viewport.SetCameraTarget(targetCurve.PointAt(targetParameters[index]), false);
                            viewport.SetCameraDirection(targetCurve.PointAt(targetParameters[index]) - location, false);
                        }
                        else
                        {
                            viewport.SetCameraTarget(TargetPoint, false);
                            viewport.SetCameraDirection(TargetPoint - location, false);
                        }
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only requests cancellation; the preview worker must check CancellationPending to stop.
        /// </summary>
        private void CancelPreview_MouseDown(object sender, MouseEventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        #endregion Timeline

        #region Resolution Buttons

        /// <summary>
        /// Parses a preset caption such as "1920x1080" by splitting it on 'x' into width 1920 and
        /// height 1080, then checks that item. The custom width and height fields are cleared
        /// first. If the second part fails to convert, width is already changed but no item is
        /// checked and the caption stays as it was.
        /// </summary>
        private void ResolutionItem_Click(object sender, EventArgs e)
        {
            string resolution;
            try
            {
                resolution = ((ButtonItem)sender).Text;
            }
            catch
            {
                return;
            }
            resolution = resolution.Trim();
            var sizes = resolution.Split('x');
            UncheckResolutionItems();
            buttonXWidth.Text = string.Empty;
            buttonXHeight.Text = string.Empty;
            try
            {
                width = Convert.ToInt32(sizes[0]);
                height = Convert.ToInt32(sizes[1]);
                ((ButtonItem)sender).Checked = true;
                buttonXResolution.Text = resolution;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies a custom width once both fields hold text, and clears the field when TryConvert
        /// rejects it. Odd values are raised to even, so 1001 × 719 becomes 1002 × 720. The rounded
        /// values go to width, height and the caption but not back into the text fields.
        /// </summary>
        private void buttonXWidth_TextChanged(object sender)
        {
            if (!TryConvert(buttonXWidth.Text))
            {
                buttonXWidth.Text = string.Empty;
                return;
            }
            if (string.IsNullOrWhiteSpace(buttonXHeight.Text) || string.IsNullOrEmpty(buttonXWidth.Text))
            {
                return;
            }
            width = Convert.ToInt32(buttonXWidth.Text);
            height = Convert.ToInt32(buttonXHeight.Text);
            if (height % 2 != 0)
            {
                height++;
            }
            if (width % 2 != 0)
            {
                width++;
            }
            UncheckResolutionItems();
            buttonXResolution.Text = "" + width + " X " + height;
        }

        /// <summary>
        /// Mirror of the width handler for the height field, with the same even rounding.
        /// </summary>
        private void buttonXHeight_TextChanged(object sender)
        {
            if (!TryConvert(buttonXHeight.Text))
            {
                buttonXHeight.Text = string.Empty;
                return;
            }
            if (string.IsNullOrWhiteSpace(buttonXWidth.Text) || string.IsNullOrEmpty(buttonXHeight.Text))
            {
                return;
            }
            width = Convert.ToInt32(buttonXWidth.Text);
            height = Convert.ToInt32(buttonXHeight.Text);
            if (height % 2 != 0)
            {
                height++;
            }
            if (width % 2 != 0)
            {
                width++;
            }
            UncheckResolutionItems();
            buttonXResolution.Text = "" + width + " X " + height;
        }

        #endregion Resolution Buttons

        #region Cancel/Ok

        /// <summary>
        /// Cancels a running render and hides the progress bar, but leaves the control open.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (worker.IsBusy)
            {
                worker.CancelAsync();
            }
            progressBarRender.Visible = false;
        }

        /// <summary>
        /// Yes starts rendering through OnRenderClicked(false). No shows the curve again and closes
        /// the control with KillControl(true).
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Localize.sDo_you_want_to_render_the_video_now_, Common.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                OnRenderClicked(false);
            }
            else
            {
                ShowCurve();
                KillControl(true);
            }
        }

        /// <summary>
        /// Unlike the other cancel handler, this one also closes the control with
        /// KillControl(false).
        /// </summary>
        private void cancelButton_Click_1(object sender, EventArgs e)
        {
            if (worker.IsBusy)
            {
                worker.CancelAsync();
            }
            KillControl(false);
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("render_animation_studio.htm");
        }

        #endregion Cancel/Ok

        #endregion Events Handler

        #region "Set Methods"

        /// <summary>
        /// Returns false when the dialog is cancelled or the chosen file does not exist. On success
        /// it loads the bitmap, records the path on the button and in Settings, and builds
        /// scaledLogo at the current scaleFactor. For example, a 200×100 image at 0.5 becomes
        /// 100×50.
        /// </summary>
        private bool OpenLogo()
        {
            var od = new OpenFileDialog { Filter = Localize.sImageFiles };
            if (od.ShowDialog(RhinoApp.MainApplicationWindow) != DialogResult.OK)
            {
                return false;
            }
            var path = od.FileName;
            if (!File.Exists(path))
            {
                return false;
            }
            logo = new Bitmap(path);
            LogoButton.ImageLocation = path;
            Settings.LogoFilePath = path;
            var s = new Size(Convert.ToInt32(logo.Width * scaleFactor), Convert.ToInt32(logo.Height * scaleFactor));
            scaledLogo = new Bitmap(logo, s);
            return true;
        }

        /// <summary>
        /// Expects logo to be loaded already; both callers reach it only after a logo exists. On
        /// OK, the position and scale are written to the fields and to Settings. When the scaled
        /// size rounds to 0×0, scaledLogo keeps its old image and scaleFactor resets to 1, while
        /// Settings.LogoScaleFactor keeps the value from the dialog.
        /// </summary>
        private void SetLogoPosition()
        {
            var setLogoSettingsWindows = new SetLogoPositionForm(logo, new Size(width, height), currentLogoPos, scaleFactor);
            if (setLogoSettingsWindows.ShowDialog(RhinoApp.MainApplicationWindow) == DialogResult.OK)
            {
                currentLogoPos = setLogoSettingsWindows.CurrentPos;
                Settings.LogoPosition = currentLogoPos;
                scaleFactor = setLogoSettingsWindows.ScaleFactor;
                Settings.LogoScaleFactor = scaleFactor;
                var s = new Size(Convert.ToInt32(logo.Width * scaleFactor), Convert.ToInt32(logo.Height * scaleFactor));
                if (s != Size.Empty)
                {
                    scaledLogo = new Bitmap(logo, s);
                }
                else
                {
                    scaleFactor = 1;
                }
            }
        }

        /// <summary>
        /// Converts whole seconds to milliseconds, so "12" gives 12000. Text that fails TryConvert
        /// leaves duration unchanged.
        /// </summary>
        private void SetDuration()
        {
            if (freeze)
            {
                return;
            }
            if (!TryConvert(textBoxItemDuration.Text))
            {
                return;
            }
            duration = Convert.ToInt32(textBoxItemDuration.Text) * 1000;
        }

        /// <summary>
        /// Stores the time in milliseconds, as used by the timeline's frame count, and mirrors the
        /// seconds onto the duration button with the localized seconds suffix.
        /// </summary>
        private void SetTime()
        {
            if (freeze)
            {
                return;
            }
            if (!TryConvert(ButtonXTime.Text))
            {
                return;
            }
            time = Convert.ToInt32(ButtonXTime.Text) * 1000;
            ButtonXDuration.Text = ButtonXTime.Text + Localize.sSec;
        }

        /// <summary>
        /// Rejects zero and negative values as well as text that fails TryConvert, so currentFPs
        /// used in the frame count stays at least 1. Text that fails TryConvert is cleared, while a
        /// parsed value below 1 is left in the field and ignored.
        /// </summary>
        private void SetFps()
        {
            if (freeze)
            {
                return;
            }
            if (!TryConvert(buttonXfps.Text))
            {
                buttonXfps.Text = string.Empty;
                return;
            }
            int x;
            if (!int.TryParse(buttonXfps.Text, out x) || x < 1)
            {
                return;
            }
            currentFPs = x;
            SetFps(FpsMode.Custom);
        }

        /// <summary>
        /// May be called from the render worker's thread. In that case it re-enters itself
        /// synchronously on the UI thread through Invoke, because the progress bar may only be
        /// changed on that thread.
        /// </summary>
        private void SetProgressMaximum(int quantity)
        {
            if (InvokeRequired)
            {
                var progress = new Progress(SetProgressMaximum);
                Invoke(progress, new object[] { quantity });
                return;
            }
            progressBarRender.Maximum = quantity;
        }

        #endregion "Set Methods"

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Delegate with the same signature as SetProgressMaximum, used to pass it to Invoke.
        /// </summary>
        private delegate void Progress(int quantity);

        #endregion Nested Types
    }
}
