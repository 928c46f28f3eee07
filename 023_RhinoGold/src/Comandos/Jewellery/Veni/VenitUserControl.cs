/*
 * Builds a swept "Veni" solid along one or more rail curves picked by the user, previews it in the
 * Rhino viewports and writes it to the document when the panel closes. Parameter edits, curve
 * picks, presets and undo/redo all lead to MakeVeni. MakeVeni copies the numeric controls into the
 * CurveSweeper parameters, sweeps each rail on a BackgroundWorker, and collects the Breps in
 * _geometryCreated while growing _boundingBox. The display pipeline handlers draw that state on
 * every frame. _usingVeni stops recomputation while code fills the controls, and _updatingVeni
 * with _selectingVeni queue one rerun when a request arrives during a computation. KillControl
 * unhooks the drawing, shows the edited object again and calls AddVeni to add or replace
 * VeniObjects.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Icons;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ExtensionLibrary;
using RGLocalization;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Veni;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Display;
using Rhino.Geometry;
#endregion

namespace RhinoGold.Comandos.Jewellery.Veni {
	public class VenitUserControl : RhinoGoldPresetsUserControl {

		#region Delegates
		/// <summary>
		/// Delegate used to work on backgroungd
		/// </summary>
		/// <param name="value"></param>
		private delegate void SetTextHandler(String value);
		/// <summary>
		/// IsWorkingUnUser passes this delegate to Invoke to call itself again on the UI thread.
		/// </summary>
		private delegate void SetEnabledHandler(bool value);
		/// <summary>
		/// SetProgressBar uses this delegate to re-enter on the UI thread, because
		/// UpdateCountCompute reports progress from the worker thread.
		/// </summary>
		private delegate void SetProgressHandler(int value);
		#endregion


		#region Constants
		/// <summary>
		/// If a Veni has at least this number of turns, it will show a warning because this will calculate slow
		/// </summary>
		const double MinPitch = 150;
		#endregion

		#region Fields
		/// <summary>
		/// Undo-Redo stack
		/// </summary>
		private readonly UndooRedoStack<VeniParameters> _stack;

		/// <summary>
		/// The worker to work on the background
		/// </summary>
		private readonly CurveSweeper _worker;

		/// <summary>
		/// The id of the Veni object that is being modified
		/// </summary>
		Guid _curveGuid;

		/// <summary>
		/// the bouding box od all the geoemtries
		/// </summary>
		BoundingBox _boundingBox;

		/// <summary>
		/// the current curvature while working 
		/// </summary>
		int _curvature;

		/// <summary>
		/// List of the geometry created by the Veni worker
		/// </summary>
		List<List<Brep>> _geometryCreated;

		/// <summary>
		/// True if the Veni must be made again when the current computation ends
		/// </summary>
		private bool _selectingVeni;

		/// <summary>
		/// True while the controls are being filled from code
		/// </summary>
		private bool _usingVeni;

		/// <summary>
		/// True while the Veni is being computed
		/// </summary>
		private bool _updatingVeni;

		#endregion

		#region Constructor
		
		/// <summary>
		/// _worker and _stack are created before InitializeComponent because the handlers it wires
		/// use them, including the Load handler labelSelect_Click.
		/// </summary>
		public VenitUserControl()
			  : base(Constants.ConstantHelp.Commands.Jewellery.Veni) {
			_geometryCreated = new List<List<Brep>>( );
			_stack = new UndooRedoStack<VeniParameters>( );
			_worker = new CurveSweeper( );
			InitializeComponent();
			// Paired with ConduitSet(false) in KillControl, which removes these handlers from the
			// static DisplayPipeline events.
			ConduitSet(true);
			SetToolTips();
			SetElementsFolder(StringTable2.ReadString(40904));
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Save the current parameters as a preset
		/// </summary>
		internal override void RefreshClick() {
			// InputBoxTool fills presetName by ref, and the preview image is taken around the
			// worker's last bounding box.
			string presetName = string.Empty;
			InputBox.InputBoxTool(Localize.sAdd_Preset, Localize.sSelect_a_Name, ref presetName);
			Bitmap preview = Graphical.GetConduitObjectsPreview(_worker.BoundingBox, true) as Bitmap;
			VeniPreset preset = new VeniPreset(presetName, Settings.FolderPresetsVeni, preview, _worker.Parameters);
			RhinoDoc.ActiveDoc.Views.Redraw();
			// If a file with this name already exists the user is asked first, and No leaves the
			// preset unsaved.
			if(System.IO.File.Exists(preset.FilePath)) {
				DialogResult result = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);
				if(result == DialogResult.No)
					return;
			}
			preset.SaveV2();
			// Reloads the list so that the new preset appears.
			LoadPresets();
		}

		protected override void OnHelpClick() {
			EvroTra.Tools.Help.RunHelp(Constants.ConstantHelp.Commands.Jewellery.Veni);
		}
		/// <summary>
		/// Undo / Redo
		/// </summary>
		protected override void OnRedoClick() {
			// Nothing to redo when the stack is already at its last entry, for example Index 2
			// with Count 3.
			if (_stack.Index >= _stack.Count - 1)
				return;
			_stack.MoveNext();
			// After moving from Index 1 to 2 with Count 3, 2 < 2 is false, so redo turns off.
			redoButton.Enabled = _stack.Index < _stack.Count - 1;
			undoButton.Enabled = true;
			// With the flag set, the ValueChanged events raised by filling the controls do not
			// reach CheckCreateVeni and push new entries.
			_usingVeni = true;
			ParametersToVisual(_stack.Current.Duplicate());
			_usingVeni = false;
			// MakeVeni is called directly rather than through CheckCreateVeni, so no stack entry
			// is added and no turn warning is shown.
			MakeVeni();
		}

		/// <summary>
		/// Undo / Redo
		/// </summary>
		protected override void OnUndoClick() {
			// Guards against stepping back from an empty stack.
			if (_stack.Index < 0)
				return;
			_stack.MovePrevious();
			// Undo stays enabled only while an entry remains before the current one, so moving
			// from Index 1 to 0 disables it.
			undoButton.Enabled = _stack.Index > 0;
			redoButton.Enabled = true;
			_usingVeni = true;
			ParametersToVisual(_stack.Current.Duplicate());
			_usingVeni = false;
			MakeVeni();
		}
		/// <summary>
		/// Make the Veni
		/// </summary>
		private void numericUpDown_ValueChanged(object sender, EventArgs e) {
			CheckCreateVeni();
		}

		/// <summary>
		/// Make the Veni
		/// </summary>
		private void numericUpDown_Leave(object sender, System.EventArgs e) {
			CheckCreateVeni();
		}

		private void CheckCreateVeni() {
			// Skipped while code fills the controls or when the user declines the many-turns
			// warning. Otherwise the parameters that MakeVeni has just set on the worker are
			// pushed to the stack.
			if(_usingVeni || !CanDoIt() ) return;
			MakeVeni();
			AddParametersToStack(_worker.Parameters);
		}

		/// <summary>
		/// manage the select of the Veni object
		/// </summary>
		private void geometryControl_SelectedGeometry(object sender, GeometryArgs e) {
			if(_usingVeni)
				return;
			// Both the rail and the profile selectors raise this handler. While an existing Veni
			// is being edited and the rail selection no longer holds exactly one curve, the hidden
			// object is shown again and edit mode ends, so AddVeni adds new objects instead of
			// replacing it.
			if(_curveGuid != Guid.Empty && geometryControl.CurvesID.Count != 1) {
				RhinoDoc.ActiveDoc.Objects.Show(_curveGuid, true);
				_curveGuid = Guid.Empty;
			}
			if(!CanDoIt()) return;
			MakeVeni();
			AddParametersToStack(_worker.Parameters);
		}

		/// <summary>
		/// Select a Veni object in the scene
		/// </summary>
		private void labelSelect_Click(object sender, System.EventArgs e) {
			// Also runs as the Load handler, so a Veni object selected before the panel opens is
			// taken up.
			tabControl.SelectedTab = tabItemAdvanced;
			IEnumerable<RhinoObject> objectsSelected = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
			foreach(RhinoObject modelComponent in objectsSelected) {
				if(!(modelComponent is VeniObject))
					continue;
				// Only the first selected VeniObject is used. Its parameters go to the worker and
				// the controls, and the object is hidden so the preview is not drawn over it.
				var veniObjectright = (VeniObject)modelComponent;
				VeniParameters parameters = veniObjectright.Parameters.Duplicate();
				_worker.Parameters = parameters;
				ParametersToVisual(parameters);
				_curveGuid = modelComponent.Id;
				RhinoDoc.ActiveDoc.Objects.Hide(_curveGuid, true);
				// The rail curve it came from is reused if it still exists in the document;
				// otherwise the stored rail curve is added as a new object so the selector has a
				// curve to hold.
				Guid motherID = veniObjectright.GetMotherID();
				if(RhinoDoc.ActiveDoc.Objects.Find(veniObjectright.GetMotherID()) == null)
					motherID = RhinoDoc.ActiveDoc.Objects.Add(parameters.RailCurve);
				geometryControl.SetCurveIDs(new[]{
                    motherID
                 });
				MakeVeni();
				AddParametersToStack(GetParameters());
				break;
			}
			// With no Veni object selected, the selector falls back to whatever geometry is
			// preselected.
			if(_curveGuid == Guid.Empty)
				geometryControl.LoadRhinoPreSelectedGeometry(null, true);
		}

		/// <summary>
		/// Kiil the control
		/// </summary>
		public override void KillControl(bool addToDoc = true) {
			// The drawing handlers are removed before anything else, so the preview stops drawing
			// once the control is gone.
			ConduitSet(false);
			RhinoDoc.ActiveDoc.Objects.Show(_curveGuid, true);
			// Only when addToDoc is true is the computed result written as document objects.
			if(addToDoc)
				AddVeni();
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Load presets
		/// </summary>
		protected override void PresetClick() {
			// Without a preset file the click does nothing.
			if (!System.IO.File.Exists(PresetPath))
				return;
		    VeniPreset veniPreset = null;
            // A multiple-preset file is searched for its first VeniPreset. If there is none, or it
            // has no parameters, the file is loaded as a single preset, and a load exception
            // abandons the click.
            PresetMultiple presetMultiple=new PresetMultiple(PresetPath);
		    if (presetMultiple.Presets.Any()) {
		        foreach (var b in presetMultiple.Presets) {
		            if (!(b is VeniPreset))
		                continue;
		            veniPreset = b as VeniPreset;
		            break;
		        }
		    }
		    try {
				
                if(veniPreset?.Parameters == null)
                    veniPreset= BasePreset.LoadPresetV2(PresetPath) as VeniPreset;
			} catch(Exception) {
				return;
			}
			// If both lookups give nothing, the null-conditional calls leave the controls
			// unchanged and push nothing. The stack is still reset and the Veni is recomputed from
			// the current controls.
			_usingVeni = true;
			ParametersToVisual(veniPreset?.Parameters);
			_usingVeni = false;
			// Resetting before the push makes the preset the first undo entry.
			_stack.Reset();
			MakeVeni();
			AddParametersToStack(veniPreset?.Parameters);
        }

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	   
		#region Private methods
		/// <summary>
		/// Add the visual Veni to RhinoDoc
		/// </summary>
		private void AddVeni() {
			// Nothing has been computed, so nothing is added.
			if(!_geometryCreated.Any())
				return;
			// When creating new objects, each selected rail curve must have its own result list,
			// so a count mismatch adds nothing.
			if(_curveGuid == Guid.Empty && geometryControl.CurvesID.Count != _geometryCreated.Count)
				return;
			// Attributes are copied from the edited object if it exists. Otherwise defaults are
			// used, with the default metal material taken from the object.
			ObjectAttributes attributes = RhinoDoc.ActiveDoc.Objects.Find(_curveGuid)?.Attributes?.Duplicate();
			if(attributes == null) {
				attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes( );
				attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
				attributes.MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(Settings.DefaultMetalMaterial, true);
			}
			for(int i = 0; i < _geometryCreated.Count; i++) {
				List<Brep> breps = _geometryCreated[i];
				// Only new objects are linked to their rail curve, the one at the same index i; in
				// edit mode the link is Guid.Empty.
				Guid originalCurve = _curveGuid == Guid.Empty ? geometryControl.CurvesID[i] : Guid.Empty;
				Brep toCreate = _worker.CreateBrep( breps );
				var objectToAdd = new VeniObject(_worker.Parameters.Duplicate( ), toCreate, originalCurve);
				// The edited object is replaced in place while it still exists; otherwise the
				// result is added as a new object.
				if(_curveGuid != Guid.Empty &&  RhinoDoc.ActiveDoc.Objects.Find(_curveGuid) != null)
					RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_curveGuid), objectToAdd);
				else
					RhinoDoc.ActiveDoc.Objects.AddRhinoObject(objectToAdd);
				// Each object gets its own copy of the attributes.
				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objectToAdd.Id, attributes.Duplicate( ) , true);
			}
		}

		/// <summary>
		/// Add the parameters to the stack
		/// </summary>
		private void AddParametersToStack(VeniParameters parameters) {
			// PresetClick can pass null, which is ignored.
			if(parameters == null)
				return;
			_stack.Add(parameters.Duplicate());
			undoButton.Enabled = true;
			// Redo is disabled after any push.
			redoButton.Enabled = false;
		}

		/// <summary>
		/// Check that the user tries to make a not advisable Veni to continue
		/// </summary>
		private bool CanDoIt() {
			// Turns are the rail length, cut to an int, divided by the pitch. A length of 400.7
			// becomes 400, and with pitch 2 that gives 200 turns, which is at least 150, so the
			// user is asked.
			foreach(Curve railCurve in this.geometryControl.Curves) {
				double pitch = (int) railCurve.GetLength()/Convert.ToDouble(this.numericUpDownPitch.Value);
				if(pitch < MinPitch)
					continue;
				try {
					// Returns on the first rail over the limit, so later rails are not checked.
					// Only an explicit No cancels, and a malformed format string lets the
					// computation go ahead.
					return MessageBox.Show(String.Format(Localize.sThere_are_at_least_a_veni_with__0__turns_it_can_take_a_long_time_to_compute_do_you_want_to_compute_anyway, pitch), Localize.sRhinoGold, MessageBoxButtons.YesNo) != DialogResult.No;
				} catch(FormatException) {
					return true;
				}
			}
			// No rails, or all rails under the limit, means the computation proceeds.
			return true;
		}

	    /// <summary>
		/// Make the shanks
		/// </summary>
		private void MakeVeni() {
			// A call during a running computation only sets _selectingVeni. The completion handler
			// then reruns once with the latest control values, so several edits made during a run
			// collapse into one rerun.
			if(_updatingVeni)
				_selectingVeni = true;
			else {
				_updatingVeni = true;
				// The results and bounds are cleared first, so the preview is empty while the
				// computation runs.
				_geometryCreated= new List<List<Brep>>();
				_boundingBox = BoundingBox.Empty;
				// With no rail curve and no edited object there is nothing to sweep, so the busy
				// flag is released at once.
				if(!geometryControl.Curves.Any() && _curveGuid == Guid.Empty) {
					_updatingVeni = false;
					return;
				}
                // GetParameters carries over the worker's current RailCurve, which the edit-mode
                // branch below relies on.
                _worker.Parameters=GetParameters();
				var bw = new BackgroundWorker();
				// Each rail reuses the single worker in turn, with its RailCurve swapped for each
				// one. _curvature records the index for UpdateCountCompute.
				bw.DoWork += delegate(object sender, DoWorkEventArgs args) {
					var curves = args.Argument as List<Curve>;
					// There are more than ones
					if(curves != null && curves.Any()) {
						for(int i = 0; i < curves.Count; i++) {
							_curvature = i;
							var railCurve = curves[i];
							_worker.Parameters.RailCurve = railCurve;
							_worker.CalculateVenit( new CurveSweeper.ProgressCallback(UpdateCountCompute) );
							_boundingBox.Union(_worker.BoundingBox);
							// A new list is assigned rather than appended to, so the list the draw
							// handler may be enumerating is never changed in place.
							_geometryCreated = new List<List<Brep>>(_geometryCreated) { _worker.Geometry };
						}
						_updatingVeni = false;
					} else {
						// Is Modifying Veni
						if(_worker.Parameters?.RailCurve != null) {
							_worker.CalculateVenit( new CurveSweeper.ProgressCallback(UpdateCountCompute) );
							_boundingBox.Union(_worker.BoundingBox);
							_geometryCreated = new List<List<Brep>>(_geometryCreated) { _worker.Geometry };
						}
						_updatingVeni = false;
					}
				};
				progressBarVeni.Text = Localize.sComputing_Veni  + "...";
				// A single rail with a single thread shows a moving marquee; otherwise a standard
				// bar starts at zero and is driven by UpdateCountCompute.
				if(geometryControl.Curves.Count < 2 && _worker.Parameters.ThreadsNumber < 2) {
					progressBarVeni.ProgressType  = eProgressItemType.Marquee;
					progressBarVeni.Value = 100;
				} else {
					progressBarVeni.ProgressType = eProgressItemType.Standard;
					progressBarVeni.Value = 0;
				}
				// The panels and the OK, Cancel and Help buttons stay disabled until the run ends.
				IsWorkingUnUser(false);
				bw.RunWorkerAsync(geometryControl.Curves);
				bw.RunWorkerCompleted += delegate {
					// A request queued during the run triggers a fresh computation with the
					// controls still disabled, and the final run then restores them.
					if(_selectingVeni) {
						_selectingVeni = false;
						_updatingVeni = false;
						MakeVeni();
						return;
					}
					// Redraws the viewports to show the new result, then resets the progress bar
					// and enables the controls again.
					RhinoDoc.ActiveDoc.Views.Redraw();
					UpdateControlText( string.Empty);
					SetProgressBar(0);
					progressBarVeni.ProgressType = eProgressItemType.Standard;
					progressBarVeni.Value = 0;
					IsWorkingUnUser(true);
					_updatingVeni = false;
					progressBarVeni.Text = string.Empty;
				};
			}
		}

		/// <summary>
		/// Subscribe or unsubscribe the display of the Veni in the viewports
		/// </summary>
		private void ConduitSet(bool enable) {
			// The same method groups are used for adding and removing, so removal matches the
			// earlier subscription.
			if(enable) {
				DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
				DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
			} else {
				DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
				DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
			}
		}

		/// <summary>
		/// Set the enabled property of all the controls when need to block the control
		/// </summary>
		private void IsWorkingUnUser(bool value) {
			// Can be called from any thread; from a worker thread it re-invokes itself on the UI
			// thread.
			if(InvokeRequired) {
				Invoke( new SetEnabledHandler(IsWorkingUnUser), new object[] { value } );
			} else {
				groupPanelDimensions.Enabled = value;
				groupPanelRotation.Enabled = value;
				groupPanelGeometry.Enabled = value;
				groupPanelPitch.Enabled = value;
				groupPanelThread.Enabled = value;
				cancelButton.Enabled = value;
				okButton.Enabled = value;
				helpButton.Enabled = value;
			}
		}

		/// <summary>
		/// Get the base parameters of the Veni
		/// </summary>
		private VeniParameters GetParameters() {
			// The angle controls hold degrees and are stored in radians. RailCurve is taken from
			// the worker and is null before any sweep.
			VeniParameters VeniParameters = new VeniParameters {
				RotationStart = RhinoMath.ToRadians(Convert.ToDouble(this.numericStartRotation.Value))
				,
				RotationProfiles = RhinoMath.ToRadians(Convert.ToDouble(this.numericRotationProfiles.Value))
				,
				Pitch = Convert.ToDouble(this.numericUpDownPitch.Value)
				,
				RadiusTotal = Convert.ToDouble(this.numericUpDownTotalRadius.Value)
				,
				RadiusThread = Convert.ToDouble(this.numericUpDownThreadRadius.Value)
				,
				ThreadsNumber = Convert.ToInt32(this.numericUpDownThreads.Value)
				,
				Profile = geometryControlProfile.BaseCurve
				,
				ProfilesPerTurn = Convert.ToInt32(this.numericUpDownProfiles.Value)
				,
				RailCurve = _worker?.Parameters?.RailCurve
			};
			return VeniParameters;
		}

		/// <summary>
		/// Populates the controls with parameters
		/// </summary>
		/// <param name="veniParameters"></param>
		private void ParametersToVisual(VeniParameters veniParameters) {
			// The null check lets presets without parameters pass through harmlessly.
			if(veniParameters == null)
				return;
			// Keeps the ValueChanged events raised below from starting a computation. The values
			// are converted back from radians to degrees, the reverse of GetParameters.
			_usingVeni = true;
			numericStartRotation.Value = Convert.ToDecimal(RhinoMath.ToDegrees(veniParameters.RotationStart));
			numericRotationProfiles.Value = Convert.ToDecimal(RhinoMath.ToDegrees(veniParameters.RotationProfiles));
			numericUpDownPitch.Value = Convert.ToDecimal(veniParameters.Pitch);
			numericUpDownTotalRadius.Value = Convert.ToDecimal(veniParameters.RadiusTotal);
			numericUpDownThreadRadius.Value = Convert.ToDecimal(veniParameters.RadiusThread);
			numericUpDownThreads.Value = Convert.ToDecimal(veniParameters.ThreadsNumber);
			geometryControlProfile.BaseCurve = veniParameters.Profile;
			numericUpDownProfiles.Value = Convert.ToDecimal(veniParameters.ProfilesPerTurn);
			_usingVeni = false;
		}

		/// <summary>
		/// A method to update the progress bar of each independt ring created
		/// </summary>
		private void UpdateCountCompute(double value) {
			// Maps one rail's progress into that rail's share of the bar, where a value of 1 fills
			// the share. With 4 rails, index 2 and value 0.5: 0.25 × 0.5 + 0.5 = 0.625, which is
			// shown as 62.
			double factorToAdd = _curvature/(double) geometryControl.Curves.Count;
			double factor = 1d/geometryControl.Curves.Count;
			double toReportUser = factor*value + factorToAdd;
			SetProgressBar((int) ((toReportUser*100)));
			// The text naming the current rail appears only when there are several rails.
			if(geometryControl.Curves.Count > 1)
				UpdateControlText(String.Format(StringTable2.ReadString(223135), _curvature + 1));
		}

		/// <summary>
		/// Set the topic and the tooltips of the controls
		/// </summary>
		private void SetToolTips() {
			// Each numeric control shares its tooltip text with its icon.
			SetTopic(Localize.sVeni);
			var toolTip = new System.Windows.Forms.ToolTip {
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};
			toolTip.SetToolTip(numericUpDownPitch, Localize.sPitch);
			toolTip.SetToolTip(pictureBoxPitch, Localize.sPitch);
			toolTip.SetToolTip(numericUpDownTotalRadius, Localize.sDiameter);
			toolTip.SetToolTip(pictureBoxTotalRadius, Localize.sDiameter);
			toolTip.SetToolTip(numericUpDownThreadRadius, Localize.sThread_Diameter);
			toolTip.SetToolTip(pictureBoxThreadRadius, Localize.sThread_Diameter);
			toolTip.SetToolTip(numericUpDownProfiles, Localize.sProfiles_per_turn);
			toolTip.SetToolTip(pictureBoxProfiles, Localize.sProfiles_per_turn);
			toolTip.SetToolTip(numericStartRotation, Localize.sThread_Rotation);
			toolTip.SetToolTip(pictureBoxStartRotation, Localize.sThread_Rotation);
			toolTip.SetToolTip(numericRotationProfiles, Localize.sRotation_Profile);
			toolTip.SetToolTip(pictureBoxRotationProfiles, Localize.sRotation_Profile);
			toolTip.SetToolTip(numericUpDownThreads, Localize.sThreads);
			toolTip.SetToolTip(pictureBoxThreads, Localize.sThreads);
		}

		/// <summary>
		/// Include the Veni in the viewport bounding box
		/// </summary>
		private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e) {
			// Adds the preview bounds so the viewport clipping and zoom include geometry that is
			// not yet in the document.
			if(_worker != null)
				e.IncludeBoundingBox(_boundingBox);
		}

		/// <summary>
		/// Draw the Veni and its profiles
		/// </summary>
		private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e) {
			// Draws each rail's Breps in the default metal display material, then draws the
			// worker's profiles in green.
			foreach(List<Brep> breps in _geometryCreated)
				GeometryDrawer.DrawObjects(breps, e, Settings.DefaultMetalMaterial.GetDisplayMaterial());
			GeometryDrawer.DrawObjects(_worker.Profiles, e, Color.Green);
		}
		#endregion
		/// <summary>
		/// Update the control text
		/// </summary>
		private void UpdateControlText(String value) {
			// Can be called from the worker thread through UpdateCountCompute, so the call is
			// passed to the bar's thread when needed.
			if(progressBarVeni.InvokeRequired) {
				progressBarVeni.Invoke(new SetTextHandler(UpdateControlText), new object[] { value });
			} else
				progressBarVeni.Text = value;
		}

		/// <summary>
		/// Set the progress bar value, thread safe
		/// </summary>
		private void SetProgressBar(int value) {
			// Same thread handling as UpdateControlText, applied to the bar value.
			if(progressBarVeni.InvokeRequired) {
				progressBarVeni.Invoke(new SetProgressHandler(SetProgressBar), new object[] { value });
			} else progressBarVeni.Value = value;
		}

		#region Designer
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelGeometry;
		private System.Windows.Forms.TableLayoutPanel tlpGeometry;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometryControl;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometryControlProfile;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelParameters;
		private System.Windows.Forms.PictureBox pictureBoxProfiles;
		private System.Windows.Forms.PictureBox pictureBoxStartRotation;
		private System.Windows.Forms.PictureBox pictureBoxPitch;
		private System.Windows.Forms.PictureBox pictureBoxThreads;
		private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericUpDownTotalRadius;
		private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericUpDownProfiles;
		private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericUpDownThreadRadius;
		private ThreadsNumericUpDown numericUpDownThreads;
		private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericUpDownPitch;
		private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericStartRotation;
		private System.Windows.Forms.PictureBox pictureBoxTotalRadius;
		private System.Windows.Forms.PictureBox pictureBoxThreadRadius;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelThread;
		private System.Windows.Forms.TableLayoutPanel tlpThreads;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRotation;
		private System.Windows.Forms.TableLayoutPanel tlpRotation;
		private System.Windows.Forms.PictureBox pictureBoxRotationProfiles;
		private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericRotationProfiles;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPitch;
		private System.Windows.Forms.TableLayoutPanel tlpPitch;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDimensions;
		private System.Windows.Forms.TableLayoutPanel tlpDimensions;
		private DevComponents.DotNetBar.Controls.ProgressBarX progressBarVeni;

		/// <summary>
		/// Load is wired to labelSelect_Click. The thread count control also recomputes on
		/// ValueEntered, and the profile selector shares the rail selector's handler.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VenitUserControl));
			this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.groupPanelThread = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tlpThreads = new System.Windows.Forms.TableLayoutPanel();
			this.numericUpDownThreads = new ThreadsNumericUpDown();
			this.pictureBoxThreads = new System.Windows.Forms.PictureBox();
			this.groupPanelRotation = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tlpRotation = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxRotationProfiles = new System.Windows.Forms.PictureBox();
			this.numericRotationProfiles = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
			this.numericStartRotation = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
			this.pictureBoxStartRotation = new System.Windows.Forms.PictureBox();
			this.groupPanelPitch = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tlpPitch = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxProfiles = new System.Windows.Forms.PictureBox();
			this.numericUpDownPitch = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
			this.numericUpDownProfiles = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
			this.pictureBoxPitch = new System.Windows.Forms.PictureBox();
			this.groupPanelDimensions = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tlpDimensions = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxTotalRadius = new System.Windows.Forms.PictureBox();
			this.numericUpDownTotalRadius = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
			this.pictureBoxThreadRadius = new System.Windows.Forms.PictureBox();
			this.numericUpDownThreadRadius = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
			this.progressBarVeni = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.geometryControlProfile = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.geometryControl = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.groupPanelGeometry = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tlpGeometry = new System.Windows.Forms.TableLayoutPanel();
			this.tabControlPanelAdvanced.SuspendLayout();
			this.groupPanelParameters.SuspendLayout();
			this.groupPanelThread.SuspendLayout();
			this.tlpThreads.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreads)).BeginInit();
			this.groupPanelRotation.SuspendLayout();
			this.tlpRotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationProfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRotationProfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStartRotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStartRotation)).BeginInit();
			this.groupPanelPitch.SuspendLayout();
			this.tlpPitch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxProfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPitch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPitch)).BeginInit();
			this.groupPanelDimensions.SuspendLayout();
			this.tlpDimensions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTotalRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreadRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreadRadius)).BeginInit();
			this.groupPanelGeometry.SuspendLayout();
			this.tlpGeometry.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 753);
			this.panel2.Size = new System.Drawing.Size(873, 43);
			// 
			// tabControlPanelElements
			// 
			this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
			this.tabControlPanelElements.Size = new System.Drawing.Size(873, 736);
			this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanelElements.Style.GradientAngle = 90;
			// 
			// tabControlPanelAdvanced
			// 
			this.tabControlPanelAdvanced.Controls.Add(this.groupPanelGeometry);
			this.tabControlPanelAdvanced.Controls.Add(this.groupPanelParameters);
			this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
			this.tabControlPanelAdvanced.Size = new System.Drawing.Size(873, 736);
			this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanelAdvanced.Style.GradientAngle = 90;
			// 
			// tabControlPanelPresets
			// 
			this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
			this.tabControlPanelPresets.Size = new System.Drawing.Size(873, 736);
			this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanelPresets.Style.GradientAngle = 90;
			// 
			// tabItemElements
			// 
			this.tabItemElements.Visible = false;
			// 
			// groupPanelParameters
			// 
			this.groupPanelParameters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanelParameters.BackColor = System.Drawing.Color.Transparent;
			this.groupPanelParameters.CanvasColor = System.Drawing.Color.Transparent;
			this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelParameters.Controls.Add(this.groupPanelThread);
			this.groupPanelParameters.Controls.Add(this.groupPanelRotation);
			this.groupPanelParameters.Controls.Add(this.groupPanelPitch);
			this.groupPanelParameters.Controls.Add(this.groupPanelDimensions);
			this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelParameters.Location = new System.Drawing.Point(3, 109);
			this.groupPanelParameters.Name = StringTable2.ReadString(105134);
			this.groupPanelParameters.Size = new System.Drawing.Size(850, 314);
			this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelParameters.Style.BackColorGradientAngle = 90;
			this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderBottomWidth = 1;
			this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderLeftWidth = 1;
			this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderRightWidth = 1;
			this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderTopWidth = 1;
			this.groupPanelParameters.Style.CornerDiameter = 4;
			this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelParameters.TabIndex = 0;
			// 
			// groupPanelThread
			// 
			this.groupPanelThread.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanelThread.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelThread.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelThread.Controls.Add(this.tlpThreads);
			this.groupPanelThread.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelThread.Location = new System.Drawing.Point(3, 6);
			this.groupPanelThread.Name = StringTable2.ReadString(223166);
			this.groupPanelThread.Size = new System.Drawing.Size(802, 38);
			this.groupPanelThread.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelThread.Style.BackColorGradientAngle = 90;
			this.groupPanelThread.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelThread.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelThread.Style.BorderBottomWidth = 1;
			this.groupPanelThread.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelThread.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelThread.Style.BorderLeftWidth = 1;
			this.groupPanelThread.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelThread.Style.BorderRightWidth = 1;
			this.groupPanelThread.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelThread.Style.BorderTopWidth = 1;
			this.groupPanelThread.Style.CornerDiameter = 4;
			this.groupPanelThread.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelThread.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelThread.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelThread.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelThread.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelThread.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelThread.TabIndex = 139;
			// 
			// tlpThreads
			// 
			this.tlpThreads.BackColor = System.Drawing.Color.Transparent;
			this.tlpThreads.ColumnCount = 2;
			this.tlpThreads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpThreads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpThreads.Controls.Add(this.numericUpDownThreads, 1, 0);
			this.tlpThreads.Controls.Add(this.pictureBoxThreads, 0, 0);
			this.tlpThreads.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpThreads.Location = new System.Drawing.Point(0, 0);
			this.tlpThreads.Name = StringTable2.ReadString(47368);
			this.tlpThreads.RowCount = 1;
			this.tlpThreads.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tlpThreads.Size = new System.Drawing.Size(796, 32);
			this.tlpThreads.TabIndex = 131;
			// 
			// numericUpDownThreads
			// 
			this.numericUpDownThreads.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericUpDownThreads.Location = new System.Drawing.Point(35, 7);
			this.numericUpDownThreads.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownThreads.MouseWheelLock = false;
			this.numericUpDownThreads.Name = StringTable2.ReadString(223201);
			this.numericUpDownThreads.Size = new System.Drawing.Size(758, 20);
			this.numericUpDownThreads.Symbol = null;
			this.numericUpDownThreads.TabIndex = 120;
			this.numericUpDownThreads.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownThreads.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownThreads.ValueEntered += new System.EventHandler(this.numericUpDown_Leave);
			this.numericUpDownThreads.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// pictureBoxThreads
			// 
			this.pictureBoxThreads.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxThreads.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(223242));
			this.pictureBoxThreads.Location = new System.Drawing.Point(0, 1);
			this.pictureBoxThreads.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxThreads.Name = StringTable2.ReadString(223295);
			this.pictureBoxThreads.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxThreads.TabIndex = 136;
			this.pictureBoxThreads.TabStop = false;
			// 
			// groupPanelRotation
			// 
			this.groupPanelRotation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanelRotation.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelRotation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelRotation.Controls.Add(this.tlpRotation);
			this.groupPanelRotation.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelRotation.Location = new System.Drawing.Point(3, 206);
			this.groupPanelRotation.Name = StringTable2.ReadString(223336);
			this.groupPanelRotation.Size = new System.Drawing.Size(802, 63);
			this.groupPanelRotation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelRotation.Style.BackColorGradientAngle = 90;
			this.groupPanelRotation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelRotation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderBottomWidth = 1;
			this.groupPanelRotation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelRotation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderLeftWidth = 1;
			this.groupPanelRotation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderRightWidth = 1;
			this.groupPanelRotation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderTopWidth = 1;
			this.groupPanelRotation.Style.CornerDiameter = 4;
			this.groupPanelRotation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelRotation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelRotation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelRotation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelRotation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelRotation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelRotation.TabIndex = 140;
			this.groupPanelRotation.Text = StringTable2.ReadString(154628);
			// 
			// tlpRotation
			// 
			this.tlpRotation.BackColor = System.Drawing.Color.Transparent;
			this.tlpRotation.ColumnCount = 4;
			this.tlpRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpRotation.Controls.Add(this.pictureBoxRotationProfiles, 2, 0);
			this.tlpRotation.Controls.Add(this.numericRotationProfiles, 3, 0);
			this.tlpRotation.Controls.Add(this.numericStartRotation, 1, 0);
			this.tlpRotation.Controls.Add(this.pictureBoxStartRotation, 0, 0);
			this.tlpRotation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpRotation.Location = new System.Drawing.Point(0, 0);
			this.tlpRotation.Name = StringTable2.ReadString(47065);
			this.tlpRotation.RowCount = 1;
			this.tlpRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tlpRotation.Size = new System.Drawing.Size(796, 42);
			this.tlpRotation.TabIndex = 131;
			// 
			// pictureBoxRotationProfiles
			// 
			this.pictureBoxRotationProfiles.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxRotationProfiles.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(223373));
			this.pictureBoxRotationProfiles.Location = new System.Drawing.Point(398, 5);
			this.pictureBoxRotationProfiles.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxRotationProfiles.Name = StringTable2.ReadString(223430);
			this.pictureBoxRotationProfiles.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxRotationProfiles.TabIndex = 139;
			this.pictureBoxRotationProfiles.TabStop = false;
			// 
			// numericRotationProfiles
			// 
			this.numericRotationProfiles.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericRotationProfiles.Location = new System.Drawing.Point(433, 11);
			this.numericRotationProfiles.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.numericRotationProfiles.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.numericRotationProfiles.MouseWheelLock = false;
			this.numericRotationProfiles.Name = StringTable2.ReadString(223475);
			this.numericRotationProfiles.Size = new System.Drawing.Size(360, 20);
			this.numericRotationProfiles.Symbol = null;
			this.numericRotationProfiles.TabIndex = 121;
			this.numericRotationProfiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericRotationProfiles.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// numericStartRotation
			// 
			this.numericStartRotation.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericStartRotation.Location = new System.Drawing.Point(35, 11);
			this.numericStartRotation.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.numericStartRotation.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.numericStartRotation.MouseWheelLock = false;
			this.numericStartRotation.Name = StringTable2.ReadString(223520);
			this.numericStartRotation.Size = new System.Drawing.Size(360, 20);
			this.numericStartRotation.Symbol = null;
			this.numericStartRotation.TabIndex = 122;
			this.numericStartRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericStartRotation.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// pictureBoxStartRotation
			// 
			this.pictureBoxStartRotation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxStartRotation.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(223565));
			this.pictureBoxStartRotation.Location = new System.Drawing.Point(0, 5);
			this.pictureBoxStartRotation.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxStartRotation.Name = StringTable2.ReadString(223622);
			this.pictureBoxStartRotation.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxStartRotation.TabIndex = 138;
			this.pictureBoxStartRotation.TabStop = false;
			// 
			// groupPanelPitch
			// 
			this.groupPanelPitch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanelPitch.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelPitch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelPitch.Controls.Add(this.tlpPitch);
			this.groupPanelPitch.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelPitch.Location = new System.Drawing.Point(3, 130);
			this.groupPanelPitch.Name = StringTable2.ReadString(223667);
			this.groupPanelPitch.Size = new System.Drawing.Size(802, 63);
			this.groupPanelPitch.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelPitch.Style.BackColorGradientAngle = 90;
			this.groupPanelPitch.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelPitch.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPitch.Style.BorderBottomWidth = 1;
			this.groupPanelPitch.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelPitch.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPitch.Style.BorderLeftWidth = 1;
			this.groupPanelPitch.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPitch.Style.BorderRightWidth = 1;
			this.groupPanelPitch.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPitch.Style.BorderTopWidth = 1;
			this.groupPanelPitch.Style.CornerDiameter = 4;
			this.groupPanelPitch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelPitch.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelPitch.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelPitch.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelPitch.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelPitch.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelPitch.TabIndex = 141;
			this.groupPanelPitch.Text = StringTable2.ReadString(207311);
			// 
			// tlpPitch
			// 
			this.tlpPitch.BackColor = System.Drawing.Color.Transparent;
			this.tlpPitch.ColumnCount = 4;
			this.tlpPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPitch.Controls.Add(this.pictureBoxProfiles, 2, 0);
			this.tlpPitch.Controls.Add(this.numericUpDownPitch, 1, 0);
			this.tlpPitch.Controls.Add(this.numericUpDownProfiles, 3, 0);
			this.tlpPitch.Controls.Add(this.pictureBoxPitch, 0, 0);
			this.tlpPitch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPitch.Location = new System.Drawing.Point(0, 0);
			this.tlpPitch.Name = StringTable2.ReadString(45746);
			this.tlpPitch.RowCount = 1;
			this.tlpPitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tlpPitch.Size = new System.Drawing.Size(796, 42);
			this.tlpPitch.TabIndex = 131;
			// 
			// pictureBoxProfiles
			// 
			this.pictureBoxProfiles.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxProfiles.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(223698));
			this.pictureBoxProfiles.Location = new System.Drawing.Point(398, 5);
			this.pictureBoxProfiles.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxProfiles.Name = StringTable2.ReadString(223755);
			this.pictureBoxProfiles.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxProfiles.TabIndex = 140;
			this.pictureBoxProfiles.TabStop = false;
			// 
			// numericUpDownPitch
			// 
			this.numericUpDownPitch.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericUpDownPitch.DecimalPlaces = 2;
			this.numericUpDownPitch.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownPitch.Location = new System.Drawing.Point(35, 11);
			this.numericUpDownPitch.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownPitch.MouseWheelLock = false;
			this.numericUpDownPitch.Name = StringTable2.ReadString(223800);
			this.numericUpDownPitch.Size = new System.Drawing.Size(360, 20);
			this.numericUpDownPitch.Symbol = null;
			this.numericUpDownPitch.TabIndex = 119;
			this.numericUpDownPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownPitch.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDownPitch.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// numericUpDownProfiles
			// 
			this.numericUpDownProfiles.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericUpDownProfiles.Location = new System.Drawing.Point(433, 11);
			this.numericUpDownProfiles.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownProfiles.MouseWheelLock = false;
			this.numericUpDownProfiles.Name = StringTable2.ReadString(223825);
			this.numericUpDownProfiles.Size = new System.Drawing.Size(360, 20);
			this.numericUpDownProfiles.Symbol = null;
			this.numericUpDownProfiles.TabIndex = 133;
			this.numericUpDownProfiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownProfiles.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.numericUpDownProfiles.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// pictureBoxPitch
			// 
			this.pictureBoxPitch.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxPitch.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(223870));
			this.pictureBoxPitch.Location = new System.Drawing.Point(0, 5);
			this.pictureBoxPitch.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxPitch.Name = StringTable2.ReadString(223907);
			this.pictureBoxPitch.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxPitch.TabIndex = 137;
			this.pictureBoxPitch.TabStop = false;
			// 
			// groupPanelDimensions
			// 
			this.groupPanelDimensions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanelDimensions.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelDimensions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelDimensions.Controls.Add(this.tlpDimensions);
			this.groupPanelDimensions.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelDimensions.Location = new System.Drawing.Point(3, 55);
			this.groupPanelDimensions.Name = StringTable2.ReadString(223932);
			this.groupPanelDimensions.Size = new System.Drawing.Size(802, 63);
			this.groupPanelDimensions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelDimensions.Style.BackColorGradientAngle = 90;
			this.groupPanelDimensions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelDimensions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelDimensions.Style.BorderBottomWidth = 1;
			this.groupPanelDimensions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelDimensions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelDimensions.Style.BorderLeftWidth = 1;
			this.groupPanelDimensions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelDimensions.Style.BorderRightWidth = 1;
			this.groupPanelDimensions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelDimensions.Style.BorderTopWidth = 1;
			this.groupPanelDimensions.Style.CornerDiameter = 4;
			this.groupPanelDimensions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelDimensions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelDimensions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelDimensions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelDimensions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelDimensions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelDimensions.TabIndex = 142;
			this.groupPanelDimensions.Text = StringTable2.ReadString(109946);
			// 
			// tlpDimensions
			// 
			this.tlpDimensions.BackColor = System.Drawing.Color.Transparent;
			this.tlpDimensions.ColumnCount = 4;
			this.tlpDimensions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpDimensions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpDimensions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpDimensions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpDimensions.Controls.Add(this.pictureBoxTotalRadius, 0, 0);
			this.tlpDimensions.Controls.Add(this.numericUpDownTotalRadius, 1, 0);
			this.tlpDimensions.Controls.Add(this.pictureBoxThreadRadius, 2, 0);
			this.tlpDimensions.Controls.Add(this.numericUpDownThreadRadius, 3, 0);
			this.tlpDimensions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpDimensions.Location = new System.Drawing.Point(0, 0);
			this.tlpDimensions.Margin = new System.Windows.Forms.Padding(0);
			this.tlpDimensions.Name = StringTable2.ReadString(47030);
			this.tlpDimensions.RowCount = 1;
			this.tlpDimensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tlpDimensions.Size = new System.Drawing.Size(796, 42);
			this.tlpDimensions.TabIndex = 131;
			// 
			// pictureBoxTotalRadius
			// 
			this.pictureBoxTotalRadius.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxTotalRadius.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(223971));
			this.pictureBoxTotalRadius.Location = new System.Drawing.Point(0, 5);
			this.pictureBoxTotalRadius.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxTotalRadius.Name = StringTable2.ReadString(224020);
			this.pictureBoxTotalRadius.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxTotalRadius.TabIndex = 134;
			this.pictureBoxTotalRadius.TabStop = false;
			// 
			// numericUpDownTotalRadius
			// 
			this.numericUpDownTotalRadius.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericUpDownTotalRadius.DecimalPlaces = 2;
			this.numericUpDownTotalRadius.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownTotalRadius.Location = new System.Drawing.Point(35, 11);
			this.numericUpDownTotalRadius.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownTotalRadius.MouseWheelLock = false;
			this.numericUpDownTotalRadius.Name = StringTable2.ReadString(224057);
			this.numericUpDownTotalRadius.Size = new System.Drawing.Size(360, 20);
			this.numericUpDownTotalRadius.Symbol = null;
			this.numericUpDownTotalRadius.TabIndex = 131;
			this.numericUpDownTotalRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownTotalRadius.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownTotalRadius.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// pictureBoxThreadRadius
			// 
			this.pictureBoxThreadRadius.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxThreadRadius.Image = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(224096));
			this.pictureBoxThreadRadius.Location = new System.Drawing.Point(398, 5);
			this.pictureBoxThreadRadius.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxThreadRadius.Name = StringTable2.ReadString(224151);
			this.pictureBoxThreadRadius.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxThreadRadius.TabIndex = 135;
			this.pictureBoxThreadRadius.TabStop = false;
			// 
			// numericUpDownThreadRadius
			// 
			this.numericUpDownThreadRadius.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.numericUpDownThreadRadius.DecimalPlaces = 2;
			this.numericUpDownThreadRadius.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownThreadRadius.Location = new System.Drawing.Point(433, 11);
			this.numericUpDownThreadRadius.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownThreadRadius.MouseWheelLock = false;
			this.numericUpDownThreadRadius.Name = StringTable2.ReadString(224194);
			this.numericUpDownThreadRadius.Size = new System.Drawing.Size(360, 20);
			this.numericUpDownThreadRadius.Symbol = null;
			this.numericUpDownThreadRadius.TabIndex = 123;
			this.numericUpDownThreadRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownThreadRadius.Value = new decimal(new int[] { 7, 0, 0, 65536 });
			this.numericUpDownThreadRadius.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
			// 
			// progressBarVeni
			// 
			this.progressBarVeni.BackColor = System.Drawing.Color.Transparent;
			this.progressBarVeni.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.progressBarVeni.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBarVeni.Location = new System.Drawing.Point(0, 724);
			this.progressBarVeni.Name = StringTable2.ReadString(183950);
			this.progressBarVeni.Size = new System.Drawing.Size(873, 29);
			this.progressBarVeni.TabIndex = 132;
			this.progressBarVeni.TextVisible = true;
			// 
			// geometryControlProfile
			// 
			this.geometryControlProfile.BackColor = System.Drawing.Color.Transparent;
			this.geometryControlProfile.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(51756));
			this.geometryControlProfile.BailCurve = null;
			this.geometryControlProfile.BaseCurve = null;
			this.geometryControlProfile.ChannelProfile = null;
			this.geometryControlProfile.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.geometryControlProfile.CustomDisplayText = null;
			this.geometryControlProfile.CustomToolTipBottomLeftText = null;
			this.geometryControlProfile.CustomToolTipBottomRightText = null;
			this.geometryControlProfile.CustomToolTipMainText = null;
			this.geometryControlProfile.CustomToolTipTopLeftText = null;
			this.geometryControlProfile.CustomToolTipTopRightText = null;
			this.geometryControlProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.geometryControlProfile.Flash = true;
			this.geometryControlProfile.Flip = false;
			this.geometryControlProfile.GemTemplate = null;
			this.geometryControlProfile.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
			this.geometryControlProfile.HideElements = false;
			this.geometryControlProfile.HideMainButton = false;
			this.geometryControlProfile.ImagePath = null;
			this.geometryControlProfile.IsSelecting = false;
			this.geometryControlProfile.LoadDefaultElement = true;
			this.geometryControlProfile.Location = new System.Drawing.Point(425, 3);
			this.geometryControlProfile.LockElements = false;
			this.geometryControlProfile.Material = null;
			this.geometryControlProfile.Name = StringTable2.ReadString(51831);
			this.geometryControlProfile.Profile = null;
			this.geometryControlProfile.QuantityInterval = false;
			this.geometryControlProfile.QuantityToSelect = 0u;
			this.geometryControlProfile.Required = true;
			this.geometryControlProfile.RhinoMold = false;
			this.geometryControlProfile.SecondRing = null;
			this.geometryControlProfile.ShankCurve = null;
			this.geometryControlProfile.ShowAddButton = false;
			this.geometryControlProfile.ShowFlipButton = false;
			this.geometryControlProfile.ShowTextInViewport = true;
			this.geometryControlProfile.SideCurve = null;
			this.geometryControlProfile.SignetTopCurve = null;
			this.geometryControlProfile.Size = new System.Drawing.Size(416, 88);
			this.geometryControlProfile.SubObjectSelection = false;
			this.geometryControlProfile.TabIndex = 129;
			this.geometryControlProfile.Texture = null;
			this.geometryControlProfile.WorkAsButton = false;
			this.geometryControlProfile.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.geometryControl_SelectedGeometry);
			// 
			// geometryControl
			// 
			this.geometryControl.BackColor = System.Drawing.Color.Transparent;
			this.geometryControl.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable2.ReadString(224237));
			this.geometryControl.BailCurve = null;
			this.geometryControl.BaseCurve = null;
			this.geometryControl.ChannelProfile = null;
			this.geometryControl.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.geometryControl.CustomDisplayText = null;
			this.geometryControl.CustomToolTipBottomLeftText = null;
			this.geometryControl.CustomToolTipBottomRightText = null;
			this.geometryControl.CustomToolTipMainText = null;
			this.geometryControl.CustomToolTipTopLeftText = null;
			this.geometryControl.CustomToolTipTopRightText = null;
			this.geometryControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.geometryControl.Flash = true;
			this.geometryControl.Flip = false;
			this.geometryControl.GemTemplate = null;
			this.geometryControl.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
			this.geometryControl.HideElements = false;
			this.geometryControl.HideMainButton = false;
			this.geometryControl.ImagePath = null;
			this.geometryControl.IsSelecting = false;
			this.geometryControl.LoadDefaultElement = true;
			this.geometryControl.Location = new System.Drawing.Point(3, 3);
			this.geometryControl.LockElements = false;
			this.geometryControl.Material = null;
			this.geometryControl.Name = StringTable2.ReadString(224306);
			this.geometryControl.Profile = null;
			this.geometryControl.QuantityInterval = false;
			this.geometryControl.QuantityToSelect = 0u;
			this.geometryControl.Required = true;
			this.geometryControl.RhinoMold = false;
			this.geometryControl.SecondRing = null;
			this.geometryControl.ShankCurve = null;
			this.geometryControl.ShowAddButton = false;
			this.geometryControl.ShowFlipButton = false;
			this.geometryControl.ShowTextInViewport = true;
			this.geometryControl.SideCurve = null;
			this.geometryControl.SignetTopCurve = null;
			this.geometryControl.Size = new System.Drawing.Size(416, 88);
			this.geometryControl.SubObjectSelection = false;
			this.geometryControl.TabIndex = 130;
			this.geometryControl.Texture = null;
			this.geometryControl.WorkAsButton = false;
			this.geometryControl.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.geometryControl_SelectedGeometry);
			// 
			// groupPanelGeometry
			// 
			this.groupPanelGeometry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanelGeometry.BackColor = System.Drawing.Color.Transparent;
			this.groupPanelGeometry.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelGeometry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelGeometry.Controls.Add(this.tlpGeometry);
			this.groupPanelGeometry.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelGeometry.Location = new System.Drawing.Point(3, 3);
			this.groupPanelGeometry.Name = StringTable2.ReadString(224343);
			this.groupPanelGeometry.Size = new System.Drawing.Size(850, 100);
			this.groupPanelGeometry.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelGeometry.Style.BackColorGradientAngle = 90;
			this.groupPanelGeometry.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelGeometry.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelGeometry.Style.BorderBottomWidth = 1;
			this.groupPanelGeometry.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelGeometry.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelGeometry.Style.BorderLeftWidth = 1;
			this.groupPanelGeometry.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelGeometry.Style.BorderRightWidth = 1;
			this.groupPanelGeometry.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelGeometry.Style.BorderTopWidth = 1;
			this.groupPanelGeometry.Style.CornerDiameter = 4;
			this.groupPanelGeometry.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelGeometry.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelGeometry.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelGeometry.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelGeometry.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelGeometry.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelGeometry.TabIndex = 131;
			// 
			// tlpGeometry
			// 
			this.tlpGeometry.BackColor = System.Drawing.Color.Transparent;
			this.tlpGeometry.ColumnCount = 2;
			this.tlpGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpGeometry.Controls.Add(this.geometryControl, 0, 0);
			this.tlpGeometry.Controls.Add(this.geometryControlProfile, 1, 0);
			this.tlpGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpGeometry.Location = new System.Drawing.Point(0, 0);
			this.tlpGeometry.Name = StringTable2.ReadString(45711);
			this.tlpGeometry.RowCount = 1;
			this.tlpGeometry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpGeometry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
			this.tlpGeometry.Size = new System.Drawing.Size(844, 94);
			this.tlpGeometry.TabIndex = 132;
			// 
			// VenitUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.progressBarVeni);
			this.Name = StringTable2.ReadString(224382);
			this.Size = new System.Drawing.Size(873, 796);
			this.Load += new System.EventHandler(this.labelSelect_Click);
			this.Controls.SetChildIndex(this.progressBarVeni, 0);
			this.tabControlPanelAdvanced.ResumeLayout(false);
			this.groupPanelParameters.ResumeLayout(false);
			this.groupPanelThread.ResumeLayout(false);
			this.tlpThreads.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreads)).EndInit();
			this.groupPanelRotation.ResumeLayout(false);
			this.tlpRotation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationProfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRotationProfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStartRotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStartRotation)).EndInit();
			this.groupPanelPitch.ResumeLayout(false);
			this.tlpPitch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxProfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPitch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPitch)).EndInit();
			this.groupPanelDimensions.ResumeLayout(false);
			this.tlpDimensions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTotalRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreadRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreadRadius)).EndInit();
			this.groupPanelGeometry.ResumeLayout(false);
			this.tlpGeometry.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
