using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Shank;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.Shank {
	public partial class ShankUserControl : RhinoGoldPresetsUserControl {

		/// <summary>
		/// Gets the thumbnail to cache in the preset.
		/// </summary>
		/// <returns>The image to cache.</returns>
		private Image getThumbnail() {
			// Hide the advanced preview while the thumbnail is captured. Otherwise the
			// construction curves that _drawPreview draws only in that mode would end up in the
			// image. The old value is restored after the capture.
			bool old = _showAdvancedProperties;
			_showAdvancedProperties = false;

			// The preset flag is cleared for the capture, then set again from the tab that is
			// actually selected. It is not set back to its previous value.
			_selectedPreset.ShowAdvancedProperties = false;
			Image img = Graphical.GetPreview(_shank.Geometry.GetBoundingBox(false));

			// Set again current value
			_selectedPreset.ShowAdvancedProperties = tabControlMain.SelectedPanel == tabControlPanelAdvanced;

			_showAdvancedProperties = old;

			return img;
		}

		/// <summary>
		/// Sets the strings  and localizes the UI
		/// </summary>
		private void setTexts() {
			this.SetTopic(Localize.sShank);

			this.tabItemShank.Tooltip = Localize.sShank;
			this.tabItemGems.Tooltip = Localize.sGems;
			this.tabItemProngs.Tooltip = Localize.sProngs;
			this.numericUpDownAngleOpen.Text = Localize.sAngle;
			this.labelRegion.Text = Localize.sRegion;

			// The delays are in milliseconds. ShowAlways lets tips appear even when the panel is
			// not the active window.
			ToolTip t = new ToolTip() { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
			t.SetToolTip(checkBoxConfort, Localize.sConfort);
			t.SetToolTip(labelEnableGems, Localize.sEnableGems);
			t.SetToolTip(labelEnableProngs, Localize.sEnable_Prongs);
			t.SetToolTip(labelWidthTop, Localize.sWidth_top);
			t.SetToolTip(labelHeightTop, Localize.sHeight_top);
			t.SetToolTip(labelWidthSide, Localize.sWidth_side);
			t.SetToolTip(labelHeightSide, Localize.sHeight_side);
			t.SetToolTip(labelWidthBottom, Localize.sWidth_bottom);
			t.SetToolTip(labelHeightBottom, Localize.sHeight_bottom);
			t.SetToolTip(labelAngle, Localize.sAngle);
			t.SetToolTip(labelShankProfileTop, Localize.sProfile_top);
			t.SetToolTip(labelProfileShankSide, Localize.sProfile_side);
			t.SetToolTip(labelProfileBottom, Localize.sProfile_bottom);
			t.SetToolTip(labelProngHeigth, Localize.sProng_Heigth);
			t.SetToolTip(labelProngInside, Localize.sProng_Inside);
			t.SetToolTip(labelProngRoundedCap, Localize.sRounded_Cap);
			t.SetToolTip(labelGemsNumber, Localize.sGems_Number);
			t.SetToolTip(labelDiameterMax, Localize.sGem_Max_Diameter);
			t.SetToolTip(labelGemMinDiameter, Localize.sGem_Min_Diameter);
			t.SetToolTip(labelGroundThickness, Localize.sGroundThickness);
			t.SetToolTip(labelWallThickness, Localize.sWall_Thickness);
			t.SetToolTip(labelGemsInitialDistance, Localize.sGems_Initial_Distance);
			t.SetToolTip(labelGemsMargin, Localize.sGems_Margin);
			t.SetToolTip(labelGemsDistance, Localize.sDistance_between_gems);
		}

		/// <summary>
		/// Gets the displayMaterial to display the shank object
		/// </summary>
		private void getDisplayMaterial() {
			if (_selectedShankObject != null) {
				int index = _selectedShankObject.Attributes.MaterialIndex;
				// A material index of -1 means the object has no document material. Any index
				// outside the table leaves the current display material unchanged.
				if (index > -1 && index < RhinoDoc.ActiveDoc.Materials.Count) {
					_displayShankMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[index]);
				}
				if (_selectedShankObject.GemIds != null && _selectedShankObject.GemIds.Any()) {
					// The gem display material is read from the first gem only, so every gem is
					// previewed with that one material.
					RhinoObject firstGem = RhinoDoc.ActiveDoc.Objects.Find(_selectedShankObject.GemIds[0]);
					int indexGem = firstGem != null ? firstGem.Attributes.MaterialIndex : -1;
					if (indexGem > -1 && indexGem < RhinoDoc.ActiveDoc.Materials.Count) {
						_displayGemsMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[indexGem]);
					}
				}
			}
			else {
				// A new shank has no document object yet, so it is previewed with the default
				// metal and gem materials.
				_displayShankMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
				_displayGemsMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial.GetDisplayMaterial();
			}
		}

		/// <summary>
		/// Gets the shank parameters corresponding to the current data in the UI.
		/// </summary>
		/// <returns></returns>
		private ShankParameters getParameters() {
			// Reuse the current shank's plane so editing values never moves the ring. Only the
			// first shank gets the default plane at the origin, with its X axis along -Z and its Y
			// axis along X.
			Plane pl = _shank != null ? _shank.Parameters.Plane : new Plane(Point3d.Origin, -Vector3d.ZAxis, Vector3d.XAxis);

			return new ShankParameters() {
				Shank = getShankParameters(),
				Gems = getGemsParameters(),
				Prongs = getProngsParameters(),
				Plane = pl
			};
		}

		/// <summary>
		/// Get the shank setting parameters corresponding to the current data in the UI.
		/// </summary>
		/// <returns></returns>
		private ShankShankParameters getShankParameters() {

			ShankShankParameters shankParameters = new ShankShankParameters() {
				AngleOpen = Convert.ToDouble(numericUpDownAngleOpen.Value),
				CurveExtern = curveEditCurveExtern.ShankCurve,
				ProfileBottom = profileControlBottom.Profile,
				ProfileSide = profileControlSide.Profile,
				ProfileTop = profileControlTop.Profile,
				WidthTop = Convert.ToDouble(numericUpDownWidthTop.Value),
				HeightTop = Convert.ToDouble(numericUpDownHeightTop.Value),
				WidthSide = Convert.ToDouble(numericUpDownSideWidth.Value),
				HeightSide = Convert.ToDouble(numericUpDownHeightSide.Value),
				WidthBottom = Convert.ToDouble(numericUpDownWidthBottom.Value),
				HeightBottom = Convert.ToDouble(numericUpDownHeightBottom.Value),
				Radius = ringSizeControl.GetRadius(),
				Comfort = getComfort()
			};

			return shankParameters;
		}

		/// <summary>
		/// Sets the shank parameters in the UI controls.
		/// </summary>
		/// <param name="sp"></param>
		private void setShankParameters(ShankParameters sp) {
			// While _updating is set, the value-changed handlers can tell that the controls are
			// being filled from code. This keeps every single assignment below from being treated
			// as a user edit.
			_updating = true;

			// The angle control holds whole numbers, so the stored angle is rounded here. For
			// example, 12.4 becomes 12.
			this.numericUpDownAngleOpen.Value = Convert.ToInt32(sp.Shank.AngleOpen);

			curveEditCurveExtern.ShankCurve = sp.Shank.CurveExtern;

			profileControlBottom.Profile = sp.Shank.ProfileBottom;
			profileControlSide.Profile = sp.Shank.ProfileSide;
			profileControlTop.Profile = sp.Shank.ProfileTop;

			this.numericUpDownWidthTop.Value = Convert.ToDecimal(sp.Shank.WidthTop);
			this.numericUpDownHeightTop.Value = Convert.ToDecimal(sp.Shank.HeightTop);
			this.numericUpDownSideWidth.Value = Convert.ToDecimal(sp.Shank.WidthSide);
			this.numericUpDownHeightSide.Value = Convert.ToDecimal(sp.Shank.HeightSide);
			this.numericUpDownWidthBottom.Value = Convert.ToDecimal(sp.Shank.WidthBottom);
			this.numericUpDownHeightBottom.Value = Convert.ToDecimal(sp.Shank.HeightBottom);

			// Gems parameters
			this.numericUpDownGemsDistance.Value = Convert.ToDecimal(sp.Gems.GemsDistance);
			this.numericUpDownGemsMargin.Value = Convert.ToDecimal(sp.Gems.GemToleranceMargin);
			this.numericUpDownGemsInitialDistance.Value = Convert.ToDecimal(sp.Gems.GemsInitialDistance);
			this.numericUpDownGemsNumber.Value = Convert.ToDecimal(sp.Gems.GemsNumber);
			this.numericUpDownGroundThickness.Value = Convert.ToDecimal(sp.Gems.GroundThickness);
			this.numericUpDownWallThickness.Value = Convert.ToDecimal(sp.Gems.WallThickness);
			// The controls show gem diameters, but the parameters store radii. getGemsParameters
			// halves the value again, so a radius of 0.75 appears as 1.5.
			this.numericUpDownGemMinRadius.Value = Convert.ToDecimal(sp.Gems.GemsMinRadius * 2);
			this.numericUpDownGemMaxRadius.Value = Convert.ToDecimal(sp.Gems.GemsMaxRadius * 2);
			this.switchBoxGems.Value = sp.Gems.EnableGems;

			// Prongs parameters
			this.switchBoxProngs.Value = sp.Prongs.Enabled;
			this.checkBoxProngRoundedCap.Value = sp.Prongs.RoundedCap;
			this.numericUpDownProngInside.Value = Convert.ToDecimal(sp.Prongs.GemInside);
			this.numericUpDownProngHeight.Value = Convert.ToDecimal(sp.Prongs.Height);

			// Only touch the ring size when it really differs, so an unchanged preset does not set
			// the size control again.
			if (Math.Abs(ringSizeControl.GetRadius() - sp.Shank.Radius) > double.Epsilon) {
				ringSizeControl.SetRadius(sp.Shank.Radius, false);
			}

			// The comfort combo can only hold None, Regular or Heavy. It is updated only when the
			// stored value differs from what the combo currently gives.
			if (Math.Abs(getComfort() - sp.Shank.Comfort) > double.Epsilon) {
				setComfortChecks(sp.Shank.Comfort);
			}

			// Clear the flag last, after every control holds the preset's values.
			_updating = false;
		}

		/// <summary>
		/// Get the prongs setting parameters corresponding to the current data in the UI.
		/// </summary>
		/// <returns></returns>
		private ShankProngParameters getProngsParameters() {

			ShankProngParameters prongsGemsParameters = new ShankProngParameters() {
				Height = Convert.ToDouble(numericUpDownProngHeight.Value),
				GemInside = Convert.ToDouble(numericUpDownProngInside.Value),
				RoundedCap = checkBoxProngRoundedCap.Value,
				Enabled = switchBoxProngs.Value

			};

			return prongsGemsParameters;
		}

		/// <summary>
		/// Get the gems setting parameters corresponding to the current data in the UI.
		/// </summary>
		/// <returns></returns>
		private ShankGemParameters getGemsParameters() {

			ShankGemParameters gemParameters = new ShankGemParameters() {
				EnableGems = switchBoxGems.Value,
				GemsInitialDistance = Convert.ToDouble(numericUpDownGemsInitialDistance.Value),
				WallThickness = Convert.ToDouble(numericUpDownWallThickness.Value),
				GroundThickness = Convert.ToDouble(numericUpDownGroundThickness.Value),
				GemsNumber = Convert.ToInt32(numericUpDownGemsNumber.Value),
				GemToleranceMargin = Convert.ToDouble(numericUpDownGemsMargin.Value),
				GemsMinRadius = Convert.ToDouble((double)numericUpDownGemMinRadius.Value / 2.0d),
				GemsMaxRadius = Convert.ToDouble((double)numericUpDownGemMaxRadius.Value / 2.0d),
				GemsDistance = Convert.ToDouble(numericUpDownGemsDistance.Value)
			};

			return gemParameters;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Methods

		/// <summary>
		/// Comfort the in force.
		/// </summary>
		/// <returns></returns>
		private double getComfort() {
			// This can be called from a thread other than the UI thread. Control state must be
			// read on the UI thread, so the call is marshalled back through Invoke.
			if (InvokeRequired) {
				delGetComfort t = getComfort;
				return (double)Invoke(t);
			}

			// The combo order is fixed: index 0 is no comfort (0.0), 1 is Regular and 2 is Heavy.
			// Any other index also gives 0.0.
			if (comboBoxComfort.SelectedIndex == 1) {
				return RhinoGoldSettings.Settings.ComfortRegular;
			}
			if (comboBoxComfort.SelectedIndex == 2) {
				return RhinoGoldSettings.Settings.ComfortHeavy;
			}
			return 0.0d;
		}

		/// <summary>
		/// Set only one of the radio buttons on, the closest one.
		/// </summary>
		/// <param name="c"></param>
		private void setComfortChecks(double c) {
			double reg = Math.Abs(RhinoGoldSettings.Settings.ComfortRegular - c);
			double heavy = Math.Abs(RhinoGoldSettings.Settings.ComfortHeavy - c);
			double mi = Math.Min(reg, heavy);

			// A zero c selects no comfort. Otherwise pick whichever setting is closer to c, and
			// Heavy wins a tie. For example, with
			// Regular 0.5, Heavy 1.0 and c 0.8, the distances are 0.3 and 0.2, so Heavy is
			// selected.
			if (Math.Abs(c) < double.Epsilon) {
				comboBoxComfort.SelectedIndex = 0;
			}
			else if (Math.Abs(mi - heavy) < double.Epsilon) {
				comboBoxComfort.SelectedIndex = 2;
			}
			else if (Math.Abs(mi - reg) < double.Epsilon) {
				comboBoxComfort.SelectedIndex = 1;
			}
			else {
				comboBoxComfort.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Occurs when the display pipeline is drawn.
		/// Allows you to draw dynamic display conduits at the 
		/// OverlayBefore, OverlayAfter, and PostDrawObjects draw phases.
		/// This handler is supposed to always be available to allow drawing even for processing intense commands.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Rhino.Display.DrawEventArgs" /> instance containing the event data.</param>
		private void _drawPreview(object sender, DrawEventArgs e) {
			// Construction curves are drawn only while the advanced properties are shown.
			if (_showAdvancedProperties) {
				// Be sure we have a jewel or something to draw, waiting for the generation if shown
				if (_shank != null) {
					DisplayHelper.DrawDisplayConduit(_shank.Curves, e, Color.DarkBlue);
				}
			}
		}

		/// <summary>
		/// Occurs when the value of the Plane property has been changed. 
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void _planeChanged(object sender, EventArgs e) {
			// No need to do anyting
		}

		/// <summary>
		/// Occurs when the pipeline calculates the bounding box of all things being drawn. 
		/// You can use this for custom zoom extents commands.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Rhino.Display.CalculateBoundingBoxEventArgs" /> instance containing the event data.</param>
		private void _drawZoomExtents(object sender, CalculateBoundingBoxEventArgs e) {
			if (_shank == null) {
				return;
			}

			DisplayHelper.AddToBoundingBox(_shank.Geometry, e);
		}

		/// <summary>
		/// /Occurs when normal objects are drawn in the Render view mode.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Rhino.Display.DrawEventArgs"/> instance containing the event data.</param>
		void _drawPostDrawObjects(object sender, DrawEventArgs e) {

			if (_shank == null) {
				return;
			}
			// Prongs are drawn with the metal material because they belong to the shank metal.
			DisplayHelper.DrawDisplayConduit(_shank.Geometry, e, _displayShankMaterial);
			DisplayHelper.DrawDisplayConduit(_shank.Prongs, e, _displayShankMaterial);
			DisplayHelper.DrawDisplayConduit(_shank.GemMeshes, e, _displayGemsMaterial, true);
		}

		/// <summary>
		/// Occurs when the pipeline calculates the bounding box of all things being drawn. 
		/// You can use this for custom zoom extents commands.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Rhino.Display.CalculateBoundingBoxEventArgs" /> instance containing the event data.</param>
		private void _drawBoundingBox(object sender, CalculateBoundingBoxEventArgs e) {
			if (_shank == null) {
				return;
			}

			DisplayHelper.AddToBoundingBox(_shank.Geometry, e);
		}

		// ---------- Timer Event ----------
		/// <summary>
		/// Occurs when the time interval has elapsed when it is enabled. 
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="ElapsedEventArgs" /> instance containing the event data.</param>
		void _processTimeOut(object sender, ElapsedEventArgs e) {

			// A null t means the generation has already finished or was released, so there is
			// nothing to abort.
			if (t == null) {
				return;
			}

			// Abort
			t.Abort();
			t = null;
			// Stop the timer so the timeout does not fire again for a thread that is already gone.
			timerEllapsed.Stop();
		}

		/// <summary>
		/// Handles the Checked event of the checkBoxEdit control.
		/// </summary>
		/// <param name="state">Object sent by SwichButtonEdit.</param>
		void SwitchButtonEdit_onCheckedChanged(object state) {
			if (state is bool) {
				if ((bool)state) {
					if (_shank == null || _shank.Geometry == null) {
						return;
					}

					// Everything from here to EndUndoRecord is one undo step, so a single undo
					// reverts the whole commit.
					uint undoSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sShank);

					// Show all gems
					if (_selectedShankObject != null) {
						if (_selectedShankObject.GemIds != null) {
							if (_selectedShankObject.GemIds.Any()) {
								foreach (Guid gemId in _selectedShankObject.GemIds) {
									// Hidden gems are shown first so their deletion below is
									// recorded in the undo step.
									RhinoDoc.ActiveDoc.Objects.Show(gemId, true);
								}
							}
						}
					}


					ObjectAttributes attr = null;

					// Use the original object gem attributes
					if (_selectedShankObject != null && _selectedShankObject.GemIds != null) {
						if (_selectedShankObject.GemIds.Any()) {
							RhinoObject gemObject = RhinoDoc.ActiveDoc.Objects.Find(_selectedShankObject.GemIds[0]);
							if (gemObject != null) {
								// The attributes are duplicated so the new gems keep the old gems'
								// attributes without sharing the same instance.
								attr = gemObject.Attributes.Duplicate();
							}
						}
					}

					// Adding the gems meshes
					List<Guid> gemsIds = _shank.addGemMeshes(attr);

					// Material for new add object
					// We want the metal to use default metal
					RhinoGoldMaterial mt = RhinoGoldSettings.Settings.DefaultMetalMaterial;
					// If no default metal is configured, fall back to the first metal in the
					// library.
					if (mt == null) {
						mt = LibraryMaterial.GetFirstMetalMaterial();
					}

					// And its index
					int materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(mt, true);

					ObjectAttributes atribute = new ObjectAttributes() {
						MaterialSource = ObjectMaterialSource.MaterialFromObject,
						MaterialIndex = materialIndex
					};

					Brep geometry = _shank.Geometry;
					ShankObject newShankObject = new ShankObject(_shank.Parameters.Duplicate(), gemsIds, geometry) {
						Attributes = atribute
					};

					// Replace the old brep with the new one, keeping relation gem-metal
					if (_selectedShankObject != null) {
						// Need to show it to get the undo of the deletion of the gems
						RhinoDoc.ActiveDoc.Objects.Show(_selectedShankObject, true);
						// When replacing an existing shank, its own attributes take the place of
						// the new ones. ModifyAttributes applies them after the replace, so the
						// object keeps its layer and settings.
						atribute = _selectedShankObject.Attributes;

						// The old gems are deleted before the replace, because the new shank comes
						// with its own freshly added gems.
						int deleteResult = RhinoDoc.ActiveDoc.Objects.Delete(_selectedShankObject.GemIds, true);

						// Replacing the object keeps the same document object instead of adding a
						// second shank.
						RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_selectedShankObject), newShankObject);
					}
					else {
						RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newShankObject, geometry);
					}


					// Adding the ids to the object group, first one is always the geometry object
					RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(gemsIds) { newShankObject.Id });

					// This runs after the object is in the document, so it acts on the committed
					// object.
					bool modifyResult = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newShankObject, atribute, true);

					bool undoResult = RhinoDoc.ActiveDoc.EndUndoRecord(undoSerial);

					// Unhook the preview conduits before the redraw so the live preview is not
					// drawn on top of the committed shank.
					DisplayPipeline.CalculateBoundingBox -= _drawBoundingBox;
					DisplayPipeline.CalculateBoundingBoxZoomExtents -= _drawZoomExtents;
					DisplayPipeline.PostDrawObjects -= _drawPostDrawObjects;
					DisplayPipeline.DrawOverlay -= _drawPreview;

					RhinoDoc.ActiveDoc.Views.Redraw();

					// Closing the control. 
					KillControl(true);

					// Clearing t before stopping the timer means a late timeout finds nothing to
					// abort.
					t = null;
					timerEllapsed.Stop();

					// Done, exit now
					return;
				}
			}

			// Shank not updated, show only when updating some properties
			_shank.UpdateDisplayObject();
			// When nothing is committed, only the display and the selected preset are refreshed.
			// The preset stores the new parameters and thumbnail.
			if (_selectedPreset != null) {
				_selectedPreset.UpdateParameters(_shank.Parameters, _shank.Thumbnail, _shank.CustomAttributes);
			}

			// And release the process
			t = null;
			timerEllapsed.Stop();
		}

		#endregion Methods

		#region Delegates

		// Only used to get the checked state of the Confort
		delegate double delGetComfort();

		#endregion Delegates

	}
}
