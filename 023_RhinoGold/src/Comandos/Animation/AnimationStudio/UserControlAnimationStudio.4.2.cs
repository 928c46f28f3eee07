using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra.Animation;
using Animation_Camera = EvroTra.Animation.Camera;
using Arion;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region ANIMATION

        private void BW_Animation_DoWork(Object sender, DoWorkEventArgs e)
        {
            BW_Animation_DoWork_Button_Stop(true);
            isAnimating = false;
            Set_Controls_Button_Animation(false);
            Procesing.Set_Visible_Process_Gif_Controls(true);

            // Integer division: 1000 / presetFrames is computed in int before the conversion, so
            // 30 frames gives 33 ms per frame (about 30.3 fps, not exactly 30). presetFrames of
            // zero throws here.
            int _waitTime = System.Convert.ToInt32(1000 / presetFrames);
            // presetTime is in milliseconds and is divided by 1000 first, so partial seconds are
            // dropped: 2500 ms at 30 fps gives 2 * 30 = 60 frames, not 75. Anything under 1000 ms
            // gives zero frames.
            int totalFramesWaitTime = presetTime / 1000 * presetFrames;
            Stopwatch stopWatch = new Stopwatch();

            if (selected_mode == Mode.Cameras)
            {
                // At least two cameras are needed for any movement; with zero or one the worker
                // just finishes without animating.
                if (customCamerasSwitch != null && customCamerasSwitch.Count > 1)
                {
                    // A copy is made so that reversing it does not change the stored recording.
                    List<Animation_Camera> listTo = new List<Animation_Camera>(customCamerasSwitch);

                    if (isReverseDirection)
                    {
                        listTo.Reverse();
                    }

                    //Reports the Total of Frames in "To" List. (Need for ProgressBar control configuration)
                    this.BW_Animation.ReportProgress((customCamerasSwitch.Count) - 1, "MAXIMUM");

                    int __indexProgress = 0;

                    foreach (Animation_Camera cs in listTo)
                    {
                        stopWatch.Restart();

                        //
                        //If Switched is true, every camera with an odd index
                        //is skipped on the way out.
                        //
                        if (isSwitchOutANDBack)
                        {
                            //if index % 2 != 0 we skip the cycle
                            if (listTo.IndexOf(cs) % 2 != 0)
                            {
                                __indexProgress = __indexProgress + 1;
                                continue;
                            }
                        }

                        //Stops the current operation.
                        if (BW_Animation.CancellationPending) break;

                        //Here iwe check if ActiveView is null due to lonc time operation.
                        if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                        //Set Camera
                        cs.SetCamera();

                        #region tim waiter of animation
                        // The frame time is taken from the stopwatch restarted at the top of the
                        // loop, so camera setting time is subtracted from the wait.
                        int __time = (_waitTime - System.Convert.ToInt32(stopWatch.ElapsedMilliseconds));

                        //Avoid errors due to negative numbers.
                        if (__time < 0)
                        {
                            __time = 0;
                        }
                        #endregion tim waiter of animation
                        BW_Animation.ReportProgress(__indexProgress);
                        __indexProgress = __indexProgress + 1;
                        System.Threading.Thread.Sleep(__time);
                    }

                    //
                    //This IF Checks If user Wants to Reverse the List and make It switch
                    //From Current Cam to Till that same Cam Position. (Means it will go and Back on the Path)
                    //
                    if (isSwitchOutANDBack)
                    {
                        // The return pass goes back over the list it just played, including the
                        // cameras skipped on the way out.
                        listTo.Reverse();

                        foreach (Animation_Camera cs in listTo)
                        {
                            stopWatch.Restart();
                            //Stops the current operation.
                            if (BW_Animation.CancellationPending) break;

                            //Here iwe check if ActiveView is null due to lonc time operation.
                            if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                            //Set Camera
                            cs.SetCamera();

                            #region time waiter of animation
                            int __time = (_waitTime - System.Convert.ToInt32(stopWatch.ElapsedMilliseconds));

                            //Avoid errors due to negative numbers.
                            if (__time < 0)
                            {
                                __time = 0;
                            }
                            #endregion time waiter of animation

                            BW_Animation.ReportProgress(__indexProgress);
                            // The index counts down on the way back; it starts one past the last
                            // index because the forward loop incremented it after the final frame.
                            __indexProgress = __indexProgress - 1;
                            System.Threading.Thread.Sleep(__time);
                        }
                    }
                }
            }
            else
            {
                //Checking if it's Empty and If its Valid
                if (selected_path == null || !selected_path.IsValid) return;

                // Recomputed with the same formula; the value is the segment count handed to
                // DivideByCount, which returns one more parameter than segments (60 segments give
                // 61 points).
                totalFramesWaitTime = presetTime / 1000 * presetFrames;

                //Dividing by length the Curve to produced arranged lines per frame
                double[] _divideBylenght = selected_path.DivideByCount(totalFramesWaitTime, true);
                // DivideByCount returns null when the curve cannot be divided, for example when
                // the count is zero because presetTime is under one second.
                if (_divideBylenght == null) return;

                List<double> _divideBylenghtList = _divideBylenght.ToList();
                List<double> _targetpath = null;

                // The slider maximum is the last index reported in the forward pass, so it matches
                // the highest _ixdexCount value sent as progress.
                BW_Animation.ReportProgress(_divideBylenghtList.Count() - 1, "MAXIMUM");

                //
                //This performs the same operation as The First One
                //but in this time in bases of the Camera Movement Path
                //
                //
                //if we want to play the targetForm it will divide the target form in frame so we can move the camera alongside with camera path
                if (targetMode == TargetMode.Form)
                {
                    if (selected_target_path == null)
                    {
                        // Without a target curve the run falls back to looking at the scene
                        // centre, and the change is stored through Set_Target_Mode, not only for
                        // this run.
                        Set_Target_Mode(TargetMode.None);
                    }
                    else
                    {
                        // The target path is divided with the same count as the camera path, so
                        // index i on both lists gives matching positions and a single counter
                        // drives both. A null result from this division would throw here.
                        _targetpath = selected_target_path.DivideByCount(totalFramesWaitTime, true).ToList<double>();
                    }
                }

                // The scene centre is the union of the bounding boxes of unlocked, visible objects
                // that are not curves, so the camera path and target curves do not pull the
                // centre. If every object is filtered out, the box stays empty and its Center is
                // used anyway; the world origin is used only when the document has no objects.
                if (targetMode == TargetMode.None)
                {
                    List<RhinoObject> list = RhinoDoc.ActiveDoc.Objects.ToList();
                    BoundingBox bb = BoundingBox.Empty;
                    viewTargetPoint = Plane.WorldXY.Origin;

                    if (list.Count > 0)
                    {
                        foreach (RhinoObject rhinoObject in list)
                        {
                            if (!rhinoObject.IsLocked && rhinoObject.Visible)
                            {
                                if (!(rhinoObject.Geometry is Curve))
                                {
                                    bb.Union(rhinoObject.Geometry.GetBoundingBox(false));
                                }
                            }
                        }
                        viewTargetPoint = bb.Center;
                    }
                }

                //Initizlitation the Count
                int _ixdexCount = 0;

                //Check if user set the option of reversing the direction.
                if (isReverseDirection)
                {
                    // The target parameters are reversed with the camera parameters, so
                    // _ixdexCount counting up from zero keeps both paths in step.
                    _divideBylenghtList.Reverse();
                    if (_targetpath != null) _targetpath.Reverse();
                }

                //Setting loops for the List.
                foreach (double item in _divideBylenghtList)
                {

                    //Stops the current operation.
                    if (BW_Animation.CancellationPending) break;

                    //Here iwe check if ActiveView is null due to lonc time operation.
                    if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                    //Stop if the path was removed.
                    if (selected_path == null) break;

                    // The point lies on the camera path at this division parameter; it becomes the
                    // new camera location for this frame.
                    Point3d _largeNumber = selected_path.PointAt(item);

                    //Set the Camera
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(_largeNumber, false);

                    try
                    {
                        //If user selected to Stare at Targetform then we can modify the camera tragetpoint in a efficient way using the same...
                        //..target path, so we can move the taget and camera at the same time depending the point in which the camera is.
                        if (targetMode == TargetMode.Form)
                        {
                            //Set the Camera Target ON THE SELECTED TARGET PATH WITH THE BASE OF ORIGINAL PATH
                            if (selected_target_path != null)
                            {
                                if (_targetpath != null)
                                {
                                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget
                                        (selected_target_path.PointAt(_targetpath[_ixdexCount]), false);

                                    // The direction is set explicitly as target minus location, so
                                    // the view looks at the target point even when the move would
                                    // otherwise keep the old direction.
                                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection
                                        (selected_target_path.PointAt(_targetpath[_ixdexCount]) - _largeNumber, false);
                                }
                            }
                        }
                        //Stare at the scene Center 
                        else
                        {
                            //Keep the target fixed on the scene center
                            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(viewTargetPoint, false);
                            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(viewTargetPoint - _largeNumber, false);
                        }

                        //Force the redraw
                        RhinoDoc.ActiveDoc.Views.Redraw();

                        //Time waiting when the playing animation
                        int _time = (_waitTime - System.Convert.ToInt32(stopWatch.ElapsedMilliseconds));

                        //Avoid errors due to negative numbers.
                        if (_time < 0)
                        {
                            _time = 0;
                        }

                        // The sleep covers only what is left of the frame budget after setting the
                        // view and redrawing; the stopwatch is restarted at the end of each
                        // iteration, so that time counts toward the next frame.
                        System.Threading.Thread.Sleep(_time);
                    }
                    catch (Exception e1)
                    {
                        // A failure in one frame is shown to the user and the loop goes on to the
                        // next frame, so a repeating error raises one message box per frame.
                        DialogResult result = MessageBox.Show(e1.Message);
                    }

                    //Report the Progress of Total Frames in Slider Control.
                    BW_Animation.ReportProgress(_ixdexCount);

                    //Increase the frame counter
                    _ixdexCount = _ixdexCount + 1;

                    //Reset the Stopwach
                    stopWatch.Restart();
                }

                // backtrackes the animation
                if (isSwitchOutANDBack)
                {
                    _divideBylenghtList.Reverse();
                    // After the forward pass the counter is one past the last index, so it is
                    // stepped back to index into the same target parameters while the camera
                    // retraces the path.
                    _ixdexCount = _ixdexCount - 1;

                    foreach (double item in _divideBylenghtList)
                    {
                        //Stops the current operation.
                        if (BW_Animation.CancellationPending) break;

                        //Here iwe check if ActiveView is null due to lonc time operation.
                        if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                        if (selected_path == null) break;

                        Point3d largeNumber = selected_path.PointAt(item);

                        //Set the Camera
                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(largeNumber, false);

                        try
                        {
                            if (targetMode == TargetMode.Form)
                            {
                                //Set the Camera Target ON THE SELECTED TARGET PATH WITH THE BASE OF ORIGINAL PATH
                                if (_targetpath != null)
                                {
                                    if (selected_target_path != null)
                                    {
                                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget
                                        (selected_target_path.PointAt(_targetpath[_ixdexCount]), false);

                                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection
                                        (selected_target_path.PointAt(_targetpath[_ixdexCount]) - largeNumber, false);
                                    }
                                }
                            }
                            else
                            {
                                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(viewTargetPoint, false);
                                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(viewTargetPoint - largeNumber, false);
                            }

                            //Force the Redraw
                            RhinoDoc.ActiveDoc.Views.Redraw();

                            int _time = (_waitTime - System.Convert.ToInt32(stopWatch.ElapsedMilliseconds));

                            if (_time < 0)
                            {
                                _time = 0;
                            }

                            System.Threading.Thread.Sleep(_time);
                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show(e1.Message);
                        }

                        //Report the Progress of Total Frames in Slider Control.
                        BW_Animation.ReportProgress(_ixdexCount);
                        // The counter counts down in step with the reversed camera list, so each
                        // frame reuses the target position it had on the way out.
                        _ixdexCount = _ixdexCount - 1;

                        //Reset the Stopwach
                        stopWatch.Restart();
                    }
                }
            }

            //Stop the Timer
            stopWatch.Stop();

            Procesing.Set_Visible_Process_Gif_Controls(false);
        }

        private void BW_Animation_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            // A "MAXIMUM" state carries the new slider maximum in ProgressPercentage, not a
            // percentage; any other non-null state is ignored.
            if (e.UserState != null)
            {
                if (e.UserState is string)
                {
                    if (e.UserState as string == "MAXIMUM")
                    {
                        if (Slider_Progress_Animation.InvokeRequired)
                        {
                            ProgressChange invoke = new ProgressChange(BW_OnProgressSliderValChange);
                            // The delegate is called directly, not through Invoke, so it runs on
                            // the current thread.
                            invoke(e.ProgressPercentage);
                        }
                        else
                        {
                            Slider_Progress_Animation.Maximum = e.ProgressPercentage;
                        }
                        return;
                    }
                }
            }
            else if (e.ProgressPercentage <= Slider_Progress_Animation.Maximum)
            {
                //Change Value of the progress
                try
                {
                    Slider_Progress_Animation.Value = e.ProgressPercentage;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        private void BW_Animation_RunWorkerCompleted(Object sender,
            RunWorkerCompletedEventArgs e)
        {
            BW_Animation_DoWork_Button_Stop(false);
            // isAnimating is set the opposite way to DoWork, which cleared it at the start of the
            // run.
            isAnimating = true;
            Procesing.Set_Visible_Process_Gif_Controls(false);

            Set_Controls_Button_Animation(true);
        }

        #endregion

        #region Record
        private void BW_Record_DoWork(Object sender, DoWorkEventArgs e)
        {
            BW_Animation_DoWork_Button_Stop(true);
            Procesing.Set_Visible_Process_Gif_Controls(true);

            //Creating a new List
            //to then add the cameras frames in the function
            List<Animation_Camera> _To = new List<Animation_Camera>();
            // Here the division is done in double before rounding, so 30 frames gives 33 ms, and 7
            // frames gives 143 ms rather than 142.
            int _waitTime = System.Convert.ToInt32
                (System.Convert.ToDouble(1000) / System.Convert.ToDouble(presetFrames));

            int _count = 0;

            Stopwatch _stopWatch = new Stopwatch();

            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker == null) return;

            Point3d _oldCam = Point3d.Unset;

            while (true)
            {
                _stopWatch.Restart();
                if (worker.CancellationPending || e.Cancel) break;
                if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;

                Point3d _camPos = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
                Point3d _target = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget;

                #region bugfix for csc10
                if (_oldCam != Point3d.Unset)
                {
                    byte _cs = 0;
                    // Camera positions more than 60 units away from the last sample are treated as
                    // jumps. The view is re-read up to 41 times; if it is still that far away, the
                    // previous position is kept. Only the location falls back, while the target
                    // keeps its last read value.
                    while (_oldCam.DistanceTo(_camPos) > 60 && _cs <= 40)
                    {
                        if (RhinoDoc.ActiveDoc.Views.ActiveView == null) break;
                        _camPos = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);
                        _target = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget);
                        _cs = (byte)(_cs + 1);
                    }

                    if (_cs > 40)
                    {
                        _camPos = new Point3d(_oldCam);
                    }
                }

                // The stored position is the accepted one, so a rejected jump does not become the
                // reference for the next sample.
                _oldCam = new Point3d(_camPos);
                #endregion bugfix for csc10

                Animation_Camera _cam = new Animation_Camera(String.Empty, new Point3d(_camPos),new Point3d(_target), new Vector3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp));
                _To.Add(_cam);

                int _time = (_waitTime - System.Convert.ToInt32(_stopWatch.ElapsedMilliseconds));

                if (_time < 0)
                {
                    _time = 0;
                }

                System.Threading.Thread.Sleep(_time);
                // _count adds the nominal frame time, not the measured time, so the reported
                // seconds follow frames recorded, not clock time.
                _count = _count + _waitTime;
                // Integer division reports whole seconds of recording.
                BW_Record.ReportProgress(_count / 1000);
            }
            _stopWatch.Reset();

            //Return the recorded list of cameras...
            e.Result = _To;
        }

        private void BW_Record_RunWorkerCompleted(Object sender,
                                                  RunWorkerCompletedEventArgs e)
        {
            BW_Animation_DoWork_Button_Stop(false);
            Procesing.Set_Visible_Process_Gif_Controls(false);

            if (e.Result is List<Animation_Camera>)
            {
                // A finished recording replaces the camera list used by camera playback.
                customCamerasSwitch = e.Result as List<Animation_Camera>;
                DialogResult result = MessageBox.Show(Localize.sRecording_Finished);

            }
        }

        #endregion Record

        #region METHODS

        private void Set_Arion_Current()
        {
            if (InvokeRequired)
            {
                // Calls from another thread are marshalled to the UI thread with Invoke, which
                // waits until the call is done.
                InvokeRequest invoke = Set_Arion_Current;
                Object result = Invoke(invoke);
                return;
            }

            //Set the Render in Arion
            if (render != null)
            {
                render.SetCurrentRender();
            }
        }

        private void Set_Arion_Resolution()
        {
            if (InvokeRequired)
            {
                InvokeRequest invoke = Set_Arion_Resolution;
                Object result = Invoke(invoke);
                return;
            }

            //Set the Render in Arion
            if (render != null)
            {
                render.SetResolution(imageWidth, imageHeight);
            }
        }

        private void Set_Arion_Preset_Passes(int _total)
        {
            if (InvokeRequired)
            {
                ProgressChange invoke = Set_Arion_Preset_Passes;
                Object result = Invoke(invoke, _total);
                return;
            }

            //Set the Render in Arion
            if (render != null)
            {
                render.SetPasses(true, _total);
            }
        }

        #endregion
    }
}
