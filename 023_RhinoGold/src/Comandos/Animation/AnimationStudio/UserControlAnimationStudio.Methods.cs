/*
 * Drives a camera animation studio panel inside Rhino. The static helpers parse text into points
 * and digit checks, and load a curve from a .3dm file. The instance methods keep toolbar checks,
 * labels and text boxes in step with the fields for target mode, frames per second and resolution.
 * BuildTargetCurve builds and places the camera path around the visible scene objects.
 * LoadParameters copies a saved AnimationParameters into those fields before it refreshes the
 * controls, because SetFpsMode and UpdateResolutionChecks read them. Calls made off the UI thread
 * are sent back to it through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using RhinoGold.UI.Controls;

using EvroTra;
using EvroTra.Animation;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region Private Static Methods

        /// <summary>
        /// Parses text of the form "x,y,z" into a point, or returns Point3d.Unset. Any other number
        /// of parts, a part that fails to parse, or an empty part (its coordinate stays at the
        /// Unset value) all give Unset. For example, "1.5,2,3" gives (1.5,2,3), while "1,,3" and
        /// "1,2" both give Unset.
        /// </summary>
        private static Point3d ParsePoint3d(string sPoint3d)
        {
            var values = sPoint3d.Split(',');
            // Exactly three comma-separated parts are required. Each part is parsed with the
            // invariant culture.
            if (values.Count() == 3)
            {
                var sx = values[0];
                var sy = values[1];
                var sz = values[2];
                var x = Point3d.Unset.X;
                var y = Point3d.Unset.Y;
                var z = Point3d.Unset.Z;
                var good = true;
                if (!string.IsNullOrEmpty(sx))
                    if (!double.TryParse(sx, NumberStyles.Float, CultureInfo.InvariantCulture, out x))
                        good = false;
                if (!string.IsNullOrEmpty(sy))
                    if (!double.TryParse(sy, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                        good = false;
                if (!string.IsNullOrEmpty(sz))
                    if (!double.TryParse(sz, NumberStyles.Float, CultureInfo.InvariantCulture, out z))
                        good = false;
                // A coordinate still equal to the Unset value means that part was empty, so the
                // whole point is rejected.
                if (good && Math.Abs(x - Point3d.Unset.X) > double.Epsilon && Math.Abs(y - Point3d.Unset.Y) > double.Epsilon && Math.Abs(z - Point3d.Unset.Z) > double.Epsilon)
                    return new Point3d(x, y, z);
                return Point3d.Unset;
            }
            return Point3d.Unset;
        }

        /// <summary>
        /// Returns true only for non-blank text made wholly of Unicode decimal digits, so "123"
        /// passes while "12a", "-1" and "" do not.
        /// </summary>
        private static bool IsAllDigits(string text)
        {
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrEmpty(text))
                return false;
            return text.All(char.IsDigit);
        }

        /// <summary>
        /// Sets the target mode.
        /// </summary>
        /// <param name="pTargetMode">The mode.</param>
        private void UpdateTargetModeChecks(TargetMode pTargetMode)
        {
            // All four buttons are cleared first, so at most one stays checked after the switch
            // below, and none if the mode has no case.
            buttonMoveUp.Checked = false;
            buttonMoveDown.Checked = false;
            buttonClearCameras.Checked = false;
            buttonPreview.Checked = false;
            switch (pTargetMode)
            {
                case TargetMode.Center:
                    buttonMoveUp.Checked = true;
                    break;
                case TargetMode.TargetWithCurve:
                    buttonMoveDown.Checked = true;
                    break;
                case TargetMode.All:
                    buttonClearCameras.Checked = true;
                    break;
                case TargetMode.Selected:
                    buttonPreview.Checked = true;
                    break;
            }
            targetMode = pTargetMode; // Que se queria
            // Si cambio el target mode y tenia un target con curva visualizado lo borro;
            if (targetMode != TargetMode.TargetWithCurve)
            {
                // Borrar el target con curva
                if (lastObjectId != Guid.Empty)
                {
                    // The curve target object is made visible and then deleted. Its id and
                    // targetCurve are then cleared, so a later mode change finds nothing left to
                    // remove.
                    RhinoDoc.ActiveDoc.Objects.Show(lastObjectId, true);
                    RhinoDoc.ActiveDoc.Objects.Delete(lastObjectId, true);
                    lastObjectId = Guid.Empty;
                    targetCurve = null;
                }
            }
        }

        /// <summary>
        /// Runs the rhino script.
        /// </summary>
        /// <param name="script">The script.</param>
        private static void RunRhinoScript(string script)
        {
            // The second argument turns off echo, so the script's commands are not shown on the
            // Rhino command line.
            RhinoApp.RunScript(script, false);
        }

        /// <summary>
        /// Sets the progressbar maximum value.
        /// </summary>
        /// <param name="value">The value.</param>
        private void SetSliderMaximum(int value)
        {
            // Slider properties must be set on the UI thread. A call from a worker thread
            // re-enters this method through a synchronous Invoke, and then returns so the value is
            // not set twice.
            if (progressSlider.InvokeRequired)
            {
                var reset = new IntSetter(SetSliderMaximum);
                var returned = Invoke(reset, value);
                return;
            }
            progressSlider.Maximum = value;
        }

        private void SetFpsMode(FpsMode pFpsMode)
        {
            // isPlaying is held true while the menu checks, text box and button label change, and
            // it is always false when the method returns, whatever it was before.
            isPlaying = true;
            menuItemFps10.Checked = false;
            menuItemFps24.Checked = false;
            menuItemFps30.Checked = false;
            textBoxFps.Text = string.Empty;
            switch (pFpsMode)
            {
                // Only the custom mode shows the rate in the text box. The preset modes leave the
                // box empty and check their own menu item.
                case FpsMode.Custom:
                    textBoxFps.Text = framesPerSecond.ToString(CultureInfo.InvariantCulture);
                    buttonXfps.Text = string.Format(ResourceStrings.StringTable2.ReadString(175791), Localize.sCustom, framesPerSecond.ToString(CultureInfo.InvariantCulture));
                    break;
                case FpsMode.Low:
                    menuItemFps10.Checked = true;
                    buttonXfps.Text = Localize.sLow;
                    break;

                case FpsMode.Medium:
                    menuItemFps24.Checked = true;
                    buttonXfps.Text = Localize.sMedium;
                    break;

                case FpsMode.High:
                    menuItemFps30.Checked = true;
                    buttonXfps.Text = Localize.sHigh;
                    break;
            }
            // Every mode, custom included, gets the current framesPerSecond added to the button
            // label, so the label shows the real rate even for a preset.
            buttonXfps.Text += string.Format(ResourceStrings.StringTable2.ReadString(246417), framesPerSecond);
            // The field is stored only after the controls are updated.
            fpsMode = pFpsMode;
            isPlaying = false;
        }

        private void UpdateResolutionChecks()
        {
            // Collects the ButtonItems that sit one container level below containerFps and
            // containerPreview into a single list, which is then scanned for the current
            // resolution.
            IEnumerable<ButtonItem> buttons = new List<ButtonItem>();
            foreach (var item in containerFps.SubItems)
            {
                if (item is ItemContainer)
                {
                    var containeritem = item as ItemContainer;
                    foreach (var subitem in containeritem.SubItems)
                    {
                        if (subitem is ButtonItem)
                            ((List<ButtonItem>)buttons).Add(subitem as ButtonItem);
                    }
                }
            }
            foreach (var item in containerPreview.SubItems)
            {
                if (item is ItemContainer)
                {
                    var containerItem = item as ItemContainer;
                    foreach (var subitem in containerItem.SubItems)
                    {
                        if (subitem is ButtonItem)
                            ((List<ButtonItem>)buttons).Add(subitem as ButtonItem);
                    }
                }
            }

            var finded = false;
            foreach (var button in buttons)
            {
                // Each button's text, with any leading or trailing 'x' characters trimmed, is
                // compared with the width and height digits joined with no separator. The first
                // match is checked and its text is copied to the resolution button.
                var temp = button.Text.Trim('x');
                var temp2 = frameWidth.ToString(CultureInfo.InvariantCulture) + frameHeight.ToString(CultureInfo.InvariantCulture);
                if (temp == temp2)
                {
                    button.Checked = true;
                    buttonXResolution.Text = button.Text;
                    finded = true;
                    break;
                }
            }
            // When no preset button matches, the width and height are written into the two text
            // boxes as a custom entry.
            if (!finded)
            {
                textBoxDuration.Text = frameWidth.ToString(CultureInfo.InvariantCulture);
                textBoxFrames.Text = frameHeight.ToString(CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Clears every ButtonItem that is found exactly three levels under buttonXResolution, as
        /// container, then container, then button. Buttons at any other depth are left as they are.
        /// </summary>
        private void ClearResolutionChecks()
        {
            foreach (var item in buttonXResolution.SubItems)
            {
                var containerItem = item as ItemContainer;
                if (containerItem != null)
                {
                    foreach (var subitem in containerItem.SubItems)
                    {
                        var container2 = subitem as ItemContainer;
                        if (container2 != null)
                        {
                            foreach (var subSubItem in container2.SubItems)
                            {
                                var button = subSubItem as ButtonItem;
                                if (button != null)
                                    button.Checked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the camera path for the given mode and places it over the scene. It returns null
        /// when the document has no objects, when a curve file cannot be loaded, or when PolyLine
        /// mode has fewer than two cameras.
        /// </summary>
        private Curve BuildTargetCurve(Mode pMode)
        {
            Curve compenetrationCurve = null;
            var camerasTargetBBox = BoundingBox.Unset;
            var camerasTargetCenter = Point3d.Origin;
            var objList = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            if (objList == null || !objList.Any())
                return null;
            foreach (var rhinoObject in objList)
            {
                // Only visible non-curve objects count toward the target box. Objects that are
                // flat in Z, within the model tolerance, are also skipped.
                if (rhinoObject.Geometry is Curve || !rhinoObject.Visible)
                    continue;
                var bb = rhinoObject.Geometry.GetBoundingBox(true);
                if (Math.Abs(bb.Max.Z - bb.Min.Z) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) // No cuenta los objetos cuyas extensiones en Z son inferiores a la tolerancia del modelo.
                    continue;
                camerasTargetBBox.Union(bb);
            }
            camerasTargetCenter = camerasTargetBBox.Center;
            // CameraByJadKal uses a curve picked by the user. The pick happens only once, and the
            // result is also stored as pathCurve. It is returned with no placement, and every
            // other mode forgets it.
            if (pMode != Mode.CameraByJadKal)
                startCurve = null;
            else
            {
                if (startCurve == null)
                {
                    TryPickPathCurve(out startCurve);
                    pathCurve = startCurve;
                }
                return startCurve; // Ya que esta curva esta calculada no necesita mas calculos.
            }
            switch (pMode)
            {
                case Mode.Circle:
                    var cir = new Circle(Plane.WorldXY, 1);
                    compenetrationCurve = cir.ToNurbsCurve();
                    break;

                case Mode.Ellipse:
                    var radiusX = Math.Abs((camerasTargetBBox.Min.X - camerasTargetBBox.Max.X) / 2);
                    var radiusY = Math.Abs((camerasTargetBBox.Min.Y - camerasTargetBBox.Max.Y) / 2);
                    var el = new Ellipse(Plane.WorldXY, radiusX, radiusY);
                    compenetrationCurve = el.ToNurbsCurve();
                    break;

                case Mode.Quadrate:
                    var quadrateX = Math.Abs(camerasTargetBBox.Min.X - camerasTargetBBox.Max.X);
                    var quadrateY = Math.Abs(camerasTargetBBox.Min.Y - camerasTargetBBox.Max.Y);
                    var qg = new Rectangle3d(Plane.WorldXY, quadrateX, quadrateY);
                    compenetrationCurve = qg.ToNurbsCurve();
                    break;

                // PolyLine mode runs through the camera positions in order: a control-point curve
                // when looping, otherwise a straight polyline. It returns at once, skipping the
                // placement steps below and leaving focusPoint unchanged.
                case Mode.PolyLine:
                    if (cameras == null || cameras.Count < 2)
                        return null;
                        if (checkBoxLoop.Checked)
                            return Curve.CreateControlPointCurve(cameras.Select(m => m.Position));
                    return new Polyline(cameras.Select(m => m.Position)).ToNurbsCurve();

                case Mode.Sin:
                    // The Sin through Helix shapes are read from .3dm files in the configured
                    // curves folder. A missing or unreadable file makes the whole build return
                    // null.
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300390)), out compenetrationCurve))
                        return null;
                    break;

                case Mode.Cos:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300401)), out compenetrationCurve))
                        return null;
                    break;

                case Mode.Parabola:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300412)), out compenetrationCurve))
                        return null;
                    break;

                case Mode.Exponential:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300423)), out compenetrationCurve))
                        return null;
                    break;

                case Mode.Logarithm:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300434)), out compenetrationCurve))
                        return null;
                    break;

                case Mode.Lemniscate:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300445)), out compenetrationCurve))
                        return null;
                    break;

                case Mode.Spiral:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300456)), out compenetrationCurve))
                        return null;
                    break;
                case Mode.Helix:
                    if (!TryLoadCurve(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderAnimationStudioCurves, ResourceStrings.StringTable2.ReadString(300467)), out compenetrationCurve))
                        return null;
                    break;
            }
            if (compenetrationCurve == null)
                return null;
            // focusPoint is set only for the shaped modes that reach this point, and it takes the
            // center of the target box.
            focusPoint = camerasTargetCenter;
            // Posiciona la carta respecto el centro de un target o cameras.
            var bb1 = compenetrationCurve.GetBoundingBox(true);
            bool res;
            // Moves the curve so that the bottom center of its bounding box sits at the world
            // origin. The scaling about the origin below then keeps it centered in X and Y.
            compenetrationCurve.Translate(new Vector3d(-new Point3d(bb1.Center.X, bb1.Center.Y, bb1.Min.Z)));
            bb1 = compenetrationCurve.GetBoundingBox(true);
            // Ajusta a tamaño radius.
            var radius1X = camerasTargetBBox.Max.X - camerasTargetBBox.Min.X;
            var radius2X = bb1.Max.X - bb1.Min.X;
            // Scales the curve so that its X width equals the target box's X width. For example, a
            // target 10 wide and a unit circle 2 wide give factorX 5.
            var factorX = radius1X / radius2X;
            compenetrationCurve.Transform(Transform.Scale(Point3d.Origin, factorX));
            // Ajusta a tamaño CompenetrationCurveScale.
            var factor1 = primarySlider.Value / 5;
            // A zero slider factor is replaced by 1 so that the curve is not scaled down to
            // nothing.
            if (Math.Abs(factor1) < double.Epsilon)
                factor1 = 1;
            res = compenetrationCurve.Transform(Transform.Scale(Point3d.Origin, factor1));
            // Se la posiciona sobre centro cams/target.
            bb1 = compenetrationCurve.GetBoundingBox(true);
            // After scaling, the curve is put back so that its lowest point is at Z 0.
            res = compenetrationCurve.Translate(-new Vector3d(0,0, bb1.Min.Z));
            bb1 = compenetrationCurve.GetBoundingBox(true);
            // Ajusta a tamaño radius Z.
            var radius1Z = camerasTargetBBox.Max.Z - camerasTargetBBox.Min.Z;
            var percetageTextOverZ = secondarySlider.Value / 100 * 2;
            // The height comes from the target box's Z extent times a factor taken from
            // secondarySlider, plus 30.
            var zFinal = radius1Z * percetageTextOverZ + 30;
            var center = bb1.Center;
            var point3DCurveHosted = new Point3d(center.X, center.Y, zFinal);
            var v = point3DCurveHosted - center;
            // The curve is moved straight up so that the center of its bounding box, not its
            // lowest point, ends at zFinal.
            var s = compenetrationCurve.Translate(v);
            return compenetrationCurve;
        }

        /// <summary>
        /// Reads the first object of a .3dm file as a curve. It returns false if the file does not
        /// exist, if reading throws, if the file has no objects (First throws and the exception is
        /// caught), or if the first object is not a curve.
        /// </summary>
        private static bool TryLoadCurve(string filepath, out Curve polyline)
        {
            polyline = null;
            var exist = System.IO.File.Exists(filepath);
            if (!exist)
                return false;
            try
            {
                var file3dm = File3dm.Read(filepath);
                polyline = file3dm.Objects.First().Geometry as Curve;
            }
            catch
            {
                return false;
            }
            return polyline != null;
        }

        /// <summary>
        /// Plays the animation.
        /// </summary>
        private void ToggleRenderWorker()
        {
            // If not busy then animate.
            if (!frameWorker.IsBusy)
                frameWorker.RunWorkerAsync();
            else
                frameWorker.CancelAsync(); // If busy stop
        }

        /// <summary>
        /// Fields are assigned before SetFpsMode and UpdateResolutionChecks are called, because
        /// both read framesPerSecond, frameWidth and frameHeight to update the controls.
        /// </summary>
        private void LoadParameters(AnimationParameters animParam)
        {
            cameraBackup = animParam.CameraRecs;
            pathCurve = animParam.CurveMain;
            durationMilliseconds = animParam.DurationInMillis;
            framesPerSecond = animParam.Fps;
            fpsMode = animParam.FpsMode;
            cameras = animParam.FreeStepsRecords;
            isBusy = animParam.GoAndBack;
            animationMode = animParam.Mode;
            frameWidth = animParam.ResolutionX;
            frameHeight = animParam.ResolutionY;
            isPreviewing = animParam.ReverseTravelling;
            targetCurve = animParam.TargetCurve;
            targetMode = animParam.TargetMode;
            focusPoint = animParam.TargetPoint;
            isRecording = animParam.RenderAnimation;
            buttonShotUp.Checked = isBusy;
            buttonShotDown.Checked = isPreviewing;
            SetFpsMode(fpsMode);
            switchLogoEnabled.Value = isRecording;
            UpdateResolutionChecks();
            // The duration is shown in seconds, computed as the stored milliseconds divided by
            // 1000.
            textBoxDurationSeconds.Text = (durationMilliseconds/1000).ToString(CultureInfo.InvariantCulture);
        }
        private void SetPlayStopImage(bool playing)
        {
            // Like SetSliderMaximum, this runs again on the UI thread through Invoke when it is
            // called from another thread.
            if (InvokeRequired)
            {
                var reset = new SetPlayStopImageDelegate(SetPlayStopImage);
                var returned = Invoke(reset, playing);
                return;
            }
            // When playing is true the button shows the play icon, and when it is false it shows
            // the stop icon.
            buttonCameraRemove.Image = playing ? Properties.Resources.ICO_ANIMATION_PLAY : Properties.Resources.ICO_ANIMATION_STOP;
        }

        #endregion Private Static Methods
    }
}
