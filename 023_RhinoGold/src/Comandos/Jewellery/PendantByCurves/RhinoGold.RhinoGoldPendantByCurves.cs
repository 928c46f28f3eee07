/*
 * Hosts the pendant-by-curves command panel: outline and hole curves picked in the Rhino document
 * feed a PendantByCurve model whose breps and bail curves are drawn live through display-pipeline
 * events until KillControl writes a PendantByCurveObject to the document. Every edit path (numeric
 * boxes, gumball moves, curve selection, document add/delete/replace events, presets and elements)
 * updates _pendantByCurves.Parameters and then calls Compute or ComputeBailsCurves before
 * redrawing. Bails are held twice, as Parameters.Bails and as _gumballsOnPlane, and the two lists
 * must stay the same length and order because gumball handlers locate their bail by list index.
 * OnLoad subscribes the document and pipeline handlers; KillControl removes them, so it must run
 * before the control goes away.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Pendant;
using EvroTra.Gumballs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;

namespace RhinoGold.Comandos.Jewellery.PendantByCurves
{
	/// <summary>
	/// Pendant by Curves
	/// </summary>
	public partial class UserControlPendantByCurves : RhinoGoldPresetsUserControl
	{
		private System.ComponentModel.IContainer components = null;

		#region Fields
		/// <summary>
		/// The model being edited; presets and elements swap in a new instance, so handlers read
		/// this field afresh each time.
		/// </summary>
		PendantByCurve _pendantByCurves;
		/// <summary>
		/// Ids of curves ReturnObject had to recreate in the document because the stored ids no
		/// longer resolved.
		/// </summary>
		List<Guid> _objectsAdded;
		/// <summary>
		/// One gumball per bail, in the same order as Parameters.Bails.
		/// </summary>
		List<GumballOnPlane> _gumballsOnPlane;
		/// <summary>
		/// Id of an existing pendant being edited, or Guid.Empty when a new pendant is being made.
		/// </summary>
		Guid _idToReplace;

		/// <summary>
		/// Red material used by OnPostDrawObjects for the untransformed brep while a transformed
		/// copy exists.
		/// </summary>
		DisplayMaterial _displayMaterial;
		#endregion

		#region Constructor

		public UserControlPendantByCurves()
			: base(RGLocalization.Common.comPendantByCurves)
		{
			InitializeComponent();

			SetLanguage();

			InitializeUi();
		}

		/// <summary>
		/// The chained constructor runs first and its InitializeUi resets _idToReplace to
		/// Guid.Empty, so the id must be assigned here, afterwards.
		/// </summary>
		public UserControlPendantByCurves(Guid id)
			: this()
		{
			_idToReplace = id;
		}
		#endregion

		#region Initialization
		/// <summary>
		/// Allocates the model, the gumball and added-object lists and the preview material; event
		/// handlers assume these are non-null, so this runs in the constructor before OnLoad
		/// subscribes anything.
		/// </summary>
		private void InitializeUi()
		{
			ThemeColors.SetForegroundColor(groupPanelPendant);
			ThemeColors.SetForegroundColor(_gpBails);
			ThemeColors.SetForegroundColor(labelHoleCurve);
			ThemeColors.SetForegroundColor(label6);

			_pendantByCurves = new PendantByCurve();
			_gumballsOnPlane = new List<GumballOnPlane>();
			_idToReplace = Guid.Empty;

			_displayMaterial = new DisplayMaterial(Color.Red);
			_objectsAdded = new List<Guid>();
		}

		/// <summary>
		/// Set the locations from the user control components
		/// </summary>
		private void SetLanguage()
		{

			SetTopic(Localize.sPendant_By_Curve);
			_gpBails.Text = Localize.sBails;
			labelHoleCurve.Text = Localize.sHoles;
			groupPanelPendant.Text = Localize.sPendants;
			label6.Text = Localize.sSelect_curves;
			var tt = new System.Windows.Forms.ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			tt.SetToolTip(picBoxNumber, Localize.sBail_Number);
			tt.SetToolTip(picBoxInternalDiameter, Localize.sInternal_Radius);
			tt.SetToolTip(picBoxThickness, Localize.sBail_Thickness);
			tt.SetToolTip(picBoxHeight1, Localize.sThickness);
			tt.SetToolTip(pictureBoxHeight, Localize.sHeight);
		}
		#endregion

		#region Presets
		/// <summary>
		/// Loads the preset at PresetPath; when it yields no parameters the current pendant and
		/// gumballs are left untouched.
		/// </summary>
		protected override void PresetClick()
		{
			PendantByCurvePreset pb = new PendantByCurvePreset(PresetPath);

			if (pb.Parameters != null)
			{
				// Old gumballs are unsubscribed and disabled before disposal so none of them can
				// still write into the new model's bail list.
				foreach (GumballOnPlane gop in _gumballsOnPlane)
				{
					gop.OnChange -= GumballChange;
					gop.OnDragging -= GumballDragged;
					gop.Enabled = false;
					gop.Dispose();
				}
				_gumballsOnPlane.Clear();

				_pendantByCurves = new PendantByCurve() { Parameters = pb.Parameters };
				_pendantByCurves.Compute();

				// Gumballs are rebuilt in bail order, which keeps the index pairing GumballChange
				// relies on.
				foreach (RoundBailParameters rbp in _pendantByCurves.Parameters.Bails)
					AddBail(rbp);

				// Runs after the bails exist, so when it sets the bail count box that box's
				// handler finds the count already equal and adds or removes nothing.
				ChangeEditbox(_pendantByCurves.Parameters);
			}
		}

		/// <summary>
		/// Saves the current pendant as a preset named by the user, stored under
		/// FolderPresetsPendantsByCurve in a subfolder of that name using the FilePreset file name.
		/// </summary>
		internal override void RefreshClick()
		{
			// Without a computed pendant there is nothing to preview, so no preset is saved.
			if (_pendantByCurves?.BrepInPlaneXy == null)
				return;
			// The parameters are copied before the dialogs so the saved preset is independent of
			// later edits to the live model.
			PendantByCurveParameters parameters = new PendantByCurveParameters(_pendantByCurves.Parameters);

			string name = Localize.sPendant_By_Curve;
			if (InputBox.InputBoxTool(Localize.sSave_Pendant_By_Curve_Preset, Localize.sSave_Pendant_By_Curve_Preset, ref name) != DialogResult.OK)
				return;

			if (string.IsNullOrEmpty(name))
				return;

			string path = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsPendantsByCurve, name, ElementSettings.Settings.FilePreset);

			//If there are a preset with the same name and category asked for override.
			if (System.IO.File.Exists(path))
				if (System.Windows.Forms.MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
					return;

			// The gumballs are disabled while the preview image is taken around the XY brep's
			// bounding box and turned back on afterwards.
			ShowBails(false);
			BoundingBox bbox = _pendantByCurves.BrepInPlaneXy.GetBoundingBox(false);
			System.Drawing.Image image = Graphical.GetConduitObjectsPreview(bbox, true);
			ShowBails(true);

			PendantByCurvePreset pendantByCurvePreset = new PendantByCurvePreset(name, RhinoGoldSettings.Settings.FolderPresetsPendantsByCurve, image, parameters);
			pendantByCurvePreset.Save();

			// Reloads the preset list so the new or overwritten preset appears.
			LoadPresets();
		}
		#endregion

		#region Events

		/// <summary>
		/// Loads the OnLoad event.
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
			// When editing, the existing pendant is loaded before ChangeEditbox so the boxes show
			// its values instead of the defaults.
			if (_idToReplace != Guid.Empty)
			{
				ReturnObject(_idToReplace);
			}

			// Also attaches the height and thickness handlers for the first time, so those two
			// boxes have no effect before load.
			ChangeEditbox(_pendantByCurves.Parameters);
			// Each handler added here is removed in KillControl.
			DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
			DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
			RhinoDoc.ReplaceRhinoObject += RhinoDocOnReplaceRhinoObject;
			RhinoDoc.AddRhinoObject += GeometryAdded;
			RhinoDoc.DeleteRhinoObject += GeometryRemoved;

			// Only a new pendant takes the curves already selected in Rhino; an edited pendant
			// keeps its stored curves.
			if (_idToReplace == Guid.Empty)
				_areaCurve.LoadRhinoPreSelectedGeometry(null, true);

			SetElementsFolder("PendantByCurve");
		}

		/// <summary>
		/// Draws the pendant and the bail curves preview
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnPostDrawObjects(object sender, DrawEventArgs e)
		{
			if (_pendantByCurves == null)
				return;

			if (_pendantByCurves.BrepInPlaneXy != null)
			{
				// Starts as the red material and is swapped for the library's first metal material
				// only when the material selector holds nothing.
				DisplayMaterial displayMaterialFirst = _displayMaterial;
				if (_displayPendantMaterial.Material == null)
					displayMaterialFirst = LibraryMaterial.GetFirstMetalMaterial().GetDisplayMaterial();

				// With a transformed brep, the XY brep is drawn red and the transformed one gets
				// displayMaterialFirst; otherwise the XY brep alone gets it.
				if (_pendantByCurves.BrepTransformed != null)
				{
					GeometryDrawer.DrawObjects(_pendantByCurves.BrepInPlaneXy, e, _displayMaterial);
					GeometryDrawer.DrawObjects(_pendantByCurves.BrepTransformed, e, displayMaterialFirst);
				}
				else
				{
					GeometryDrawer.DrawObjects(_pendantByCurves.BrepInPlaneXy, e, displayMaterialFirst);
				}
			}

			// Each bail is a pair of curves and both members are drawn.
			if (_pendantByCurves.BailCurves != null)
				foreach (Tuple<Curve, Curve> c in _pendantByCurves.BailCurves)
				{
					GeometryDrawer.DrawObjects(c.Item1, e);
					GeometryDrawer.DrawObjects(c.Item2, e);
				}
		}

		/// <summary>
		/// Get the right boundingBox on Zoom Extents or on RhinoDoc
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			// Adds every piece of geometry OnPostDrawObjects draws, so the view's bounding box and
			// zoom extents cover the preview.
			if (_pendantByCurves == null)
				return;

			if (_pendantByCurves.BrepInPlaneXy != null)
				GeometryDrawer.CalculateBoundingBox(_pendantByCurves.BrepInPlaneXy, e);

			if (_pendantByCurves.BrepTransformed != null)
				GeometryDrawer.CalculateBoundingBox(_pendantByCurves.BrepTransformed, e);

			if (_pendantByCurves.BailCurves != null)
				foreach (Tuple<Curve, Curve> c in _pendantByCurves.BailCurves)
				{
					GeometryDrawer.CalculateBoundingBox(c.Item1, e);
					GeometryDrawer.CalculateBoundingBox(c.Item2, e);
				}
		}

		public override void KillControl(bool addToDoc = true)
		{
			//Remove subscriptions events
			DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
			DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
			RhinoDoc.ReplaceRhinoObject -= RhinoDocOnReplaceRhinoObject;
			RhinoDoc.AddRhinoObject -= GeometryAdded;
			RhinoDoc.DeleteRhinoObject -= GeometryRemoved;
			// Gumballs are disposed whether or not the pendant is kept.
			foreach (GumballOnPlane gop in _gumballsOnPlane)
				gop.Dispose();

			// The pendant hidden by ReturnObject is shown again before any replacement, so
			// cancelling an edit brings it back.
			if (_idToReplace != Guid.Empty)
				RhinoDoc.ActiveDoc.Objects.Show(_idToReplace, true);

			if (addToDoc)
			{
				// Material index comes from the material selector; the layer is whatever layer is
				// current when the control closes.
				ObjectAttributes atts = new ObjectAttributes
				{
					MaterialSource = ObjectMaterialSource.MaterialFromObject,
					MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(_displayPendantMaterial.Material, true),
					LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
				};

				if (_pendantByCurves?.BrepInPlaneXy != null)
				{
					// The transformed brep is preferred; the XY brep is stored only when no
					// transform exists.
					Brep brep = _pendantByCurves.BrepTransformed == null ? _pendantByCurves.BrepInPlaneXy : _pendantByCurves.BrepTransformed;

					PendantByCurveObject pendantByCurveInstance = new PendantByCurveObject(_pendantByCurves.Parameters, brep);

					//Modify Pendant
					if (_idToReplace != Guid.Empty)
					{
						// An edited pendant is replaced in place and keeps its existing
						// attributes; atts is applied only to a newly added pendant.
						RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_idToReplace), pendantByCurveInstance);
					}
					else //New Pendant
					{
						RhinoDoc.ActiveDoc.Objects.AddRhinoObject(pendantByCurveInstance, brep);
						RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pendantByCurveInstance, atts, true);
					}
				}
			}

			//Call base killcontrol method
			base.KillControl(addToDoc);
		}
		#endregion


		#region Edit values
		/// <summary>
		/// Value has changed to edit the position when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GumballChange(object sender, EventArgs e)
		{
			// n becomes the sender's position in _gumballsOnPlane, which is also its bail's index
			// in Parameters.Bails; e.g. the third gumball gives n = 2.
			int n = 0;

			GumballOnPlane gum = sender as GumballOnPlane;

			if (gum == null)
				return;
			foreach (GumballOnPlane gumball in _gumballsOnPlane)
			{
				if (gum == gumball)
				{
					break;
				}
				n++;
			}

			_pendantByCurves.Parameters.Bails[n].Plane = gum.CurrentPlane;
			// OnChange triggers a full Compute, while dragging only refreshes bail curves.
			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Value has changed to edit the position when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GumballDragged(object sender, EventArgs e)
		{
			int n = 0;

			GumballOnPlane gum = sender as GumballOnPlane;

			if (gum == null)
				return;
			foreach (GumballOnPlane gumball in _gumballsOnPlane)
			{
				if (gum == gumball)
				{
					break;
				}
				n++;
			}

			_pendantByCurves.Parameters.Bails[n].Plane = gum.CurrentPlane;
			// Only the bail curves are recomputed during a drag; the full Compute waits for
			// GumballChange.
			_pendantByCurves.ComputeBailsCurves();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Value has changed to edit the number of bails when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNumericUpDownNumberCapsValueChanged(object sender, EventArgs e)
		{
			// Bail count box: the designer caps it at 4 and leaves the default minimum of 0.
			int num = Convert.ToInt32(_numUpDownNumber.Value);

			// Radius and thickness boxes are usable only while at least one bail exists.
			_numUpDownInternalRadius.Enabled = num > 0;
			_numUpDownThickness.Enabled = num > 0;

			// Difference between requested and current bails, e.g. going from 1 to 3 gives n = 2
			// and two bails are added; from 3 to 1 gives n = -2 and two are removed.
			int n = num - _pendantByCurves.Parameters.Bails.Count;

			// New bails are hemispherical on World XY and take the current radius and thickness
			// boxes.
			RoundBailParameters bail = new RoundBailParameters
			{
				Shape = RoundBailShape.Hemispherical,
				Plane = Plane.WorldXY,
				internalRadius = Convert.ToDouble(_numUpDownInternalRadius.Value),
				thickness = Convert.ToDouble(_numUpDownThickness.Value)
			};

			if (n > 0)
			{
				for (int i = 0; i < n; i++)
				{
					// Each stored bail is a copy of the template, so bails added in one pass never
					// share an instance.
					_pendantByCurves.Parameters.Bails.Add(new RoundBailParameters(bail));
					AddBail(bail);
				}
			}
			else if (n < 0)
			{
				//Remove the last one
				while (n < 0)
				{
					// Bails and gumballs are removed from the end together, keeping the two lists
					// aligned.
					_pendantByCurves.Parameters.Bails.RemoveAt(_pendantByCurves.Parameters.Bails.Count - 1);
					_gumballsOnPlane[_gumballsOnPlane.Count - 1].Dispose();
					_gumballsOnPlane.RemoveAt(_gumballsOnPlane.Count - 1);
					n++;
				}
			}

			_pendantByCurves.ComputeBailsCurves();
			_pendantByCurves.Compute();

			// Gumballs are shown only on the Advanced tab, matching the tab click handlers.
			if (tabControl.SelectedTab != tabItemAdvanced)
				ShowBails(false);

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Value has changed to edit the internal radius of bails when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNumericUpDownValuesBailChanged(object sender, EventArgs e)
		{
			// One radius value is applied to every bail.
			foreach (RoundBailParameters bail in _pendantByCurves.Parameters.Bails)
				bail.internalRadius = Convert.ToDouble(_numUpDownInternalRadius.Value);

			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Value has changed to edit the thickness of bails when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNumericUpDownThicknessBailValueChanged(object sender, EventArgs e)
		{
			// One thickness value is applied to every bail.
			foreach (RoundBailParameters bail in _pendantByCurves.Parameters.Bails)
				bail.thickness = Convert.ToDouble(_numUpDownThickness.Value);

			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Value has changed to edit the height of pendant when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNumericUpDownHeightPendantValueChanged(object sender, EventArgs e)
		{
			_pendantByCurves.Parameters.Height = Convert.ToDouble(_numUpDownHeightPendant.Value);
			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Value has changed to edit the thickness of pendant when is needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNumericUpDownThicknessValueChanged(object sender, EventArgs e)
		{
			_pendantByCurves.Parameters.Thickness = Convert.ToDouble(_numUpDownThicknessPendant.Value);
			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		#endregion

		#region Objects managers

		/// <summary>
		/// Set when a tracked curve is replaced and accepted; while set, GeometryRemoved drops
		/// nothing, and the next GeometryAdded re-syncs the selectors, recomputes and clears it.
		/// </summary>
		private bool _ignore;

		/// <summary>
		/// Refresh the curves when an edited curve has been added back
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GeometryAdded(object sender, RhinoObjectEventArgs e)
		{
			if (_ignore)
			{
				_areaCurve.SetCurveIDs(_pendantByCurves.Parameters.CurvesIds);
				areaHoleCurve.SetCurveIDs(_pendantByCurves.Parameters.HolesIds);
				_pendantByCurves.Compute();
				_ignore = false;
			}
		}

		/// <summary>
		/// Remove the curve when a curve has been removed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GeometryRemoved(object sender, RhinoObjectEventArgs e)
		{
			if (_ignore)
				return;

			bool bCompute = false;

			// Curves and CurvesIds are parallel lists, so both are cut at the same index.
			for (int i = 0; i < _pendantByCurves.Parameters.CurvesIds.Count; i++)
			{
				Guid g = _pendantByCurves.Parameters.CurvesIds[i];
				if (g == e.ObjectId)
				{
					_pendantByCurves.Parameters.Curves.RemoveAt(i);
					_pendantByCurves.Parameters.CurvesIds.RemoveAt(i);

					bCompute = true;
				}
			}

			// Holes and HolesIds follow the same pairing as the outline curves.
			for (int i = 0; i < _pendantByCurves.Parameters.HolesIds.Count; i++)
			{
				Guid g = _pendantByCurves.Parameters.HolesIds[i];

				if (g == e.ObjectId)
				{
					_pendantByCurves.Parameters.Holes.RemoveAt(i);
					_pendantByCurves.Parameters.HolesIds.RemoveAt(i);
					bCompute = true;
				}
			}

			// Selectors are refreshed and the model recomputed only when a tracked curve was
			// actually removed.
			if (bCompute)
			{
				_areaCurve.SetCurveIDs(_pendantByCurves.Parameters.CurvesIds);
				areaHoleCurve.SetCurveIDs(_pendantByCurves.Parameters.HolesIds);
				_pendantByCurves.Compute();
			}
		}

		/// <summary>
		/// Modify the curve when a curve has been edited
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RhinoDocOnReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
		{
			// Accepts an edited curve into the model by index, raising _ignore so the surrounding
			// delete and add notifications keep it tracked.
			if (e.NewRhinoObject == null)
				return;

			_ignore = false;

			for (int i = 0; i < _pendantByCurves.Parameters.CurvesIds.Count; i++)
			{
				var oldCurveId = _pendantByCurves.Parameters.CurvesIds[i];
				if (oldCurveId != e.ObjectId) continue;

				var newCurve = e.NewRhinoObject as CurveObject;
				if (newCurve == null) continue;

				var curveNurbs = newCurve.CurveGeometry.DuplicateCurve();
				// The candidate is tried in a copy of the curve list first; the model takes it
				// only when CheckCurves returns true, otherwise the old curve stays.
				var curves = new List<Curve>(_pendantByCurves.Parameters.Curves) {[i] = curveNurbs.DuplicateCurve()};

				if (PendantByCurve.CheckCurves(curves))
				{
					_pendantByCurves.Parameters.Curves[i] = curveNurbs.DuplicateCurve();
					_ignore = true;
				}
			}

			for (var i = 0; i < _pendantByCurves.Parameters.HolesIds.Count; i++)
			{
				var guidId = _pendantByCurves.Parameters.HolesIds[i];
				if (guidId != e.ObjectId) continue;

				// Hole curves are taken without a CheckCurves test.
				var curveNurbs = e.NewRhinoObject as CurveObject;
				if (curveNurbs == null) continue;

				var nurbsC = curveNurbs.CurveGeometry.DuplicateCurve();
				_pendantByCurves.Parameters.Holes[i] = nurbsC.DuplicateCurve();

				_ignore = true;
			}
		}

		/// <summary>
		/// Load the selected curve
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectedGeometryArgs(object sender, GeometryArgs e)
		{
			List<Curve> curves = new List<Curve>(_areaCurve.Curves);

			// Pendant thickness is editable only when more than one outline curve is selected.
			_numUpDownThicknessPendant.Enabled = curves.Count > 1;

			PendantByCurve.CheckCurves(curves);

			// The curves and their ids are set together so GeometryRemoved and the replace handler
			// find matching indexes.
			_pendantByCurves.Parameters.Curves = curves;
			_pendantByCurves.Parameters.CurvesIds = new List<Guid>(_areaCurve.CurvesID);
			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Remove the hole curve from the pendant when needed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDeletedGeometry(object sender, System.EventArgs e)
		{
			// Any deletion from the hole selector clears every hole, not just the one removed.
			_pendantByCurves.Parameters.Holes = new List<Curve>();
			_pendantByCurves.Parameters.HolesIds = new List<Guid>();
			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Select the hole curve when a curves has been selected
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectedGeometryArgsHole(object sender, GeometryArgs e)
		{
			List<Curve> curves = new List<Curve>(areaHoleCurve.Curves);

			PendantByCurve.CheckCurves(curves);

			_pendantByCurves.Parameters.Holes = curves;
			_pendantByCurves.Parameters.HolesIds = new List<Guid>(areaHoleCurve.CurvesID);
			_pendantByCurves.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		#endregion

		#region Methods

		/// <summary>
		/// add a bail
		/// </summary>
		/// <param name="bail"></param>
		private void AddBail(RoundBailParameters bail)
		{
			// The gumball starts on a copy of the bail's plane and is appended, giving it the same
			// index as its bail.
			GumballOnPlane bailGum = new GumballOnPlane(new Plane(bail.Plane));
			bailGum.OnChange += GumballChange;
			bailGum.OnDragging += GumballDragged;
			bailGum.Enabled = true;
			_gumballsOnPlane.Add(bailGum);
		}

		/// <summary>
		/// Hide or show bails
		/// </summary>
		/// <param name="show"></param>
		private void ShowBails(bool show)
		{
			// Enables or disables every gumball and redraws, so they appear or vanish together.
			if (_gumballsOnPlane == null)
				return;

			foreach (GumballOnPlane bail in _gumballsOnPlane)
				bail.Enabled = show;

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void ReturnObject(Guid id)
		{
			// Nothing happens if the id does not resolve to a PendantByCurveObject.
			var pendantByCurveInstance = RhinoDoc.ActiveDoc.Objects.Find(id) as PendantByCurveObject;

			if (pendantByCurveInstance != null)
			{
				var idMaterial = pendantByCurveInstance.Attributes.MaterialIndex;
				// The material is restored only when the index is in range and maps to a library
				// material id.
				if (idMaterial > -1 && idMaterial < RhinoDoc.ActiveDoc.Materials.Count)
				{
					string diamondMaterialId;
					if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(idMaterial, out diamondMaterialId))
					{
						RhinoGoldMaterial material;
						LibraryMaterial.GetMaterialFromId(new Guid(diamondMaterialId), out material);
						_displayPendantMaterial.Material = material;
					}
				}

				//Make a copy in case it is deleted the par
				_pendantByCurves.Parameters = new PendantByCurveParameters(pendantByCurveInstance.Parameters);

				// The original stays hidden during editing and KillControl shows it again.
				RhinoDoc.ActiveDoc.Objects.Hide(_idToReplace, true);

				foreach (RoundBailParameters bail in _pendantByCurves.Parameters.Bails)
					AddBail(bail);

				// Stored curve ids missing from the document are recreated from the stored
				// geometry and the new ids written back in place, so the selectors can point at
				// real objects.
				for (int i = 0; i < _pendantByCurves.Parameters.CurvesIds.Count; i++)
				{
					Guid curveId = _pendantByCurves.Parameters.CurvesIds[i];

					if (RhinoDoc.ActiveDoc.Objects.Find(curveId) == null)
					{
						_pendantByCurves.Parameters.CurvesIds[i] = RhinoDoc.ActiveDoc.Objects.AddCurve(_pendantByCurves.Parameters.Curves[i]);

						_objectsAdded.Add(_pendantByCurves.Parameters.CurvesIds[i]);
					}
				}

				for (int i = 0; i < _pendantByCurves.Parameters.HolesIds.Count; i++)
				{
					Guid curveId = _pendantByCurves.Parameters.HolesIds[i];

					if (RhinoDoc.ActiveDoc.Objects.Find(curveId) == null)
					{
						_pendantByCurves.Parameters.HolesIds[i] = RhinoDoc.ActiveDoc.Objects.AddCurve(_pendantByCurves.Parameters.Holes[i]);

						_objectsAdded.Add(_pendantByCurves.Parameters.HolesIds[i]);
					}
				}

				_pendantByCurves.Compute();
			}
		}

		/// <summary>
		/// Change controls values when a pendants has been selected
		/// </summary>
		/// <param name="pendant"></param>
		private void ChangeEditbox(PendantByCurveParameters pendant)
		{
			// Detaches the height and thickness handlers so filling those boxes does not recompute
			// the model once per value; the bail box handlers stay attached.
			ChangeEvents(false);

			// Bail boxes are filled from the first bail only, since one value is applied to all
			// bails.
			if (pendant.Bails.Count > 0)
			{
				_numUpDownThickness.Value = Convert.ToDecimal(pendant.Bails[0].thickness);
				_numUpDownInternalRadius.Value = Convert.ToDecimal(pendant.Bails[0].internalRadius);
				_numUpDownNumber.Value = Convert.ToInt32(pendant.Bails.Count);
			}

			// Selectors are updated only when there are ids, so an empty list leaves the current
			// selection as it is.
			if (pendant.CurvesIds.Count > 0)
			{
				_areaCurve.SetCurveIDs(pendant.CurvesIds);
			}

			if (pendant.HolesIds.Count > 0)
			{
				areaHoleCurve.SetCurveIDs(pendant.HolesIds);
			}

			_numUpDownHeightPendant.Value = Convert.ToDecimal(pendant.Height);
			_numUpDownThicknessPendant.Value = Convert.ToDecimal(pendant.Thickness);

			ChangeEvents(true);
		}

		/// <summary>
		/// Pairs a removal with each addition, so after any ChangeEditbox call each handler is
		/// attached exactly once.
		/// </summary>
		private void ChangeEvents(bool value)
		{
			if (value)
			{
				_numUpDownHeightPendant.ValueChanged += OnNumericUpDownHeightPendantValueChanged;
				_numUpDownThicknessPendant.ValueChanged += OnNumericUpDownThicknessValueChanged;
			}
			else
			{
				_numUpDownHeightPendant.ValueChanged -= OnNumericUpDownHeightPendantValueChanged;
				_numUpDownThicknessPendant.ValueChanged -= OnNumericUpDownThicknessValueChanged;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Change Elements tab click
		/// </summary>
		protected override void ElementsTabClick()
		{
			ShowBails(false);
		}

		/// <summary>
		/// Change Presets tab click
		/// </summary>
		protected override void PresetTabClick()
		{
			ShowBails(false);
		}

		/// <summary>
		/// Change advanced tab click
		/// </summary>
		protected override void AdvancedTabClick()
		{
			ShowBails(true);
		}

		/// <summary>
		/// Click on element
		/// </summary>
		protected override void ElementClick()
		{
			// Only the first matching preset file in the folder is read.
			var di = System.IO.Directory.GetFiles(PresetPath, ElementSettings.Settings.FilePreset);
			File3dm file = File3dm.Read(di[0]);

			if (file == null)
				return;

			// Every Brep in the file rebuilds the pendant, so with several Breps the last one
			// wins.
			foreach (File3dmObject obj in file.Objects)
				if (obj.Geometry is Brep)
				{
					foreach (GumballOnPlane gop in _gumballsOnPlane)
					{
						gop.OnChange -= GumballChange;
						gop.OnDragging -= GumballDragged;
						gop.Enabled = false;
						gop.Dispose();
					}
					_gumballsOnPlane.Clear();

					PendantByCurveObject pendantRead = new PendantByCurveObject(new PendantByCurveParameters(), obj.Geometry as Brep);
					// The pendant is rebuilt from the stored brep alone, starting from empty
					// parameters, and its parameters then seed a new model.
					PendantByCurveObject pendant = PendantByCurveObject.CreatePendantFromExistingPendant(pendantRead);

					_pendantByCurves = new PendantByCurve() { Parameters = pendant.Parameters };
					_pendantByCurves.Compute();

					foreach (RoundBailParameters rbp in _pendantByCurves.Parameters.Bails)
						AddBail(rbp);

					ChangeEditbox(_pendantByCurves.Parameters);
				}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		protected override void OnHelpClick()
		{
			EvroTra.Tools.Help.RunHelp(RHelp.Tg2_pendant_by_curve);
		}
		#endregion
	}
}
