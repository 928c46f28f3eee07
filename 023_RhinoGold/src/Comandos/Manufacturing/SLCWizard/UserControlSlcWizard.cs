/*
 * Lets the user slice selected geometry into layers for a chosen 3D printer and layer height,
 * browse the layers in the viewport, and export the result through SLCExporter. Load fills the
 * printer combo and the parallel _printerFiles list and restores the saved choices. Choosing a
 * printer fills the height combo. Preview merges the selection into one mesh, builds a Slicer and
 * runs ComputeSlices on m_slicerWorker, whose events drive the progress bar. On completion the
 * Analyse group is enabled, and the static DrawOverlay handler draws the slice at the slider
 * value, which the timer can animate. KillControl detaches the overlay and saves the selections
 * before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Icons;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Libraries;
using EvroTra.Manufacturing;
using ExtensionLibrary;
using EvroTra.Tools;
using ScreenTools = RhinoGold.UI.ScreenTools;

namespace RhinoGold.Comandos.Manufacturing.SLCWizard
{
	public sealed partial class UserControlSlcWizard : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Registry value names under the product key, read in Load and written in SaveDefaults.
		/// The printer value holds the combo's display text ("Manufacturer, MachineName"), not the
		/// printer file name. The height value holds the invariant-format resolution string.
		/// </summary>
		private const string KeyHeight = "slcmilimeters";
		private const string KeyPrinter = "slcPrinter";

		/// <summary>
		/// Sprites drawn in the viewport corner once slicing is computed: _bmResult when the slicer
		/// reports IsValid, _bmResultError otherwise.
		/// </summary>
		private readonly DisplayBitmap _bmResult;
		private readonly DisplayBitmap _bmResultError;

		/// <summary>
		/// Created anew on every Preview click and null before the first one, so Ok, the progress
		/// bar click and the overlay all check it for null.
		/// </summary>
		private Slicer _mySlicer;
		/// <summary>The printer file of each entry of comboPrinters, at the same index.</summary>
		private readonly System.Collections.Generic.List<string> _printerFiles = new System.Collections.Generic.List<string>();
		/// <summary>Where the save dialog opens: the active document's folder, else My Documents.</summary>
		private static string DefaultDirectory => !string.IsNullOrEmpty(RhinoDoc.ActiveDoc?.Path) ? System.IO.Path.GetDirectoryName(RhinoDoc.ActiveDoc.Path) : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		/// <summary>
		/// Direction of the timer animation: true steps the slider up one layer per tick, false
		/// steps it down.
		/// </summary>
		private bool _previous = true;
		public UserControlSlcWizard()
			: base(RGLocalization.Common.comSLCWizard)
		{
			// Basic UI Initialization
			InitializeComponent();
			ThemeColors.SetForegroundColor(_groupAnalyse);
			ThemeColors.SetForegroundColor(_groupPrinters);

			// My Initializations
			_bmResult = new DisplayBitmap(Resources.SLC_RESULT_OK);
			_bmResultError = new DisplayBitmap(Resources.SLC_RESULT_KO);
			// RunWorkerCompleted is raised back on the UI thread, so its handler may touch
			// controls directly.
			m_slicerWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(slicerWorker_RunWorkerCompleted);
			// DrawOverlay is a static event, so this subscription keeps the control referenced and
			// drawing until KillControl removes it.
			DisplayPipeline.DrawOverlay += new EventHandler<DrawEventArgs>(display_DrawOverlay);

			// Localization and Translation
			var mytt = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
			mytt.SetToolTip(buttonOk, RGLocalization.Localize.sOK);
			mytt.SetToolTip(buttonCancel, RGLocalization.Localize.sCancel);
			mytt.SetToolTip(buttonHelp, RGLocalization.Localize.sHelp);
			mytt.SetToolTip(buttonPreview, RGLocalization.Localize.sPreview);
			mytt.SetToolTip(buttonGoBack, RGLocalization.Localize.toolBackAnimation);
			mytt.SetToolTip(buttonGoFoward, RGLocalization.Localize.toolFowardAnimation);
			mytt.SetToolTip(buttonStop, RGLocalization.Localize.toolStop);
			Localize();
		}

		/// <summary>
		/// Back and forward only set the direction and start the 50 ms timer. It stops through the
		/// Stop button or when the overlay reaches a Conjunction slice.
		/// </summary>
		private void buttonGoBack_Click(object sender, EventArgs e)
		{
			_previous = false;
			myTimer.Enabled = true;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void buttonGoFoward_Click(object sender, EventArgs e)
		{
			_previous = true;
			myTimer.Enabled = true;
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			DocProperties dp = RhinoGoldSettings.GetRhinoGoldDocument(RhinoDoc.ActiveDoc.Name);
			EvroTra.Tools.Help.RunHelp(dp.DocPath);
		}

		/// <summary>
		/// Export needs a slicer that has finished computing; a missing slicer and an unfinished
		/// one give the same "click Preview" warning. A cancelled dialog or an empty file name does
		/// nothing. On success the control closes, which also saves the defaults; on failure it
		/// stays open.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			if (_mySlicer == null)
			{
				MessageBox.Show(RGLocalization.Localize.sPlease_click_Preview_button, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!_mySlicer.IsComputed)
			{
				MessageBox.Show(RGLocalization.Localize.sPlease_click_Preview_button, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			var saveFileDialog = new SaveFileDialog();

			saveFileDialog.InitialDirectory = DefaultDirectory;
			saveFileDialog.Filter = RGLocalization.Localize.extSLC_File;
			saveFileDialog.RestoreDirectory = true;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
				if (saveFileDialog.FileName != "")
				{
					if (SLCExporter.ExportSLC(_mySlicer, saveFileDialog.FileName))
					{
						MessageBox.Show(RGLocalization.Localize.sYour_file_has_been_created_successfully, RGLocalization.Localize.AplicationTitle,
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						KillControl(false);
					}
					else
					{
						MessageBox.Show(RGLocalization.Localize.sThere_is_a_problem_creating_the_SLC_file, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
		}

		/// <summary>
		/// Objects no longer in the document, and geometry other than meshes, Breps, extrusions and
		/// surfaces, are skipped. Non-mesh objects are meshed with Mesh.CreateFromBrep's default
		/// settings, and invalid meshes are dropped, so the merged mesh can be empty and is still
		/// passed to the Slicer. If the worker is busy, no new run starts.
		/// </summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			ScreenTools.StopButtonFlash(buttonPreview);
			// Sanity Check
			int y = selectSurfaceMesh.ObjectsID.Count;
			if (y < 1)
			{
				DialogResult q = MessageBox.Show(RGLocalization.Localize.sPlease_select_the_mesh_to_export, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Get all objects as mesh
			var ids = selectSurfaceMesh.ObjectsID;
			var mesh = new Mesh(); ;
			foreach (Guid id in ids)
			{
				RhinoObject ob = RhinoDoc.ActiveDoc.Objects.Find(id);
				if (ob == null) continue;
				if (ob.Geometry is Mesh)
				{
					var mm = ob.Geometry as Mesh;
					if (mm.IsValid) mesh.Append(mm);
				}
				else if (ob.Geometry is Brep)
				{
					var bb = ob.Geometry as Brep;
					Mesh[] brMeshes = Mesh.CreateFromBrep(bb);
					foreach (Mesh mbr in brMeshes)
						if (mbr.IsValid) mesh.Append(mbr);
				}
				else if (ob.Geometry is Extrusion)
				{
					var extr = ob.Geometry as Extrusion;
					Brep bb = extr.ToBrep();
					Mesh[] brMeshes = Mesh.CreateFromBrep(bb);
					foreach (Mesh mbr in brMeshes)
						if (mbr.IsValid) mesh.Append(mbr);
				}
				else if (ob.Geometry is Surface)
				{
					var srf = ob.Geometry as Surface;
					Brep bb = srf.ToBrep();
					Mesh[] brMeshes = Mesh.CreateFromBrep(bb);
					foreach (Mesh mbr in brMeshes)
						if (mbr.IsValid) mesh.Append(mbr);
				}
			}

			// Do Init
			double layerHeight;
			// The heights are listed in the invariant format. If the text does not parse, layerHeight
			// stays 0 and is passed on unchanged.
			double.TryParse(comboHeight.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out layerHeight);
			_mySlicer = new Slicer(mesh, layerHeight);
			_mySlicer.OnChange += new EventHandler(slicer_OnChange);
			_mySlicer.OnFinish += new EventHandler(slicer_OnFinish);

			// Both maxima equal the layer count. The overlay draws only when Slices.Count exceeds
			// the slider value, so a value with no matching slice draws nothing.
			progressSlices.Maximum = _mySlicer.NumberOfLayers();
			slideProfiles.Maximum = _mySlicer.NumberOfLayers();

			// Run Background Thread Slicer
			if (m_slicerWorker != null)
				if (!m_slicerWorker.IsBusy)
					m_slicerWorker.RunWorkerAsync();
		}

		private void buttonStop_Click(object sender, EventArgs e)
		{
			myTimer.Enabled = false;
		}

		/// <summary>
		/// Any printer change invalidates earlier slicing: the slicer is reset and layer browsing
		/// disabled. The heights are written in the invariant format so that Preview's invariant
		/// parse reads them back. After Clear the height index is -1, so selecting 0 also raises
		/// comboHeight_SelectedIndexChanged.
		/// </summary>
		private void cmbPrinters_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_mySlicer != null) _mySlicer.Reset();
			_groupAnalyse.Enabled = false;
			comboHeight.Items.Clear();

			// The combo index is used as an index into _printerFiles, which Load fills with the
			// combo's entries in the same order.
			string printerFile = _printerFiles[comboPrinters.SelectedIndex];
			Printer3Dcam myPrinter = LibraryPrinters.GetPrinterByName(printerFile);
			foreach (double res in myPrinter.Resolutions)
				comboHeight.Items.Add(res.ToString(CultureInfo.InvariantCulture));
			if (comboHeight.Items.Count > 0)
			{
				comboHeight.SelectedIndex = 0;
				ScreenTools.MakeButtonFlash(buttonPreview);
			}
			else
			{
				MessageBox.Show(RGLocalization.Localize.sThere_are_not_printers_defined_Please_define_one_before_to_proceed,
					RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A new height likewise discards the computed slices and asks for a new Preview.
		/// </summary>
		private void comboHeight_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_mySlicer != null) _mySlicer.Reset();
			ScreenTools.MakeButtonFlash(buttonPreview);
			_groupAnalyse.Enabled = false;
		}

		/// <summary>
		/// Clicking the progress bar cancels. DoWork never checks CancellationPending itself, so
		/// stopping depends on the Slicer acting on IsCancelPending.
		/// </summary>
		private void controlProgressBar_Click(object sender, EventArgs e)
		{
			if (_mySlicer == null) return;
			_mySlicer.IsCancelPending = true;
			m_slicerWorker.CancelAsync();
		}

		private void element_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (selectSurfaceMesh.ObjectsID.Any())
			{
				ScreenTools.MakeButtonFlash(buttonPreview);
			}
		}

		#region Animation

		/// <summary>
		/// The slider moves one layer per tick within [Minimum, Maximum]. At either end the value
		/// stays put while the timer keeps ticking, and each change redraws through
		/// slider1_ValueChanged.
		/// </summary>
		private void myTimer_Tick(object sender, EventArgs e)
		{
			if (_previous)
			{
				if (slideProfiles.Value < slideProfiles.Maximum) slideProfiles.Value = slideProfiles.Value + 1;
			}
			else
			{
				if (slideProfiles.Value > slideProfiles.Minimum) slideProfiles.Value = slideProfiles.Value - 1;
			}
		}

		private void slider1_ValueChanged(object sender, EventArgs e)
		{
			slideProfiles.Text = string.Format(RGLocalization.Localize.msgSliderLayers, slideProfiles.Value, slideProfiles.Maximum);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		#region Combo Printers

		/// <summary>
		/// Only printers with both a manufacturer and a machine name are listed, and _printerFiles
		/// is kept in step so the indexes match. Setting SelectedIndex fills comboHeight at once
		/// through cmbPrinters_SelectedIndexChanged, which is why the saved height can be matched
		/// right afterwards. If the saved printer text matches no entry, nothing is selected and
		/// the heights stay empty. With no saved printer, the first printer and its first height
		/// are used.
		/// </summary>
		private void UserControlSlcWizard_Load(object sender, EventArgs e)
		{
			// Update Combo Printers
			comboPrinters.Items.Clear();
			_printerFiles.Clear();
			foreach (string s in LibraryPrinters.PrinterFileNames)
			{
				Printer3Dcam myPrinter = LibraryPrinters.GetPrinterByName(s);
				if (string.IsNullOrEmpty(myPrinter.Manufacturer) || string.IsNullOrEmpty(myPrinter.MachineName)) continue;
				string composedName = string.Format("{0}, {1}", myPrinter.Manufacturer, myPrinter.MachineName);
				comboPrinters.Items.Add(composedName);
				_printerFiles.Add(s);
			}

			if (comboPrinters.Items.Count > 0)
			{
				// Load defaults
				string defaultPrinterL = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, KeyPrinter);
				if (string.IsNullOrEmpty(defaultPrinterL)) comboPrinters.SelectedIndex = 0;
				else
				{
					for (int k = 0; k < comboPrinters.Items.Count; k++)
						if (comboPrinters.Items[k].ToString() == defaultPrinterL)
						{
							comboPrinters.SelectedIndex = k;
							break;
						}

					// Update Combo Resolution (Layer Height)
					string defaultLayerL = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, KeyHeight);
					// Every matching height is selected in turn without a break, so the last match
					// wins.
					if (!string.IsNullOrEmpty(defaultLayerL))
						for (int k = 0; k < comboHeight.Items.Count; k++)
							if (comboHeight.Items[k].ToString() == defaultLayerL) comboHeight.SelectedIndex = k;
				}

				selectSurfaceMesh.LoadRhinoPreSelectedGeometry(null, true);
			}
			else
			{
				// With no usable printer the control reports the error and closes at once.
				MessageBox.Show(RGLocalization.Localize.sThere_are_not_printers_defined_Please_define_one_before_to_proceed, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				KillControl(false);
			}
		}

		#endregion

		/// <summary>
		/// A new delegate instance removes the earlier subscription because delegate equality
		/// compares target and method. The defaults are saved before the base class closes the
		/// control.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			ScreenTools.StopButtonFlash(buttonPreview);
			DisplayPipeline.DrawOverlay -= new EventHandler<DrawEventArgs>(display_DrawOverlay);

			SaveDefaults();

			base.KillControl(addToDoc);
		}


		/// <summary>
		/// Saving happens only when both combos have a non-empty selection, so closing without a
		/// choice keeps the previously stored defaults.
		/// </summary>
		private void SaveDefaults()
		{
			if (comboPrinters.SelectedItem == null || comboHeight.SelectedItem == null) return;
			if (string.IsNullOrEmpty(comboPrinters.SelectedItem.ToString()) ||
			    string.IsNullOrEmpty(comboHeight.SelectedItem.ToString())) return;

			// Save in registry last selection to use as default.
			global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, KeyPrinter, comboPrinters.SelectedItem.ToString());
			global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, KeyHeight, comboHeight.SelectedItem.ToString());
		}


		private delegate void SetValueDelegate(int value);

		/// <summary>
		/// Slicer events can arrive on the worker thread. Invoke marshals the call to the UI thread
		/// and blocks the worker until the bar is updated. Values outside the bar's range are
		/// ignored.
		/// </summary>
		private void AdvanceProgressBar(int value)
		{
			if (progressSlices.InvokeRequired)
			{
				var d = new SetValueDelegate(AdvanceProgressBar);
				Invoke(d, new object[] { value }); // invoking itself
			}
			else
			{
				if (value <= progressSlices.Maximum & value >= progressSlices.Minimum) progressSlices.Value = value;
			}
		}

		#region Localization

		private void Localize()
		{
			_groupPrinters.Text = RGLocalization.Localize.s3DPrinters;
			_groupAnalyse.Text = RGLocalization.Localize.sAnalyse;
			SetTopic(RGLocalization.Localize.sSLCWizard);
		}

		#endregion

		#region Slice Worker

		private void slicer_OnChange(object sender, EventArgs e)
		{
			AdvanceProgressBar(_mySlicer.CurrentSlice);
		}

		/// <summary>
		/// When slicing finishes, the bar is set back to zero.
		/// </summary>
		private void slicer_OnFinish(object sender, EventArgs e)
		{
			AdvanceProgressBar(0);
		}

		/// <summary>
		/// Runs on the worker thread. The UI thread reads the slicer's results on completion and in
		/// the overlay.
		/// </summary>
		private void slicerWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			_mySlicer.ComputeSlices();
		}

		/// <summary>
		/// Layer browsing is enabled only if the slicer reports IsComputed, so a cancelled or
		/// failed run leaves it disabled.
		/// </summary>
		private void slicerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			_groupAnalyse.Enabled = _mySlicer.IsComputed;
			slideProfiles.Text = string.Format(RGLocalization.Localize.msgSliderLayers, slideProfiles.Value, slideProfiles.Maximum);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		/// <summary>
		/// Draws the slice at the slider value, dark green for Single and dark red for Conjunction;
		/// any other state throws. Reaching a Conjunction slice stops the timer, so playback pauses
		/// on it. The result sprite is 64 px, centred 40 px in from the viewport's bottom-right
		/// corner.
		/// </summary>
		private void display_DrawOverlay(object sender, DrawEventArgs e)
		{
			if (_mySlicer != null)
			{
				int currentSlice = slideProfiles.Value;
				if (_mySlicer.Slices != null)
					if (_mySlicer.Slices.Count > currentSlice)
					{
						Color drawColor;
						switch (_mySlicer.Slices[currentSlice].State)
						{
							case SliceState.Single:
								drawColor = Color.DarkGreen;
								break;
							case SliceState.Conjunction:
								drawColor = Color.DarkRed;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}

						Polyline[] fPoly = _mySlicer.Slices[currentSlice].FixedPolylines;
						foreach (Polyline p in fPoly)
						{
							e.Display.DrawPolyline(p, drawColor, 3);
						}

						if (_mySlicer.Slices[currentSlice].State == SliceState.Conjunction) myTimer.Enabled = false;
					}
			}

			if (_mySlicer != null)
			{
				if (_mySlicer.IsComputed)
				{
					// inform right user of result
					RhinoViewport vp = e.Viewport;
					e.Display.DrawSprite(_mySlicer.IsValid() ? _bmResult : _bmResultError,
						new Point2d(vp.Size.Width - 40, vp.Size.Height - 40), 64);
				}
			}
		}

		/// <summary>
		/// Owner-draw handler shared in form with comboHeight_DrawItem: text is centred and uses
		/// the highlight brush when selected. An index below zero, such as an empty edit area,
		/// draws only the background.
		/// </summary>
		private void comboPrinters_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (!(sender is ComboBox combo)) return;
			e.DrawBackground();

			if (e.Index < 0) return;

			var sf = new System.Drawing.StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			sf.Alignment = StringAlignment.Center;

			Brush drawBrush = new SolidBrush(combo.ForeColor);
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) drawBrush = SystemBrushes.HighlightText;

			e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, drawBrush, e.Bounds, sf);
		}


		private void comboHeight_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (!(sender is ComboBox combo)) return;
			e.DrawBackground();

			if (e.Index < 0) return;

			var sf = new System.Drawing.StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			sf.Alignment = StringAlignment.Center;

			Brush drawBrush = new SolidBrush(combo.ForeColor);
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) drawBrush = SystemBrushes.HighlightText;

			e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, drawBrush, e.Bounds, sf);
		}
	}
}
