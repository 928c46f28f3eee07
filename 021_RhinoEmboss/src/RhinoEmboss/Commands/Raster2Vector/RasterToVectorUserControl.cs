/*
 * A Rhino panel for tracing a raster image into curves. The user picks an image, can rotate,
 * mirror or invert it, and can trace it on a background worker. The image mesh and the traced
 * curves are previewed in the viewports, and on OK the joined curves are added to the active
 * document. Each image edit writes a new temporary PNG, records its path in _myTempImage and
 * points the tracer at it. The three display-pipeline handlers are subscribed on Load and removed
 * only in KillControl, so every way of closing the panel has to go through KillControl.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LocalizationGlobal.Localization;
using Resources;
using Utils;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoEmboss.UI.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoEmboss.Commands.Raster2Vector
{
	public class RasterToVectorUserControl : RhinoEmbossUserControl
	{
		/// <summary>
		/// Tracer shared by the UI-thread handlers, the background worker that fills its Curves and
		/// MeshImage, and the display callbacks that read them on each redraw.
		/// </summary>
		private readonly IxvanorRaster2Vector _myRaster2Vector;
		/// <summary>
		/// Path of the current working image. It starts as the selected file, each edit replaces it
		/// with a new temp file, and it is reset to null when loading fails, which turns every edit
		/// button into a no-op.
		/// </summary>
		private string _myTempImage;

		/// <summary>
		/// Explicit constructor for the RasterToVector tool UI
		/// </summary>
		public RasterToVectorUserControl()
		{
			InitializeComponent();
			InitializeLocalization();
			_myRaster2Vector = new IxvanorRaster2Vector();
			SetTopic(Localize.sEmboss + " " + Localize.sRaster_to_vector);
			LoadStyle();
		}

		/// <summary>
		/// Set the default style for this control
		/// </summary>
		private void LoadStyle()
		{
			ExtensionStyles.SetStyleColor(PanelParameters);
			ExtensionStyles.SetStyleColor(sliderCleaning);
			ExtensionStyles.SetStyleColor(sliderSharpness);
			ExtensionStyles.SetStyleColor(sliderSmoothing);
		}

		/// <summary>
		/// When add is true, curves from the last computation are joined and added inside one undo
		/// record, so a single Undo removes them all; with null Curves the record stays empty. The
		/// display handlers are always removed and the views redrawn so the preview disappears
		/// before the base class closes the panel.
		/// </summary>
		public override void KillControl(bool add)
		{
			if (add)
			{
				uint euri = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRaster_to_vector);

				if (_myRaster2Vector.Curves != null)
					foreach (Curve curve in Curve.JoinCurves(_myRaster2Vector.Curves))
					{
						RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
					}

				RhinoDoc.ActiveDoc.EndUndoRecord(euri);
			}
			// DisplayPipeline events are static, so without these removals the handlers would keep
			// drawing after the panel closes and would keep this control referenced.
			DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
			DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBoxZoomExtents;
			RhinoDoc.ActiveDoc.Views.Redraw();

			base.KillControl(add);
		}

		/// <summary>
		/// Localize the internationalized texts of the user controls
		/// </summary>
		private void InitializeLocalization()
		{
			PanelParameters.Text = Localize.sParameters;
			labelTolerance.Text = Localize.sTolerance;
			sliderSmoothing.Text = Localize.sSmoothing;
			sliderSharpness.Text = Localize.sSharpness;
			SelectGeometry1.CustomDisplayText = Localize.sDeleteOriginal;
			sliderCleaning.Text = Localize.sCleaning;
		}

		#region Events
		private void btnHelp_Click(object sender, EventArgs e)
		{
			HelpLauncher.OpenHelpPage(StringResolver.GetString(20091));
		}

		/// <summary>
		/// Subscriptions made here are paired with the removals in KillControl.
		/// </summary>
		private void RasterToVectorUserControl_Load(object sender, EventArgs e)
		{
            LocalizeParameters();
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBoxZoomExtents;
		}

		private void btnRotateLeft_Click(object sender, EventArgs e)
		{
			// Edits need a selected image that still exists on disk; otherwise the click does
			// nothing.
			if (string.IsNullOrEmpty(_myTempImage)) return;
			if (string.IsNullOrWhiteSpace(_myTempImage)) return;
			if (!File.Exists(_myTempImage)) return;

			// RotateLeft replaces _myTempImage, so the assignment below reloads the tracer from
			// the rotated copy. Existing curves are not recomputed until Preview is pressed.
			RotateLeft();

			_myRaster2Vector.ImageFile = _myTempImage;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void btnRotateRight_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(_myTempImage)) return;
			if (string.IsNullOrWhiteSpace(_myTempImage)) return;
			if (!File.Exists(_myTempImage)) return;

			RotateRight();

			_myRaster2Vector.ImageFile = _myTempImage;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void btnMirrorVertical_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(_myTempImage)) return;
			if (string.IsNullOrWhiteSpace(_myTempImage)) return;
			if (!File.Exists(_myTempImage)) return;

			MirrorVertical();

			_myRaster2Vector.ImageFile = _myTempImage;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void btnMirrorHorizontal_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(_myTempImage)) return;
			if (string.IsNullOrWhiteSpace(_myTempImage)) return;
			if (!File.Exists(_myTempImage)) return;

			MirrorHorizontall();

			_myRaster2Vector.ImageFile = _myTempImage;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void btnInvertColors_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(_myTempImage)) return;
			if (string.IsNullOrWhiteSpace(_myTempImage)) return;
			if (!File.Exists(_myTempImage)) return;

			InvertColors();

			_myRaster2Vector.ImageFile = _myTempImage;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Only toggles the flag; DisplayPipelineOnPostDrawObjects reads it during the redraw.
		/// </summary>
		private void btnViewImage_Click(object sender, EventArgs e)
		{
			btnViewImage.Checked = !btnViewImage.Checked;

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void btnShowCurves_Click(object sender, EventArgs e)
		{
			btnShowCurves.Checked = !btnShowCurves.Checked;

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			KillControl(true);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

        /// <summary>
        /// Slider values reach the tracer only here. The immediate redraw shows the old state, and
        /// the worker's completion handler redraws again with the new curves.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
		{
			_myRaster2Vector.SmoothFactor = sliderSmoothing.Value;
			_myRaster2Vector.CleaningPixel = sliderCleaning.Value;
			// NumericUpDown gives a decimal; the designer default is 25 with scale 2, i.e. 0.25.
			_myRaster2Vector.Tolerance = (double) tolerance.Value;
			_myRaster2Vector.CornerTolerance = sliderSharpness.Value;

			Computing();

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Clicking the progress bar asks the tracer to stop its current computation.
		/// </summary>
		private void progress_Click(object sender, EventArgs e)
		{
			_myRaster2Vector.Cancel();
		}

		/// <summary>
		/// Empty selections are ignored. If the tracer throws while loading the file, the path and
		/// selector are cleared so no half-loaded image stays active.
		/// </summary>
		private void SelectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (SelectGeometry1.ImagePath == null || !SelectGeometry1.ImagePath.Any()) return;

			_myTempImage = SelectGeometry1.ImagePath;

			try
			{
				_myRaster2Vector.ImageFile = SelectGeometry1.ImagePath;
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message, Localize.sLoading_problem);
				_myTempImage = null;
				SelectGeometry1.ResetControl();
			}
		}
		#endregion

		#region Auxiliar Methods
		/// <summary>
		/// A fresh GUID name means an edit never saves over the file its Bitmap was read from,
		/// which GDI+ keeps open while the Bitmap lives.
		/// </summary>
		private static string RandomImageGeneratorName()
		{
			string fileName = Guid.NewGuid() + ".png";
			return Path.Combine(Path.GetTempPath(), fileName);
		}

		private void LocalizeParameters()
		{
			PanelParameters.Text = Localize.sParameters;
			sliderCleaning.Text = Localize.sCleaning;
			sliderSmoothing.Text = Localize.sSmoothing;
			sliderSharpness.Text = Localize.sSharpness;
			labelTolerance.Text = Localize.sTolerance;
		}

		/// <summary>
		/// A Preview press while the worker is busy cancels the running job instead of queuing one,
		/// so new parameters take effect only on a later press. The marquee stays until
		/// MyBackGroundWorkerCompleteMethod resets it.
		/// </summary>
		private void Computing()
		{
			if (!worker.IsBusy)
			{
				progress.ProgressType = eProgressItemType.Marquee;
				progress.Text = Localize.sComputing_Curves___;
				worker.RunWorkerAsync();
			}
			else
			{
				_myRaster2Vector.Cancel();
			}
		}

		/// <summary>
		/// Rotate270FlipNone turns the image 90° counterclockwise; a 400×300 image becomes 300×400.
		/// </summary>
		private void RotateLeft()
		{
			var myImage = new Bitmap(_myTempImage);
            myImage.RotateFlip(RotateFlipType.Rotate270FlipNone);

            _myTempImage = RandomImageGeneratorName();

			myImage.Save(_myTempImage);
			myImage.Dispose();
		}

		private void RotateRight()
		{
			var myImage = new Bitmap(_myTempImage);
			myImage.RotateFlip(RotateFlipType.Rotate90FlipNone);

			_myTempImage = RandomImageGeneratorName();

			myImage.Save(_myTempImage);
			myImage.Dispose();
		}

		private void MirrorVertical()
		{
			var myImage = new Bitmap(_myTempImage);
			// Rotating 180° and then flipping on X equals a flip on Y, so the image is mirrored
			// top to bottom.
			myImage.RotateFlip(RotateFlipType.Rotate180FlipX);

			_myTempImage = RandomImageGeneratorName();

			myImage.Save(_myTempImage);
			myImage.Dispose();
		}

		private void MirrorHorizontall()
		{
			var myImage = new Bitmap(_myTempImage);
			// FlipX mirrors the image left to right without rotating it.
			myImage.RotateFlip(RotateFlipType.RotateNoneFlipX);

			_myTempImage = RandomImageGeneratorName();

			myImage.Save(_myTempImage);
			myImage.Dispose();
		}

		private void InvertColors()
		{
			var myImage = new Bitmap(_myTempImage);
			// The clone is 24-bit RGB, which drops alpha and lets the source Bitmap be disposed
			// before the loop. A pixel (10, 200, 255) becomes (245, 55, 0). GetPixel and SetPixel
			// are called once per pixel, so the cost grows with width × height.
			var myImage2 = myImage.Clone(new Rectangle(0, 0, myImage.Width, myImage.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			myImage.Dispose();

			for (int x = 0; x < myImage2.Width; x++)
				for (int y = 0; y < myImage2.Height; y++)
				{
					Color co = myImage2.GetPixel(x, y);
					myImage2.SetPixel(x, y, Color.FromArgb(255 - co.R, 255 - co.G, 255 - co.B));
				}

			_myTempImage = RandomImageGeneratorName();

			myImage2.Save(_myTempImage);
			myImage2.Dispose();
		}
		#endregion

		#region Threads...
		/// <summary>
		/// Runs on a thread-pool thread; the tracer's Cancel is the only stop path, since this
		/// method does not check CancellationPending.
		/// </summary>
		private void MyBackGroundWorkerMethod(object sender, DoWorkEventArgs e)
		{
			_myRaster2Vector.Compute();
		}

		/// <summary>
		/// Runs back on the UI thread, clears the progress indicator and redraws so the new Curves
		/// appear.
		/// </summary>
		private void MyBackGroundWorkerCompleteMethod(object sender, RunWorkerCompletedEventArgs e)
		{
			progress.ProgressType = eProgressItemType.Standard;
			progress.Text = string.Empty;

			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		#endregion

		#region Events DisplayConduit
		/// <summary>
		/// Adds the image mesh to zoom extents so zooming frames the preview image.
		/// </summary>
		private void DisplayPipelineOnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
		{
			if (_myRaster2Vector.MeshImage != null)
				e.IncludeBoundingBox(_myRaster2Vector.MeshImage.GetBoundingBox(false));
		}

		/// <summary>
		/// The image is drawn as a mesh textured from ImageFile, and the curves are drawn in red at
		/// 3 pixels. Each part is drawn only while its toggle button is checked.
		/// </summary>
		private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
		{
			if (btnViewImage.Checked)
				if (_myRaster2Vector.MeshImage != null)
				{
					var dm = new Rhino.Display.DisplayMaterial();
					dm.SetBitmapTexture(_myRaster2Vector.ImageFile, true);

					e.Display.DrawMeshShaded(_myRaster2Vector.MeshImage, dm);
				}

			if (btnShowCurves.Checked)
			{
				if (_myRaster2Vector.Curves == null) return;

				foreach (Curve curve in _myRaster2Vector.Curves)
					e.Display.DrawCurve(curve, Color.Red, 3);
			}
		}

		/// <summary>
		/// Adds the image mesh to the scene bounds so the viewport clipping planes do not cut it
		/// off.
		/// </summary>
		private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			if (_myRaster2Vector.MeshImage != null)
				e.IncludeBoundingBox(_myRaster2Vector.MeshImage.GetBoundingBox(false));
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer defaults: smoothing 50; cleaning 1 with maximum 25; sharpness 1 with maximum
		/// 40; tolerance 0.25 with two decimals. Both display toggles start checked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RasterToVectorUserControl));
			this.progress = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.btnPreview = new DevComponents.DotNetBar.ButtonX();
			this.btnOk = new DevComponents.DotNetBar.ButtonX();
			this.btnHelp = new DevComponents.DotNetBar.ButtonX();
			this.btnCancel = new DevComponents.DotNetBar.ButtonX();
			this.PanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.sliderSharpness = new DevComponents.DotNetBar.Controls.Slider();
			this.sliderCleaning = new DevComponents.DotNetBar.Controls.Slider();
			this.sliderSmoothing = new DevComponents.DotNetBar.Controls.Slider();
			this.tolerance = new System.Windows.Forms.NumericUpDown();
			this.labelTolerance = new DevComponents.DotNetBar.LabelX();
			this.btnShowCurves = new DevComponents.DotNetBar.ButtonX();
			this.btnViewImage = new DevComponents.DotNetBar.ButtonX();
			this.btnInvertColors = new DevComponents.DotNetBar.ButtonX();
			this.btnRotateRight = new DevComponents.DotNetBar.ButtonX();
			this.btnRotateLeft = new DevComponents.DotNetBar.ButtonX();
			this.btnMirrorVertical = new DevComponents.DotNetBar.ButtonX();
			this.btnMirrorHorizontal = new DevComponents.DotNetBar.ButtonX();
			this.SelectGeometry1 = new RhinoEmboss.UI.Controls.SelectGeometry();
			this.worker = new System.ComponentModel.BackgroundWorker();
			this.panelTools = new System.Windows.Forms.Panel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.panelControl.SuspendLayout();
			this.panelItems.SuspendLayout();
			this.PanelParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tolerance)).BeginInit();
			this.panelTools.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTopic
			// 
			this.panelTopic.Size = new System.Drawing.Size(1189, 19);
			this.panelTopic.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelTopic.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panelTopic.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.panelTopic.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelTopic.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelTopic.Style.ForeColor.Color = System.Drawing.Color.White;
			this.panelTopic.Style.GradientAngle = 90;
			// 
			// panelControl
			// 
			this.panelControl.Size = new System.Drawing.Size(1189, 362);
			// 
			// panelItems
			// 
			this.panelItems.Controls.Add(this.panelButtons);
			this.panelItems.Controls.Add(this.progress);
			this.panelItems.Controls.Add(this.PanelParameters);
			this.panelItems.Controls.Add(this.panelTools);
			this.panelItems.Controls.Add(this.SelectGeometry1);
			this.panelItems.Size = new System.Drawing.Size(1179, 352);
			// 
			// progress
			// 
			this.progress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.progress.Dock = System.Windows.Forms.DockStyle.Top;
			this.progress.Location = new System.Drawing.Point(5, 295);
			this.progress.Name = StringResolver.GetString(20129);
			this.progress.Size = new System.Drawing.Size(1169, 23);
			this.progress.TabIndex = 62;
			this.progress.TextVisible = true;
			this.progress.Click += new System.EventHandler(this.progress_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPreview.Image = ImageResources2.ICO_BUTTON_PREVIEW;
			this.btnPreview.Location = new System.Drawing.Point(1132, 0);
			this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnPreview.Name = StringResolver.GetString(18504);
			this.btnPreview.Size = new System.Drawing.Size(37, 29);
			this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPreview.TabIndex = 61;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnOk
			// 
			this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnOk.Image = ImageResources2.ICO_BUTTON_OK;
			this.btnOk.Location = new System.Drawing.Point(7, 1);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnOk.Name = StringResolver.GetString(2154);
			this.btnOk.Size = new System.Drawing.Size(22, 26);
			this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnOk.TabIndex = 58;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnHelp.Image = ImageResources2.ICO_BUTTON_HELP;
			this.btnHelp.Location = new System.Drawing.Point(63, 1);
			this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnHelp.Name = StringResolver.GetString(20156);
			this.btnHelp.Size = new System.Drawing.Size(27, 26);
			this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnHelp.TabIndex = 60;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnCancel.Image = ImageResources2.ICO_BUTTON_CANCEL;
			this.btnCancel.Location = new System.Drawing.Point(35, 1);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCancel.Name = StringResolver.GetString(2171);
			this.btnCancel.Size = new System.Drawing.Size(22, 26);
			this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnCancel.TabIndex = 59;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// PanelParameters
			// 
			this.PanelParameters.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelParameters.Controls.Add(this.sliderSharpness);
			this.PanelParameters.Controls.Add(this.sliderCleaning);
			this.PanelParameters.Controls.Add(this.sliderSmoothing);
			this.PanelParameters.Controls.Add(this.tolerance);
			this.PanelParameters.Controls.Add(this.labelTolerance);
			this.PanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
			this.PanelParameters.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelParameters.Location = new System.Drawing.Point(5, 107);
			this.PanelParameters.Name = StringResolver.GetString(18007);
			this.PanelParameters.Size = new System.Drawing.Size(1169, 188);
			this.PanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelParameters.Style.BackColorGradientAngle = 90;
			this.PanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.PanelParameters.Style.BorderBottomWidth = 1;
			this.PanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.PanelParameters.Style.BorderLeftWidth = 1;
			this.PanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.PanelParameters.Style.BorderRightWidth = 1;
			this.PanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.PanelParameters.Style.BorderTopWidth = 1;
			this.PanelParameters.Style.CornerDiameter = 4;
			this.PanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.PanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.PanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.PanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PanelParameters.TabIndex = 57;
			this.PanelParameters.Text = StringResolver.GetString(18048);
			// 
			// sliderSharpness
			// 
			this.sliderSharpness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.sliderSharpness.BackColor = System.Drawing.Color.Transparent;
			this.sliderSharpness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.sliderSharpness.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
			this.sliderSharpness.Location = new System.Drawing.Point(3, 90);
			this.sliderSharpness.Maximum = 40;
			this.sliderSharpness.Name = StringResolver.GetString(20173);
			this.sliderSharpness.Size = new System.Drawing.Size(1157, 37);
			this.sliderSharpness.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.sliderSharpness.TabIndex = 56;
			this.sliderSharpness.Text = StringResolver.GetString(20204);
			this.sliderSharpness.Value = 1;
			// 
			// sliderCleaning
			// 
			this.sliderCleaning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.sliderCleaning.BackColor = System.Drawing.Color.Transparent;
			this.sliderCleaning.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.sliderCleaning.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
			this.sliderCleaning.Location = new System.Drawing.Point(4, 47);
			this.sliderCleaning.Maximum = 25;
			this.sliderCleaning.Name = StringResolver.GetString(20223);
			this.sliderCleaning.Size = new System.Drawing.Size(1156, 37);
			this.sliderCleaning.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.sliderCleaning.TabIndex = 13;
			this.sliderCleaning.Text = StringResolver.GetString(20252);
			this.sliderCleaning.Value = 1;
			// 
			// sliderSmoothing
			// 
			this.sliderSmoothing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.sliderSmoothing.BackColor = System.Drawing.Color.Transparent;
			this.sliderSmoothing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.sliderSmoothing.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
			this.sliderSmoothing.Location = new System.Drawing.Point(4, 4);
			this.sliderSmoothing.Name = StringResolver.GetString(20269);
			this.sliderSmoothing.Size = new System.Drawing.Size(1156, 37);
			this.sliderSmoothing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.sliderSmoothing.TabIndex = 12;
			this.sliderSmoothing.Text = StringResolver.GetString(20298);
			this.sliderSmoothing.Value = 50;
			// 
			// tolerance
			// 
			this.tolerance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tolerance.DecimalPlaces = 2;
			this.tolerance.Location = new System.Drawing.Point(87, 140);
			this.tolerance.Name = StringResolver.GetString(20317);
			this.tolerance.Size = new System.Drawing.Size(1073, 20);
			this.tolerance.TabIndex = 8;
			this.tolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tolerance.Value = new decimal(new int[] { 25, 0, 0, 131072 });
			// 
			// labelTolerance
			// 
			this.labelTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTolerance.BackColor = System.Drawing.Color.Transparent;
			this.labelTolerance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelTolerance.Location = new System.Drawing.Point(4, 137);
			this.labelTolerance.Name = StringResolver.GetString(20350);
			this.labelTolerance.Size = new System.Drawing.Size(1169, 23);
			this.labelTolerance.TabIndex = 9;
			this.labelTolerance.Text = StringResolver.GetString(20379);
			// 
			// btnShowCurves
			// 
			this.btnShowCurves.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnShowCurves.Checked = true;
			this.btnShowCurves.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnShowCurves.Image = ImageResources2.ICO_BUTTON_R2V_TRACE;
			this.btnShowCurves.Location = new System.Drawing.Point(0, 0);
			this.btnShowCurves.Name = StringResolver.GetString(20398);
			this.btnShowCurves.Size = new System.Drawing.Size(24, 24);
			this.btnShowCurves.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnShowCurves.TabIndex = 69;
			this.btnShowCurves.Click += new System.EventHandler(this.btnShowCurves_Click);
			// 
			// btnViewImage
			// 
			this.btnViewImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnViewImage.Checked = true;
			this.btnViewImage.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnViewImage.Image = ImageResources2.ICO_BUTTON_R2V_IMAGE;
			this.btnViewImage.Location = new System.Drawing.Point(90, 0);
			this.btnViewImage.Name = StringResolver.GetString(20421);
			this.btnViewImage.Size = new System.Drawing.Size(24, 24);
			this.btnViewImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnViewImage.TabIndex = 68;
			this.btnViewImage.Click += new System.EventHandler(this.btnViewImage_Click);
			// 
			// btnInvertColors
			// 
			this.btnInvertColors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnInvertColors.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnInvertColors.Image = ImageResources2.ICO_BUTTON_R2V_INVERTIR;
			this.btnInvertColors.Location = new System.Drawing.Point(120, 0);
			this.btnInvertColors.Name = StringResolver.GetString(20456);
			this.btnInvertColors.Size = new System.Drawing.Size(24, 24);
			this.btnInvertColors.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnInvertColors.TabIndex = 64;
			this.btnInvertColors.Click += new System.EventHandler(this.btnInvertColors_Click);
			// 
			// btnRotateRight
			// 
			this.btnRotateRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRotateRight.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnRotateRight.Image = ImageResources2.BUTTON_R2V_VOLTEAR_DCHA;
			this.btnRotateRight.Location = new System.Drawing.Point(180, 0);
			this.btnRotateRight.Name = StringResolver.GetString(20481);
			this.btnRotateRight.Size = new System.Drawing.Size(24, 24);
			this.btnRotateRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnRotateRight.TabIndex = 67;
			this.btnRotateRight.Click += new System.EventHandler(this.btnRotateRight_Click);
			// 
			// btnRotateLeft
			// 
			this.btnRotateLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRotateLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnRotateLeft.Image = ImageResources2.ICO_BUTTON_R2V_VOLTEAR_IZQ;
			this.btnRotateLeft.Location = new System.Drawing.Point(150, 0);
			this.btnRotateLeft.Name = StringResolver.GetString(20520);
			this.btnRotateLeft.Size = new System.Drawing.Size(24, 24);
			this.btnRotateLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnRotateLeft.TabIndex = 66;
			this.btnRotateLeft.Click += new System.EventHandler(this.btnRotateLeft_Click);
			// 
			// btnMirrorVertical
			// 
			this.btnMirrorVertical.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnMirrorVertical.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnMirrorVertical.Image = ImageResources2.ICO_BUTTON_R2V_MIRROR_VERTICAL;
			this.btnMirrorVertical.Location = new System.Drawing.Point(60, 0);
			this.btnMirrorVertical.Name = StringResolver.GetString(18972);
			this.btnMirrorVertical.Size = new System.Drawing.Size(24, 24);
			this.btnMirrorVertical.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnMirrorVertical.TabIndex = 65;
			this.btnMirrorVertical.Click += new System.EventHandler(this.btnMirrorVertical_Click);
			// 
			// btnMirrorHorizontal
			// 
			this.btnMirrorHorizontal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnMirrorHorizontal.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnMirrorHorizontal.Image = ImageResources2.ICO_BUTTON_R2V_MIRROR_HOZIONTAL;
			this.btnMirrorHorizontal.Location = new System.Drawing.Point(30, 0);
			this.btnMirrorHorizontal.Name = StringResolver.GetString(19148);
			this.btnMirrorHorizontal.Size = new System.Drawing.Size(24, 24);
			this.btnMirrorHorizontal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnMirrorHorizontal.TabIndex = 63;
			this.btnMirrorHorizontal.Click += new System.EventHandler(this.btnMirrorHorizontal_Click);
			// 
			// SelectGeometry1
			// 
			this.SelectGeometry1.BackColor = System.Drawing.Color.Transparent;
			this.SelectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(18410))));
			this.SelectGeometry1.CurveType = RhinoEmboss.UI.Controls.SelectGeometry.CurveTypeEnum.Any;
			this.SelectGeometry1.CustomDisplayText = StringResolver.GetString(16975);
			this.SelectGeometry1.CustomToolTipBottomLeftText = null;
			this.SelectGeometry1.CustomToolTipBottomRightText = null;
			this.SelectGeometry1.CustomToolTipMainText = null;
			this.SelectGeometry1.CustomToolTipTopLeftText = null;
			this.SelectGeometry1.CustomToolTipTopRightText = null;
			this.SelectGeometry1.Dock = System.Windows.Forms.DockStyle.Top;
			this.SelectGeometry1.Flip = false;
			this.SelectGeometry1.GeometryType = RhinoEmboss.UI.Controls.SelectGeometry.GeometryTypeEnum.Image;
			this.SelectGeometry1.HideElements = false;
			this.SelectGeometry1.ImagePath = null;
			this.SelectGeometry1.LoadDefaultElement = true;
			this.SelectGeometry1.Location = new System.Drawing.Point(5, 5);
			this.SelectGeometry1.LockElements = false;
			this.SelectGeometry1.Name = StringResolver.GetString(18473);
			this.SelectGeometry1.QuantityInterval = false;
			this.SelectGeometry1.QuantityToSelect = 1u;
			this.SelectGeometry1.Required = true;
			this.SelectGeometry1.ShowFlipButton = false;
			this.SelectGeometry1.ShowTextInViewport = true;
			this.SelectGeometry1.Size = new System.Drawing.Size(1169, 75);
			this.SelectGeometry1.SubObjectSelection = false;
			this.SelectGeometry1.TabIndex = 70;
			this.SelectGeometry1.Texture = null;
			this.SelectGeometry1.WorkAsButton = false;
			this.SelectGeometry1.SelectedGeometry += new System.EventHandler<RhinoEmboss.UI.Controls.GeometryArgs>(this.SelectGeometry1_SelectedGeometry);
			// 
			// worker
			// 
			this.worker.WorkerSupportsCancellation = true;
			this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyBackGroundWorkerMethod);
			this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyBackGroundWorkerCompleteMethod);
			// 
			// panelTools
			// 
			this.panelTools.AutoSize = true;
			this.panelTools.Controls.Add(this.btnShowCurves);
			this.panelTools.Controls.Add(this.btnViewImage);
			this.panelTools.Controls.Add(this.btnInvertColors);
			this.panelTools.Controls.Add(this.btnRotateRight);
			this.panelTools.Controls.Add(this.btnRotateLeft);
			this.panelTools.Controls.Add(this.btnMirrorVertical);
			this.panelTools.Controls.Add(this.btnMirrorHorizontal);
			this.panelTools.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTools.Location = new System.Drawing.Point(5, 80);
			this.panelTools.Name = StringResolver.GetString(20557);
			this.panelTools.Size = new System.Drawing.Size(1169, 27);
			this.panelTools.TabIndex = 71;
			// 
			// panelButtons
			// 
			this.panelButtons.AutoSize = true;
			this.panelButtons.Controls.Add(this.btnOk);
			this.panelButtons.Controls.Add(this.btnCancel);
			this.panelButtons.Controls.Add(this.btnHelp);
			this.panelButtons.Controls.Add(this.btnPreview);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtons.Location = new System.Drawing.Point(5, 318);
			this.panelButtons.Name = StringResolver.GetString(18531);
			this.panelButtons.Size = new System.Drawing.Size(1169, 29);
			this.panelButtons.TabIndex = 72;
			// 
			// RasterToVectorUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Transparent;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = StringResolver.GetString(20582);
			this.Size = new System.Drawing.Size(1189, 619);
			this.Load += new System.EventHandler(this.RasterToVectorUserControl_Load);
			this.Controls.SetChildIndex(this.panelTopic, 0);
			this.Controls.SetChildIndex(this.panelControl, 0);
			this.panelControl.ResumeLayout(false);
			this.panelControl.PerformLayout();
			this.panelItems.ResumeLayout(false);
			this.panelItems.PerformLayout();
			this.PanelParameters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tolerance)).EndInit();
			this.panelTools.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.ProgressBarX progress;
		private DevComponents.DotNetBar.ButtonX btnPreview;
		private DevComponents.DotNetBar.ButtonX btnOk;
		private DevComponents.DotNetBar.ButtonX btnHelp;
		private DevComponents.DotNetBar.ButtonX btnCancel;
		private DevComponents.DotNetBar.Controls.GroupPanel PanelParameters;
		private DevComponents.DotNetBar.Controls.Slider sliderSharpness;
		private DevComponents.DotNetBar.Controls.Slider sliderCleaning;
		private DevComponents.DotNetBar.Controls.Slider sliderSmoothing;
		private System.Windows.Forms.NumericUpDown tolerance;
		private DevComponents.DotNetBar.LabelX labelTolerance;
		private DevComponents.DotNetBar.ButtonX btnShowCurves;
		private DevComponents.DotNetBar.ButtonX btnViewImage;
		private DevComponents.DotNetBar.ButtonX btnInvertColors;
		private DevComponents.DotNetBar.ButtonX btnRotateRight;
		private DevComponents.DotNetBar.ButtonX btnRotateLeft;
		private DevComponents.DotNetBar.ButtonX btnMirrorVertical;
		private DevComponents.DotNetBar.ButtonX btnMirrorHorizontal;
		private RhinoEmboss.UI.Controls.SelectGeometry SelectGeometry1;
		/// <summary>
		/// DoWork and RunWorkerCompleted are wired in InitializeComponent to
		/// MyBackGroundWorkerMethod and MyBackGroundWorkerCompleteMethod.
		/// </summary>
		private System.ComponentModel.BackgroundWorker worker;
		private System.Windows.Forms.Panel panelTools;
		private System.Windows.Forms.Panel panelButtons;
	}
}
