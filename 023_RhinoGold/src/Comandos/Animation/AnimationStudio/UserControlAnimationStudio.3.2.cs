/*
 * Helper methods for the animation studio panel. They parse typed text into points and integers,
 * keep checkbox groups and button captions in step with the target-mode, FPS and resolution
 * fields, and build the camera travel curve for the selected mode. The curve comes from generated
 * shapes, recorded free steps or curves read from .3dm files, and is fitted to the bounding box of
 * the visible scene. OnSettingsLoad copies a saved AnimationParameters into the fields first, then
 * calls the UI sync helpers, which read those same fields. The worker start/cancel toggle and the
 * thread-safe progress bar and icon updates serve the image-sequence background worker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Commands;

using Rhino.DocObjects;

using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Custom;
using EvroTra;
using EvroTra.Animation;
using EvroTra.RhinoGoldSettings;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region Methods

        /// <summary>
        /// Parses "x,y,z" into a point, or returns Point3d.Unset when the text does not split into
        /// exactly three parts or any part fails double.TryParse with the current culture. An empty
        /// part leaves its coordinate at the Unset value, so the final check also yields Unset:
        /// "1,2,3" gives (1,2,3), while "1,,3" and "1,2" both give Unset.
        /// </summary>
        private static Point3d ConvertTextToPoint3d(string text)
        {
            string[] coords = text.Split(',');
            if (coords.Count() != 3)
            {
                return Point3d.Unset;
            }

            string stringX = coords[0];
            string stringY = coords[1];
            string stringZ = coords[2];

            double x = Point3d.Unset.X;
            double y = Point3d.Unset.Y;
            double z = Point3d.Unset.Z;

            var res = true;

            if (!string.IsNullOrEmpty(stringX))
            {
                if (!double.TryParse(stringX, out x))
                {
                    res = false;
                }
            }

            if (!string.IsNullOrEmpty(stringY))
            {
                if (!double.TryParse(stringY, out y))
                {
                    res = false;
                }
            }

            if (!string.IsNullOrEmpty(stringZ))
            {
                if (!double.TryParse(stringZ, out z))
                {
                    res = false;
                }
            }

            if (!res)
            {
                return Point3d.Unset;
            }

            // A coordinate is accepted only if it differs from the matching Unset coordinate; a
            // parsed value equal to that sentinel makes the whole point Unset.
            return Math.Abs(x - Point3d.Unset.X) > double.Epsilon &&
                   Math.Abs(y - Point3d.Unset.Y) > double.Epsilon &&
                   Math.Abs(z - Point3d.Unset.Z) > double.Epsilon
                ? new Point3d(x, y, z)
                : Point3d.Unset;
        }

        /// <summary>
        /// True only for non-empty text made entirely of characters that char.IsDigit accepts, so
        /// "12" passes while "-5", "1.0" and " 3" fail. Only the characters are checked, not the
        /// size of the number.
        /// </summary>
        private static bool CheckTextIsInteger(string text)
        {
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrEmpty(text))
            {
                return false;
            }

            return text.All(char.IsDigit);
        }

        /// <summary>
        /// Makes the four target-mode checkboxes act as a radio group: all are cleared, then only
        /// the one matching targetMode is checked. The mode is stored in _targetModeSelected.
        /// </summary>
        private void CheckTargetMode(TargetMode targetMode)
        {
            cbTargetPoint.Checked = false;
            cbTargetAutomatic.Checked = false;

            cbTargetCurve.Checked = false;
            cbTargetCurveCustom.Checked = false;

            switch (targetMode)
            {
                case TargetMode.Point:
                    cbTargetPoint.Checked = true;
                    break;
                case TargetMode.Automatic:
                    cbTargetAutomatic.Checked = true;
                    break;
                case TargetMode.Curve:
                    cbTargetCurve.Checked = true;
                    break;
                case TargetMode.CurveCustom:
                    cbTargetCurveCustom.Checked = true;
                    break;
            }

            _targetModeSelected = targetMode;

            // Any mode other than Automatic removes the helper target curve from the document and
            // clears both references to it, so the curve survives only while Automatic is
            // selected.
            if (_targetModeSelected != TargetMode.Automatic &&
                _targetCurveGuid != Guid.Empty)
            {
                // The object is shown before it is deleted, so a hidden helper curve is also
                // removed.
                RhinoDoc.ActiveDoc.Objects.Show(_targetCurveGuid, true);
                RhinoDoc.ActiveDoc.Objects.Delete(_targetCurveGuid, true);

                _targetCurveGuid = Guid.Empty;
                _targetCurve = null;
            }
        }

        /// <summary>
        /// Runs a Rhino command script with echo turned off.
        /// </summary>
        private static void CmdRunScript(string script)
        {
            var succeed = RhinoApp.RunScript(script, false);
        }

        /// <summary>
        /// Can be called from the background worker: when the progress bar belongs to another
        /// thread, the call re-enters itself through Invoke on the UI thread.
        /// </summary>
        private void ComplateBarSetMaximum(int maximum)
        {
            if (progressBarTest.InvokeRequired)
            {
                SetMaximumCallBack d = ComplateBarSetMaximum;
                Invoke(d, maximum);
            }
            else
            {
                progressBarTest.Maximum = maximum;
            }
        }

        /// <summary>
        /// Syncs the FPS checkboxes and captions to mode using the current _fps, then stores the
        /// mode. _editingCustomFps stays true while the controls are being changed and is reset at
        /// the end.
        /// </summary>
        private void FPSModeCheckAndSetText(FpsMode mode)
        {
            _editingCustomFps = true;

            cbFpsLowQuality.Checked = false;
            cbFpsMediaQuality.Checked = false;
            cbFpsHighQuality.Checked = false;

            buttonItemFpsCustom.Text = string.Empty;

            switch (mode)
            {
                // Custom checks no checkbox and only fills the custom text box. With _fps 24 the
                // caption becomes the localized "Custom : 24" followed by " (24FPS)".
                case FpsMode.Custom:
                    buttonItemFpsCustom.Text = _fps.ToString(CultureInfo.InvariantCulture);
                    buttonXfps.Text = $@"{Localize.sCustom} : {_fps.ToString(CultureInfo.InvariantCulture)}";
                    break;
                case FpsMode.Low:
                    cbFpsLowQuality.Checked = true;
                    buttonXfps.Text = Localize.sLow;
                    break;
                case FpsMode.Medium:
                    cbFpsMediaQuality.Checked = true;
                    buttonXfps.Text = Localize.sMedium;
                    break;
                case FpsMode.High:
                    cbFpsHighQuality.Checked = true;
                    buttonXfps.Text = Localize.sHigh;
                    break;
            }

            // The frame rate is appended for every mode, e.g. High with _fps 30 ends as the
            // localized "High" plus " (30FPS)".
            buttonXfps.Text += $@" ({_fps}FPS)";

            _fpsMode = mode;

            _editingCustomFps = false;
        }

        /// <summary>
        /// Collects the ButtonItems nested one container deep under both resolution containers,
        /// checks the first one whose text matches the stored resolution and copies its text to the
        /// resolution button. When none matches, the stored values are written into the custom X/Y
        /// inputs instead.
        /// </summary>
        private void FpsResolutionSetFromCurrentValues()
        {
            var buttonItems = new List<ButtonItem>();

            foreach (var item in itemContainerResolutionsFirst.SubItems)
            {
                if (!(item is ItemContainer itemContainer))
                {
                    continue;
                }

                foreach (var subItem in itemContainer.SubItems)
                {
                    if (subItem is ButtonItem buttonItem)
                    {
                        buttonItems.Add(buttonItem);
                    }
                }
            }

            foreach (var item in itemContainerResolutionsSecond.SubItems)
            {
                if (!(item is ItemContainer itemContainer))
                {
                    continue;
                }

                foreach (var subItem in itemContainer.SubItems)
                {
                    if (subItem is ButtonItem buttonItem)
                    {
                        buttonItems.Add(buttonItem);
                    }
                }
            }

            var selectedChecked = false;

            foreach (var buttonItem in buttonItems)
            {
                // Trim('x') strips only leading and trailing 'x' characters; an 'x' between the
                // numbers is kept.
                var text = buttonItem.Text.Trim('x');

                // The key joins both values with no separator, e.g. 1920 and 1080 give "19201080".
                var complatedFormatResolution = _resolutionX.ToString(CultureInfo.InvariantCulture) + _resolutionY.ToString(CultureInfo.InvariantCulture);

                if (text != complatedFormatResolution)
                {
                    continue;
                }

                // Other items are not unchecked here; FpsResolutionsUncheckAll does that.
                buttonItem.Checked = true;

                buttonXResolution.Text = buttonItem.Text;

                selectedChecked = true;

                break;
            }

            if (selectedChecked)
            {
                return;
            }

            inpt_buttonItemFpsX.Text = _resolutionX.ToString(CultureInfo.InvariantCulture);
            inpt_buttonItemFpsY.Text = _resolutionY.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Clears the checked state of ButtonItems found exactly three levels down under the
        /// resolution button (container, container, button). Items at any other depth are left
        /// unchanged.
        /// </summary>
        private void FpsResolutionsUncheckAll()
        {
            foreach (var item in buttonXResolution.SubItems)
            {
                if (!(item is ItemContainer itemContainer))
                {
                    continue;
                }

                foreach (var subItem in itemContainer.SubItems)
                {
                    if (!(subItem is ItemContainer containerSubItem))
                    {
                        continue;
                    }

                    foreach (var buttonSubItem in containerSubItem.SubItems)
                    {
                        if (!(buttonSubItem is ButtonItem buttonItem))
                        {
                            continue;
                        }

                        buttonItem.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the camera path for mode and fits it to the scene. The result is centred on X/Y
        /// and grounded, scaled to the scene width and the width slider, then lifted to a height
        /// taken from the height slider. _targetPoint is set to the centre of the scene box.
        /// Returns null when the curve cannot be produced.
        /// </summary>
        private Curve GetAndScaleCurve(Mode mode)
        {
            Curve curve = null;

            var bBoxResult = BoundingBox.Unset;

            var center = Point3d.Origin;

            var rhinoObjects = RhinoDoc.ActiveDoc.Objects.ToList();

            // The scene box joins only visible, non-curve objects whose Z extent is at least the
            // model tolerance, so flat objects and existing curves do not affect the size.
            foreach (var rhinoObject in rhinoObjects)
            {
                if (rhinoObject.Geometry is Curve)
                {
                    continue;
                }

                if (!rhinoObject.Visible)
                {
                    continue;
                }

                var tbBbox = rhinoObject.Geometry.GetBoundingBox(true);

                if (Math.Abs(tbBbox.Max.Z - tbBbox.Min.Z) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    continue;
                }

                bBoxResult.Union(tbBbox);
            }

            if (rhinoObjects.Any())
            {
                center = bBoxResult.Center;
            }

            // Only ManualPerspectiveFreeFly uses the cache. Every other mode clears _curveTemp,
            // and free-fly rebuilds its curve once, stores it in _curveMain too and returns it
            // unscaled on later calls.
            if (mode != Mode.ManualPerspectiveFreeFly)
            {
                _curveTemp = null;
            }
            else
            {
                if (_curveTemp != null)
                {
                    return _curveTemp;
                }

                ManualPerspectiveFreeFlyGeometry(out _curveTemp);

                _curveMain = _curveTemp;

                return _curveTemp;
            }

            switch (mode)
            {
                case Mode.Circle:
                    // Unit radius is enough because the circle is later scaled to the scene width.
                    var c = new Circle(Plane.WorldXY, 1);

                    curve = c.ToNurbsCurve();
                    break;
                case Mode.Ellipse:
                    var radiusX = Math.Abs((bBoxResult.Min.X - bBoxResult.Max.X) / 2);
                    var radiusY = Math.Abs((bBoxResult.Min.Y - bBoxResult.Max.Y) / 2);

                    var e = new Ellipse(Plane.WorldXY, radiusX, radiusY);

                    curve = e.ToNurbsCurve();
                    break;
                // The rectangle spans the full scene X and Y extents with its corner at the plane
                // origin; the recentring below moves it under the scene centre.
                case Mode.Rectangle:
                    var rectWidth = Math.Abs(bBoxResult.Min.X - bBoxResult.Max.X);
                    var rectHeigth = Math.Abs(bBoxResult.Min.Y - bBoxResult.Max.Y);

                    var rectangle = new Rectangle3d(Plane.WorldXY, rectWidth, rectHeigth);

                    curve = rectangle.ToNurbsCurve();
                    break;
                case Mode.FreeSteps:
                    // Free steps need at least two recorded eye positions. The curve is returned
                    // directly, either as a control-point spline or as a polyline, so it skips the
                    // fitting below and leaves _targetPoint unchanged.
                    if (_freeStepsRecords == null ||
                        _freeStepsRecords.Count < 2)
                    {
                        return null;
                    }

                    if (cbFreeStepsModeSplineCurve.Checked)
                    {
                        return Curve.CreateControlPointCurve(_freeStepsRecords.Select(r => r.EyePosition).ToList());
                    }

                    var polyline = new Polyline(_freeStepsRecords.Select(r => r.EyePosition).ToList());

                    return polyline.ToNurbsCurve();
                case Mode.CurveVertical90:
                    // Preset curves come from fixed file names in the settings curve folder; a
                    // missing or unreadable file makes the method return null.
                    var curveVertical90LoadSucces = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"v90.3dm"), out curve);
                    if (!curveVertical90LoadSucces)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveVertical180:
                    var curveVertical180LoadSucces = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"v180.3dm"), out curve);
                    if (!curveVertical180LoadSucces)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveVertical270:
                    var curveVertical270LoadSucces = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"v270.3dm"), out curve);
                    if (!curveVertical270LoadSucces)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveHorizZigZag:
                    var curveCurveHorizZigZag = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"hZigZag.3dm"), out curve);
                    if (!curveCurveHorizZigZag)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveVertZigZag:
                    var curveCurveVerticalZigZag = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"vZigZag.3dm"), out curve);
                    if (!curveCurveVerticalZigZag)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveVerticalRound:
                    var curveVerticalRound = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"vRound.3dm"), out curve);
                    if (!curveVerticalRound)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveExtra1:
                    var curveExtra1 = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"extra1.3dm"), out curve);
                    if (!curveExtra1)
                    {
                        return null;
                    }
                    break;
                case Mode.CurveExtra2:
                    var curveExtra2 = LoadCurveFile(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderAnimationStudioCurves, @"extra2.3dm"), out curve);
                    if (!curveExtra2)
                    {
                        return null;
                    }
                    break;
            }

            if (curve == null)
            {
                return null;
            }

            _targetPoint = center;

            var curveBBox = curve.GetBoundingBox(true);

            // Moves the curve so its box centre is on the world Z axis and its lowest point is at
            // Z = 0, because the scaling that follows is about the origin.
            curve.Translate(
                -new Vector3d(
                    curveBBox.Center.X,
                    curveBBox.Center.Y,
                    curveBBox.Min.Z));

            curveBBox = curve.GetBoundingBox(true);

            var targetBoxX = bBoxResult.Max.X - bBoxResult.Min.X;
            var curveBoxX = curveBBox.Max.X - curveBBox.Min.X;

            // Uniform scale that matches the curve's X extent to the scene's; for a scene 20 wide
            // and the radius-1 circle (2 wide) this gives 10. Z is scaled by the same factor.
            var scaleX = targetBoxX / curveBoxX;

            curve.Transform(Transform.Scale(Point3d.Origin, scaleX));

            // The width slider adds a factor of value / 5, so a value of 10 doubles the width; a
            // zero value is treated as 1 so the curve never collapses.
            var oldWidth = trackBarItemWidth.Value / 5.0;

            if (Math.Abs(oldWidth) < double.Epsilon)
            {
                oldWidth = 1;
            }

            curve.Transform(Transform.Scale(Point3d.Origin, oldWidth));

            curveBBox = curve.GetBoundingBox(true);

            // Scaling about the origin can shift the bottom of the curve, so it is grounded again
            // before the height is set.
            curve.Translate(-new Vector3d(0, 0, curveBBox.Min.Z));

            curveBBox = curve.GetBoundingBox(true);

            var targetBoxZ = bBoxResult.Max.Z - bBoxResult.Min.Z;

            // The height slider maps to value / 100 * 2, so a value of 50 gives 1.0. With a scene
            // 10 tall the curve's box centre is placed at Z = 10 * 1.0 + 30 = 40.
            var scaleHeight = trackBarItemHeight.Value / 100.0 * 2;

            var curveHeightForce = targetBoxZ * scaleHeight + 30;

            var centerBox = curveBBox.Center;

            var newCenterBox = new Point3d(
                centerBox.X,
                centerBox.Y,
                curveHeightForce);

            // Only Z changes, because the new centre keeps the curve's X and Y.
            var transformMoveY = newCenterBox - centerBox;

            curve.Translate(transformMoveY);

            return curve;
        }

        /// <summary>
        /// Returns true with the geometry of the first curve object in the .3dm file. It returns
        /// false when the file is missing, cannot be read or contains no curve, since First throws
        /// in that case and the catch handles it.
        /// </summary>
        private static bool LoadCurveFile(string path, out Curve curve)
        {
            curve = null;

            var fileExists = File.Exists(path);

            if (!fileExists)
            {
                return false;
            }

            try
            {
                var file3d = Rhino.FileIO.File3dm.Read(path);
                var curveTemp = file3d.Objects.First(_ => _.Geometry is Curve).Geometry;

                curve = curveTemp as Curve;
            }
            catch
            {
                return false;
            }

            return curve != null;
        }

        /// <summary>
        /// One control toggles the worker: it starts the image-sequence generation when idle and
        /// requests cancellation when it is already running.
        /// </summary>
        private void OnStartAnimation()
        {
            if (!backgroundWorkerGenerateImageSequence.IsBusy)
            {
                backgroundWorkerGenerateImageSequence.RunWorkerAsync();
            }
            else
            {
                backgroundWorkerGenerateImageSequence.CancelAsync();
            }
        }

        /// <summary>
        /// Every field is assigned before the UI sync calls, because FPSModeCheckAndSetText and
        /// FpsResolutionSetFromCurrentValues read _fps, _fpsMode, _resolutionX and _resolutionY.
        /// </summary>
        private void OnSettingsLoad(AnimationParameters parameter)
        {
            _cameraRecs = parameter.CameraRecs;
            _curveMain = parameter.CurveMain;
            _durationInMillis = parameter.DurationInMillis;
            _fps = parameter.Fps;
            _fpsMode = parameter.FpsMode;
            _freeStepsRecords = parameter.FreeStepsRecords;
            _goAndBack = parameter.GoAndBack;
            _mode = parameter.Mode;
            _resolutionX = parameter.ResolutionX;
            _resolutionY = parameter.ResolutionY;
            _reverseTravelling = parameter.ReverseTravelling;
            _targetCurve = parameter.TargetCurve;
            _targetModeSelected = parameter.TargetMode;
            _targetPoint = parameter.TargetPoint;
            _renderAnimation = parameter.RenderAnimation;

            cbGoAndBack.Checked = _goAndBack;
            cbReverseTravel.Checked = _reverseTravelling;
            FPSModeCheckAndSetText(_fpsMode);
            ccbRenderAnimation.Value = _renderAnimation;
            FpsResolutionSetFromCurrentValues();
            // The duration is shown in seconds as _durationInMillis divided by 1000.
            buttonItemSeconds.Text = (_durationInMillis / 1000).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Thread-safe icon switch: calls from another thread are re-posted to the UI thread
        /// through Invoke. true shows the play icon and false shows the stop icon.
        /// </summary>
        private void SwitchIcon(bool playSequence)
        {
            if (InvokeRequired)
            {
                Invoke(new SwitchIconCallBack(SwitchIcon), new object[] { playSequence });
                return;
            }

            pbSwitchAnimation.Image = (playSequence ? Resources.ICO_ANIMATION_PLAY : Resources.ICO_ANIMATION_STOP);
        }

        #endregion
    }
}
