/*
 * Runs an editing panel for a ring gauge: a working Gauge is created or copied when the panel
 * loads, enabled while the panel is open, and driven by a ring selector and numeric fields for
 * cylinder size, opening angle and stone-plane distance. Values flow both ways: control handlers
 * push edits into _gauge and redraw the views, and the gauge's change events write values back
 * into the controls with _isLoaded cleared, so handlers that check the flag ignore those writes.
 * KillControl closes the session inside one undo record. When confirming, it adds or replaces the
 * cylinder brep and the GaugeObject. In every case it unhooks the gauge's change handlers and
 * turns the gauge off.
 */
using System;
using Icons;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Gauge;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.RingSizeCreator
{
	/// <summary>
	/// Hosted as a MainRhinoGoldUserControl; the Load event (wired in InitializeComponent) must run
	/// before any handler can act, because until then _gauge is null.
	/// </summary>
	public class UserControlRingSizeCreator : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Id of the cylinder brep belonging to the edited GaugeObject, read from its CylinderID;
		/// when it is Guid.Empty, KillControl adds a new brep instead of replacing one.
		/// </summary>
		private Guid _guidGaugeBrep;
		/// <summary>
		/// Id of the GaugeObject being edited; cleared at load and set only when a selected object
		/// is a GaugeObject, so Guid.Empty means a new gauge is added rather than an existing one
		/// replaced.
		/// </summary>
		private Guid _guidGaugeRhinoObject;
		/// <summary>
		/// Working gauge; null before the Load handler runs, and handlers that react to the
		/// controls check it before use.
		/// </summary>
		private Gauge _gauge;
		/// <summary>
		/// Guard flag, false while code writes values into the controls so that value-changed
		/// handlers which test it do not push those values back into the gauge.
		/// </summary>
		private bool _isLoaded = false;
		/// <summary>
		/// Region looked up by name, set on load and when the region group is clicked.
		/// </summary>
		private EvroTra.Geometry.RingRegion _ringRegion;

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.ButtonX btnHelp;
		private DevComponents.DotNetBar.ButtonX btnCancel;
		private DevComponents.DotNetBar.ButtonX btnOK;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPlano;
		private DevComponents.DotNetBar.Controls.SwitchButton cbStonesPlane;
		internal System.Windows.Forms.NumericUpDown nudDistance;
		private DevComponents.DotNetBar.Controls.GroupPanel groupSizes;
		internal System.Windows.Forms.NumericUpDown nudAngle;
		internal System.Windows.Forms.NumericUpDown nudCylinder;
		private DevComponents.DotNetBar.Controls.GroupPanel groupRegion;
		private UserControlRingSelector ringSelectorSize;
		private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.PictureBox pb_Angle;
		private System.Windows.Forms.PictureBox pb_Cylinder;
		private System.Windows.Forms.PictureBox pb_distance;

		/// <summary>
		/// The ring selector's OnChanged is attached here and again in InitializeComponent, so
		/// ringSelector_OnChange runs twice per change; it only assigns values, so the second run
		/// sets the same ones.
		/// </summary>
		public UserControlRingSizeCreator()
		{
			InitializeComponent();
			groupSizes.Text = Localize.sSizes;
			ToolTip tt_cylinder = new ToolTip();
			tt_cylinder.SetToolTip(pb_Cylinder, Localize.sCylinder);
			ToolTip tt_angle = new ToolTip();
			tt_angle.SetToolTip(pb_Angle, Localize.sAngle);
			ToolTip tt_distance = new ToolTip();
			tt_distance.SetToolTip(pb_distance, Localize.sDistance);

			groupRegion.Text = Localize.sRegion;
			groupPlano.Text = Localize.sGem_Plane;
			// Lifts the cylinder and distance fields' upper limits to Decimal.MaxValue; the angle
			// field keeps its designer maximum of 359.9.
			nudCylinder.Maximum = Decimal.MaxValue;
			nudDistance.Maximum = Decimal.MaxValue;
			ringSelectorSize.OnChanged += ringSelector_OnChange;

			SetTopic(Localize.sGauge);
			// Delays are in milliseconds; ShowAlways keeps the button tips working when the
			// control is not focused.
			ToolTip tt = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
			tt.SetToolTip(btnOK, Localize.sOK);
			tt.SetToolTip(btnHelp, Localize.sHelp);
			tt.SetToolTip(btnCancel, Localize.sCancel);

			groupRegion.SetForegroundColor();
			groupSizes.SetForegroundColor();
			groupPlano.SetForegroundColor();
			ringSelectorSize.SetForegroundColor();

			// Flag
			_isLoaded = false;
		}

		/// <summary>
		/// Finalizes the control
		/// </summary>
		/// <param name="addToDoc">If true (or omitted) adds the item to the current document</param>
		public override void KillControl(bool addToDoc = true)
		{
			// If gauge is null function returns
			if (_gauge == null)
			{
				// With no gauge there is nothing to write, so no undo record is opened and the
				// base class is just told to close.
				base.KillControl(addToDoc);
				return;
			}

			// Begin undo record
			uint sn = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sGauge);

			// Shows the object id necessary
			if (_guidGaugeRhinoObject != Guid.Empty)
				Rhino.RhinoDoc.ActiveDoc.Objects.Show(_guidGaugeRhinoObject, true);
			// The load handler hid both the edited GaugeObject and its brep; they are shown again
			// first, so cancelling (addToDoc false) leaves the originals visible and unchanged.
			if (_guidGaugeBrep != Guid.Empty)
				Rhino.RhinoDoc.ActiveDoc.Objects.Show(_guidGaugeBrep, true);

			// Id none by default
			Guid id = Guid.Empty;

			// If inserting the object into the doc
			if (addToDoc)
			{
				// Block geometry
				if (_guidGaugeBrep != Guid.Empty)
				{
					// If is not null
					if (_gauge.BrepCylinder != null)
					{
						// Replaces the object
						Rhino.RhinoDoc.ActiveDoc.Objects.Replace(_guidGaugeBrep, _gauge.BrepCylinder);
						// Editing keeps the old brep id by replacing its geometry; if the gauge
						// has no cylinder, the old brep is deleted and id stays Guid.Empty for the
						// GaugeObject.
						id = _guidGaugeBrep;
					}
					else // If is null
					{
						// Deletes the object
						Rhino.RhinoDoc.ActiveDoc.Objects.Delete(_guidGaugeBrep, true);
					}
				}
				else
				{
					// A new brep gets an object-level material: the settings' default metal, or
					// the library's first metal when no default is set.
					RhinoGoldMaterial material = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial ??
					                    EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
					int idx = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
					Rhino.DocObjects.ObjectAttributes attb = new ObjectAttributes
					{
						MaterialSource = ObjectMaterialSource.MaterialFromObject,
						MaterialIndex = idx
					};

					// If is not null
					if (_gauge.BrepCylinder != null)
					{
						// Insert new block geometry into the document
						id = Rhino.RhinoDoc.ActiveDoc.Objects.AddBrep(_gauge.BrepCylinder);
						// If BrepCylinder is null, nothing is added and the GaugeObject is built
						// with id Guid.Empty.
						Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, attb, true);
					}
				}

				// Assigns new region to the gauge
				_gauge.Region = ringSelectorSize.GetRegion().Name;

				// New object rhinoGold gauge
				GaugeObject go = new GaugeObject(_gauge, id, _gauge.Curve);

				// If the old id is null inserts a new object
				if (_guidGaugeRhinoObject == Guid.Empty)
					Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(go, _gauge.Curve);
				else // Replaces the old object
					Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_guidGaugeRhinoObject), go);
			}

			// If gauge is not null.
			if (_gauge != null)
			{
				// If the stone plane is enabled sets it as the construction plane.
				if (_gauge.EnableStonePlane && cbStonesPlane.Enabled && addToDoc)
				{
					// Construction plane is world XY lifted along Z by StoneDistance plus half the
					// diameter; for a diameter of 18 and a distance of 1 the plane sits at z = 10.
					// It is applied only on confirm with the switch enabled and the gauge's stone
					// plane on.
					Plane p = Plane.WorldXY;
					p.Translate((_gauge.StoneDistance + _gauge.Diameter/2)*Plane.WorldXY.ZAxis);
					Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetConstructionPlane(p);
				}

				// Removes all event handler
				_gauge.OnChangeDiameter -= _gauge_OnChangeDiameter;
				_gauge.OnChangeCylinder -= _gauge_OnChangeCylinder;
				_gauge.OnChangeAngle -= _gauge_OnChangeAngle;

				// Becames off control
				_gauge.Enable = false;
				_gauge.EnableStonePlane = false;
			}

			// The redraw and EndUndoRecord come before base.KillControl, so all document changes
			// above fall in the one undo step.
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

			// End undo record
			Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(sn);

			base.KillControl(addToDoc);
		}

		#region Ring Selector Events

		/// <summary>
		/// Ring Selector Size Change
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void ringSelector_OnChange(object sender, UserControlRingSelectorEventArgs e)
		{
			// If error returns
			if (_gauge == null) return;

			// Sets the new values
			_gauge.Diameter = e.Diameter;
			// Copies diameter, region name and size from the selector's event args; setting
			// Diameter can raise OnChangeDiameter, which writes the radius back to the selector.
			_gauge.Region = e.Region.Name;
			_gauge.Size = e.Size;

			// Redraw Rhino Document
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		#region GroupRegion Events

		/// <summary>
		/// Load Group Region
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _groupRegion_OnLoad(object sender, EventArgs e)
		{
			// Resets the selected gauge id
			_guidGaugeRhinoObject = Guid.Empty;

			// Assign the last created ring region
			string nameRR = EvroTra.Kernel.LibraryRingRegions.GetLatestRingRegionName();
			// The selector starts on the region most recently created in the library.
			_ringRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(nameRR);

			// Loads the last region
			ringSelectorSize.SetRingRegion(_ringRegion);
			// Set before Control_update, which clears it and sets it again around its own writes.
			_isLoaded = true;

			// Gets all the selected objects
			foreach (var o in Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
			{
				// Only GaugeObjects count; if several are selected, the last one enumerated is the
				// one edited.
				if (!(o is GaugeObject))
					continue;

				var myGaugeObject = (GaugeObject) o;
				_guidGaugeBrep = myGaugeObject.CylinderID;
				_guidGaugeRhinoObject = o.Id;
			}
            
            // If guid is empty
            if (_guidGaugeRhinoObject == Guid.Empty)
            {
                // Add new ring gauge
                _gauge = new Gauge(Plane.WorldZX);
            }
            else // If a gauge object is selected
            {
                // Find the object and make it a new gauge object
                RhinoObject go = Rhino.RhinoDoc.ActiveDoc.Objects.Find(_guidGaugeRhinoObject);
                if (go != null)
                {
                    // The panel edits a copy built with the Gauge copy constructor, and the
                    // originals are hidden so only the working gauge appears until KillControl
                    // shows them again.
                    _gauge = new Gauge(((GaugeObject) go).Gauge);
                    Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_guidGaugeRhinoObject, true);
                    Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_guidGaugeBrep, true);
                }
                // Update the controls
                Control_update();
            }

			// Set up
			_gauge.Size = ringSelectorSize.GetSize();
			// Size and diameter come from the selector, which for an edited gauge was just loaded
			// from it by Control_update; a radius of 9 gives a diameter of 18.
			_gauge.Diameter = ringSelectorSize.GetRadius()*2;
            
			// Add event handler to update controls
			_gauge.OnChangeDiameter += _gauge_OnChangeDiameter;
			_gauge.OnChangeCylinder += _gauge_OnChangeCylinder;
			_gauge.OnChangeAngle += _gauge_OnChangeAngle;

			// Handlers are attached only after the initial values are set; the stone plane starts
			// off for both new and edited gauges.
			_gauge.OnChangeStonePosition += _gauge_OnChangeStonePosition;
            _gauge.EnableStonePlane = false;

			// Enable new gauge
			_gauge.Enable = true;
            
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Gauge on change stone position
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _gauge_OnChangeStonePosition(object sender, EventArgs e)
		{
			if (_gauge == null) return;
			_isLoaded = false;
			// _gaugestone_ChangeDistance does not test _isLoaded, so this write reaches it and
			// sets the same distance back into the gauge.
			nudDistance.Value = Convert.ToDecimal(_gauge.StoneDistance);
			_isLoaded = true;
		}

		/// <summary>
		/// Updates the region from the ring selector
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _groupsizes_OnClick(object sender, EventArgs e)
		{
			// Takes the region chosen in the selector, stores its name on the gauge and keeps the
			// library's region object in _ringRegion.
			string nameRR = ringSelectorSize.GetRegion().Name;
			_ringRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(nameRR);

			if (_gauge != null)
				_gauge.Region = nameRR;

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		#region GroupSize Events

		/// <summary>
		/// Group size gain focus event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _groupsizes_GainFocus(object sender, EventArgs e)
		{
			string strSize = ringSelectorSize.GetSize();
			if (_gauge != null)
				_gauge.Size = strSize;
			// Passes the size string to Register.SaveOnCu under the Localize.sIndexSize key, then
			// recomputes the diameter from the selector through SetNewRegion.
			Register.SaveOnCu(Localize.sIndexSize, strSize);

			// Sets up the diameter from the selected size
			SetNewRegion();
		}

		/// <summary>
		/// Event changes diameter group size
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _groupsizes_ChangeDiameter(object sender, EventArgs e)
		{
			// Also called by KeyupDiameter with null args; the guard stops it during loading
			// writes.
			if (_gauge == null || _isLoaded == false)
				return;

			// Set up diameter
			_gauge.Diameter = Convert.ToDouble((ringSelectorSize.GetRadius())*2);

			// Redraw Rhino Document
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		#region GroupGaugeSize Events

		/// <summary>
		/// Angle changes
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		void _gaugesize_ChangeAngle(object sender, EventArgs e)
		{
			// The _isLoaded check keeps values written by Control_update and _gauge_OnChangeAngle
			// from being sent back to the gauge.
			if (_gauge == null || !_isLoaded) return;

			// Set up gauge to the new angle
			_gauge.OpenAngle = Convert.ToDouble(nudAngle.Value);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Cylinder Size Changes 
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _gaugesize_ChangeCylinder(object sender, EventArgs e)
		{
			if (_gauge == null || !_isLoaded) return;

			// Same guard as the angle handler; the value is copied without range checks of its
			// own.
			_gauge.CylinderSize = Convert.ToDouble(nudCylinder.Value);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Distance between stone changes
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _gaugestone_ChangeDistance(object sender, EventArgs e)
		{
			// If error returns
			if (_gauge == null) return;

			// Set up distance
			_gauge.StoneDistance = Convert.ToDouble(nudDistance.Value);
			// Has no _isLoaded check, so it also runs when code writes nudDistance, including its
			// designer default of 1.
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		#region Buttons Events

		/// <summary>
		/// Button close Event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void btnClose(object sender, EventArgs e)
		{
			// OK calls KillControl with the default addToDoc = true, which writes the gauge into
			// the document.
			KillControl();
		}

		/// <summary>
		/// Button cancel event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void btbCancel_Click(object sender, EventArgs e)
		{
			// Cancel passes false: no geometry is written, but the hidden originals are shown
			// again and the gauge is turned off.
			KillControl(false);
		}

		/// <summary>
		/// Show help
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void btnhelp_Click(object sender, EventArgs e)
		{
			// Opens help for the ring size creator command.
			EvroTra.Tools.Help.RunHelp(RGLocalization.Common.comRingSizeCreator);
		}

		#endregion

		/// <summary>
		/// Inserts the gem checkbox
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void cb_InsertGem_ValueChanged(object sender, EventArgs e)
		{
			// Ignores switch changes made while loading or before a gauge exists.
			if (_gauge == null || _isLoaded == false)
				return;

			// Sets up enables
			nudDistance.Enabled = cbStonesPlane.Value;
			_gauge.StoneDistance = Convert.ToDouble(nudDistance.Value);
			_gauge.EnableStonePlane = cbStonesPlane.Value;

			// Redraw Rhino
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Updates the controls
		/// </summary>
		private void Control_update()
		{
			if (_gauge == null)
				return;

			// Cleared so the writes below do not trigger the guarded handlers; the selector radius
			// is half the diameter, so 18 becomes 9.
			_isLoaded = false;
			nudAngle.Value = Convert.ToDecimal(_gauge.OpenAngle);
			nudCylinder.Value = Convert.ToDecimal(_gauge.CylinderSize);
			ringSelectorSize.SetRadius(_gauge.Diameter/2, false);
			ringSelectorSize.SetRingRegion(EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(_gauge.Region));
			ringSelectorSize.SetRingSize(_gauge.Size);
			_isLoaded = true;
		}

		/// <summary>
		/// Sets up region
		/// </summary>
		private void SetNewRegion()
		{
			if (_gauge == null || !_isLoaded)
				return;

			// The selector's radius is doubled into the gauge, then the gauge's stored diameter is
			// halved back into the selector, keeping both in step.
			double diameter = ringSelectorSize.GetRadius()*2;
			_gauge.Diameter = diameter;
            ringSelectorSize.SetRadius(_gauge.Diameter / 2, false);

			// Redraw Rhino Document
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Angle Change
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _gauge_OnChangeAngle(object sender, EventArgs e)
		{
			_isLoaded = false;
			// A direct cast: a value above the field's maximum of 359.9 makes NumericUpDown throw
			// ArgumentOutOfRangeException.
			nudAngle.Value = (Decimal) _gauge.OpenAngle;
			_isLoaded = true;
		}

		/// <summary>
		/// Cylinder Change
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _gauge_OnChangeCylinder(object sender, EventArgs e)
		{
			_isLoaded = false;
			// The field's minimum is 0, so a negative cylinder size would throw in the same way.
			nudCylinder.Value = (Decimal) _gauge.CylinderSize;
			_isLoaded = true;
		}

		/// <summary>
		/// Gauge Diameter Change
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void _gauge_OnChangeDiameter(object sender, EventArgs e)
		{
            // Runs whenever the gauge's diameter changes, keeping the selector's radius at half of
            // it.
            ringSelectorSize.SetRadius(_gauge.Diameter / 2, false);
		}

		/// <summary>
		/// Key up the control will be updated the "value changed" and all the change will be apply
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void KeyupDiameter(object sender, KeyEventArgs e)
		{
			// Enter re-applies the current field value through the change handler; the null event
			// args are not read.
			if (e.KeyCode == Keys.Enter)
				_groupsizes_ChangeDiameter(sender, null);
		}

		/// <summary>
		/// Key up the control will be updated the "value changed" and all the change will be apply
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void KeyupcHeigth(object sender, KeyEventArgs e)
		{
			// Enter re-applies the cylinder value through its change handler, subject to the same
			// guards.
			if (e.KeyCode == Keys.Enter)
				_gaugesize_ChangeCylinder(sender, null);
		}

		/// <summary>
		/// Key up the control will be updated the "value changed" and all the change will be apply
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void Keyupangulo(object sender, KeyEventArgs e)
		{
			// Enter re-applies the angle value through its change handler.
			if (e.KeyCode == Keys.Enter)
				_gaugesize_ChangeAngle(sender, null);
		}

		/// <summary>
		/// Key up the control will be updated the "value changed" and all the change will be apply
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Data</param>
		private void KeyupDistance(object sender, KeyEventArgs e)
		{
			// Enter re-applies the distance; that handler checks only for a null gauge.
			if (e.KeyCode == Keys.Enter)
				_gaugestone_ChangeDistance(sender, null);
		}

		/// <summary>
		/// Wired to the ring selector's Load event; it has no body.
		/// </summary>
		private void _groupsize_load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clean Up resource
		/// </summary>
		/// <param name="disposing">Disposing</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when disposing is true, then lets the base
			// class dispose itself.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Designer layout: a four-row table of region, sizes, stone plane and buttons; nudDistance
		/// starts disabled at 1 with a 0.1 step, nudAngle steps by 5 up to 359.9, and this.Load is
		/// wired to _groupRegion_OnLoad.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingSizeCreator));
			this.btnHelp = new DevComponents.DotNetBar.ButtonX();
			this.btnCancel = new DevComponents.DotNetBar.ButtonX();
			this.btnOK = new DevComponents.DotNetBar.ButtonX();
			this.groupPlano = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.pb_distance = new System.Windows.Forms.PictureBox();
			this.cbStonesPlane = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.nudDistance = new System.Windows.Forms.NumericUpDown();
			this.groupSizes = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.pb_Angle = new System.Windows.Forms.PictureBox();
			this.pb_Cylinder = new System.Windows.Forms.PictureBox();
			this.nudAngle = new System.Windows.Forms.NumericUpDown();
			this.nudCylinder = new System.Windows.Forms.NumericUpDown();
			this.groupRegion = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.ringSelectorSize = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
			this.panelMain = new System.Windows.Forms.Panel();
			this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.groupPlano.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_distance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDistance)).BeginInit();
			this.groupSizes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_Angle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Cylinder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCylinder)).BeginInit();
			this.groupRegion.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.tableLayoutMain.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
			this.btnHelp.Location = new System.Drawing.Point(65, 4);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(25, 25);
			this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnHelp.TabIndex = 106;
			this.btnHelp.Click += new System.EventHandler(this.btnhelp_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.Location = new System.Drawing.Point(34, 4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(25, 25);
			this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnCancel.TabIndex = 105;
			this.btnCancel.Click += new System.EventHandler(this.btbCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.Location = new System.Drawing.Point(3, 4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(25, 25);
			this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnOK.TabIndex = 104;
			this.btnOK.Click += new System.EventHandler(this.btnClose);
			// 
			// groupPlano
			// 
			this.groupPlano.BackColor = System.Drawing.Color.Transparent;
			this.groupPlano.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPlano.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPlano.Controls.Add(this.pb_distance);
			this.groupPlano.Controls.Add(this.cbStonesPlane);
			this.groupPlano.Controls.Add(this.nudDistance);
			this.groupPlano.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPlano.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPlano.Location = new System.Drawing.Point(3, 246);
			this.groupPlano.Name = "groupPlano";
			this.groupPlano.Size = new System.Drawing.Size(2677, 65);
			this.groupPlano.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPlano.Style.BackColorGradientAngle = 90;
			this.groupPlano.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPlano.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPlano.Style.BorderBottomWidth = 1;
			this.groupPlano.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPlano.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPlano.Style.BorderLeftWidth = 1;
			this.groupPlano.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPlano.Style.BorderRightWidth = 1;
			this.groupPlano.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPlano.Style.BorderTopWidth = 1;
			this.groupPlano.Style.CornerDiameter = 4;
			this.groupPlano.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPlano.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPlano.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPlano.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPlano.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPlano.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPlano.TabIndex = 109;
			this.groupPlano.Text = "";
			// 
			// pb_distance
			// 
			this.pb_distance.BackgroundImage = Properties.Resources.gemPlaneDistance;
			this.pb_distance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pb_distance.Location = new System.Drawing.Point(6, 2);
			this.pb_distance.Name = "pb_distance";
			this.pb_distance.Size = new System.Drawing.Size(34, 34);
			this.pb_distance.TabIndex = 104;
			this.pb_distance.TabStop = false;
			// 
			// cbStonesPlane
			// 
			this.cbStonesPlane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbStonesPlane.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.cbStonesPlane.Location = new System.Drawing.Point(2598, 9);
			this.cbStonesPlane.Name = "cbStonesPlane";
			this.cbStonesPlane.Size = new System.Drawing.Size(65, 20);
			this.cbStonesPlane.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbStonesPlane.TabIndex = 102;
			this.cbStonesPlane.ValueChanged += new System.EventHandler(this.cb_InsertGem_ValueChanged);
			// 
			// nudDistance
			// 
			this.nudDistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.nudDistance.DecimalPlaces = 2;
			this.nudDistance.Enabled = false;
			this.nudDistance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudDistance.Location = new System.Drawing.Point(46, 9);
			this.nudDistance.Name = "nudDistance";
			this.nudDistance.Size = new System.Drawing.Size(2546, 26);
			this.nudDistance.TabIndex = 97;
			this.nudDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudDistance.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudDistance.ValueChanged += new System.EventHandler(this._gaugestone_ChangeDistance);
			this.nudDistance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyupDistance);
			// 
			// groupSizes
			// 
			this.groupSizes.BackColor = System.Drawing.Color.Transparent;
			this.groupSizes.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupSizes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupSizes.Controls.Add(this.pb_Angle);
			this.groupSizes.Controls.Add(this.pb_Cylinder);
			this.groupSizes.Controls.Add(this.nudAngle);
			this.groupSizes.Controls.Add(this.nudCylinder);
			this.groupSizes.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupSizes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizes.Location = new System.Drawing.Point(3, 132);
			this.groupSizes.Name = "groupSizes";
			this.groupSizes.Size = new System.Drawing.Size(2677, 108);
			this.groupSizes.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupSizes.Style.BackColorGradientAngle = 90;
			this.groupSizes.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupSizes.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupSizes.Style.BorderBottomWidth = 1;
			this.groupSizes.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupSizes.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupSizes.Style.BorderLeftWidth = 1;
			this.groupSizes.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupSizes.Style.BorderRightWidth = 1;
			this.groupSizes.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupSizes.Style.BorderTopWidth = 1;
			this.groupSizes.Style.CornerDiameter = 4;
			this.groupSizes.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupSizes.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupSizes.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupSizes.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupSizes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupSizes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupSizes.TabIndex = 108;
			this.groupSizes.Text = "";
			// 
			// pb_Angle
			// 
			this.pb_Angle.BackgroundImage = Properties.Resources.angle;
			this.pb_Angle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pb_Angle.Location = new System.Drawing.Point(6, 43);
			this.pb_Angle.Name = "pb_Angle";
			this.pb_Angle.Size = new System.Drawing.Size(34, 34);
			this.pb_Angle.TabIndex = 103;
			this.pb_Angle.TabStop = false;
			// 
			// pb_Cylinder
			// 
			this.pb_Cylinder.BackgroundImage = Properties.Resources.cylinder;
			this.pb_Cylinder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pb_Cylinder.Location = new System.Drawing.Point(6, 3);
			this.pb_Cylinder.Name = "pb_Cylinder";
			this.pb_Cylinder.Size = new System.Drawing.Size(34, 34);
			this.pb_Cylinder.TabIndex = 102;
			this.pb_Cylinder.TabStop = false;
			// 
			// nudAngle
			// 
			this.nudAngle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.nudAngle.DecimalPlaces = 2;
			this.nudAngle.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudAngle.Location = new System.Drawing.Point(46, 52);
			this.nudAngle.Maximum = new decimal(new int[] { 3599, 0, 0, 65536 });
			this.nudAngle.Name = "nudAngle";
			this.nudAngle.Size = new System.Drawing.Size(2616, 26);
			this.nudAngle.TabIndex = 101;
			this.nudAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudAngle.ValueChanged += new System.EventHandler(this._gaugesize_ChangeAngle);
			this.nudAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Keyupangulo);
			// 
			// nudCylinder
			// 
			this.nudCylinder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.nudCylinder.DecimalPlaces = 2;
			this.nudCylinder.Location = new System.Drawing.Point(46, 10);
			this.nudCylinder.Name = "nudCylinder";
			this.nudCylinder.Size = new System.Drawing.Size(2616, 26);
			this.nudCylinder.TabIndex = 99;
			this.nudCylinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudCylinder.ValueChanged += new System.EventHandler(this._gaugesize_ChangeCylinder);
			this.nudCylinder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyupcHeigth);
			// 
			// groupRegion
			// 
			this.groupRegion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupRegion.BackColor = System.Drawing.Color.Transparent;
			this.groupRegion.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupRegion.Controls.Add(this.ringSelectorSize);
			this.groupRegion.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupRegion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupRegion.Location = new System.Drawing.Point(3, 3);
			this.groupRegion.Name = "groupRegion";
			this.groupRegion.Size = new System.Drawing.Size(2677, 123);
			this.groupRegion.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupRegion.Style.BackColorGradientAngle = 90;
			this.groupRegion.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupRegion.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupRegion.Style.BorderBottomWidth = 1;
			this.groupRegion.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupRegion.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupRegion.Style.BorderLeftWidth = 1;
			this.groupRegion.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupRegion.Style.BorderRightWidth = 1;
			this.groupRegion.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupRegion.Style.BorderTopWidth = 1;
			this.groupRegion.Style.CornerDiameter = 4;
			this.groupRegion.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupRegion.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupRegion.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupRegion.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupRegion.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupRegion.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupRegion.TabIndex = 107;
			this.groupRegion.Text = "";
			// 
			// ringSelectorSize
			// 
			this.ringSelectorSize.AutoSize = true;
			this.ringSelectorSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ringSelectorSize.BackColor = System.Drawing.Color.Transparent;
			this.ringSelectorSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ringSelectorSize.Location = new System.Drawing.Point(0, 0);
			this.ringSelectorSize.Margin = new System.Windows.Forms.Padding(4);
			this.ringSelectorSize.Name = "ringSelectorSize";
			this.ringSelectorSize.ShowExtended = true;
			this.ringSelectorSize.Size = new System.Drawing.Size(2671, 96);
			this.ringSelectorSize.TabIndex = 0;
			this.ringSelectorSize.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.ringSelector_OnChange);
			this.ringSelectorSize.Load += new System.EventHandler(this._groupsize_load);
			// 
			// panelMain
			// 
			this.panelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelMain.BackColor = System.Drawing.Color.Transparent;
			this.panelMain.Controls.Add(this.tableLayoutMain);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMain.Location = new System.Drawing.Point(0, 19);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(2683, 353);
			this.panelMain.TabIndex = 111;
			// 
			// tableLayoutMain
			// 
			this.tableLayoutMain.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutMain.ColumnCount = 1;
			this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutMain.Controls.Add(this.groupRegion, 0, 0);
			this.tableLayoutMain.Controls.Add(this.panelButtons, 0, 3);
			this.tableLayoutMain.Controls.Add(this.groupSizes, 0, 1);
			this.tableLayoutMain.Controls.Add(this.groupPlano, 0, 2);
			this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutMain.Name = "tableLayoutMain";
			this.tableLayoutMain.RowCount = 4;
			this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 129F));
			this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 114F));
			this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
			this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutMain.Size = new System.Drawing.Size(2683, 353);
			this.tableLayoutMain.TabIndex = 110;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.btnOK);
			this.panelButtons.Controls.Add(this.btnHelp);
			this.panelButtons.Controls.Add(this.btnCancel);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelButtons.Location = new System.Drawing.Point(3, 317);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(2677, 33);
			this.panelButtons.TabIndex = 0;
			// 
			// UserControlRingSizeCreator
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panelMain);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "UserControlRingSizeCreator";
			this.Size = new System.Drawing.Size(2683, 1759);
			this.Load += new System.EventHandler(this._groupRegion_OnLoad);
			this.Controls.SetChildIndex(this.panelMain, 0);
			this.groupPlano.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pb_distance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDistance)).EndInit();
			this.groupSizes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pb_Angle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Cylinder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCylinder)).EndInit();
			this.groupRegion.ResumeLayout(false);
			this.groupRegion.PerformLayout();
			this.panelMain.ResumeLayout(false);
			this.tableLayoutMain.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
