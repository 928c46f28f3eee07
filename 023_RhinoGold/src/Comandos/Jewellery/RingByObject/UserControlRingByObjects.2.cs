/*
 * Builds a ring from Breps the user picks in Rhino, previews it in the viewports and adds it to
 * the document when the user confirms. Load creates a RingByObjects command from the current UI
 * values and hooks the display pipeline. Each selection feeds the Breps to the command and
 * rebuilds two gumballs: a radial one tied to the ring radius and one that slides along a
 * half-circle to set the angle. Control edits, ring-size changes and gumball releases read the UI
 * back through GetParametersFromUI and recompute, while drags only refresh the preview curve. The
 * shared _avoidRecursions flag mutes the value-changed handler while code itself sets controls,
 * and KillControl either commits or discards the result and then unhooks every handler that Load
 * and the selection handler attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using RGLocalization;
using Curve = Rhino.Geometry.Curve;

namespace RhinoGold.Comandos.Jewellery.RingByObject
{
	public class UserControlRingByObjects : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Move gumball on the world YZ plane whose Distance is the ring radius; dragging it pushes
		/// diameter and length into the ring selector.
		/// </summary>
		private Gumball1D _gumball;

		/// <summary>
		/// Gumball constrained to the ring curve; its parameter T sets the angle written to
		/// numericUpDown1.
		/// </summary>
		private GumballOnCurve _gumballOnCurve;

		/// <summary>
		/// Preview curve drawn in DisplayPipelineOnPostDrawObjects, rebuilt by AddCurveForRing; may
		/// be null after a failed trim.
		/// </summary>
		private Curve _curve;

		/// <summary>
		/// Null until Load runs; most handlers return early while it is null.
		/// </summary>
		private RingByObjects _command;

		private IContainer components;

		private DevComponents.DotNetBar.ButtonX buttonX2;

		private DevComponents.DotNetBar.ButtonX buttonX3;

		private DevComponents.DotNetBar.ButtonX buttonX4;

		/// <summary>
		/// Set true around code that changes controls, so UserControlRingByObjects_ValueChanged
		/// ignores the events those changes raise.
		/// </summary>
		private bool _avoidRecursions;

		private SelectGeometry selectGeometry1;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;

		internal NumericUpDown numericUpDown1;

		private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;

		private DevComponents.DotNetBar.ButtonX buttonX6;

		private DevComponents.DotNetBar.ButtonX buttonX5;

		private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;

		private UserControlRingSelector userControlRingSelector1;

		private TableLayoutPanel tableLayoutPanel2;

		private PictureBox pictureBox3;

		private PictureBox pictureBox2;

		private PictureBox pictureBox1;

		private TableLayoutPanel tableLayoutPanel5;

		private TableLayoutPanel tableLayoutPanel8;

		private Panel panel4;

		public UserControlRingByObjects()
		{
			InitializeComponent();
			LocalizeInit();
			SeUiComponents.SetTitle(groupPanel6);
			SeUiComponents.SetTitle(groupPanel4);
			userControlRingSelector1.OnChanged += UserControlRingSelector1_OnChanged;
		}

		/// <summary>
		/// Shows the hidden source objects again before anything else. With addToDoc, every result
		/// geometry is added with the default metal material on the current layer inside one undo
		/// record, so a single undo removes the whole ring. The unsubscriptions must match the
		/// subscriptions in Load and SelectGeometry11_SelectedGeometry, or handlers keep firing
		/// after the panel closes.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			SetElementsVisibility(true);
			selectGeometry1.Dispose();
			if (addToDoc && _command != null)
			{
				_command.Compute(false);
				ObjectAttributes o = new ObjectAttributes
				{
					MaterialSource = ObjectMaterialSource.MaterialFromObject,
					MaterialIndex =
						Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(
							EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial, true),
					LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
				};

				if (_command.Result != null)
				{
					uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRing_by_Objects);
					foreach (var geometryBase in _command.Result)
					{
						Guid o2 = RhinoDoc.ActiveDoc.Objects.Add(geometryBase, o);
					}

					bool unused = RhinoDoc.ActiveDoc.EndUndoRecord(id);
				}
			}

			DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBox;
			DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
			if (_gumball != null)
			{
				_gumball.OnDragging -= _gumball_Change;
				_gumball.OnChange -= GumballOnChange;
				_gumball.Enabled = false;
			}

			if (_gumballOnCurve != null)
			{
				_gumballOnCurve.OnDragging -= GumballOnCurveOnDragging;
				_gumballOnCurve.OnChange -= GumballOnCurveOnOnChange;
				_gumballOnCurve.Enabled = false;
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// The command is created before the display handlers are hooked so they find a command to
		/// draw. Loading preselected geometry last can raise SelectedGeometry at once.
		/// </summary>
		private void UserControlRingByObjects_Load(object sender, EventArgs e)
		{
			_command = new RingByObjects(GetParametersFromUI());
			DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBox;
			DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
			selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
		}

		/// <summary>
		/// Both gumballs are recreated on every selection, and the old ones are disposed first. If
		/// GetCurveForRing returns null, the method returns before the curve gumball is rebuilt and
		/// before Compute runs.
		/// </summary>
		private void SelectGeometry11_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (_command == null)
			{
				return;
			}

			_command.SetGeometry(selectGeometry1.Breps);
			if (_gumball != null)
			{
				_gumball.Dispose();
			}

			_gumball = new Gumball1D(Plane.WorldYZ, Gumball1D.Gumball1DMode.Move)
			{
				Distance = _command.Parameters.Radius
			};
			_gumball.OnDragging += _gumball_Change;
			_gumball.OnChange += GumballOnChange;
			_gumball.Enabled = false;
			Curve curve = GetCurveForRing();
			if (curve == null)
			{
				return;
			}

			if (_gumballOnCurve != null)
			{
				_gumballOnCurve.Dispose();
			}

			_gumballOnCurve = new GumballOnCurve(curve);
			_gumballOnCurve.OnDragging += GumballOnCurveOnDragging;
			_gumballOnCurve.OnChange += GumballOnCurveOnOnChange;
			_gumballOnCurve.Enabled = true;
			double t;
			// Puts the gumball at the curve start, which corresponds to an angle of 0.
			bool unused = _gumballOnCurve.Curve.ClosestPoint(_gumballOnCurve.Curve.PointAtStart, out t);
			_gumballOnCurve.T = t;
			_command.Compute(true);
			AddCurveForRing();
		}

		private void UserControlRingByObjects_StartSelecting(object sender, EventArgs e)
		{
			SetElementsVisibility(true);
		}

		private void selectGeometry1_FinishSelecting(object sender, EventArgs e)
		{
			SetElementsVisibility(false);
		}

		/// <summary>
		/// Keeps the curve gumball at the same fraction of the curve when the ring size changes.
		/// For example, T = 4 on the old domain [0, 10] normalizes to 0.4, which becomes t = 8 on a
		/// new domain [0, 20].
		/// </summary>
		private void UserControlRingSelector1_OnChanged(object sender, UserControlRingSelectorEventArgs e)
		{
			if (_gumball != null)
			{
				double radius = userControlRingSelector1.GetRadius();
				_gumball.Distance = radius;
			}

			if (_gumballOnCurve != null)
			{
				Interval domain = _gumballOnCurve.Curve.Domain;
				double normalized = domain.NormalizedParameterAt(_gumballOnCurve.T);
				Curve curveForRing = GetCurveForRing();
				if (curveForRing == null)
				{
					return;
				}

				domain = curveForRing.Domain;
				double t = domain.ParameterAt(normalized);
				_gumballOnCurve.SetCurve(curveForRing, t);
			}

			if (_command != null)
			{
				_command.Parameters = GetParametersFromUI();
				AddCurveForRing();
				_command.Compute(true);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}

		/// <summary>
		/// All three guards must pass, so no recompute happens before a selection has produced both
		/// gumballs.
		/// </summary>
		private void UserControlRingByObjects_ValueChanged(object sender, EventArgs e)
		{
			if (_command == null)
			{
				return;
			}

			if (_gumball == null)
			{
				return;
			}

			if (_gumballOnCurve == null)
			{
				return;
			}

			if (_avoidRecursions)
			{
				return;
			}

			// The mirror buttons are wired only to Click, so their Checked state is toggled here
			// before the parameters are read.
			if (sender == buttonX5)
			{
				buttonX5.Checked = !buttonX5.Checked;
			}

			if (sender == buttonX6)
			{
				buttonX6.Checked = !buttonX6.Checked;
			}

			RingByObjectParameters ringByObjectParameters = GetParametersFromUI();
			// An angle typed into the box rotates the curve start about the command plane normal
			// by that many degrees, and the gumball snaps to the closest point on the curve.
			if (sender == numericUpDown1)
			{
				Point3d point3d = _gumballOnCurve.Curve.PointAtStart;
				Transform xform = Transform.Rotation(RhinoMath.ToRadians(ringByObjectParameters.Angle), _command.Plane.Normal, _command.Plane.Origin);
				point3d.Transform(xform);
				double t;
				bool unused = _gumballOnCurve.Curve.ClosestPoint(point3d, out t);
				_gumballOnCurve.T = t;
				// Flip is only available at an angle of exactly 0; any other angle forces it off
				// and disables it.
				if (Math.Abs(ringByObjectParameters.Angle - 0.0) < double.Epsilon)
				{
					_avoidRecursions = true;
					switchButton1.Enabled = true;
					_avoidRecursions = false;
				}
				else
				{
					_avoidRecursions = true;
					switchButton1.Value = false;
					switchButton1.Enabled = false;
					_avoidRecursions = false;
				}
			}

			// The parameters are read again because switchButton1.Value may have been reset just
			// above.
			ringByObjectParameters = GetParametersFromUI();
			_command.Parameters = ringByObjectParameters;
			_command.Compute(true);
			AddCurveForRing();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Pressing Enter in the angle box reruns the value-changed logic with numericUpDown1 as
		/// sender and null args.
		/// </summary>
		private void checkBoxReverse_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				UserControlRingByObjects_ValueChanged(sender, null);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			KillControl();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp("ring_by_objects");
		}

		/// <summary>
		/// Runs on gumball release. Unlike the value-changed handler, it treats any angle below
		/// 0.001 as zero when enabling Flip.
		/// </summary>
		private void GumballOnCurveOnOnChange(object sender, EventArgs e)
		{
			if (_command == null)
			{
				return;
			}

			RingByObjectParameters ringByObjectParameters = GetParametersFromUI();
			if (ringByObjectParameters.Angle < 0.001)
			{
				_avoidRecursions = true;
				switchButton1.Enabled = true;
				_avoidRecursions = false;
			}
			else
			{
				_avoidRecursions = true;
				switchButton1.Value = false;
				switchButton1.Enabled = false;
				_avoidRecursions = false;
			}

			ringByObjectParameters = GetParametersFromUI();
			_command.Parameters = ringByObjectParameters;
			_command.Compute(true);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// During a drag, only the angle box and the preview curve are updated; _avoidRecursions
		/// stops the resulting ValueChanged from recomputing, and the full Compute waits for
		/// OnChange.
		/// </summary>
		private void GumballOnCurveOnDragging(object sender, EventArgs e)
		{
			if (_command == null)
			{
				return;
			}

			_avoidRecursions = true;
			Point3d pointAtStart = _gumballOnCurve.Curve.PointAtStart;
			Point3d origin = _command.Plane.Origin;
			Point3d pointAt = _gumballOnCurve.Curve.PointAt(_gumballOnCurve.T);
			Vector3d v = origin - pointAtStart;
			Vector3d v2 = origin - pointAt;
			// Signed angle in the command plane, measured at the plane origin between the
			// directions to the curve start and to the gumball point, converted to degrees.
			var num = Convert.ToDecimal(RhinoMath.ToDegrees(Vector3d.VectorAngle(v, v2, _command.Plane)));
			// Values outside the box's range (0 to 360) are dropped instead of throwing.
			if (num >= numericUpDown1.Minimum && num <= numericUpDown1.Maximum)
			{
				numericUpDown1.Value = num;
			}

			AddCurveForRing();
			_avoidRecursions = false;
		}

		/// <summary>
		/// Distance is the radius, so Distance 8.5 gives a diameter of 17 and a length of 2π·8.5 ≈
		/// 53.41. The curve gumball is then remapped by normalized parameter, as in
		/// UserControlRingSelector1_OnChanged.
		/// </summary>
		private void _gumball_Change(object sender, EventArgs e)
		{
			_avoidRecursions = true;
			var radius = Convert.ToDouble(_gumball.Distance * 2.0);
			userControlRingSelector1.SetDiameter(radius);
			var length = Convert.ToDecimal(_gumball.Distance * 3.1415926535897931 * 2.0);
			userControlRingSelector1.SetLength(length);
			Interval domain = _gumballOnCurve.Curve.Domain;
			double normalized = domain.NormalizedParameterAt(_gumballOnCurve.T);
			Curve curveForRing = GetCurveForRing();
			if (curveForRing == null)
			{
				// The flag must be cleared on this early exit too, or later value changes would be
				// ignored.
				_avoidRecursions = false;
				return;
			}

			domain = curveForRing.Domain;
			double t = domain.ParameterAt(normalized);
			_gumballOnCurve.SetCurve(curveForRing, t);
			AddCurveForRing();
			_avoidRecursions = false;
		}

		private void GumballOnChange(object sender, EventArgs e)
		{
			if (_command == null)
			{
				return;
			}

			RingByObjectParameters ringByObjectParameters = GetParametersFromUI();
			_command.Parameters = ringByObjectParameters;
			_command.Compute(true);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// StartSelecting shows the chosen objects and FinishSelecting hides them, so only the
		/// preview is visible while editing.
		/// </summary>
		private void SetElementsVisibility(bool visible)
		{
			if (!selectGeometry1.ObjectsID.Any())
			{
				return;
			}

			foreach (Guid objectsId in selectGeometry1.ObjectsID)
			{
				bool unused = visible
					? RhinoDoc.ActiveDoc.Objects.Show(objectsId, true)
					: RhinoDoc.ActiveDoc.Objects.Hide(objectsId, true);
			}
		}

		private void LocalizeInit()
		{
			groupPanel4.Text = Localize.sRegion;
			groupPanel6.Text = Localize.sParameters;
			groupPanel6.Text = Localize.sParameters;
			groupPanel4.Text = Localize.sRegion;
			SetTopic(Localize.sRing_by_Objects);
			var toolTip1 = new ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};
			toolTip1.SetToolTip(pictureBox1, Localize.sAngle);
			toolTip1.SetToolTip(pictureBox2, Localize.sFlip);
			toolTip1.SetToolTip(pictureBox3, Localize.sReverse);
			toolTip1.SetToolTip(buttonX4, Localize.sOK);
			toolTip1.SetToolTip(buttonX2, Localize.sHelp);
			toolTip1.SetToolTip(buttonX3, Localize.sCancel);
			toolTip1.SetToolTip(buttonX5, Localize.sMirrorH);
			toolTip1.SetToolTip(buttonX6, Localize.sMirrorV);
		}

		/// <summary>
		/// Returns null when there is no command or the command's radius is zero. The circle radius
		/// comes from the ring selector, and values of 0 or less become the model tolerance.
		/// </summary>
		private Curve GetCurveForRing()
		{
			if (_command == null)
			{
				return null;
			}

			if (Math.Abs(_command.Parameters.Radius - 0.0) < double.Epsilon)
			{
				return null;
			}

			double t;
			var num = userControlRingSelector1.GetRadius();
			if (num <= 0.0)
			{
				num = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
			}

			Plane plane = _command.Plane;
			var curve = new Circle(plane, num).ToNurbsCurve();
			Point3d point3d = plane.Origin;
			// Point below the origin along the plane's -Y axis; moving the seam there makes the
			// domain start and end at that point.
			point3d.Transform(Transform.Translation(plane.YAxis * -num));
			bool unused = curve.ClosestPoint(point3d, out t);
			_ = curve.ChangeClosedCurveSeam(t);
			// Keeping the second half of the domain leaves the half-circle that starts opposite
			// the seam and ends at it, so PointAtStart is the angle-0 position.
			curve = curve.Trim(curve.Domain.Mid, curve.Domain.Max).ToNurbsCurve();
			return curve;
		}

		/// <summary>
		/// At angle 0 the preview is the full circle. Otherwise, the half-circle is cut at the
		/// gumball point, mirrored across world YZ and joined, giving a symmetric arc.
		/// </summary>
		private void AddCurveForRing()
		{
			if (_command == null)
			{
				return;
			}

			if (Math.Abs(_command.Parameters.Radius - 0.0) < double.Epsilon)
			{
				return;
			}

			var num = userControlRingSelector1.GetRadius();
			if (num <= 0.0)
			{
				num = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
			}

			var value = Convert.ToDouble(numericUpDown1.Value);
			Plane plane = _command.Plane;
			var nurbsCurve = new Circle(plane, num).ToNurbsCurve();
			Point3d point3d = plane.Origin;
			point3d.Transform(Transform.Translation(plane.YAxis * -num));
			bool flag = nurbsCurve.ClosestPoint(point3d, out var t);
			flag = nurbsCurve.ChangeClosedCurveSeam(t);
			if (Math.Abs(value - 0.0) < double.Epsilon)
			{
				_curve = nurbsCurve;
				return;
			}

			nurbsCurve = nurbsCurve.Trim(nurbsCurve.Domain.Mid, nurbsCurve.Domain.Max).ToNurbsCurve();
			_curve = nurbsCurve;
			if (_gumballOnCurve == null)
			{
				return;
			}

			flag = nurbsCurve.ClosestPoint(_gumballOnCurve.PointOnCurve, out t);
			// Trim can return null, and then no preview curve is drawn.
			_curve = nurbsCurve.Trim(t, nurbsCurve.Domain.Max);
			if (_curve == null)
			{
				return;
			}

			Curve curve2 = _curve.DuplicateCurve();
			flag = curve2.Transform(Transform.Mirror(Plane.WorldYZ));
			Curve[] array = Curve.JoinCurves(new[] { _curve, curve2 }, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
			// The joined curve is used only when the join gives exactly one curve; otherwise the
			// unmirrored piece stays.
			if (array != null && array.Length == 1)
			{
				_curve = array[0];
			}
		}

		/// <summary>
		/// Creates a new snapshot of the controls on each call. A radius of 0 or less is replaced
		/// by the document's absolute tolerance.
		/// </summary>
		private RingByObjectParameters GetParametersFromUI()
		{
			var ringByObjectParameters = new RingByObjectParameters
			{
				Angle = Convert.ToDouble(numericUpDown1.Value),
				MirrorX = buttonX5.Checked,
				MirrorY = buttonX6.Checked,
				Flip = switchButton1.Value,
				Reverse = switchButton2.Value
			};
			var radius = userControlRingSelector1.GetRadius();
			ringByObjectParameters.Radius = radius;
			if (ringByObjectParameters.Radius <= 0.0)
			{
				ringByObjectParameters.Radius = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
			}

			return ringByObjectParameters;
		}

		private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs drawEventArgs)
		{
			if (_command == null)
			{
				return;
			}

			// Draws the preview curve and the computed Breps using the default metal display
			// material, with no transform.
			Methods.DrawCurve(_curve, drawEventArgs);
			Methods.DrawBreps(_command.Result, drawEventArgs,
				EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial(),
				Transform.Identity, false);
		}

		private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			if (_command == null)
			{
				return;
			}

			// Adds the result to the bounding box so that zoom extents and clipping include the
			// preview.
			Methods.CalculateBoundingBoxToDisplayPipeline(_command.Result, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the mirror buttons use Click alone; switchButton1 is wired to both ValueChanged and
		/// Click. numericUpDown1 has a maximum of 360 and the default minimum of 0.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(UserControlRingByObjects));
			buttonX2 = new DevComponents.DotNetBar.ButtonX();
			buttonX3 = new DevComponents.DotNetBar.ButtonX();
			buttonX4 = new DevComponents.DotNetBar.ButtonX();
			selectGeometry1 = new SelectGeometry();
			groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
			userControlRingSelector1 = new UserControlRingSelector();
			groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
			tableLayoutPanel2 = new TableLayoutPanel();
			pictureBox3 = new PictureBox();
			pictureBox2 = new PictureBox();
			switchButton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
			pictureBox1 = new PictureBox();
			numericUpDown1 = new NumericUpDown();
			switchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
			tableLayoutPanel5 = new TableLayoutPanel();
			buttonX6 = new DevComponents.DotNetBar.ButtonX();
			buttonX5 = new DevComponents.DotNetBar.ButtonX();
			tableLayoutPanel8 = new TableLayoutPanel();
			panel4 = new Panel();
			groupPanel4.SuspendLayout();
			groupPanel6.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((ISupportInitialize)pictureBox3).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			((ISupportInitialize)pictureBox1).BeginInit();
			((ISupportInitialize)numericUpDown1).BeginInit();
			tableLayoutPanel5.SuspendLayout();
			tableLayoutPanel8.SuspendLayout();
			panel4.SuspendLayout();
			SuspendLayout();

			buttonX2.AccessibleRole = AccessibleRole.PushButton;
			buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			buttonX2.Image = (Image)resources.GetObject("buttonX2.Image");
			buttonX2.Location = new System.Drawing.Point(67, 3);
			buttonX2.Name = "buttonX2";
			buttonX2.Size = new System.Drawing.Size(27, 30);
			buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX2.TabIndex = 111;
			buttonX2.Click += buttonHelp_Click;

			buttonX3.AccessibleRole = AccessibleRole.PushButton;
			buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			buttonX3.Image = (Image)resources.GetObject("buttonX3.Image");
			buttonX3.Location = new System.Drawing.Point(35, 3);
			buttonX3.Name = "buttonX3";
			buttonX3.Size = new System.Drawing.Size(28, 30);
			buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX3.TabIndex = 110;
			buttonX3.Click += buttonCancel_Click;

			buttonX4.AccessibleRole = AccessibleRole.PushButton;
			buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			buttonX4.Image = (Image)resources.GetObject("buttonX4.Image");
			buttonX4.Location = new System.Drawing.Point(3, 3);
			buttonX4.Name = "buttonX4";
			buttonX4.Size = new System.Drawing.Size(28, 30);
			buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX4.TabIndex = 109;
			buttonX4.Click += buttonOk_Click;

			selectGeometry1.BackColor = Color.Transparent;
			selectGeometry1.BackgroundImage = (Image)resources.GetObject("selectGeometry1.BackgroundImage");
			selectGeometry1.BailCurve = null;
			selectGeometry1.BaseCurve = null;
			selectGeometry1.ChannelProfile = null;
			selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			selectGeometry1.CustomDisplayText = null;
			selectGeometry1.CustomToolTipBottomLeftText = null;
			selectGeometry1.CustomToolTipBottomRightText = null;
			selectGeometry1.CustomToolTipMainText = null;
			selectGeometry1.CustomToolTipTopLeftText = null;
			selectGeometry1.CustomToolTipTopRightText = null;
			selectGeometry1.Dock = DockStyle.Fill;
			selectGeometry1.Flash = true;
			selectGeometry1.Flip = false;
			selectGeometry1.GemTemplate = null;
			selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
			selectGeometry1.HideElements = false;
			selectGeometry1.HideMainButton = false;
			selectGeometry1.ImagePath = null;
			selectGeometry1.IsSelecting = false;
			selectGeometry1.LoadDefaultElement = true;
			selectGeometry1.Location = new System.Drawing.Point(4, 4);
			selectGeometry1.LockElements = true;
			selectGeometry1.Margin = new System.Windows.Forms.Padding(4);
			selectGeometry1.Material = null;
			selectGeometry1.Name = "selectGeometry1";
			selectGeometry1.Profile = null;
			selectGeometry1.QuantityInterval = false;
			selectGeometry1.QuantityToSelect = 0u;
			selectGeometry1.Required = true;
			selectGeometry1.RhinoMold = false;
			selectGeometry1.SecondRing = null;
			selectGeometry1.ShankCurve = null;
			selectGeometry1.ShowFlipButton = false;
			selectGeometry1.ShowTextInViewport = true;
			selectGeometry1.SideCurve = null;
			selectGeometry1.SignetTopCurve = null;
			selectGeometry1.Size = new System.Drawing.Size(1117, 72);
			selectGeometry1.SubObjectSelection = false;
			selectGeometry1.TabIndex = 112;
			selectGeometry1.Texture = null;
			selectGeometry1.WorkAsButton = false;
			selectGeometry1.SelectedGeometry += SelectGeometry11_SelectedGeometry;
			selectGeometry1.StartSelecting += UserControlRingByObjects_StartSelecting;
			selectGeometry1.FinishSelecting += selectGeometry1_FinishSelecting;

			groupPanel4.CanvasColor = SystemColors.Control;
			groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			groupPanel4.Controls.Add(userControlRingSelector1);
			groupPanel4.DisabledBackColor = Color.Empty;
			groupPanel4.Dock = DockStyle.Fill;
			groupPanel4.Location = new System.Drawing.Point(3, 83);
			groupPanel4.Name = "groupPanel4";
			groupPanel4.Size = new System.Drawing.Size(1119, 114);
			groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			groupPanel4.Style.BackColorGradientAngle = 90;
			groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel4.Style.BorderBottomWidth = 1;
			groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel4.Style.BorderLeftWidth = 1;
			groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel4.Style.BorderRightWidth = 1;
			groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel4.Style.BorderTopWidth = 1;
			groupPanel4.Style.CornerDiameter = 4;
			groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel4.TabIndex = 113;
			groupPanel4.Text = "";

			userControlRingSelector1.AutoSize = true;
			userControlRingSelector1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			userControlRingSelector1.BackColor = Color.Transparent;
			userControlRingSelector1.Dock = DockStyle.Fill;
			userControlRingSelector1.Location = new System.Drawing.Point(0, 0);
			userControlRingSelector1.Margin = new System.Windows.Forms.Padding(4);
			userControlRingSelector1.Name = "userControlRingSelector1";
			userControlRingSelector1.ShowExtended = true;
			userControlRingSelector1.Size = new System.Drawing.Size(1113, 93);
			userControlRingSelector1.TabIndex = 0;

			groupPanel6.CanvasColor = SystemColors.Control;
			groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			groupPanel6.Controls.Add(tableLayoutPanel2);
			groupPanel6.DisabledBackColor = Color.Empty;
			groupPanel6.Dock = DockStyle.Fill;
			groupPanel6.Location = new System.Drawing.Point(3, 203);
			groupPanel6.Name = "groupPanel6";
			groupPanel6.Size = new System.Drawing.Size(1119, 180);
			groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			groupPanel6.Style.BackColorGradientAngle = 90;
			groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel6.Style.BorderBottomWidth = 1;
			groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel6.Style.BorderLeftWidth = 1;
			groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel6.Style.BorderRightWidth = 1;
			groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel6.Style.BorderTopWidth = 1;
			groupPanel6.Style.CornerDiameter = 4;
			groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel6.TabIndex = 114;
			groupPanel6.Text = "";

			tableLayoutPanel2.BackColor = Color.Transparent;
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel2.Controls.Add(pictureBox3, 0, 2);
			tableLayoutPanel2.Controls.Add(pictureBox2, 0, 1);
			tableLayoutPanel2.Controls.Add(switchButton2, 1, 2);
			tableLayoutPanel2.Controls.Add(pictureBox1, 0, 0);
			tableLayoutPanel2.Controls.Add(numericUpDown1, 1, 0);
			tableLayoutPanel2.Controls.Add(switchButton1, 1, 1);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel5, 1, 3);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 5;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel2.Size = new System.Drawing.Size(1113, 159);
			tableLayoutPanel2.TabIndex = 112;

			pictureBox3.Dock = DockStyle.Fill;
			pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
			pictureBox3.Location = new System.Drawing.Point(3, 79);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(34, 32);
			pictureBox3.TabIndex = 113;
			pictureBox3.TabStop = false;

			pictureBox2.Dock = DockStyle.Fill;
			pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			pictureBox2.Location = new System.Drawing.Point(3, 41);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(34, 32);
			pictureBox2.TabIndex = 113;
			pictureBox2.TabStop = false;

			switchButton2.Anchor = AnchorStyles.Left;
			switchButton2.BackColor = Color.Transparent;
			switchButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			switchButton2.Location = new System.Drawing.Point(43, 85);
			switchButton2.Name = "switchButton2";
			switchButton2.Size = new System.Drawing.Size(65, 20);
			switchButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			switchButton2.TabIndex = 118;
			switchButton2.ValueChanged += UserControlRingByObjects_ValueChanged;

			pictureBox1.Dock = DockStyle.Fill;
			pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(3, 3);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(34, 32);
			pictureBox1.TabIndex = 112;
			pictureBox1.TabStop = false;

			numericUpDown1.Dock = DockStyle.Fill;
			numericUpDown1.Location = new System.Drawing.Point(43, 10);
			numericUpDown1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			numericUpDown1.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			numericUpDown1.Name = "numericUpDown1";
			numericUpDown1.Size = new System.Drawing.Size(1067, 20);
			numericUpDown1.TabIndex = 111;
			numericUpDown1.TextAlign = HorizontalAlignment.Center;
			numericUpDown1.ValueChanged += UserControlRingByObjects_ValueChanged;
			numericUpDown1.KeyUp += checkBoxReverse_KeyUp;

			switchButton1.Anchor = AnchorStyles.Left;
			switchButton1.BackColor = Color.Transparent;
			switchButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			switchButton1.Location = new System.Drawing.Point(43, 47);
			switchButton1.Name = "switchButton1";
			switchButton1.Size = new System.Drawing.Size(65, 20);
			switchButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			switchButton1.TabIndex = 116;
			switchButton1.ValueChanged += UserControlRingByObjects_ValueChanged;
			switchButton1.Click += UserControlRingByObjects_ValueChanged;

			tableLayoutPanel5.ColumnCount = 2;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel5.Controls.Add(buttonX6, 1, 0);
			tableLayoutPanel5.Controls.Add(buttonX5, 0, 0);
			tableLayoutPanel5.Dock = DockStyle.Fill;
			tableLayoutPanel5.Location = new System.Drawing.Point(43, 117);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			tableLayoutPanel5.Size = new System.Drawing.Size(1067, 40);
			tableLayoutPanel5.TabIndex = 119;

			buttonX6.AccessibleRole = AccessibleRole.PushButton;
			buttonX6.BackColor = Color.Transparent;
			buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonX6.Dock = DockStyle.Fill;
			buttonX6.Image = (Image)resources.GetObject("buttonX6.Image");
			buttonX6.Location = new System.Drawing.Point(536, 3);
			buttonX6.Name = "buttonX6";
			buttonX6.Size = new System.Drawing.Size(528, 34);
			buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX6.TabIndex = 114;
			buttonX6.Click += UserControlRingByObjects_ValueChanged;

			buttonX5.AccessibleRole = AccessibleRole.PushButton;
			buttonX5.BackColor = Color.Transparent;
			buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonX5.Dock = DockStyle.Fill;
			buttonX5.Image = (Image)resources.GetObject("buttonX5.Image");
			buttonX5.Location = new System.Drawing.Point(3, 3);
			buttonX5.Name = "buttonX5";
			buttonX5.Size = new System.Drawing.Size(527, 34);
			buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX5.TabIndex = 113;
			buttonX5.Click += UserControlRingByObjects_ValueChanged;

			tableLayoutPanel8.BackColor = Color.Transparent;
			tableLayoutPanel8.ColumnCount = 1;
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel8.Controls.Add(selectGeometry1, 0, 0);
			tableLayoutPanel8.Controls.Add(groupPanel6, 0, 2);
			tableLayoutPanel8.Controls.Add(groupPanel4, 0, 1);
			tableLayoutPanel8.Controls.Add(panel4, 0, 3);
			tableLayoutPanel8.Dock = DockStyle.Top;
			tableLayoutPanel8.Location = new System.Drawing.Point(0, 19);
			tableLayoutPanel8.Name = "tableLayoutPanel8";
			tableLayoutPanel8.RowCount = 4;
			tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 80f));
			tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
			tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 186f));
			tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 81f));
			tableLayoutPanel8.Size = new System.Drawing.Size(1125, 427);
			tableLayoutPanel8.TabIndex = 115;

			panel4.BackColor = Color.Transparent;
			panel4.Controls.Add(buttonX4);
			panel4.Controls.Add(buttonX2);
			panel4.Controls.Add(buttonX3);
			panel4.Dock = DockStyle.Fill;
			panel4.Location = new System.Drawing.Point(3, 389);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(1119, 75);
			panel4.TabIndex = 115;

			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(tableLayoutPanel8);
			Margin = new System.Windows.Forms.Padding(4);
			Name = "UserControlRingByObjects";
			Size = new System.Drawing.Size(1125, 702);
			Load += UserControlRingByObjects_Load;
			Controls.SetChildIndex(tableLayoutPanel8, 0);
			groupPanel4.ResumeLayout(false);
			groupPanel4.PerformLayout();
			groupPanel6.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			((ISupportInitialize)pictureBox3).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			((ISupportInitialize)pictureBox1).EndInit();
			((ISupportInitialize)numericUpDown1).EndInit();
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel8.ResumeLayout(false);
			panel4.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
