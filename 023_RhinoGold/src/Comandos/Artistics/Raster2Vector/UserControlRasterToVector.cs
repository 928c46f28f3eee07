extern alias Clayoo;

namespace RhinoGold.Comandos.Artistics.Raster2Vector
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using global::Rhino;
    using global::Rhino.Display;
    using global::Rhino.Geometry;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Tools;
    using RGLocalization;
    using ScreenTools = RhinoGold.UI.ScreenTools;
    
    /// <summary>
    /// The user control that controls the raster to vector command.
    /// </summary>
    /// <seealso cref="RhinoGold.Comandos.Artistics.Raster2Vector.UserControlRasterToVector" />
    public partial class UserControlRasterToVector : MainRhinoGoldUserControl
    {
        /// <summary>
        /// The thread computing
        /// </summary>
        private readonly BackgroundWorker threadComputing;
        
        /// <summary>
        /// The raster to vector
        /// </summary>
        private readonly Clayoo::RhinoEmboss.Commands.Raster2Vector.IxvanorRaster2Vector raster2Vector;
        
        /// <summary>
        /// The path for the image to convert
        /// </summary>
        private string path;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlRasterToVector"/> class.
        /// </summary>
        /// <remarks>
        /// Date : 21/10/2013.
        /// </remarks>
        public UserControlRasterToVector()
            : base(Common.comRaster2Vector)
        {       
            InitializeComponent();
            // Cancellation must be enabled here, or CancelAsync in the progress bar click handler
            // throws InvalidOperationException.
            this.threadComputing = new BackgroundWorker { WorkerSupportsCancellation = true };
            this.threadComputing.DoWork += this.ThreadComputing_DoWork;
            this.threadComputing.RunWorkerCompleted += this.ThreadComputing_RunWorkerCompleted;        
            this.groupPanelNewFace.Text = Localize.sParameters;
            this.sliderSmoothing.Text = Localize.sSmoothing;
            this.sliderCleaning.Text = Localize.sCleaning;
            this.sliderSharpness.Text = Localize.sSharpness;
            this.labelXTolerance.Text = Localize.sTolerance;
            this.SetTopic(Localize.sRaster2Vector);

            // One instance lives for the whole panel. Picture changes set ImageFile on it rather
            // than replacing it, which keeps the event handlers below attached.
            this.raster2Vector = new Clayoo::RhinoEmboss.Commands.Raster2Vector.IxvanorRaster2Vector();
            this.raster2Vector.OnCompute += this.RasterToVector_OnCompute;
            this.raster2Vector.OnComputeFinish += this.RasterToVector_OnComputeFinish;

            // ShowAlways keeps tips working when the panel has no focus. Delays are in
            // milliseconds, so a tip appears after half a second and hides after five.
            var tips = new ToolTip
            {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    ShowAlways = true
                };

            tips.SetToolTip(this.buttonXMirrorH, Localize.sMirrorH);
            tips.SetToolTip(this.buttonXMirrorV, Localize.sMirrorV);
            tips.SetToolTip(this.buttonXRotate180, Localize.toolbuttonRotateToLeft);
            tips.SetToolTip(this.buttonXRotate360, Localize.toolbuttonRotateToRight);
            tips.SetToolTip(this.buttonXInvert, Localize.sInvert);
            tips.SetToolTip(this.buttonXImage, Localize.toolbuttonShowPicture);
            tips.SetToolTip(this.buttonXTrace, Localize.toolbuttonTrace);
            tips.SetToolTip(this.buttonXCancel, Localize.sCancel);
            tips.SetToolTip(this.buttonXAccept, Localize.sOK);
            tips.SetToolTip(this.buttonInfo, Localize.sHelp);
            tips.SetToolTip(this.buttonXPreview, Localize.sPreview);
        }

        /// <summary>
        /// Kills the control.
        /// </summary>
        /// <param name="addToDoc">if set to <c>true</c> [add to document].</param>
        /// <remarks>
        /// Date : 2/26/2014.
        /// </remarks>
        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();
            // Accept passes the default true. Cancel passes false, so no undo record or group is
            // made.
            if (addToDoc)
            {
                //// Creamos Nuevo Undo Record
                var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRaster2Vector);
                // All added curves share this one group, so they select and move together. The
                // group is created even when nothing was traced.
                var group = RhinoDoc.ActiveDoc.Groups.Add();
                if (this.raster2Vector != null && this.raster2Vector.Curves != null)
                {
                    // Joined curves go to the document, while the preview draws the unjoined
                    // pieces, so fewer objects may be added than were previewed. With an empty
                    // list the loop adds nothing, yet the group and undo record are still made.
                    var curves = Curve.JoinCurves(this.raster2Vector.Curves);
                    foreach (var curve in curves)
                    {
                        //// Añadimos la curva a la escena de Rhino.                        
                        var guid = RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
                        var added = RhinoDoc.ActiveDoc.Groups.AddToGroup(group, guid);
                    }
                }

                //// Finalizamos el Undo Record.
                RhinoDoc.ActiveDoc.EndUndoRecord(undo);
            }

            base.KillControl(addToDoc);
            // DisplayPipeline events are static and keep this control reachable through the
            // handlers. Unless they are removed here, the viewport keeps drawing the image and
            // curves after the panel closes.
            DisplayPipeline.CalculateBoundingBox -= this.OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= this.OnPostDrawObjects;
            // The same handler serves zoom extents, so Zoom Extents frames the image mesh while
            // the panel is open.
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= this.OnCalculateBoundingBox;
            // The redraw clears the preview from the viewport now instead of at the next repaint.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the Click event of the buttonXCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonXCancel_Click(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        private void ButtonXInfo_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(512330);
        }


        /// <summary>
        /// Handles the Click event of the buttonXMirrorV control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 2/26/2014.
        /// </remarks>
        private void ButtonXMirrorV_Click(object sender, EventArgs e)
        {
            // With no picture loaded there is nothing to transform.
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }

            this.FlipVertical();           
            // raster2Vector gets the new file so the viewport texture and the next trace use the
            // transformed picture.
            this.raster2Vector.ImageFile = this.path;            
            RhinoDoc.ActiveDoc.Views.Redraw();
            // Transforms only reload the picture. The traced curves stay as they were until
            // Preview is pressed again, which the flash prompts for.
            ScreenTools.MakeButtonFlash(this.buttonXPreview);
        }

        /// <summary>
        /// Handles the Click event of the buttonXMirrorH control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 2/19/2014.
        /// </remarks>
        private void ButtonXMirrorH_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }

            this.FlipHorizontal();
            this.raster2Vector.ImageFile = this.path;
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.buttonXPreview);
        }

        /// <summary>
        /// Handles the Click event of the buttonXInvert control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 10/14/2014.
        /// </remarks>
        private void buttonXInvert_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.path))
                return;

            this.InvertImage();
            this.raster2Vector.ImageFile = this.path;
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.buttonXPreview);
        }
        
        /// <summary>
        /// Handles the Click event of the buttonXAccept control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 21/07/2014.
        /// </remarks>
        private void buttonXAccept_Click(object sender, EventArgs e)
        {
            this.KillControl();
        }

        /// <summary>
        /// Handles the Click event of the buttonXPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void ButtonXPreview_Click(object sender, EventArgs e)
        {
            // Clicking Preview stops the flash set by any parameter or picture change, even when a
            // run is already in progress.
            ScreenTools.StopButtonFlash(this.buttonXPreview);
            if (this.raster2Vector == null)
            {
                return;
            }

            // Slider ranges come from the designer: cleaning up to 25, sharpness up to 40,
            // smoothing starting at 50. Sharpness feeds CornerTolerance.
            this.raster2Vector.SmoothFactor = this.sliderSmoothing.Value;
            this.raster2Vector.CleaningPixel = this.sliderCleaning.Value;
            // NumericUpDown gives a decimal. The designer default is 0.25, with two decimal
            // places.
            this.raster2Vector.Tolerance = (double)this.numericUpDownTolerance.Value;
            this.raster2Vector.CornerTolerance = this.sliderSharpness.Value;
            // Parameters are copied before the busy check, so a click during a run only updates
            // them and starts no second run. The check also keeps RunWorkerAsync from throwing
            // while the worker is busy.
            if (this.threadComputing.IsBusy)
            {
                return;
            }

            this.threadComputing.RunWorkerAsync();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the Click event of the buttonXRotate180 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonXRotate180_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }

            this.FlipRotateImage();
            this.raster2Vector.ImageFile = this.path;
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.buttonXPreview);
        }

        /// <summary>
        /// Handles the Click event of the buttonXRotate360 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonXRotate360_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }

            this.FlipRotate270();
            this.raster2Vector.ImageFile = this.path;
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.MakeButtonFlash(this.buttonXPreview);
        }

        /// <summary>
        /// Handles the Click event of the buttonXImage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonXImage_Click(object sender, EventArgs e)
        {
            // The toggle is flipped by hand and read by OnPostDrawObjects. The redraw applies it.
            this.buttonXImage.Checked = !this.buttonXImage.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        /// <summary>
        /// Handles the Click event of the buttonXTrace control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void ButtonXTrace_Click(object sender, EventArgs e)
        {
            this.buttonXTrace.Checked = !this.buttonXTrace.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();    
        }

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownTolerance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void NumericUpDownTolerance_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }
            
            ScreenTools.MakeButtonFlash(this.buttonXPreview);
        }
                      
        /// <summary>
        /// Handles the Click event of the progressBarSmooth control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void progressBarSmooth_Click(object sender, EventArgs e)
        {
            if (this.threadComputing.IsBusy)
            {
                this.threadComputing.CancelAsync();
                // CancelAsync only sets CancellationPending, and DoWork never reads it. Stopping
                // the running Compute is left to raster2Vector.Cancel. Both calls together let the
                // worker finish so RunWorkerCompleted re-enables the controls.
                this.raster2Vector.Cancel();
            }      
            
            // This runs even when nothing is computing, so a click on the idle bar just resets it.
            this.ClearProgressBar();
        }

        /// <summary>
        /// Handles the Load event of the UserControlRasterToVector control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void UserControlRasterToVector_Load(object sender, EventArgs e)
        {
            // Subscribed on Load and removed in KillControl; the two lists must stay matched.
            DisplayPipeline.CalculateBoundingBox += this.OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += this.OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += this.OnCalculateBoundingBox;
        }

        /// <summary>
        /// Handles the SelectedGeometry event of the selectGeometry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GeometryArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void SelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            // An empty ImagePath leaves path and the loaded picture unchanged.
            if (string.IsNullOrEmpty(this.selectGeometry.ImagePath))
            {
                return;
            }

            this.path = this.selectGeometry.ImagePath;
            try
            {
                // Loading the picture may throw for a file it cannot read. The message is then
                // shown and the selector reset so the user picks again.
                this.raster2Vector.ImageFile = this.selectGeometry.ImagePath;
                ScreenTools.MakeButtonFlash(this.buttonXPreview);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Localize.RhinoGold_Loading_Problem);
                this.selectGeometry.ResetControl();
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the slider controls.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void Slider_ValueChanged(object sender, EventArgs e)
        {
            // Slider moves before a picture is loaded do not flash Preview. The values are read
            // when Preview is clicked.
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }

            ScreenTools.MakeButtonFlash(this.buttonXPreview);            
        }

        /// <summary>
        /// Gets the name of the image.
        /// </summary>
        /// <returns>An string with the image name</returns>
        /// <remarks>
        /// Date : 05/06/2014.
        /// </remarks>
        private static string GetImageName()
        {
            // A fresh GUID per call means repeated transforms never collide with an earlier file
            // that may still be locked.
            var filename = Guid.NewGuid() + ".png";
            return Path.Combine(RhinoGoldSettings.Settings.FolderTemporal, filename);
        }

        /// <summary>
        /// Handles the DoWork event of the ThreadComputing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void ThreadComputing_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so SettingControls moves the disable to the UI thread
            // through Invoke. The worker waits for that before Compute starts. RunWorkerCompleted
            // turns the controls back on.
            this.SettingControls(false);
            this.raster2Vector.Compute();            
        }         

        /// <summary>
        /// Handles the RunWorkerCompleted event of the ThreadComputing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void ThreadComputing_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.SettingControls(true);
        }
        
        /// <summary>
        /// Rotates the image 90 degrees counterclockwise.
        /// </summary>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void FlipRotateImage()
        {
            if (string.IsNullOrEmpty(this.path))
                return;

            var bitmap = new Bitmap(this.path);
            // RotateFlipType angles run clockwise, so Rotate270FlipNone is a quarter turn to the
            // left, matching the rotate-left tooltip.
            bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            // Each transform writes a new GUID-named file into the temporary folder and switches
            // path to it. Transforms therefore stack up, and the picked file is never overwritten.
            // Saving back to the source path would fail while a Bitmap built from that file still
            // holds it open.
            this.path = GetImageName();
            bitmap.Save(this.path);
        }
        
        /// <summary>
        /// Flips the image vertically.
        /// </summary>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void FlipVertical()
        {
            if (string.IsNullOrEmpty(this.path))
                return;

            var bitmap = new Bitmap(this.path);
            // Rotate180FlipX gives the same pixels as RotateNoneFlipY, a top-to-bottom flip.
            bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
            this.path = GetImageName();
            bitmap.Save(this.path);
            bitmap.Dispose();
        }

        /// <summary>
        /// Inverts the colors of the image.
        /// </summary>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void InvertImage()
        {
            if (string.IsNullOrEmpty(this.path))
            {
                return;
            }

            // The inverted bitmap is saved to a new file before path changes, so a failed save
            // leaves path on the previous picture.
            var bitmap = Graphical.InvertColors(new Bitmap(this.path));
            var invertedPath = GetImageName();
            bitmap.Save(invertedPath);
            this.path = invertedPath;
            this.raster2Vector.ImageFile = this.path;
        }

        /// <summary>
        /// Flips the image horizontally.
        /// </summary>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void FlipHorizontal()
        {
            if (string.IsNullOrEmpty(this.path))
                return;

            var bitmap = new Bitmap(this.path);
            // FlipX mirrors left to right with no rotation.
            bitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
            this.path = GetImageName();
            bitmap.Save(this.path);
        }
        
        /// <summary>
        /// Rotates the image 90 degrees clockwise.
        /// </summary>
        /// <remarks>
        /// Date : 15/07/2014.
        /// </remarks>
        private void FlipRotate270()
        {
            if (string.IsNullOrEmpty(this.path))
                return;

            var bitmap = new Bitmap(this.path);
            // Rotate90FlipNone is a quarter turn clockwise, matching the rotate-right tooltip on
            // buttonXRotate360.
            bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
            this.path = GetImageName();
            bitmap.Save(this.path);
            bitmap.Dispose();            
        }

        /// <summary>
        /// Clears the progress bar.
        /// </summary>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void ClearProgressBar()
        {
            // OnCompute and OnComputeFinish can fire from Compute, which runs on the worker
            // thread. The progress bar helpers therefore re-enter themselves on the UI thread
            // through Invoke, which blocks until the update has run.
            if (this.progressBarSmooth.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.ClearProgressBar));
                return;
            }

            // Value 0 and the Standard type restore the idle look after a run, after a cancel, or
            // after a click with nothing running.
            this.progressBarSmooth.Value = 0;
            this.progressBarSmooth.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            this.progressBarSmooth.Text = string.Empty;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
                
        /// <summary>
        /// Sets the progress bar smooth.
        /// </summary>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void SetProgressBarSmooth()
        {
            if (this.progressBarSmooth.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.SetProgressBarSmooth));
                return;
            }

            // A marquee runs without a value, and the text tells the user that clicking the bar
            // cancels.
            this.progressBarSmooth.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBarSmooth.Text = Localize.sClickToCancel;
        }

        /// <summary>
        /// Sets the value of the progressbar.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// Date : 7/22/2014.
        /// </remarks>
        private void SetProgressValue(int value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetProgressValue(value)));
                return;
            }

            this.progressBarSmooth.Value = value;
        }
        
        /// <summary>
        /// Sets the value of the controls when the user control  working or not.
        /// </summary>
        /// <param name="val">If is true the user control is enabled.</param>
        /// <remarks>
        /// Date : 7/22/2014.
        /// </remarks>
        private void SettingControls(bool val)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SettingControls(val)));
            }
            else
            {
                // Accept and Cancel are disabled while a trace runs, so KillControl cannot read
                // raster2Vector.Curves mid-compute. The progress bar sits outside
                // groupPanelNewFace and stays enabled, which keeps click-to-cancel available.
                this.selectGeometry.Enabled = val;
                this.groupPanelNewFace.Enabled = val;
                this.buttonXAccept.Enabled = val;
                this.buttonXCancel.Enabled = val;
                this.buttonInfo.Enabled = val;
                this.buttonXPreview.Enabled = val;
            }
        }

        /// <summary>
        /// Handles the CalculateBoundingBox event of the DisplayPipeline control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CalculateBoundingBoxEventArgs" /> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // MeshImage stays null until a picture is loaded, and until then nothing is added to
            // the box.
            if (this.raster2Vector.MeshImage != null)
            {
                e.IncludeBoundingBox(this.raster2Vector.MeshImage.GetBoundingBox(false));
            }
        }
        
        /// <summary>
        /// Display Pipeline_PostDrawObjects.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawEventArgs" /> instance containing the event data.</param>
        /// <remarks>
        /// Date : 30/07/2014.
        /// </remarks>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // The texture is rebuilt from ImageFile on every frame, so a transformed picture shows
            // on the next redraw.
            if (this.buttonXImage.Checked && this.raster2Vector.MeshImage != null)
            {
                var material = new DisplayMaterial();
                material.SetBitmapTexture(this.raster2Vector.ImageFile, true);
                e.Display.DrawMeshShaded(this.raster2Vector.MeshImage, material);
            }

            if (!this.buttonXTrace.Checked)
            {
                return;
            }

            if (this.raster2Vector.Curves == null)
            {
                return;
            }

            // These are the raw trace pieces, drawn red at width 3.
            foreach (var curve in this.raster2Vector.Curves)
            {
                e.Display.DrawCurve(curve, Color.Red, 3);
            }
        }

        /// <summary>
        /// Handles the OnCompute event of the raster to vector.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RasterToVector_OnCompute(object sender, EventArgs e)
        {
            this.SetProgressBarSmooth();
        }

        /// <summary>
        /// Handles the OnComputeFinish event of the raster to vector.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RasterToVector_OnComputeFinish(object sender, EventArgs e)
        {
            this.ClearProgressBar();
        }
    }
}
