/*
 * Captures an animation frame by frame on a background worker and saves each frame as an image in
 * a per-run folder under the temporary settings folder. When the worker completes, the frames are
 * encoded into a video with an external executable. ShowBottomBar asks for the output file, fixes
 * the render size and starts the worker, passing its bool parameter as the worker argument, which
 * DoWork reads as the restore flag. DoWork keeps the animation parameters and a frame counter on
 * disk so a later run with that flag can continue in the same folder. ProgressChanged drives the
 * progress bar, and RunWorkerCompleted encodes the frames and deletes those resume files. The
 * remaining handlers resize the panel, start or cancel a separate render worker, mirror list
 * selection onto document objects, and close the control by unhooking its events.
 */
namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Threading;
    using System.Windows.Forms;
    using RGLocalization;
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.UI.Controls;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Animation;
    using EvroTra.RhinoGoldSettings;
    using EvroTra.RHObjects;
    using EvroTra.Tools;
    using RhinoGoldRenderStudio.Kernel;
    using Environment = RhinoGoldRenderStudio.Kernel.Environment;

    #endregion

    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Doworks the background worker1_.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The DoWorkEventArgs instance containing the event data.</param>
        private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Reset to true in BackgroundWorkerRunWorkerCompleted, so it stays false for as long
            // as a capture run is in progress.
            FirstTime = false;
            // The user's tripod setting is kept here and turned off for the capture. It is written
            // back just before the final SetRenderAnimation(false) at the end of the handler.
            var settingsShowTripod = EvroTra.RhinoGoldSettings.Settings.ShowTripod;
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = false;

            // Every exit path of this handler shown here ends with SetRenderAnimation(false),
            // including the two early returns when no frames can be produced.
            _animationDisplay.SetRenderAnimation(true);

            var restore = false;
            // Any argument that is not a bool, including null, leaves restore false and starts a
            // fresh run.
            if (e.Argument is bool) restore = (bool)e.Argument;

            #region Inicializar variables

            var folderTemporal = EvroTra.RhinoGoldSettings.Settings.FolderTemporal;

            // The fixed subfolder under the temporary folder holds the parameter and counter files
            // that persist between runs.
            if (!Directory.Exists(Path.Combine(folderTemporal, Constants.FolderName)))
            {
                var newFolder = Directory.CreateDirectory(Path.Combine(folderTemporal, Constants.FolderName));
            }

            var folderName = Path.Combine(folderTemporal, Constants.FolderName);         
            // Path.Combine returns its second argument when that argument is rooted. With an
            // absolute temporary folder, capturesFolder therefore starts out equal to folderName.
            var capturesFolder = Path.Combine(folderTemporal, folderName);
            // Each run gets a fresh GUID-named subfolder for its frames, so frames from different
            // runs never share a folder.
            capturesFolder = Path.Combine(capturesFolder, Guid.NewGuid().ToString());

            if (!restore)
            {
                // On a restore the folder is not created here; the saved path is used when one is found.
                var newFolder = Directory.CreateDirectory(capturesFolder);
            }

            // These three paths sit in the shared folder rather than the per-run folder, so a
            // later run can find them. The two files are also where a restore looks for its data.
            var animationParametersPath = Path.Combine(folderName, Constants.AnimationParametersFileName);
            var saveNumberPath = Path.Combine(folderName, Constants.SaveNumberFileName);
            var oldAnimationPath = Path.Combine(folderName, Constants.OldCaptureFileName);

            // This is both the loop's starting frame and the number used in frame file names. A
            // restore replaces it with the value stored in the counter file.
            var actualCounter = 0;
            #endregion

            #region Preparar si es un restore

            if (!restore)
            {
                var oldCapturesFolder = Path.Combine(folderName, Constants.OldCaptureFileName);
                // Invoke marshals the status update to the UI thread, because DoWork runs on a
                // worker thread.
                Invoke(new Action<string>(UpdateNewInformation),
                    string.Format(Localize.sRemovingOldAnimation + " {0}", oldCapturesFolder));

                // The current settings are serialized with RestorePath set to this run's frame
                // folder. A later restore therefore writes into the same folder and continues its
                // numbering.
                var formatter = new BinaryFormatter();
                var stream = File.Create(animationParametersPath);
                var oldAnim = new AnimationParameters
                {
                    RestorePath = capturesFolder,
                    CameraRecs = _cameraRecords,
                    CurveMain = _curveMain,
                    DurationInMillis = _durationInMillis,
                    Fps = _fps,
                    FpsMode = _fpsMode,
                    FreeStepsRecords = _freeStepsRecords,
                    GoAndBack = _goAndBack,
                    Mode = _mode,
                    ResolutionX = _resolutionX,
                    ResolutionY = _resolutionY,
                    ReverseTravelling = _reverseTravelling,
                    TargetCurve = _targetCurveMain,
                    TargetMode = _targetMode,
                    TargetPoint = _targetPoint,
                    RenderAnimation = _renderAnimation
                };
                formatter.Serialize(stream, oldAnim);
                stream.Close();

                // Removing the old counter file means a new run cannot be resumed until its first
                // frame has written a fresh counter.
                if (File.Exists(saveNumberPath))
                    File.Delete(saveNumberPath);
            }
            else
            {
                // Both files are required. If either is missing, the run keeps the new GUID
                // folder, creates it below, and starts at frame 0.
                if (File.Exists(animationParametersPath) && File.Exists(saveNumberPath))
                {
                    var formatter = new BinaryFormatter();
                    var stream = File.Open(animationParametersPath, FileMode.Open);
                    var anim = formatter.Deserialize(stream);
                    // If the stored object is not AnimationParameters, capturesFolder stays at the
                    // new GUID path.
                    if (anim is AnimationParameters)
                    {
                        capturesFolder = ((AnimationParameters)anim).RestorePath;
                        stream.Close();
                    }

                    // TryParse leaves actualCounter at 0 when the file text is not a valid
                    // integer.
                    var parsed = int.TryParse(File.ReadAllText(saveNumberPath), out actualCounter);
                }

                if (!Directory.Exists(capturesFolder)) Directory.CreateDirectory(capturesFolder);

                Invoke(new Action<string>(UpdateNewInformation),
                    string.Format(Localize.sRestorePath + ": {0}", oldAnimationPath));
            }
            #endregion

            #region Obtener los parametros

            List<EvroTra.Animation.Camera> camerasToRender = null;
            List<double> stepsToRender = null;
            int framesCount;

            // Records mode plays back recorded cameras. Without a main curve and at least two
            // records, the worker returns with no result, and the completed handler then returns
            // at its null check.
            if (_mode == Mode.Records)
            {
                if(_curveMain == null || _cameraRecords == null || _cameraRecords.Count < 2)
                {
                    if(_animationDisplay!=null)_animationDisplay.SetRenderAnimation(false);
                    return;
                }
                camerasToRender = new List<EvroTra.Animation.Camera>(_cameraRecords);
                // Reversing the copy leaves _cameraRecords in its recorded order.
                if (_reverseTravelling) camerasToRender.Reverse();
                framesCount = camerasToRender.Count;
            }
            else
            {
                // This is integer arithmetic. For example, 5000 ms at 30 fps gives 5000/1000*30 =
                // 150 frames, and with go-and-back gives 2500/1000*30 = 60, because the completed
                // handler appends the frames a second time in reverse.
                var frames = (_goAndBack ? _durationInMillis / 2 : _durationInMillis) / 1000 * _fps;
                // DivideByCount returns curve parameters rather than points. A null result aborts
                // the run before anything is captured.
                var frameNumbers = _curveMain.DivideByCount(frames, true);
                if (frameNumbers == null)
                {
                    _animationDisplay.SetRenderAnimation(false);
                    return;
                }
                stepsToRender = frameNumbers.ToList();
                framesCount = stepsToRender.Count;
                if (_reverseTravelling) stepsToRender.Reverse();
                // The frame count is sent under WORK_STARTED so the progress handler uses it as
                // the bar's maximum. The Records branch does not send this report.
                _backgroundWorker.ReportProgress(frames, Constants.WORK_STARTED);
            }

            var activeView = RhinoDoc.ActiveDoc.Views.ActiveView;
            // Only when a multithread engine exists is the multipoint value from the numeric
            // control applied before capture.
            if (_multithreadEngine != null)
            {
                LockEvents();
                SetMultiPoints(Convert.ToInt32(_numericUpDowMultipoints.Value));
                UnlockEvents();
            }
            #endregion

            #region renderizar
            // Starting at actualCounter lets a restored run skip frames that were already saved.
            for (var i = actualCounter; i < framesCount; i++)
            {
                // Any exception inside an iteration is swallowed by the empty catch below, and the
                // loop moves to the next i without advancing actualCounter.
                try
                {
                    // The capture delay applies only when it is greater than 1.
                    if (_captureDelay > 1)
                        Thread.Sleep(_captureDelay);
                    // Names use actualCounter padded to five digits, so frame 7 becomes 00007 plus
                    // the extension. The counter advances only when an iteration reaches its end,
                    // while i advances on every pass.
                    var saveFrame = Path.Combine(capturesFolder, string.Format("{0:D5}{1}", actualCounter, Constants.DefaultFrameExtension));
                    if (_mode == Mode.Records)
                    {
                        if (camerasToRender == null) continue;
                        camerasToRender[i].SetCamera();
                    }
                    else
                    {
                        if (stepsToRender == null) continue;
                        var actualStep = stepsToRender[i];

                        // The camera is placed at the curve point for this step and aimed at the
                        // fixed target point. Its direction is the vector from the camera location
                        // to the target.
                        var actualCameraStepPoint = _curveMain.PointAt(actualStep);
                        activeView.ActiveViewport.SetCameraLocation(actualCameraStepPoint, false);
                        activeView.ActiveViewport.SetCameraTarget(_targetPoint, false);
                        activeView.ActiveViewport.SetCameraDirection(_targetPoint - actualCameraStepPoint, false);
                    }
                    Thread.Sleep(10);
                    // In render mode this loop writes no bitmap itself. It only toggles
                    // SetRenderAnimation and posts status lines, and these are sent only when
                    // InvokeRequired is true.
                    if (_renderAnimation)
                    {
                        _animationDisplay.SetRenderAnimation(false);
                        if (InvokeRequired)
                        {
                            Invoke(new Action<string>(UpdateNewInformation), string.Empty);
                            Invoke(new Action<string>(UpdateNewInformation),
                                Localize.sCapturing + @" " + saveFrame + @"...");
                            Invoke(new Action<string>(UpdateNewInformation), string.Empty);
                        }
                        _animationDisplay.SetRenderAnimation(true);
                    }
                    else
                    {
                        // The capture uses _imageSize, set in ShowBottomBar. The image is redrawn
                        // into a 32bpp ARGB bitmap before being saved.
                        var capturedBitmap = activeView.CaptureToBitmap(_imageSize);
                        if (capturedBitmap != null)
                        {
                            var capturedBitmap2 = new Bitmap(capturedBitmap.Width, capturedBitmap.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                            var g2 = Graphics.FromImage(capturedBitmap2);
                            g2.DrawImage(capturedBitmap, new System.Drawing.Point(0, 0));
                            g2.Dispose();
                            capturedBitmap2.Save(saveFrame);
                            capturedBitmap2.Dispose();
                            capturedBitmap.Dispose();
                        }
                        else
                        {
                            // Fallback: after a half-second wait, the view is captured again
                            // without a size argument.
                            Thread.Sleep(500);
                            var capturedBitmap3 = activeView.CaptureToBitmap();

                            if (capturedBitmap3 != null)
                            {
                                var capturedBitmap4 = new Bitmap(capturedBitmap3.Width, capturedBitmap3.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                                var g4 = Graphics.FromImage(capturedBitmap4);
                                g4.DrawImage(capturedBitmap3, new System.Drawing.Point(0, 0));
                                g4.Dispose();
                                capturedBitmap4.Save(saveFrame);
                                capturedBitmap4.Dispose();
                                capturedBitmap3.Dispose();
                            }
                            else
                            {
                                try
                                {
                                    // The last fallback copies the previous frame's file. On frame
                                    // 0 the source name is -00001, which does not exist, so Copy
                                    // throws and the catch skips the frame without advancing the
                                    // counter.
                                    File.Copy(
                                        Path.Combine(capturesFolder,
                                            string.Format("{0:D5}{1}", (actualCounter - 1), Constants.DefaultFrameExtension)),
                                        saveFrame);
                                    if (!File.Exists(saveFrame))
                                    {
                                        DialogResult dr = MessageBox.Show(Localize.sErrorCreating);
                                    }
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }

                    // The logo is stamped only when the logo button is checked and a logo image is
                    // loaded. It is drawn unscaled at _logoLocation onto the frame just saved.
                    if (buttonXLogo.Checked) if (_imageLogo != null)
                        {
                            if (File.Exists(saveFrame))
                            {
                                // The file is loaded and then copied into a new Bitmap, and the
                                // loaded one is disposed. GDI+ keeps a file locked while a Bitmap
                                // created from it is alive, so this copy is what lets the stamped
                                // image be saved over the same path.
                                var image = new Bitmap(saveFrame);
                                var saveImage = new Bitmap(image);
                                image.Dispose();
                                var thumbGraph = Graphics.FromImage(saveImage);
                                // the x and y are the starting locations of the image
                                thumbGraph.DrawImageUnscaled(_logoThumbnail, _logoLocation);
                                saveImage.Save(saveFrame);
                                saveImage.Dispose();
                                thumbGraph.Dispose();
                            }
                        }
                    // The counter file stores the number of the frame just saved, before the
                    // increment. For example, after frame 12 the file holds 12 and the counter
                    // becomes 13, so a restore restarts at 12 and rewrites 00012.
                    File.WriteAllText(saveNumberPath, actualCounter.ToString(CultureInfo.InvariantCulture));
                    _backgroundWorker.ReportProgress(actualCounter, Constants.WORK_NEW_INFORMATION);
                    actualCounter++;
                    // In render mode the run stops after this frame when there is no multithread
                    // engine or the engine reports an aborted render. The single | evaluates both
                    // operands.
                    var next = _renderAnimation && (_multithreadEngine == null || _multithreadEngine.IsRenderAborted());
                    if (_backgroundWorker.CancellationPending | next)
                    {
                        // Setting Cancel makes RunWorkerCompleted see a cancelled run, which skips
                        // encoding and leaves the resume files on disk.
                        e.Cancel = true;
                        break;
                    }
                }
                catch
                {
                }
            }
            // Paths and the final count travel to the completed handler through e.Result. The
            // count is written in invariant culture and read back with int.Parse.
            var result = new Dictionary<string, string>
            {
                { Constants.CAPTURESFOLDER, capturesFolder},
                { Constants.FOLDERNAME, folderName },
                { Constants.SAVENUMBERPATH, saveNumberPath },
                { Constants.ANIMATIONPARAMETERSPATH, animationParametersPath },
                { Constants.ACTUALCOUNTER, actualCounter.ToString(CultureInfo.InvariantCulture)}
            };
            e.Result = result;
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = settingsShowTripod;
            _animationDisplay.SetRenderAnimation(false);
            #endregion

        }

        /// <summary>
        /// Handles the ProgressChanged event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void BackgroundWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The user state string tells the two report kinds apart. Reports with any other
            // state, or none, are ignored.
            var userState = e.UserState as string;
            if (userState == null) return;
            if (userState == Constants.WORK_STARTED)
            {
                // WORK_STARTED carries the total frame count in the percentage field, so it sets
                // the bar's maximum rather than its value.
                ChangeProgressBarMaximum(e.ProgressPercentage);
                return;
            }
            if (userState == Constants.WORK_NEW_INFORMATION)
                ChangeProgressBarValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Changes the height of the panel deactivated.
        /// </summary>
        private void ChangePanelHeightDeactivated()
        {
            if (InvokeRequired)
            {
                var d = new Action(ChangePanelHeightDeactivated);
                Invoke(d);
            }
            else
            {
                // The control shrinks by the panel height plus one fifth of it. With a panel of
                // 100, Height drops by 120, and the activated variant adds the same amount back.
                Height -= _panel.Height + _panel.Height / 5;
            }
        }

        /// <summary>
        /// Changes the height of the panel activated.
        /// </summary>
        private void ChangePanelHeightActivated()
        {
            if (InvokeRequired)
            {
                var d = new Action(ChangePanelHeightActivated);
                var asyncResult = Invoke(d);
            }
            else
            {
                Height += _panel.Height + _panel.Height / 5;
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void BackgroundWorkerRunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            #region Preparar las variables

            // Marks the capture as finished. DoWork sets this to false when a run starts.
            FirstTime = true;

            // The panel is hidden only when this handler is already on the panel's thread.
            // Otherwise the panel stays visible.
            if (!_panel.InvokeRequired)
            {
                _panel.Visible = false;
            }
            // Cancelled or failed runs skip this block entirely. Their frames, counter file and
            // parameter file stay on disk for a restore.
            if (!e.Cancelled && e.Error == null)
            {
                var result = e.Result as Dictionary<string, string>;
                if (result == null) return;

                var capturesFolder = result[Constants.CAPTURESFOLDER];
                var folderName = result[Constants.FOLDERNAME];
                var saveNumberPath = result[Constants.SAVENUMBERPATH];
                var animationParametersPath = result[Constants.ANIMATIONPARAMETERSPATH];
                var actualCounter = int.Parse(result[Constants.ACTUALCOUNTER]);
                #endregion

                var files = Directory.GetFiles(capturesFolder);

                if (files.Any())
                {
                    // For go-and-back, the folder's files are copied in reverse order after the
                    // last frame number. For example, frames 00000 to 00059 are followed by copies
                    // numbered 00060 to 00119.
                    if (_goAndBack)
                    {
                        files = files.Reverse().ToArray();
                        foreach (var file in files)
                        {
                            var outputFile = Path.Combine(capturesFolder,
                                string.Format("{0:D5}{1}", actualCounter, Constants.DefaultFrameExtension));

                            File.Copy(file, outputFile);
                            actualCounter++;
                        }
                    }
                    var path = string.Empty;
                    Files.GetRhinoGoldFolder(ref path);

                    // The encoder executable is copied from the RhinoGold folder into the frame
                    // folder. The working directory is then set to that folder so the relative
                    // executable name used by the process resolves there.
                    var pathExe = Path.Combine(path, Constants.FFmpegDir);

                    var batchPath = Path.Combine(capturesFolder, Constants.FFmpegDir);
                    File.Copy(pathExe, batchPath, true);

                    // The IsNullOrWhiteSpace test alone would cover both checks.
                    if (!string.IsNullOrEmpty(_targetName))
                        if (!string.IsNullOrWhiteSpace(_targetName))
                        {
                            // The argument template is filled with fps, resolution and the output
                            // file name chosen in ShowBottomBar.
                            var argList = string.Format(Constants.CommandArgs,
                                _fps, _resolutionX, _resolutionY, _targetName);
                            Directory.SetCurrentDirectory(capturesFolder);
                            var proc = new System.Diagnostics.Process();
                            var startInfo = new System.Diagnostics.ProcessStartInfo(Constants.FFmpegDir, argList)
                            {
                                UseShellExecute = true
                            };
                            proc.StartInfo = startInfo;
                            var result2 = File.Exists(_targetName);
                            try
                            {
                                proc.Start();
                                // WaitForExit blocks this handler until encoding finishes. Only
                                // after that is the output file checked for and opened by name.
                                proc.WaitForExit();
                                if (File.Exists(_targetName))
                                {
                                    var openNewFile = new System.Diagnostics.Process() { StartInfo = { FileName = _targetName } }.Start();
                                }
                                // KillControl runs only when encoding started without an
                                // exception. Any exception from starting either process is
                                // swallowed.
                                KillControl();
                            }
                            catch (Exception) { }
                        }
                }
                // These two paths are built the same way as animationParametersPath and
                // saveNumberPath. After a completed run, the deletes therefore remove the restore
                // data from the shared folder.
                var animationFolder = Path.Combine(folderName, Constants.AnimationParametersFileName);
                var numberFile = Path.Combine(folderName, Constants.SaveNumberFileName);
                if (File.Exists(saveNumberPath)) File.Delete(saveNumberPath);
                if (File.Exists(numberFile)) File.Delete(numberFile);
                if (File.Exists(animationFolder)) File.Delete(animationFolder);
                if (File.Exists(animationParametersPath)) File.Delete(animationParametersPath);
            }
        }

        /// <summary>
        /// Shows the bottom bar.
        /// </summary>
        /// <param name="renderAnimation">if set to <c>true</c> [render animation].</param>
        private void ShowBottomBar(bool renderAnimation = false)
        {
            // The progress bar is reset before asking for an output file, so a cancelled dialog
            // still leaves the bar at its minimum.
            _progressBar.Value = _progressBar.Minimum;
            var saveDialog = new SaveFileDialog
            {
                RestoreDirectory = true,
                Filter = Localize.sMPEG_files_mp4
            };

            // Cancelling the dialog starts nothing and leaves the document's render settings
            // unchanged.
            if (saveDialog.ShowDialog() != DialogResult.OK) return;
            _targetName = saveDialog.FileName;
            _panel.Visible = true;

            var renderSettings = new Rhino.Render.RenderSettings
            {
                UseViewportSize = false,
                ImageSize = new Size(_resolutionX, _resolutionY)
            };
            // The document's render settings are replaced with a fixed size instead of the
            // viewport size. _imageSize is set to the same size for viewport captures.
            Rhino.RhinoDoc.ActiveDoc.RenderSettings = renderSettings;
            _imageSize = new Size(_resolutionX, _resolutionY);

            // If a run is already busy, no new run starts, but the render settings and _targetName
            // above have already been updated.
            if (!_backgroundWorker.IsBusy)
            {
                RefreshRenderMesh();

                _backgroundWorker.RunWorkerAsync(renderAnimation);
            }
        }

        /// <summary>
        /// Refresh the "texturecoordinaterenderprimitive" objects
        /// </summary>
        private static void RefreshRenderMesh()
        {
            // Returns early when the current environment's type description already equals
            // RHINOGOLDENVIRONMENT. Otherwise it searches a folder derived from the user folder
            // and applies the first environment file found.
            var renderEnviroment = Environment.GetEnvironment();

            if (renderEnviroment != null && renderEnviroment.TypeDescription == Constants.RHINOGOLDENVIRONMENT)
            {
                return;
            }
            // GetParent followed by Parent walks two levels up from the user folder path.
            var folder = Directory.GetParent(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder).Parent;
            if (folder == null)
            {
                return;
            }
            var path = folder.FullName;
            path = Path.Combine(path, Constants.RenderContentEnvironment3);
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            if (!Directory.Exists(path))
            {
                return;
            }

            // The search recurses through subfolders. Only the first match is applied, and no
            // environment change happens when nothing matches.
            var imageEnvironments = Directory.GetFiles(path, Constants.RenderEnvironmentsExtension,
                SearchOption.AllDirectories);

            if (imageEnvironments.Any())
            {
                Environment.SetEnviroment(imageEnvironments[0], true);
            }
        }

        /// <summary>
        /// Kills the control.
        /// </summary>
        /// <param name="addToDoc">if set to true [add to document].</param>
        public override void KillControl(bool addToDoc = true)
        {
            // The static document and display events hold references to this control.
            // Unsubscribing here stops them from calling handlers on a disposed control, and the
            // base class then finishes the teardown.
            _panel.Visible = false;
            buttonXResolution.Dispose();
            buttonXLogo.Dispose();
            buttonXfps.Dispose();
            ButtonXDuration.Dispose();
            buttonFreeStepAdd.Dispose();

            _animationDisplay.Dispose();

            DisplayPipeline.CalculateBoundingBox -=
                OverrriddeRecordsBoundingBoxCalculateBoundingBox;
            DisplayPipeline.DrawOverlay -= ShowCurvesDraw;

            RhinoDoc.DeleteRhinoObject -= ActiveDocumentDeleteRhinoObject;
            RhinoDoc.ReplaceRhinoObject -= ActiveDocumentFocusedRhinoObject;
            RhinoDoc.SelectObjects -= ActiveDocumentSelectRhinoObject;
            RemoveCurves();

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Handles the Click event of the ButtonXVideoClick control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ButtonXVideoClick(object sender, EventArgs e)
        {
            // A visible panel grows the control and a hidden one shrinks it. The collapse arrow is
            // shown only while the panel is hidden.
            if (_panel.Visible)
            {
                ChangePanelHeightActivated();
            }
            else
            {
                ChangePanelHeightDeactivated();
            }
            _buttonXArrowCollapse.Visible = !_panel.Visible;
        }

        /// <summary>
        /// Handles the Click event of the ButtonXRenderClick control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ButtonXRenderClick(object sender, EventArgs e)
        {
            // The same button both starts and cancels. While the render worker is busy, a click
            // requests cancellation instead of starting a second render.
            if (_renderBackgroundWorker.IsBusy)
            {
                _renderBackgroundWorker.CancelAsync();
                return;
            }
            StartRender();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the CheckBoxXRenderedImage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CheckBoxXRenderedImageCheckedChanged(object sender, EventArgs e)
        {
            // The multipoint input is editable only in rendered-image mode, matching DoWork's use
            // of the engine there.
            _renderAnimation = checkBoxXRenderedImage.Value;
            _numericUpDowMultipoints.Enabled = checkBoxXRenderedImage.Value;
        }

        /// <summary>
        /// Focuseds the list view items selection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FocusedListViewItemsSelectionChanged(object sender, EventArgs e)
        {
            foreach (var item in listViewItems.Items.Cast<ListViewItem>())
            {
                // Highlight colour follows selection because the list's own selection colour is
                // overridden here.
                item.BackColor = item.Selected
                    ? System.Drawing.Color.SkyBlue
                    : System.Drawing.Color.Transparent;
            }

            // The document object at index i of the key list is selected exactly when list item i
            // is selected. Any exception during selection is ignored.
            if (_firstTargetDictionary != null)
            {
                var firstTargetObjectsValues = _firstTargetDictionary.Keys.ToList();
                try
                {
                    for (var i = 0; i < firstTargetObjectsValues.Count; i++)
                    {
                        RhinoDoc.ActiveDoc.Objects.Select(firstTargetObjectsValues[i],
                            listViewItems.SelectedIndices.Contains(i));
                    }
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonXGo_to_free_step control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ButtonXGo_to_free_stepClick(object sender, EventArgs e)
        {
            // Only the first selected item is used. An index beyond the free-step records does
            // nothing.
            if (listViewItems.SelectedIndices.Count == 0) return;
            var index = listViewItems.SelectedIndices[0];
            if (index < _freeStepsRecords.Count)
                _freeStepsRecords[index].SetCamera();

        }

    }
}
