/*
 * Runs an image-to-curve tracing tool inside Rhino: the user picks an image, can rotate, mirror or
 * invert it, sets tracing parameters, previews the traced curves in the viewport, and on OK adds
 * them to the document. A picked image sets `_original_image_path` and the engine's `ImageFile`.
 * Each transform writes a new temporary copy and points both at it. The preview button copies the
 * slider values into the shared `Raster2Vector` engine and runs `Compute` on a `BackgroundWorker`.
 * The worker callbacks and the engine's compute events drive the progress bar and control
 * enabling, marshalled to the UI thread. Display handlers registered on Load draw the image mesh
 * and the curves, and `KillControl` removes them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Artistic.Raster2Vector;
using EvroTra.Tools;
using Localize = RGLocalization.Localize;
using EvroTra;
using System.Drawing.Imaging;

namespace RhinoGold.Comandos.Artistics.Raster2Vector
{
    /// <summary>
    /// Control usuario para pasar una imagen a vectores
    /// </summary>

    public class UserControlRasterToVector : MainRhinoGoldUserControl
    {
        #region Private Fields

        /// <summary>
        /// The one tracing engine, shared by the UI thread and the worker. It holds the image file,
        /// the parameters, and the resulting `Curves` and `MeshImage` that the display handlers and
        /// `KillControl` read.
        /// </summary>
        private readonly EvroTra.Artistic.Raster2Vector.Raster2Vector _raster2Vector;
        /// <summary>
        /// Runs `_raster2Vector.Compute` off the UI thread. `progressBar1_Click` requests
        /// cancellation through `CancelAsync` and also cancels the engine directly.
        /// </summary>
        private readonly BackgroundWorker _bworker;
        /// <summary>
        /// Path of the image currently being worked on. It starts as the user's file and is
        /// replaced by a fresh temporary copy after every rotate, mirror or invert, so transforms
        /// build on each other. While it is null or empty, the transform buttons and value-changed
        /// handlers return without doing anything.
        /// </summary>
        private string _original_image_path;
        #endregion


        #region Constructor Public


        /// <summary>
        /// Wires the worker, localizes labels, subscribes to the engine's progress events and sets
        /// tooltips.
        /// </summary>
        public UserControlRasterToVector()
        {
            // Must run first, because every following line sets properties on controls that the
            // designer code creates.
            InitializeComponent();
            // 
            // _Bworker
            // 

            _bworker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true
            };
            // `DoWork` runs on a worker thread, so everything it touches in the UI goes through
            // the `InvokeRequired` checks below.
            _bworker.DoWork += ProcessOriginalImage;
            _bworker.RunWorkerCompleted += ImageOriginalProcessed;

            //Localizacion del control
            groupPanel1.Text = Localize.sParameters;
            slSmooth.Text = Localize.sSmoothing;
            sClenup.Text = Localize.sCleaning;
            sSharpness1.Text = Localize.sSharpness;
            labelX1.Text = Localize.sTolerance;
            SetTopic(Localize.sRaster2Vector);

            //
            _raster2Vector = new EvroTra.Artistic.Raster2Vector.Raster2Vector();
            // These handlers switch the progress bar between marquee and reset states; both
            // marshal to the UI thread if needed.
            _raster2Vector.OnCompute+=_raster2Vector_OnCompute;
            _raster2Vector.OnComputeFinish+=_raster2Vector_OnComputeFinish;

            // Hover tooltips for every button. Delays are in milliseconds: text stays 5 s, and
            // appears after 0.5 s.
            ToolTip toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip1.SetToolTip(this.btnMirrorH, Localize.sMirrorH);
            toolTip1.SetToolTip(this.btnMirrorV, Localize.sMirrorV);
            toolTip1.SetToolTip(this.btnRotate_Left, Localize.toolbuttonRotateToLeft);
            toolTip1.SetToolTip(this.btnRotate_Right, Localize.toolbuttonRotateToRight);
            toolTip1.SetToolTip(this.btnInvert, Localize.sInvert);
            toolTip1.SetToolTip(this.btnShowImage, Localize.toolbuttonShowPicture);
            toolTip1.SetToolTip(this.btnTrace, Localize.toolbuttonTrace);
            toolTip1.SetToolTip(this.btnCancel, Localize.sCancel);
            toolTip1.SetToolTip(this.btnOk, Localize.sOK);
            toolTip1.SetToolTip(this.btnHelp, Localize.sHelp);
            toolTip1.SetToolTip(this.btnZoom, Localize.sPreview);
        }

        #endregion


        #region Public Methods
        /// <summary>
        /// Closes the tool; with `addToDoc` true (OK) the traced curves are committed, with false
        /// (Cancel) they are discarded.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();
            #region given vectorized image  is rendered on the screen with Rhino IDE
            // When we hit OK we create the image on the screen (Rhino screen)
            if (addToDoc)
            {
                // All additions sit inside one undo record, so a single undo removes every curve
                // added here.
                uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRaster2Vector);


                // One new group per commit; each joined curve is added to it, so the result is
                // selected as a unit.
                int Group = RhinoDoc.ActiveDoc.Groups.Add();

                // With no traced curves, the undo record and the empty group are still created,
                // but no objects are added.
                if (_raster2Vector != null && _raster2Vector.Curves != null)
                {
                    // Segments whose ends meet are merged first; for example, four traced segments
                    // forming one closed loop become one document curve.
                    foreach (Curve item in Curve.JoinCurves(_raster2Vector.Curves))
                    {       // add joined curve to a group

                        Guid id = RhinoDoc.ActiveDoc.Objects.AddCurve(item);
                        bool bGroup = RhinoDoc.ActiveDoc.Groups.AddToGroup(Group, id);

                    }
                    
                }
                bool eur = RhinoDoc.ActiveDoc.EndUndoRecord(sn);

            }
            #endregion

            #region KillControl Base
            // Runs after the curves are added, so the document already holds the result when the
            // base teardown happens.
            base.KillControl(addToDoc);
            #endregion

            #region Releases all the variables that where paiting events managed on the screen
            // `DisplayPipeline` events are static. Without these removals, the handlers would keep
            // drawing the preview and keep this control referenced after it closes.
            DisplayPipeline.CalculateBoundingBox -= CustomComputeBoundingBox;
            DisplayPipeline.PostDrawObjects -= DoCustomDisplayConduit;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= CustomComputeBoundingBoxZoomExtents;
            #endregion

            // Forces a redraw so the preview drawn by the conduit disappears immediately.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion


        #region Eventos

        /// <summary>
        /// on Control Load 
        /// </summary>
        private void UserControlRasterToVectorLoad(object sender, EventArgs e)
        {
            #region we assign methods that will be called during the screen paint (screen update)
            // Paired with the removals in `KillControl`. From here on, every viewport redraw
            // consults the engine's mesh and curves.
            DisplayPipeline.CalculateBoundingBox += CustomComputeBoundingBox;
            DisplayPipeline.PostDrawObjects += DoCustomDisplayConduit;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += CustomComputeBoundingBoxZoomExtents;
            #endregion
        }

        /// <summary>
        /// Selected Geometry
        /// </summary>
        private void ucImageSelect_SelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // A null or empty path, for example a cancelled pick, leaves the current state
            // untouched.
            if (ucImageSelect.ImagePath == null || !ucImageSelect.ImagePath.Any())
                return;
            // Replace the original image path
            _original_image_path = ucImageSelect.ImagePath;

            #region  image is loaded in rhino and processed and displayed on the screen
            // If setting `ImageFile` throws (an unreadable image, for instance), the message is
            // shown and the picker is reset.
            try
            {
                // sets the image file on the  RasterToVector object.
                _raster2Vector.ImageFile = ucImageSelect.ImagePath;
                // enables the preview to be shown
                ScreenTools.MakeButtonFlash(this.btnZoom);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Localize.RhinoGold_Loading_Problem);
                ucImageSelect.ResetControl();
            }

            #endregion
        }

        /// <summary>
        /// Clicking the progress bar is the cancel gesture while a trace is running. Both the
        /// worker and the engine are told to stop.
        /// </summary>
        private void progressBar1_Click(object sender, EventArgs e)
        {
            if ( _bworker.IsBusy){
                _bworker.CancelAsync();
                _raster2Vector.Cancel();
            }
            #region  reset interface
            // The bar is reset whether or not anything was running.
            ProgressBarIsReady();
            #endregion
        }

        /// <summary>
        /// Starts a trace with the current settings; the flashing set by other handlers on this
        /// button is stopped here.
        /// </summary>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            ScreenTools.StopButtonFlash(this.btnZoom);

            if (_raster2Vector == null)
                return;

           // Parameters are copied only at this moment, so slider changes made after a trace
           // starts apply to the next click.
           _raster2Vector.SmoothFactor = slSmooth.Value;
           _raster2Vector.CleaningPixel = sClenup.Value;
           // `NumericUpDown` gives a decimal (designer default 0.25, two decimals) that is
           // converted to the engine's double.
           _raster2Vector.Tolerance = (double)numTolerance.Value;
           _raster2Vector.CornerTolerance = sSharpness1.Value;
            // Processes the image in an asynchronous way
            if (_bworker.IsBusy) return;
            // Returns immediately; `ProcessOriginalImage` runs on the worker, and
            // `ImageOriginalProcessed` runs when it ends. A click while a trace is already running
            // is ignored by the `IsBusy` check above.
            _bworker.RunWorkerAsync();
            RhinoDoc.ActiveDoc.Views.Redraw();           
        }
        /// <summary>
        /// Shared by all three sliders. Nothing is recomputed; the preview button flashes to signal
        /// that the shown trace is stale.
        /// </summary>
        private void sld_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;

            ScreenTools.MakeButtonFlash(this.btnZoom);
        }

        /// <summary>
        /// Same as the slider handler, for the tolerance box.
        /// </summary>
        private void numTolerance_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;

            ScreenTools.MakeButtonFlash(this.btnZoom);
        }

        /// <summary>
        /// Transform buttons follow one pattern: write a transformed temporary copy, point the
        /// engine at it, redraw, and flash preview. Old curves stay displayed until the next trace.
        /// </summary>
        private void btnRotate_Right_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;

            RotateRightImage();
            // Must follow the transform, which has just replaced `_original_image_path` with the
            // new file's path.
            _raster2Vector.ImageFile = _original_image_path;
            // Redraw the screen again
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.btnZoom);
        }

        private void btnRotate_Left_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;

            RotateLeftImage();
            _raster2Vector.ImageFile = _original_image_path;
            // Redraw the screen again
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.btnZoom);
        }

        private void btnMirrorV_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;
            // See the rotate handler for the shared pattern.
            MirrorVImageFromFilePath();
            _raster2Vector.ImageFile = _original_image_path;
            // Redraw the screen again
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.btnZoom);
        }

        private void btnMirrorH_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;
            // See the rotate handler for the shared pattern.
            MirrorHImageFromFilePath();
            _raster2Vector.ImageFile = _original_image_path;
            // Redraw the screen again
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.btnZoom);
        }

        /// <summary>
        /// Inverts the colors of the working image.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInvert_Click(object sender, EventArgs e)
        {
            // Guarded like the other transforms, so inverting before any image is loaded does
            // nothing.
            if (string.IsNullOrEmpty(_original_image_path))
                return;
            // `InvertColors` already assigns `ImageFile`; the next line assigns the same path
            // again.
            InvertColors();
            _raster2Vector.ImageFile = _original_image_path;
            // Redraw the screen again
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.btnZoom);
        }



        private void btnShowImage_Click(object sender,EventArgs e)
        {
            // The check state is toggled here and read by `DoCustomDisplayConduit` on the redraw
            // that follows.
            btnShowImage.Checked = !btnShowImage.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Toggles drawing of the traced curves in the viewport.
        /// </summary>
        private void btnTrace_Click(object sender, EventArgs e)
        {
            btnTrace.Checked = !btnTrace.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {

            // Commits the traced curves to the document and closes the tool.
            KillControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            // Closes without adding any curves.
            KillControl(false);

        }

        /// <summary>
        /// Opens the help topic of the command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this tool.
            EvroTra.Tools.Help.RunHelp(OLE_HELP_FOLDERS.RASTER_A_VECTOR);
        }

        #endregion

        #region Private Methods

        //Patch for temp files
        private static string Guid_Folder()
        {
            // A new GUID per call gives every transform its own file, so the source file, still
            // open as a `Bitmap`, is never the save target.
            var file_name = Guid.NewGuid() + ".jpg";
            return System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderTemporal, file_name);
        }
        #region Image Processing

        /// <summary>
        /// Runs on the worker thread. Controls are disabled via `Invoke` before `Compute` starts,
        /// so the user cannot change the engine mid-run.
        /// </summary>
        private void ProcessOriginalImage(Object sender, DoWorkEventArgs e)
        {
            // Disables the controls while the image is processed
            ProgressBarIsRunning(false);
            // Computes the internal class Raster2Vector
            _raster2Vector.Compute();
        }
        /// <summary>
        /// This method is called once the asynchronous image processing started by <c>_bworker.RunWorkerAsync</c> has finished.
        /// It enables the controls again.
        /// </summary>
        /// <param name="sender"><c>sender</c> The sender object.</param> 
        /// <param name="e"><c>e</c> The completion arguments of the worker.</param>
        private void ImageOriginalProcessed(Object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the controls once `Compute` has returned. The `InvokeRequired` check
            // makes this work from either thread.
            ProgressBarIsRunning(true);
          
        }
        /// <summary>
        /// Changes the state of the progress bar to marquee.
        /// </summary>
        private void ProgressBarIsRunning()
        {
            #region  the progress bar indicates that th process is running
            // this method could be called in a separate thread
            if ( progressBar1.InvokeRequired )
            {
                // `Invoke` blocks this thread until the UI thread has run the same method.
                Invoke(new MethodInvoker(ProgressBarIsRunning));
                return;
            }
            // Marquee shows activity without a percentage, and the text tells the user that
            // clicking cancels.
            progressBar1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            progressBar1.Text = Localize.sClickToCancel;
            #endregion
        }
        /// <summary>
        /// Sets the progress from the independent thread that runs the processed image.  
        /// </summary>
        /// <param name="value">value </param>
        private void ProgressSetter(int value)
        {
            // Marshals to the UI thread; the lambda captures `value`, so the UI thread sets the
            // same number.
            if (InvokeRequired)
            {
               Invoke(new MethodInvoker(delegate { ProgressSetter(value); }));
               return;
            }
            progressBar1.Value = value;
        }
        /// <summary>
        /// Reset the progressBar to his initial status.
        /// </summary>
        private void ProgressBarIsReady()
        {
            #region  set the progress bar to is initial value
            // this method could be called in a separate thread
            if ( progressBar1.InvokeRequired )
            {
               // Re-enters on the UI thread and returns, so the lines below always run there.
               Invoke(new MethodInvoker(ProgressBarIsReady));
                return;
            }
            // Returns the bar to a plain empty state with no caption.
            progressBar1.Value = 0;
           // Sets the style of the progress bar to the initial value progresType = Standard.
            progressBar1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            progressBar1.Text = string.Empty;
            // Resets the screen

            RhinoDoc.ActiveDoc.Views.Redraw();
            #endregion
        }
        /// <summary>
        /// Enables or disables the controls on the dilago show in the screen.
        /// </summary>
        /// <param name="enabled"><c>enabled</c> true the controls are enables.</param>
        private void ProgressBarIsRunning(bool enabled)
        {
            #region Disable/Enable  groups in the dialog depending on whether the process is running
            
            // Overload of the parameterless method. This one toggles the controls' enabled state
            // rather than the bar style.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ProgressBarIsRunning(enabled); }));
                return;
            }
            // The transform buttons sit inside `groupPanel1`, so disabling the panel disables them
            // and the sliders too.
            ucImageSelect.Enabled = enabled;
            groupPanel1.Enabled = enabled;
            #endregion

            #region disable/enable buttons of the control

            // OK and Cancel are disabled too, so the tool cannot be closed while the worker is
            // using the engine.
            btnOk.Enabled = enabled;
            btnCancel.Enabled = enabled;
            btnHelp.Enabled = enabled;
            btnZoom.Enabled = enabled;
            
            #endregion
        }



        /// <summary>
        /// Vertical mirror of the image
        /// </summary>

        private void MirrorVImageFromFilePath()
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;
            // A `Bitmap` built from a file keeps that file open until it is disposed.
            var originalImage = new Bitmap(_original_image_path);

            // Rotating 180° and then flipping X equals a vertical flip. In a W×H image, pixel
            // (x,y) ends at (x,H-1-y), so the top-left corner moves to the bottom-left.
            originalImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            // The path is replaced before saving, so the save never targets the file the `Bitmap`
            // was read from.
            _original_image_path = Guid_Folder();

            originalImage.Save(_original_image_path);
            originalImage.Dispose();
        }

        private void MirrorHImageFromFilePath()
        {
            if (string.IsNullOrEmpty(_original_image_path))

                return;
            var originalImage = new Bitmap(_original_image_path);

            // Horizontal mirror: pixel (x,y) moves to (W-1-x,y).
            originalImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            _original_image_path = Guid_Folder();
            originalImage.Save(_original_image_path);
        }


        /// <summary>
        /// Rotate to the left 
        /// </summary>
        private void RotateLeftImage()
        {
            if (string.IsNullOrEmpty(_original_image_path))

                return;


            // Reads the current working image, which may already be a temporary copy from an
            // earlier transform.
            var originalImage = new Bitmap(_original_image_path);



            // A 270° clockwise turn, i.e. 90° to the left. Width and height swap, so an 800×600
            // image becomes 600×800.
            originalImage.RotateFlip(RotateFlipType.Rotate270FlipNone);

            _original_image_path = Guid_Folder();

            originalImage.Save(_original_image_path);
        }

        /// <summary>
        /// rotates 90 degrees the image based on the working image from the screen
        /// </summary>

        private void RotateRightImage()
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;

            var originalImage = new Bitmap(_original_image_path);

            // A 90° clockwise turn; width and height swap as in the left rotation.
            originalImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            _original_image_path = Guid_Folder();

            originalImage.Save(_original_image_path);
            originalImage.Dispose();
        }


        #endregion

        /// <summary>
        /// Invert the colors of the working image
        /// </summary>

        private void InvertColors()
        {
            if (string.IsNullOrEmpty(_original_image_path))
                return;

            // The current working file is opened as a new `Bitmap` and passed in; the returned
            // bitmap is what gets saved.
            var bitmap = Graphical.InvertColors(new Bitmap(_original_image_path));  // procces

            var path_temp = Guid_Folder();
            bitmap.Save(path_temp);
            // Both the path and the engine's image are switched to the inverted copy.
            _original_image_path = path_temp;
            _raster2Vector.ImageFile = _original_image_path;
        }

        #endregion

        #region  Render On the screen.


        /// <summary>
        /// Adds the image mesh's bounds to zoom-extents calculations, so zooming to extents frames
        /// the picture. Nothing is added before a mesh exists.
        /// </summary>
        private void CustomComputeBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_raster2Vector.MeshImage != null)
                e.IncludeBoundingBox(_raster2Vector.MeshImage.GetBoundingBox(false));
        }

        /// <summary>
        /// Same bounds for the regular view bounding box, so the mesh is not clipped when drawn.
        /// </summary>
        private void CustomComputeBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_raster2Vector.MeshImage != null)
                e.IncludeBoundingBox(_raster2Vector.MeshImage.GetBoundingBox(false));
        }

        /// <summary>
        /// Called on every redraw after objects are drawn, as long as the Load subscription is
        /// active.
        /// </summary>
        private void DoCustomDisplayConduit(object sender, DrawEventArgs e)
        {
            if (btnShowImage.Checked)       // show image checked
            {
                if (_raster2Vector.MeshImage != null)
                {
                    // A new material is built on every draw and textured from the current
                    // `ImageFile`, so a transformed image shows on the next redraw.
                    var display_material = new DisplayMaterial();
                    bool ts = display_material.SetBitmapTexture(_raster2Vector.ImageFile, true);
                    e.Display.DrawMeshShaded(_raster2Vector.MeshImage, display_material);
                }
            }

            if (btnTrace.Checked)       // show trace checked
            {
                // Without traced curves, nothing more is drawn; the image, if enabled, was already
                // drawn above.
                if (_raster2Vector.Curves == null) return;

                foreach (var curve in _raster2Vector.Curves)
                {
                    var crv = curve;
                    // Each raw traced curve is drawn in red, 3 pixels thick; joining happens only
                    // when committing.
                    e.Display.DrawCurve(crv, Color.Red, 3);
                }
            }
        }

        /// <summary>
        /// Switches the bar to marquee. The method marshals itself, so any thread may raise the
        /// event.
        /// </summary>
        private void _raster2Vector_OnCompute(object sender, EventArgs e)
        {
           this.ProgressBarIsRunning();
        }

        /// <summary>
        /// Resets the bar and redraws the viewports so new curves appear.
        /// </summary>
        private void _raster2Vector_OnComputeFinish(object sender, EventArgs e)
        {
           this.ProgressBarIsReady();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer container; `Dispose` disposes it when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar1;
        private DevComponents.DotNetBar.ButtonX btnZoom;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnTrace;
        private DevComponents.DotNetBar.ButtonX btnShowImage;
        private DevComponents.DotNetBar.ButtonX btnInvert;
        private DevComponents.DotNetBar.ButtonX btnRotate_Right;
        private DevComponents.DotNetBar.ButtonX btnRotate_Left;
        private DevComponents.DotNetBar.ButtonX btnMirrorV;
        private DevComponents.DotNetBar.ButtonX btnMirrorH;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.Slider sSharpness1;
        private DevComponents.DotNetBar.Controls.Slider sClenup;
        private DevComponents.DotNetBar.Controls.Slider slSmooth;
        private System.Windows.Forms.NumericUpDown numTolerance;
        private DevComponents.DotNetBar.LabelX labelX1;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry ucImageSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTolerance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private DevComponents.DotNetBar.Controls.Line line1;

        /// <summary>
        /// Disposes designer components and then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: picker, parameter panel, progress bar and button row. Sharpness
        /// ranges up to 40 and cleaning up to 25, both defaulting to 1; smoothing defaults to 50.
        /// Image and trace display start checked, and clicking the progress bar is wired to cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRasterToVector));
            this.progressBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.slSmooth = new DevComponents.DotNetBar.Controls.Slider();
            this.sSharpness1 = new DevComponents.DotNetBar.Controls.Slider();
            this.sClenup = new DevComponents.DotNetBar.Controls.Slider();
            this.tableLayoutPanelTolerance = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.numTolerance = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnMirrorH = new DevComponents.DotNetBar.ButtonX();
            this.btnTrace = new DevComponents.DotNetBar.ButtonX();
            this.btnMirrorV = new DevComponents.DotNetBar.ButtonX();
            this.btnShowImage = new DevComponents.DotNetBar.ButtonX();
            this.btnRotate_Left = new DevComponents.DotNetBar.ButtonX();
            this.btnInvert = new DevComponents.DotNetBar.ButtonX();
            this.btnRotate_Right = new DevComponents.DotNetBar.ButtonX();
            this.btnZoom = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ucImageSelect = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanelTolerance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTolerance)).BeginInit();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(3, 313);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1119, 24);
            this.progressBar1.TabIndex = 63;
            this.progressBar1.TextVisible = true;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanelParameters);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1119, 224);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 57;
            this.groupPanel1.Text = "";
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelParameters.ColumnCount = 1;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParameters.Controls.Add(this.slSmooth, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.sSharpness1, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.sClenup, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelTolerance, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelButtons, 0, 4);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            this.tableLayoutPanelParameters.RowCount = 5;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1113, 203);
            this.tableLayoutPanelParameters.TabIndex = 63;
            // 
            // slSmooth
            // 
            this.slSmooth.BackColor = System.Drawing.Color.Transparent;
            this.slSmooth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slSmooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slSmooth.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.slSmooth.Location = new System.Drawing.Point(3, 3);
            this.slSmooth.Name = "slSmooth";
            this.slSmooth.Size = new System.Drawing.Size(1107, 34);
            this.slSmooth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slSmooth.TabIndex = 12;
            this.slSmooth.Text = "";
            this.slSmooth.Value = 50;
            this.slSmooth.ValueChanged += new System.EventHandler(this.sld_ValueChanged);
            // 
            // sSharpness1
            // 
            this.sSharpness1.BackColor = System.Drawing.Color.Transparent;
            this.sSharpness1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sSharpness1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sSharpness1.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sSharpness1.Location = new System.Drawing.Point(3, 83);
            this.sSharpness1.Maximum = 40;
            this.sSharpness1.Name = "sSharpness1";
            this.sSharpness1.Size = new System.Drawing.Size(1107, 34);
            this.sSharpness1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sSharpness1.TabIndex = 56;
            this.sSharpness1.Text = "";
            this.sSharpness1.Value = 1;
            this.sSharpness1.ValueChanged += new System.EventHandler(this.sld_ValueChanged);
            // 
            // sClenup
            // 
            this.sClenup.BackColor = System.Drawing.Color.Transparent;
            this.sClenup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sClenup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sClenup.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sClenup.Location = new System.Drawing.Point(3, 43);
            this.sClenup.Maximum = 25;
            this.sClenup.Name = "sClenup";
            this.sClenup.Size = new System.Drawing.Size(1107, 34);
            this.sClenup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sClenup.TabIndex = 13;
            this.sClenup.Text = "";
            this.sClenup.Value = 1;
            this.sClenup.ValueChanged += new System.EventHandler(this.sld_ValueChanged);
            // 
            // tableLayoutPanelTolerance
            // 
            this.tableLayoutPanelTolerance.ColumnCount = 2;
            this.tableLayoutPanelTolerance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTolerance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTolerance.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanelTolerance.Controls.Add(this.numTolerance, 1, 0);
            this.tableLayoutPanelTolerance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTolerance.Location = new System.Drawing.Point(3, 123);
            this.tableLayoutPanelTolerance.Name = "tableLayoutPanelTolerance";
            this.tableLayoutPanelTolerance.RowCount = 1;
            this.tableLayoutPanelTolerance.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTolerance.Size = new System.Drawing.Size(1107, 34);
            this.tableLayoutPanelTolerance.TabIndex = 57;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(547, 28);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "";
            // 
            // numTolerance
            // 
            this.numTolerance.DecimalPlaces = 2;
            this.numTolerance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numTolerance.Location = new System.Drawing.Point(556, 3);
            this.numTolerance.Name = "numTolerance";
            this.numTolerance.Size = new System.Drawing.Size(548, 20);
            this.numTolerance.TabIndex = 8;
            this.numTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTolerance.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            this.numTolerance.ValueChanged += new System.EventHandler(this.numTolerance_ValueChanged);
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 7;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.Controls.Add(this.btnMirrorH, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnTrace, 6, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnMirrorV, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnShowImage, 5, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnRotate_Left, 2, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnInvert, 4, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnRotate_Right, 3, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 163);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(1107, 37);
            this.tableLayoutPanelButtons.TabIndex = 58;
            // 
            // btnMirrorH
            // 
            this.btnMirrorH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMirrorH.BackColor = System.Drawing.Color.Transparent;
            this.btnMirrorH.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMirrorH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMirrorH.FocusCuesEnabled = false;
            this.btnMirrorH.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_MIRROR_HOZIONTAL;
            this.btnMirrorH.Location = new System.Drawing.Point(3, 3);
            this.btnMirrorH.Name = "btnMirrorH";
            this.btnMirrorH.Size = new System.Drawing.Size(152, 31);
            this.btnMirrorH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMirrorH.TabIndex = 57;
            this.btnMirrorH.Click += new System.EventHandler(this.btnMirrorH_Click);
            // 
            // btnTrace
            // 
            this.btnTrace.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnTrace.BackColor = System.Drawing.Color.Transparent;
            this.btnTrace.Checked = true;
            this.btnTrace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTrace.FocusCuesEnabled = false;
            this.btnTrace.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_TRACE;
            this.btnTrace.Location = new System.Drawing.Point(951, 3);
            this.btnTrace.Name = "btnTrace";
            this.btnTrace.Size = new System.Drawing.Size(153, 31);
            this.btnTrace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTrace.TabIndex = 62;
            this.btnTrace.Click += new System.EventHandler(this.btnTrace_Click);
            // 
            // btnMirrorV
            // 
            this.btnMirrorV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMirrorV.BackColor = System.Drawing.Color.Transparent;
            this.btnMirrorV.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMirrorV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMirrorV.FocusCuesEnabled = false;
            this.btnMirrorV.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_MIRROR_VERTICAL;
            this.btnMirrorV.Location = new System.Drawing.Point(161, 3);
            this.btnMirrorV.Name = "btnMirrorV";
            this.btnMirrorV.Size = new System.Drawing.Size(152, 31);
            this.btnMirrorV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMirrorV.TabIndex = 58;
            this.btnMirrorV.Click += new System.EventHandler(this.btnMirrorV_Click);
            // 
            // btnShowImage
            // 
            this.btnShowImage.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnShowImage.BackColor = System.Drawing.Color.Transparent;
            this.btnShowImage.Checked = true;
            this.btnShowImage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowImage.FocusCuesEnabled = false;
            this.btnShowImage.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_IMAGE;
            this.btnShowImage.Location = new System.Drawing.Point(793, 3);
            this.btnShowImage.Name = "btnShowImage";
            this.btnShowImage.Size = new System.Drawing.Size(152, 31);
            this.btnShowImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowImage.TabIndex = 61;
            this.btnShowImage.Click += new System.EventHandler(this.btnShowImage_Click);
            // 
            // btnRotate_Left
            // 
            this.btnRotate_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRotate_Left.BackColor = System.Drawing.Color.Transparent;
            this.btnRotate_Left.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRotate_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRotate_Left.FocusCuesEnabled = false;
            this.btnRotate_Left.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_VOLTEAR_IZQ;
            this.btnRotate_Left.Location = new System.Drawing.Point(319, 3);
            this.btnRotate_Left.Name = "btnRotate_Left";
            this.btnRotate_Left.Size = new System.Drawing.Size(152, 31);
            this.btnRotate_Left.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRotate_Left.TabIndex = 59;
            this.btnRotate_Left.Click += new System.EventHandler(this.btnRotate_Left_Click);
            // 
            // btnInvert
            // 
            this.btnInvert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvert.BackColor = System.Drawing.Color.Transparent;
            this.btnInvert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInvert.FocusCuesEnabled = false;
            this.btnInvert.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_INVERTIR;
            this.btnInvert.Location = new System.Drawing.Point(635, 3);
            this.btnInvert.Name = "btnInvert";
            this.btnInvert.Size = new System.Drawing.Size(152, 31);
            this.btnInvert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInvert.TabIndex = 58;
            this.btnInvert.Click += new System.EventHandler(this.btnInvert_Click);
            // 
            // btnRotate_Right
            // 
            this.btnRotate_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRotate_Right.BackColor = System.Drawing.Color.Transparent;
            this.btnRotate_Right.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRotate_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRotate_Right.FocusCuesEnabled = false;
            this.btnRotate_Right.Image = global::RhinoGold.Properties.Resources.BUTTON_R2V_VOLTEAR_DCHA;
            this.btnRotate_Right.Location = new System.Drawing.Point(477, 3);
            this.btnRotate_Right.Name = "btnRotate_Right";
            this.btnRotate_Right.Size = new System.Drawing.Size(152, 31);
            this.btnRotate_Right.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRotate_Right.TabIndex = 60;
            this.btnRotate_Right.Click += new System.EventHandler(this.btnRotate_Right_Click);
            // 
            // btnZoom
            // 
            this.btnZoom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZoom.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnZoom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZoom.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_PREVIEW;
            this.btnZoom.Location = new System.Drawing.Point(98, 0);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(30, 25);
            this.btnZoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZoom.TabIndex = 62;
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOk.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_OK;
            this.btnOk.Location = new System.Drawing.Point(0, 0);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(30, 25);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 59;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_HELP;
            this.btnHelp.Location = new System.Drawing.Point(60, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(30, 25);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 61;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_CANCEL;
            this.btnCancel.Location = new System.Drawing.Point(30, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(30, 25);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucImageSelect
            // 
            this.ucImageSelect.BackColor = System.Drawing.Color.Transparent;
            this.ucImageSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucImageSelect.BackgroundImage")));
            this.ucImageSelect.BailCurve = null;
            this.ucImageSelect.BaseCurve = null;
            this.ucImageSelect.ChannelProfile = null;
            this.ucImageSelect.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.ucImageSelect.CustomDisplayText = null;
            this.ucImageSelect.CustomToolTipBottomLeftText = null;
            this.ucImageSelect.CustomToolTipBottomRightText = null;
            this.ucImageSelect.CustomToolTipMainText = null;
            this.ucImageSelect.CustomToolTipTopLeftText = null;
            this.ucImageSelect.CustomToolTipTopRightText = null;
            this.ucImageSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucImageSelect.Flash = true;
            this.ucImageSelect.Flip = false;
            this.ucImageSelect.GemTemplate = null;
            this.ucImageSelect.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Image;
            this.ucImageSelect.HideElements = false;
            this.ucImageSelect.HideMainButton = false;
            this.ucImageSelect.ImagePath = null;
            this.ucImageSelect.IsSelecting = false;
            this.ucImageSelect.LoadDefaultElement = true;
            this.ucImageSelect.Location = new System.Drawing.Point(3, 3);
            this.ucImageSelect.LockElements = true;
            this.ucImageSelect.Material = null;
            this.ucImageSelect.Name = "ucImageSelect";
            this.ucImageSelect.Profile = null;
            this.ucImageSelect.QuantityInterval = false;
            this.ucImageSelect.QuantityToSelect = ((uint)(1u));
            this.ucImageSelect.Required = true;
            this.ucImageSelect.RhinoMold = false;
            this.ucImageSelect.SecondRing = null;
            this.ucImageSelect.ShankCurve = null;
            this.ucImageSelect.ShowFlipButton = false;
            this.ucImageSelect.ShowTextInViewport = true;
            this.ucImageSelect.SideCurve = null;
            this.ucImageSelect.SignetTopCurve = null;
            this.ucImageSelect.Size = new System.Drawing.Size(1119, 74);
            this.ucImageSelect.SubObjectSelection = false;
            this.ucImageSelect.TabIndex = 64;
            this.ucImageSelect.Texture = null;
            this.ucImageSelect.WorkAsButton = false;
            this.ucImageSelect.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.ucImageSelect_SelectedGeometry);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.ucImageSelect, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.progressBar1, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanelMain.TabIndex = 65;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnZoom);
            this.panelButtons.Controls.Add(this.line1);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 343);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1119, 25);
            this.panelButtons.TabIndex = 65;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(90, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 25);
            this.line1.TabIndex = 63;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // UserControlRasterToVector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlRasterToVector";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.UserControlRasterToVectorLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelTolerance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTolerance)).EndInit();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
