/*
 * Runs the animation studio's long work on background workers: playing a camera animation,
 * recording the user's live view into a camera list, and exporting frames as PNG images. Playback
 * and export either step through the saved cameras in cameraBackup or move the active viewport
 * along pathCurve, aiming at targetCurve or at focusPoint. Each worker first sends a tagged
 * progress value that sets a maximum, then position values that the progress handlers turn into
 * slider or progress bar positions. Recording fills cameraBackup through its completion handler,
 * and later playback and export read that list. animationBuilder is enabled while a worker runs
 * and disabled again when the work ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Threading;

using Icons;
using EvroTra.Animation;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.Display;
using System.Drawing;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
   public partial class UserControlAnimationStudio : RhinoGold.UI.Controls.MainRhinoGoldUserControl
   {
      #region | Methods |

      /// <summary>
      /// Drives playback on frameWorker. sleepTime is the frame period in whole milliseconds, e.g.
      /// 25 fps gives 40. framesToDraw cuts the duration to whole seconds before multiplying, so
      /// 2500 ms at 25 fps gives 2 × 25 = 50 frames, and any duration under 1000 ms gives zero.
      /// </summary>
      private void OnPlaybackDoWork(object sender, DoWorkEventArgs e)
      {
         SetPathVisibility(true);

         isFinished = false;
         SetPlayStopImage(false);

         animationBuilder.SetEnabled(true);

         int sleepTime = Convert.ToInt32(1000 / framesPerSecond);
         int framesToDraw = durationMilliseconds / 1000 * framesPerSecond;

         // Created unstarted, so a loop that only restarts it at the end of an iteration reads
         // zero elapsed time on its first frame and sleeps the full period.
         Stopwatch frameTime = new Stopwatch();

         if (animationMode == Mode.SAVED)  // Run through saved cameras
         {
            // Saved playback needs at least two cameras; with fewer, the method ends with nothing
            // shown.
            if (cameraBackup != null && cameraBackup.Count > 1)
            {
               // Works on a copy so that reversing for preview order leaves cameraBackup
               // untouched.
               List<Camera> cameras = new List<Camera>(this.cameraBackup);

               if (isPreviewing) cameras.Reverse();

               // The tagged report sets the slider maximum to the last camera index.
               // OnSliderProgressChanged recognises the tag and treats the number as a maximum
               // rather than a position.
               frameWorker.ReportProgress(this.cameraBackup.Count - 1, StringTable2.ReadString(300478));

               int index = 0;
               foreach (Camera cam in cameras)
               {
                  // Discard cameras when the animation mode is "Throw and go"
                  frameTime.Restart();
                  // In busy mode every camera at an odd position is skipped on the way out, while
                  // index still advances so slider positions match list positions. IndexOf returns
                  // the first match, so a camera listed twice is judged by its first position.
                  if (isBusy)
                  {
                     if (cameras.IndexOf(cam) % 2 != 0)
                     {
                        index++;
                        continue;
                     }
                  }

                  // Cancellation or the loss of the active view ends the pass early.
                  if (frameWorker.CancellationPending) break;
                  if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                  cam.SetCamera();

                  // Subtracts the time already spent on this frame so the frame period stays near
                  // sleepTime; a frame that took longer than the period does not wait at all.
                  int sleep = sleepTime - Convert.ToInt32(frameTime.ElapsedMilliseconds);
                  if (sleep < 0) sleep = 0;

                  frameWorker.ReportProgress(index);
                  index++;
                  System.Threading.Thread.Sleep(sleep);
               }

               // Busy mode then plays the full list back in reverse, counting index down. Its
               // first report equals the camera count, one past the slider maximum, which the
               // range check in OnSliderProgressChanged drops.
               if (isBusy)
               {
                  cameras.Reverse();
                  foreach (Camera cam in cameras)
                  {
                     frameTime.Restart();

                     if (frameWorker.CancellationPending) break;
                     if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                     cam.SetCamera();

                     int sleep = sleepTime - Convert.ToInt32(frameTime.ElapsedMilliseconds);
                     if (sleep < 0) sleep = 0;

                     frameWorker.ReportProgress(index);
                     index--;
                     System.Threading.Thread.Sleep(sleep);
                  }
               }

            }
         }
         else // Run through target path and follow target path or fixed target point
         {
            // Path mode needs a valid path curve. DivideByCount then yields one curve parameter
            // per division point, ends included, or null when the division fails.
            if (pathCurve == null || !pathCurve.IsValid) return;

            framesToDraw = durationMilliseconds / 1000 * framesPerSecond;

            double[] divParameters = pathCurve.DivideByCount(framesToDraw, true);
            if (divParameters == null) return;
            List<double> parameters = divParameters.ToList();

            List<double> targetParameters = null;

            frameWorker.ReportProgress(parameters.Count() - 1, StringTable2.ReadString(300478));
           
            // The target curve is divided with the same count as the path so that both lists can
            // be read with one index.
            if (targetMode == TargetMode.FOLLOW_PATH)
            {
               // Without a target curve the mode falls back to a fixed target before the FIXED
               // check below.
               if (targetCurve == null) UpdateTargetModeChecks(TargetMode.FIXED);
               else targetParameters = targetCurve.DivideByCount(framesToDraw, true).ToList();
            }

            // The fixed target is the centre of the combined bounding box of unlocked, visible,
            // non-curve objects, so path curves do not pull the focus; an empty document keeps the
            // world origin.
            if (targetMode == TargetMode.FIXED)
            {
               List<RhinoObject> sceneObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
               BoundingBox box = BoundingBox.Empty;
               this.focusPoint = Plane.WorldXY.Origin;
               if (sceneObjects.Count > 0)
               {
                  foreach (RhinoObject ro in sceneObjects)
                  {
                     if (ro.IsLocked) continue;
                     if (!ro.Visible) continue;
                     if (ro.Geometry is Curve) continue;
                     box.Union(ro.Geometry.GetBoundingBox(false));
                  }

                  this.focusPoint = box.Center;
               }

            }

            int index = 0;

            // Only the path parameters are reversed, so in preview the camera runs from the path's
            // end while targetParameters keeps its original order.
            if (isPreviewing) parameters.Reverse();
            foreach (double par in parameters)
            {
               if (frameWorker.CancellationPending) break;
               if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;
               if (pathCurve == null) break;

               Point3d pt = pathCurve.PointAt(par);
               RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(pt, false);
               // A failure while aiming the camera shows its message, and the loop still reports
               // and moves on to the next frame.
               try
               {
                  if (targetMode == TargetMode.FOLLOW_PATH)
                  {
                     if (targetCurve != null && targetParameters != null)
                     {
                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(targetCurve.PointAt(targetParameters[index]), false);
                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(targetCurve.PointAt(targetParameters[index]) - pt, false);
                     }
                  }
                  else
                  {
                     RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(focusPoint, false);
                     RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(focusPoint - pt, false);
                  }

                  RhinoDoc.ActiveDoc.Views.Redraw();

                  int sleep = sleepTime - Convert.ToInt32(frameTime.ElapsedMilliseconds);
                  if (sleep < 0) sleep = 0;

                  System.Threading.Thread.Sleep(sleep);
               }
               catch(Exception e0){
                   DialogResult dr = MessageBox.Show(e0.Message);
               }

               frameWorker.ReportProgress(index);
               index++;

               // Restarted after the report, so the next frame's sleep also subtracts the time
               // spent reporting and repositioning.
               frameTime.Restart();
            }

            // Busy mode returns along the path. index is stepped back once because the forward
            // loop left it one past the last parameter, e.g. 51 parameters leave it at 51 and the
            // return starts at 50.
            if (isBusy)
            {
               parameters.Reverse();
               index--;
               foreach (double par in parameters)
               {
                  if (frameWorker.CancellationPending) break;
                  if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;
                  if (pathCurve == null) break;

                  Point3d pt = pathCurve.PointAt(par);
                  RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(pt, false);
                  try
                  {
                     if (targetMode == TargetMode.FOLLOW_PATH)
                     {
                        if (targetParameters != null && targetCurve != null)
                        {
                           RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(targetCurve.PointAt(targetParameters[index]), false);
                           RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(targetCurve.PointAt(targetParameters[index]) - pt, false);
                        }
                     }
                     else
                     {
                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(focusPoint, false);
                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(focusPoint - pt, false);
                     }

                     RhinoDoc.ActiveDoc.Views.Redraw();

                     int sleep = sleepTime - Convert.ToInt32(frameTime.ElapsedMilliseconds);
                     if (sleep < 0) sleep = 0;

                     System.Threading.Thread.Sleep(sleep);
                  }
                  catch (Exception e0)
                  {
                     DialogResult dr = MessageBox.Show(e0.Message);
                  }

                  frameWorker.ReportProgress(index);
                  index--;

                  frameTime.Restart();
               }
            }

         }

         frameTime.Stop();
         animationBuilder.SetEnabled(false);

      }

      /// <summary>
      /// Tagged reports carry a maximum and untagged reports a position. A position above the
      /// current maximum is ignored, and a position the slider still rejects is shown as a message
      /// instead of being thrown from the handler.
      /// </summary>
      private void OnSliderProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         if (e.UserState != null)
         {
            String info = e.UserState as String;
            if (info != null)
            {
               if (info == StringTable2.ReadString(300478))
               {
                  if (progressSlider.InvokeRequired)
                  {
                     IntSetter setter = new IntSetter(SetSliderMaximum);
                     setter.Invoke(e.ProgressPercentage);
                  }
                  else progressSlider.Maximum = e.ProgressPercentage;
               }
            }
         }
         else
         {
            if (e.ProgressPercentage <= progressSlider.Maximum)
            {
               try { progressSlider.Value = e.ProgressPercentage; }
               catch (Exception ex) { DialogResult dr = MessageBox.Show(ex.Message); }
            }
         }
        
      }

      /// <summary>
      /// Runs when playback ends or is cancelled and restores the idle state that OnPlaybackDoWork
      /// changed: path hidden, isFinished set, builder disabled and the play image shown.
      /// </summary>
      private void OnPlaybackCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         SetPathVisibility(false);
         isFinished = true;
         animationBuilder.SetEnabled(false);
         SetPlayStopImage(true);

      }

      /// <summary>
      /// Samples the active viewport's camera once per frame period until the worker is cancelled
      /// or no view is active, and returns the cameras as the worker result. Here the period is
      /// rounded from a floating division, e.g. 30 fps gives 33.33, stored as 33.
      /// </summary>
      private void OnRecordDoWork(object sender, DoWorkEventArgs e)
      {
         SetPathVisibility(true);

         animationBuilder.SetEnabled(true);
         List<Camera> cameras = new List<Camera>();
         int sleepTime = Convert.ToInt32(Convert.ToDouble(1000) / Convert.ToDouble(framesPerSecond));
         int millisecondElapsed = 0;
         Stopwatch frameTime = new Stopwatch();
         BackgroundWorker bg = sender as BackgroundWorker;
         if (bg == null) return;

         Point3d previousObserver = Point3d.Unset;
         while (true)
         {
            frameTime.Restart();

            if (bg.CancellationPending || e.Cancel) break;
            if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

            Point3d cameraLocation = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
            Point3d cameraTarget = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget;
            // While the camera is more than 60 units from the previous sample, the location is
            // read again, up to 41 times. If it never comes back within range, trys ends at 41 and
            // the previous location is reused, while the last target read is kept.
            if (previousObserver != Point3d.Unset)
            {
               byte trys = 0;
               while (previousObserver.DistanceTo(cameraLocation) > 60 && trys <= 40)
               {
                  if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;
                  cameraLocation = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);
                  cameraTarget = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget);
                  trys++;
               }

               if (trys > 40) cameraLocation = new Point3d(previousObserver);
            }

            previousObserver = new Point3d(cameraLocation);

            // Each recorded camera carries an empty name, the sampled location and target, and the
            // viewport's current up vector.
            Camera cam = new Camera(string.Empty, new Point3d(cameraLocation), new Point3d(cameraTarget), new Vector3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp));

            cameras.Add(cam);

            int sleep = sleepTime - Convert.ToInt32(frameTime.ElapsedMilliseconds);
            if (sleep < 0) sleep = 0;

            System.Threading.Thread.Sleep(sleep);
            // Elapsed time adds the nominal period, not the measured one, so the seconds reported
            // to calculationWorker follow the sample count: 90 samples at 33 ms report 2970 / 1000
            // = 2 seconds.
            millisecondElapsed += sleepTime;

            calculationWorker.ReportProgress(millisecondElapsed / 1000);
         }
         frameTime.Reset();
         // This list becomes the worker result that OnRecordCompleted stores as cameraBackup.
         e.Result = cameras;
      }

      /// <summary>
      /// Replaces cameraBackup only when the result is a camera list, then tells the user that
      /// recording has finished. The new list is what saved playback and export use next.
      /// </summary>
      private void OnRecordCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         SetPathVisibility(false);
         animationBuilder.SetEnabled(false);

         if (e.Result is List<Camera>)
         {
            cameraBackup = e.Result as List<Camera>;
            MessageBox.Show(RGLocalization.Localize.sRecording_Finished);
         }
      }

      #region | Accesibility Methods |

      private void RedrawViewOnUiThread()
      {
         if (this.InvokeRequired)
         {
            ResizeDelegate callback = new ResizeDelegate(RedrawViewOnUiThread);
            this.Invoke(callback);
         }
         else
         {

         }

      }

      private void RefreshViewOnUiThread()
      {
         if (this.InvokeRequired)
         {
            ResizeDelegate callback = new ResizeDelegate(RefreshViewOnUiThread);
            this.Invoke(callback);
         }
         else
         {

         }

      }

      private void SetProgressValue2(int value)
      {
         if (this.InvokeRequired)
         {
            IntSetter callback = new IntSetter(SetProgressValue2);
            Object d = this.Invoke(callback, new object[] { value });
         }
         else
         {

         }
      }

      #endregion


      /// <summary>
      /// Exports one PNG per frame into a fresh folder and returns the folder paths and the frame
      /// count as the worker result. The tripod display setting is turned off during the export and
      /// restored before each return.
      /// </summary>
      private void ExportFrames(object sender, DoWorkEventArgs e)
      {
         isFinished = false;

         bool showTripodVal = EvroTra.RhinoGoldSettings.Settings.ShowTripod;
         EvroTra.RhinoGoldSettings.Settings.ShowTripod = false; //always turn off the tri-pod 

         animationBuilder.SetEnabled(true);

         string temporalPath = EvroTra.RhinoGoldSettings.Settings.FolderTemporal;

         if (!Directory.Exists(Path.Combine(temporalPath, StringTable2.ReadString(300485))))
         {
            DirectoryInfo di = Directory.CreateDirectory(Path.Combine(temporalPath, StringTable2.ReadString(300485)));
         }

         string folderTemp = Path.Combine(temporalPath, StringTable2.ReadString(300485));

         // folderTemp is already built from temporalPath, so when it is rooted, combining the two
         // again yields folderTemp itself. The GUID subfolder keeps each export's frames apart
         // from earlier ones.
         string folder = Path.Combine(temporalPath, folderTemp);
         folder = Path.Combine(folder, Guid.NewGuid().ToString());

         DirectoryInfo imageFolder = Directory.CreateDirectory(folder);

         // The encoded output path and logoFilePath, which receives the running frame index, sit
         // in the shared temporary folder, not in the per-export folder.
         string encodedFilePath = Path.Combine(folderTemp, StringTable2.ReadString(300514)); 
         string logoFilePath = Path.Combine(folderTemp, StringTable2.ReadString(300547)); 

         Int32 index = 0;

         List<Camera> cameras = null;

         List<double> parameters = null;
         int totalFrames;

         // Get the number of frames to record
         if (animationMode == Mode.SAVED)
         {
            // Saved export needs at least two cameras; otherwise the builder and the tripod
            // setting are restored and no result is set.
            if (cameraBackup == null || cameraBackup.Count < 2)
            {
               if (animationBuilder != null) animationBuilder.SetEnabled(false);
               EvroTra.RhinoGoldSettings.Settings.ShowTripod = showTripodVal;
               return;
            }

            cameras = new List<Camera>(this.cameraBackup);
            if (isPreviewing) cameras.Reverse();
            totalFrames = cameras.Count;
         }
         else
         {
            // Busy mode halves the duration before it is cut to whole seconds, e.g. 5000 ms in
            // busy mode gives 2500 / 1000 = 2 seconds, times framesPerSecond frames.
            int framesToDraw = (isBusy ? durationMilliseconds / 2 : durationMilliseconds) / 1000;
            int numberOfFrames = framesToDraw * framesPerSecond;
            double[] divParameters = pathCurve == null ? null : pathCurve.DivideByCount(numberOfFrames, true);
            if (divParameters == null)
            {
               animationBuilder.SetEnabled(false);
               EvroTra.RhinoGoldSettings.Settings.ShowTripod = showTripodVal;
               return;
            }
            parameters = divParameters.ToList();
            totalFrames = parameters.Count();

            if (isPreviewing) parameters.Reverse();

            // The tagged report sets the progress bar maximum through OnExportProgressChanged.
            animationWorker.ReportProgress(numberOfFrames, StringTable2.ReadString(300594));
         }

         RhinoView cameraView = RhinoDoc.ActiveDoc.Views.ActiveView;
         List<double> targetParameters = new List<double>();

         //Obtain the parameters for the target path if there is one
         if (targetMode == TargetMode.FOLLOW_PATH)
         {
            // The target curve is divided into totalFrames - 1 segments, so an open curve yields
            // one point per frame. focusPoint is not recomputed here and keeps its last value for
            // any frame without a target parameter.
            if (targetCurve == null) UpdateTargetModeChecks(TargetMode.FIXED);
            else if (targetMode == TargetMode.FOLLOW_PATH)
            {
               targetParameters = targetCurve.DivideByCount(totalFrames - 1, true).ToList();
            }
         }

         for (int currentFrame = index; currentFrame < totalFrames; currentFrame++)
         {
            try
            {
               if (exportDelay > 1) Thread.Sleep(exportDelay);
               // File names use index, not currentFrame. index advances only after a frame is
               // written, so a skipped or failed frame leaves no gap in the numbering, and index
               // ends as the count of written frames.
               string frameFileName = Path.Combine(folder, string.Format(StringTable2.ReadString(300601), index));
               if (animationMode == Mode.SAVED)
               {
                  if (cameras == null) continue;
                  Camera cam = cameras[currentFrame];
                  cam.SetCamera();
               }
               else
               {
                  if (parameters == null) continue;
                  double par = parameters[currentFrame];
                  Point3d target;
                  // Target parameters are used while one exists for the frame. Any remaining frames
                  // aim at focusPoint.
                  if (targetMode == TargetMode.FOLLOW_PATH && currentFrame < targetParameters.Count)
                  {
                     target = targetCurve.PointAt(targetParameters[currentFrame]);
                  }
                  else
                  {
                     target = focusPoint;
                  }
                  Point3d pt = pathCurve.PointAt(par);
                  cameraView.ActiveViewport.SetCameraLocation(pt, false);
                  cameraView.ActiveViewport.SetCameraTarget(target, false);
                  cameraView.ActiveViewport.SetCameraDirection(target - pt, false);
                  RhinoDoc.ActiveDoc.Views.Redraw();
               }

               Thread.Sleep(10);

               // Recording mode renders through ViewCapture at a fixed 2000 × 1200; otherwise the
               // view is captured at its on-screen size. Both captures run on Rhino's UI thread
               // through InvokeAndWait, so the file already exists when the logo step checks for
               // it.
               if (isRecording)
               {
                  RhinoApp.InvokeAndWait(() =>
                  {
                     ViewCapture capture = new ViewCapture();
                     capture.Width = 2000;
                     capture.Height = 1200;
                     using (Bitmap bitmap = capture.CaptureToBitmap(cameraView))
                     {
                        if (bitmap != null) bitmap.Save(frameFileName, System.Drawing.Imaging.ImageFormat.Png);
                     }
                  });
               }
               else
               {
                  RhinoApp.InvokeAndWait(() =>
                  {
                     using (Bitmap bitmap = cameraView.CaptureToBitmap())
                     {
                        if (bitmap != null) bitmap.Save(frameFileName, System.Drawing.Imaging.ImageFormat.Png);
                     }
                  });
                  RhinoDoc.ActiveDoc.Views.Redraw();
               }

               // The logo is stamped only when the frame file exists. The frame is copied into a
               // new bitmap and the file-backed one is disposed first, because GDI+ keeps the
               // source file locked while it is open and the stamped image is saved over the same
               // path.
               if (buttonXLogo.Checked && logoBitmap != null && System.IO.File.Exists(frameFileName))
               {
                  Bitmap originalBitmap = new Bitmap(frameFileName);
                  Bitmap newBitmap = new Bitmap(originalBitmap); // simple C# copy constructor
                  originalBitmap.Dispose();
                  Graphics g = Graphics.FromImage(newBitmap);
                  g.DrawImageUnscaled(scaledLogoBitmap, logoPosition);
                  newBitmap.Save(frameFileName);
                  newBitmap.Dispose();
                  g.Dispose();
               }

               // The current index is written to logoFilePath after each frame and reported with
               // the value tag, so OnExportProgressChanged moves the progress bar.
               System.IO.File.WriteAllText(logoFilePath, index.ToString(CultureInfo.InvariantCulture));
               animationWorker.ReportProgress(index, StringTable2.ReadString(121556));
               index++;

            }
            catch (Exception er) { }
         }

         // The result maps string-table keys to the frame folder, the shared temporary folder, the
         // index file path, the encoded output path and the number of frames written.
         Dictionary<string, string> dictPar = new Dictionary<string, string>
         {
            { StringTable2.ReadString(300626), folder },
            { StringTable2.ReadString(300653), folderTemp },
            { StringTable2.ReadString(300684), logoFilePath },
            { StringTable2.ReadString(300713), encodedFilePath },
            { StringTable2.ReadString(300736), index.ToString(CultureInfo.InvariantCulture) }
         };

         e.Result = dictPar;
         EvroTra.RhinoGoldSettings.Settings.ShowTripod = showTripodVal;
         animationBuilder.SetEnabled(false);

      }

      /// <summary>
      /// Reports without a string tag are ignored. The maximum tag sets the bar's range and the
      /// value tag sets its position.
      /// </summary>
      private void OnExportProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         var progressMode = e.UserState as string;
         
         if (progressMode == null) return;

         if (progressMode == StringTable2.ReadString(300594)) // Set the maximum for progress bar
         {
            SetProgressMaximum(e.ProgressPercentage);
         }
         else if (progressMode == StringTable2.ReadString(121556)) // Set the value of progress bar
         {
            SetProgressValue(e.ProgressPercentage);
         }
      }

      /// <summary>
      /// Shrinks the control by the progress bar height plus a fifth of it, e.g. a 20-pixel bar
      /// removes 20 + 4 = 24 pixels. When called off the UI thread, it re-enters itself through
      /// Invoke.
      /// </summary>
      private void ResizeForProgressBar()
      {
         if (this.InvokeRequired)
         {
            ResizeDelegate callback = new ResizeDelegate(ResizeForProgressBar);
            object d = this.Invoke(callback);
         }
         else
         {
            this.Height = this.Height - (progressBar.Height + progressBar.Height / 5);
         }
      }
      #endregion

   }
}
