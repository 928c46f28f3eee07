/*
 * Builds a hinge from a chosen Brep, or reopens a ChannelBandObject hinge found in the selection,
 * previews its left, right and central parts in the viewport, and on accept writes them into the
 * document. UI handlers push values into Hinge2UiManager (plane, radii, cutter angle and
 * thickness), and GetParametersEntrie reads every control into the HingeParameters that
 * HingeBuilder.RefreshGeometry rebuilds from. The refreshing flag lets code write to controls
 * without their handlers re-running that pipeline. Display hooks are registered on the first Paint
 * and removed in KillControl, which also shows hidden objects again. An angle slider rotates the
 * two halves in opposite directions and stops a direction once their meshes touch.
 */
namespace RhinoGold.Comandos.Jewellery.Hinge
{
	using Icons;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using Rhino;
	using Rhino.Display;
	using Rhino.DocObjects;
	using Rhino.Geometry;
	using Rhino.Geometry.Intersect;
	using RhinoGold.UI.Controls;
	using RhinoGold.IXVANOR.Controls;
	using RhinoGold.IXVANOR.Controls.SelectGeometry;
	using EvroTra.Geometry.Hinge;
	using Line = Rhino.Geometry.Line;

	public partial class UserControlHinge : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Multiplies the half-diagonal of the section curve's box in GetAutomaticCutterPlane, so
		/// the automatic external radius exceeds that half-diagonal.
		/// </summary>
		private const double TRANSLATE_LARGER_SIZE = 1.2;
		/// <summary>
		/// Automatic internal radius as a share of the automatic external one: a length of 3.0
		/// gives radii 0.6 and 3.0.
		/// </summary>
		private const double CUTTER_REDUCTION_FACTOR = 0.2;
		/// <summary>
		/// Rotation in radians applied to each half when sliderAngle is at its Maximum; lower
		/// slider values scale it linearly.
		/// </summary>
		private const double ANGLE_RANGE = 3.10669;
		/// <summary>
		/// Trial rotation in radians used only by BallRadiusIsEnough to learn which rotation sign
		/// brings the halves together.
		/// </summary>
		private const double NORMALIZED_ANGLE = 0.349066;
		/// <summary>
		/// Drives the Play animation off the UI thread; each step is marshalled back through
		/// SetAnimationBar.
		/// </summary>
		private readonly BackgroundWorker animationBackgroundWorker;
		/// <summary>
		/// Red material used when only the input geometry is drawn, before any hinge output exists.
		/// </summary>
		private readonly DisplayMaterial leftMaterial;
		private readonly HingeBuilder hingeBuilder;
		private readonly Hinge2UiManager hingeUiManager;
		private readonly double modelTolerance;
		private DisplayMaterial objectMaterial;
		/// <summary>
		/// Id of the existing hinge being edited; it only resolves to a ChannelBandObject when
		/// GetAutomaticHingeSelection found one.
		/// </summary>
		private Guid hingeId;
		/// <summary>
		/// Reentrancy guard: set while code writes to controls so their ValueChanged handlers skip
		/// pushing values and rebuilding.
		/// </summary>
		private bool refreshing;
		/// <summary>
		/// Object hidden while the command runs; it is shown again in KillControl and deleted there
		/// on accept.
		/// </summary>
		private Guid rhinoPreselectedGeometry;
		/// <summary>
		/// Current preview rotation of the left half. It is applied when drawing and baked into the
		/// output geometry on accept.
		/// </summary>
		private Transform inputTransform;
		/// <summary>
		/// Current preview rotation of the right half; it is the mirror of inputTransform.
		/// </summary>
		private Transform outputTransform;
		/// <summary>
		/// Attributes copied from the source object after it was hidden; KillControl copies them
		/// onto the new objects.
		/// </summary>
		private ObjectAttributes originalAttributes;
		/// <summary>
		/// Collision state for the angle slider: set when the last requested step made the halves
		/// intersect.
		/// </summary>
		private bool nextStepBlocked;
		/// <summary>
		/// Previous sliderAngle value, used to tell whether the slider is moving up or down.
		/// </summary>
		private int lastAnimationBar;
		/// <summary>
		/// True if the last slider move was upward; it is compared with the new direction to detect
		/// a reversal.
		/// </summary>
		private bool started;
		/// <summary>
		/// Set when the slider reverses after a collision, so the step back out is allowed even
		/// though nextStepBlocked is still true.
		/// </summary>
		private bool mustMove;
		/// <summary>
		/// Makes UserControlHinge_Paint run its one-time setup only on the first paint.
		/// </summary>
		private bool controlLoaded;
		/// <summary>
		/// Result of BallRadiusIsEnough; when true the animation angle is negated.
		/// </summary>
		private bool sameSegment;
		private TableLayoutPanel tableLayoutPanelPanelContainer;
		private GroupPanel groupPanelParameters;
		private GroupPanel groupPanelSelectGeometry;
		private GroupPanel groupPanelViews;
		private Panel panelControlsContainer;
		private TableLayoutPanel tableLayoutPanelParameters;
		private Slider sliderAngle;
		private DevComponents.DotNetBar.Controls.Line lineButtons;
		private ButtonX buttonXReset;
		private ButtonX buttonXHelp;
		private ButtonX buttonXAccept;
		private SelectGeometry selectGeometryHingeMale;
		private TableLayoutPanel tableLayoutPanelParametersEntriesContainer;
		internal NumericUpDownNoWheel maleCountBox;
	    internal NumericUpDownNoWheel internalDiameterBox;
		internal NumericUpDownNoWheel externalDiameterBox;
		private TableLayoutPanel tableLayoutPanelRadioButtonsContainer;
		private RadioButton radioButtonYZPlane;
		private RadioButton radioButtonXYPlane;
		private RadioButton radioButtonZXPlane;
		private DevComponents.DotNetBar.Controls.Line lineSliderPlaceHolder;
		private Panel panelSelectGeometryContainer;
		protected ButtonX buttonXPlay;
		private PictureBox pictureBoxNumMaleIcon;
		private PictureBox pictureBoxExternalRadiusIcon;
		private PictureBox pictureBoxInternalRadiusIcon;
		private Panel panelViewsContainer;
		private PictureBox pictureBoxSwapMaleIcon;
		private SwitchButton switchButtonSwapMales;
		private GroupPanel groupPanelCutter;
		private TableLayoutPanel tableLayoutPanelCutter;
		private SwitchButton switchButtonCutter;
		private NumericUpDownNoWheel numericUpDownCutterThickness;
		private TableLayoutPanel tableLayoutPanelCutterEntriesContainer;
		private Slider sliderCutterPosition;
		private NumericUpDownNoWheel numericUpDownCutterPosition;
		private PictureBox pictureBoxAnimationIconIcon;
		private PictureBox pictureBoxEnableCutterIcon;
		private PictureBox pictureBoxCutterWidthIcon;
		private PictureBox pictureBoxCutterPositionIcon;

		public UserControlHinge() : base(RGLocalization.Common.comHinge)
		{
			InitializeComponent();
			LocalizeComponent();
			InitilizeControls();
			animationBackgroundWorker = new BackgroundWorker();
			animationBackgroundWorker.DoWork += AnimationBackgroundWorker_DoWork;

			// Read once here and reused as the intersection tolerance in GetAutomaticCutterPlane.
			modelTolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

			inputTransform = Transform.Identity;
			outputTransform = Transform.Identity;

			leftMaterial = new DisplayMaterial(Color.Red);

			// Builder and manager must exist before the next line, because
			// GetAutomaticHingeSelection and GetParametersEntrie both use hingeUiManager.
			hingeBuilder = new HingeBuilder();
			hingeUiManager = new Hinge2UiManager();

			// A selected ChannelBandObject supplies its stored parameters; otherwise the current
			// control values are read. Both paths already hold radii, not diameters.
			var parameters = GetAutomaticHingeSelection() ?? GetParametersEntrie();

			hingeUiManager.SetRadius(parameters.InternalRadius, parameters.ExternalRadius);
			hingeUiManager.SetCutterThickness(Convert.ToDouble(numericUpDownCutterThickness.Value));
			hingeUiManager.EnableCutter(parameters.CutterEnabled);
			hingeUiManager.SetPlane(GetTopViewPlane(), false);

			RefreshGeometry();

			// When editing an existing hinge, restore its saved opening angle, converted to whole
			// degrees. Setting the slider runs UserControlHinge_ValueChangedAngle.
			if (RhinoDoc.ActiveDoc.Objects.Find(hingeId) is ChannelBandObject hingeCopy)
			{
				sliderAngle.Value = (int)RhinoMath.ToDegrees(hingeCopy.Angle);
			}
		}

		private void ButtonXCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void ButtonXHelp_Click(object sender, EventArgs e)
		{
		}

		private void ButtonXAccept_Click(object sender, EventArgs e)
		{
			KillControl();
		}

		private void ButtonXPlay_Click(object sender, EventArgs e)
		{
			if (animationBackgroundWorker.IsBusy)
			{
				return;
			}

			// Play is ignored while a run is already in progress.
			animationBackgroundWorker.RunWorkerAsync();
		}

		private void NumericUpDownRadius_ValueChanged(object sender, EventArgs e)
		{
			if (refreshing || hingeUiManager == null)
			{
				return;
			}

			// The boxes show diameters, so they are halved: 2.00 and 5.00 give radii 1.0 and 2.5.
			hingeUiManager.SetRadius(Convert.ToDouble(internalDiameterBox.Value / 2), Convert.ToDouble(externalDiameterBox.Value / 2));

			RefreshGeometry();
		}

		private void NumericUpDownCutterPosition_ValueChanged(object sender, EventArgs e)
		{
			if (refreshing)
			{
				return;
			}

			// Setting the slider below fires SliderCutterPosition_ValueChanged, which sets the
			// manager angle; the flag keeps this handler from re-entering when that handler writes
			// back to the box.
			refreshing = true;
			Extension_Library.Controls.EnsureValue(sliderCutterPosition, Convert.ToInt32(numericUpDownCutterPosition.Value));
			refreshing = false;

			RefreshGeometry();
		}

		private void UserControlHinge_ValueChangedThickness(object sender, EventArgs e)
		{
			if (refreshing)
			{
				return;
			}

			hingeUiManager.SetCutterThickness(Convert.ToDouble(numericUpDownCutterThickness.Value));

			RefreshGeometry();
		}

		private void UserControlHinge_ValueChangedHingePlane(object sender, EventArgs e)
		{
			if (refreshing || hingeUiManager == null)
			{
				return;
			}

			hingeUiManager.SetPlane(GetTopViewPlane(), false);

			RefreshGeometry();
		}

		private void ButtonXSelectFemale_SelectedGeometry(object sender, GeometryArgs e)
		{
		    var doc = RhinoDoc.ActiveDoc;
		    // Shows the previously picked object again before the new pick is hidden, so changing
		    // the selection does not leave an old object hidden.
		    doc?.Objects?.Show(rhinoPreselectedGeometry, true);

            rhinoPreselectedGeometry = selectGeometryHingeMale.ObjectsID[0];
			RhinoDoc.ActiveDoc?.Objects?.Hide(rhinoPreselectedGeometry, true);
			hingeBuilder.SetOriginalGeometry(selectGeometryHingeMale.Breps[0]);

			// Derives the cutter plane and a size from the Brep's cross-section; both go into the
			// manager before the radii are set from that size.
			var cutterPlane = GetAutomaticCutterPlane(out var length);
			hingeUiManager.SetPlane(cutterPlane, true);

			hingeUiManager.SetRadius(length * CUTTER_REDUCTION_FACTOR, length);
			hingeUiManager.SetGeometry(selectGeometryHingeMale.Breps[0]);
			hingeUiManager.Enable(true);

			// The writes below fire control handlers. switchButtonCutter's handler still toggles
			// the cutter controls and the manager, but skips the rebuild, which happens once at
			// the end.
			refreshing = true;

			switchButtonCutter.Value = IsCutterBigEnough();
			// Manager radii are doubled to show diameters: an automatic length of 3.0 shows 6.00
			// external and 1.20 internal.
			externalDiameterBox.Value = Convert.ToDecimal(hingeUiManager.ExternalRadius * 2);
			internalDiameterBox.Value = Convert.ToDecimal(hingeUiManager.InternalRadius * 2);
			refreshing = false;

			originalAttributes = selectGeometryHingeMale.RhinoObjects[0].Attributes.Duplicate();
			// Preview material comes from the object's document material, or the default material
			// when MaterialIndex is -1.
			objectMaterial = new DisplayMaterial(originalAttributes.MaterialIndex > -1 ? RhinoDoc.ActiveDoc?.Materials[originalAttributes.MaterialIndex] : Material.DefaultMaterial);

			RefreshGeometry();
		}

		/// <summary>
		/// Hooked to the cutter slider's MouseUp, so the full rebuild runs once when the drag ends,
		/// not at every tick.
		/// </summary>
		private void UserControlHinge_ValueChangedSelectionOption(object sender, MouseEventArgs e)
		{
			RefreshGeometry();
		}

		/// <summary>
		/// Runs during a drag. It mirrors the value into the numeric box under the refreshing guard
		/// and moves the manager's cutter angle, then only redraws; the geometry rebuild waits for
		/// MouseUp.
		/// </summary>
		private void SliderCutterPosition_ValueChanged(object sender, EventArgs e)
		{
			refreshing = true;
			Extension_Library.Controls.EnsureValue(numericUpDownCutterPosition, Convert.ToDecimal(sliderCutterPosition.Value));

			hingeUiManager.SetAngle(sliderCutterPosition.Value);

			refreshing = false;

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void UserControlHinge_ValueChangedAngle(object sender, EventArgs e)
		{
			// The animation needs both built halves; until a hinge exists, moving the slider does
			// nothing.
			if (hingeBuilder.OutputLeftGeometry is null || hingeBuilder.OutputRightGeometry is null)
			{
				return;
			}

			// The cast avoids integer division. With Maximum 100, a value of 50 gives half of
			// ANGLE_RANGE.
			var angle = (double)sliderAngle.Value / sliderAngle.Maximum * ANGLE_RANGE;
			if (sameSegment)
			{
				angle *= -1d;
			}

			var increasing = sliderAngle.Value > lastAnimationBar;
			lastAnimationBar = sliderAngle.Value;

			// sameDirection is false on the first step after the slider reverses.
			var sameDirection = increasing == started;
			started = increasing;

			// After a collision, reversing the slider allows steps again so the halves can rotate
			// back out of contact.
			if (!sameDirection && nextStepBlocked)
			{
				mustMove = true;
			}

			// While blocked and still moving the same way, the step is dropped and the transforms
			// keep the last free pose.
			if (!mustMove && sameDirection && nextStepBlocked)
			{
				return;
			}

			var leftRotation = Transform.Rotation(angle, hingeUiManager.Plane.Normal, hingeUiManager.Plane.Origin);
			var rightRotation = Transform.Rotation(-angle, hingeUiManager.Plane.Normal, hingeUiManager.Plane.Origin);

			// Collision is tested on copies of the naked meshes, so the builder's stored meshes
			// are never rotated.
			var leftMesh = hingeBuilder.NakedLeftGeometry.DuplicateMesh();
			leftMesh.Transform(leftRotation);
			var rightMesh = hingeBuilder.NakedRightGeometry.DuplicateMesh();
			rightMesh.Transform(rightRotation);

			// Near-zero angles skip the test, since the halves may touch at rest; any mesh
			// intersection at a larger angle blocks further steps.
			if (Math.Abs(angle) > RhinoDoc.ActiveDoc.ModelAngleToleranceRadians && Intersection.MeshMeshFast(rightMesh, leftMesh).Length != 0)
			{
				nextStepBlocked = true;
				return;
			}

			mustMove = false;
			nextStepBlocked = false;
			inputTransform = leftRotation;
			outputTransform = rightRotation;

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void UserControlHinge_ValueChangedAutoCheckbox(object sender, EventArgs e)
		{
			// Enabling runs even while refreshing, so the cutter controls follow programmatic
			// changes of the switch.
			numericUpDownCutterThickness.Enabled = switchButtonCutter.Value;
			numericUpDownCutterPosition.Enabled = switchButtonCutter.Value;
			sliderCutterPosition.Enabled = switchButtonCutter.Value;

			hingeUiManager?.EnableCutter(switchButtonCutter.Value);

			if (refreshing)
			{
				return;
			}

			RefreshGeometry();
		}

		private void UserControlHinge_ValueChangedSwapMales(object sender, EventArgs e)
		{
			RefreshGeometry();
		}

		private void UserControlHinge_Paint(object sender, PaintEventArgs e)
		{
			if (controlLoaded)
			{
				return;
			}

			controlLoaded = true;
			// Subscribes to manager changes and display hooks only once the control is painted for
			// the first time.
			hingeUiManager.OnChange += HingeUiChange;

			RegisterDrawMethods(true);

			// With no existing hinge being edited, the selector tries to take the object already
			// selected in Rhino.
			if (!(RhinoDoc.ActiveDoc.Objects.Find(hingeId) is ChannelBandObject))
			{
				selectGeometryHingeMale.LoadRhinoPreSelectedGeometry(null, true);
			}
		}

		public override void KillControl(bool addToDoc = true)
		{
			RegisterDrawMethods(false);

			// The manager is disposed on both accept and cancel, before the hidden objects are
			// shown again.
			hingeUiManager.Dispose();

		    var doc = RhinoDoc.ActiveDoc;
		    doc?.Objects?.Show(rhinoPreselectedGeometry, true);

			var hinge = RhinoDoc.ActiveDoc?.Objects?.Find(hingeId) as ChannelBandObject;
            if (hinge != null)
			{
				// On cancel, the edited hinge and its linked parts become visible again. On accept
				// they are shown and then deleted below.
				RhinoDoc.ActiveDoc?.Objects?.Show(hingeId, true);
				hinge.Others?.ForEach(o => RhinoDoc.ActiveDoc?.Objects?.Show(o, true));
			}

			if (addToDoc && hingeBuilder.OutputLeftGeometry != null && hingeBuilder.OutputRightGeometry != null && RhinoDoc.ActiveDoc?.Objects != null)
			{
				// Bakes the preview rotations into the output geometry, so the stored parts match
				// the pose on screen.
				hingeBuilder.OutputLeftGeometry.Transform(inputTransform);
				hingeBuilder.OutputRightGeometry.Transform(outputTransform);

				// The slider value is treated as degrees and stored in radians; the constructor
				// reads it back with ToDegrees.
				var angle = RhinoMath.ToRadians(Convert.ToDouble(sliderAngle.Value));
				var cutterRotateAngle = RhinoMath.ToRadians(Convert.ToDouble(numericUpDownCutterPosition.Value));

				// Each of the three parts stores its own copy of the input Brep and of the
				// parameters.
				var left = new ChannelBandObject(hingeBuilder.OutputLeftGeometry, hingeBuilder.InputGeometry.DuplicateBrep(), hingeBuilder.Parameters.GetRhinoDocHingeParameters(), angle, cutterRotateAngle);
				var right = new ChannelBandObject(hingeBuilder.OutputRightGeometry, hingeBuilder.InputGeometry.DuplicateBrep(), hingeBuilder.Parameters.GetRhinoDocHingeParameters(), angle, cutterRotateAngle);
				var center = new ChannelBandObject(hingeBuilder.OutputCentralGeometry, hingeBuilder.InputGeometry.DuplicateBrep(), hingeBuilder.Parameters.GetRhinoDocHingeParameters(), angle, cutterRotateAngle);

				// Deleting the old objects, adding the new ones, setting attributes and grouping
				// form a single undo step.
				var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sHinge);
				RhinoDoc.ActiveDoc.Objects.Delete(hingeId, true);
				RhinoDoc.ActiveDoc.Objects.Delete(rhinoPreselectedGeometry, true);

				hinge?.Others?.ForEach(guid => RhinoDoc.ActiveDoc.Objects.Delete(guid, true));

				RhinoDoc.ActiveDoc.Objects.AddRhinoObject(left);
				RhinoDoc.ActiveDoc.Objects.AddRhinoObject(right);
				RhinoDoc.ActiveDoc.Objects.AddRhinoObject(center);

				// Others is filled after all three are added, so each part lists the Ids the other
				// two have in the document.
				left.Others.AddRange(new[] { right.Id, center.Id });
				right.Others.AddRange(new[] { left.Id, center.Id });
				center.Others.AddRange(new[] { left.Id, right.Id });

				// The copied attributes came from an object that was already hidden, so visibility
				// is restored and the parts go on the current layer.
				originalAttributes.Visible = true;
				originalAttributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(left, originalAttributes.Duplicate(), true);
				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(right, originalAttributes.Duplicate(), true);
				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(center, originalAttributes.Duplicate(), true);

				RhinoDoc.ActiveDoc.Groups.Add(RGLocalization.Localize.sHinges, new[] { left.Id, right.Id, center.Id });
				RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
			}
			base.KillControl(addToDoc);
		}

		private void AnimationBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Steps the slider from 0 to Maximum-1. Invoke blocks, so each step's collision
			// handling finishes before the next starts.
			for (var i = 0; i < sliderAngle.Maximum; i++)
			{
				SetAnimationBar(i);
			}
		}

		private void HingeUiChange(object sender, EventArgs e)
		{
			// Handles manager edits, such as dragging in the viewport. Its radii and cutter angle
			// are copied back into the controls, with the guard set so only one rebuild runs at
			// the end.
			var angle = RhinoMath.ToDegrees(hingeUiManager.GetAngle());
			refreshing = true;

			internalDiameterBox.Value = Convert.ToDecimal(hingeUiManager.InternalRadius * 2);
			externalDiameterBox.Value = Convert.ToDecimal(hingeUiManager.ExternalRadius * 2);

			numericUpDownCutterPosition.Value = Convert.ToDecimal(angle);
			sliderCutterPosition.Value = Convert.ToInt32(angle);

			refreshing = false;
			RefreshGeometry();
		}

		private void RefreshGeometry()
		{
			if (hingeBuilder == null)
			{
				return;
			}

			// Parameters are read fresh from the controls and the manager on every rebuild, so the
			// controls must already hold current values.
			hingeBuilder.Parameters = GetParametersEntrie();
			hingeBuilder.RefreshGeometry();

			// Recomputed after every rebuild because the halves' centres move with the parameters.
			sameSegment = BallRadiusIsEnough();

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void RegisterDrawMethods(bool subscribe)
		{
			if (subscribe)
			{
				DisplayPipeline.CalculateBoundingBox += CalculateBoundingBox;
				DisplayPipeline.PostDrawObjects += DrawObjects;
			}
			else
			{
				DisplayPipeline.CalculateBoundingBox -= CalculateBoundingBox;
				DisplayPipeline.PostDrawObjects -= DrawObjects;
			}
		}

		private HingeParameters GetAutomaticHingeSelection()
		{
		    // Takes the first ChannelBandObject in the current selection and ignores any others;
		    // null means none was selected.
		    var hingesSelected = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

            foreach (var obj in hingesSelected)
			{
				if (!(obj is ChannelBandObject selectedHinge))
				{
					continue;
				}

				hingeId = selectedHinge.Id;
				var parameters = selectedHinge.Parameters.GetRhinoDocHingeParameters();

				// Fills the controls from the stored values under the refreshing guard, so no
				// rebuild runs yet.
				SetUiInformation(parameters);

				hingeUiManager.SetPlane(parameters.Plane, true);
				hingeUiManager.SetCutterThickness(Convert.ToDouble(parameters.CutterThickness));

				var angleInDegrees = RhinoMath.ToDegrees(selectedHinge.AngleCutter);

				hingeUiManager.SetAngle(angleInDegrees);
				numericUpDownCutterPosition.Value = Convert.ToDecimal(angleInDegrees);

				// The hinge and all its linked parts are handed to the selector and hidden while
				// they are edited.
				var last = new List<Guid> { hingeId };

				if (selectedHinge.Others != null)
				{
					last.AddRange(selectedHinge.Others);
				}

				selectGeometryHingeMale.SetObjectsIDs(last);

				RhinoDoc.ActiveDoc.Objects.Hide(selectedHinge, true);
				selectedHinge.Others?.ForEach(o => RhinoDoc.ActiveDoc.Objects.Hide(o, true));

				// The builder restarts from the Brep saved before the hinge was cut, not from the
				// cut parts.
				hingeBuilder.SetOriginalGeometry(selectedHinge.GeometryOriginal?.DuplicateBrep());
				hingeUiManager.Enable(true);

				originalAttributes = selectedHinge.Attributes.Duplicate();
				objectMaterial = new DisplayMaterial(originalAttributes.MaterialIndex > -1 ? RhinoDoc.ActiveDoc?.Materials[originalAttributes.MaterialIndex] : Material.DefaultMaterial);

				return parameters;
			}
			return null;
		}

		/// <summary>
		/// True only if every probe direction around the geometry hits the mesh; false with no
		/// geometry.
		/// </summary>
		private bool IsCutterBigEnough()
		{
			var geometry = hingeUiManager?.Geometry;
			if (geometry is null)
			{
				return false;
			}

			var center = hingeUiManager.Geometry.GetBoundingBox(true).Center;
			// The ray starts at the mesh's box centre and passes through the plane origin. Extend
			// doubles its length past the end.
			var line = new Line(center, hingeUiManager.Plane.Origin);
			line.Extend(0.0d, line.Length);

			var angle = Math.PI / 180d;
			// The first rotation happens before the first test, so the 360 directions checked are
			// 1 to 360 degrees from the start. One miss returns false.
			for (var i = 0; i < 360; i++)
			{
				line.Transform(Transform.Rotation(angle, hingeUiManager.Plane.Normal, center));

				var intersections = Intersection.MeshLine(hingeUiManager.Geometry, line, out var faceIds);
				if (!intersections.Any() && (faceIds == null || !faceIds.Any()))
				{
					return false;
				}
			}
			return true;
		}

		private Plane GetAutomaticCutterPlane(out double length)
		{
			length = 0;

			// Length stays 0 and Plane.Unset is returned when nothing is selected or the section
			// is empty.
			if (!selectGeometryHingeMale.Breps.Any())
			{
				return Plane.Unset;
			}

			var brep = selectGeometryHingeMale.Breps[0];
			var boundingBox = brep.GetBoundingBox(true);

			var sizes = new Dictionary<Vector3d, double>();
			sizes.Add(Vector3d.XAxis, boundingBox.Max.X - boundingBox.Min.X);
			sizes.Add(Vector3d.YAxis, boundingBox.Max.Y - boundingBox.Min.Y);
			sizes.Add(Vector3d.ZAxis, boundingBox.Max.Z - boundingBox.Min.Z);

			// The plane takes the two largest box extents as X and Y axes. A box of 10 by 4 by 2
			// gives world X and Y, normal Z.
			var orderedSizes = sizes.OrderByDescending(o => o.Value).ToList();

			var plane = new Plane(Point3d.Origin, orderedSizes[0].Key, orderedSizes[1].Key);

			// Each line starts at the box centre and runs one diagonal length along plane X in its
			// direction; the curve joins their far ends, so it spans the whole box.
			var lineStart = new Line(boundingBox.Center, plane.XAxis * -boundingBox.Diagonal.Length);
			var lineEnd = new Line(boundingBox.Center, plane.XAxis * boundingBox.Diagonal.Length);

			var curveLeft = new LineCurve(lineStart.To, lineEnd.To);

			// Extruded along the normal by twice the largest extent, then shifted back by one
			// extent, so the cutting surface is centred on the box.
			var surface = Surface.CreateExtrusion(curveLeft, plane.ZAxis * orderedSizes[0].Value * 2d);
			surface.Translate(plane.ZAxis * -orderedSizes[0].Value);

			if (!Intersection.BrepSurface(brep, surface, modelTolerance, out var curves, out var points) || (curves is null || !curves.Any()) && (points is null || !points.Any()))
			{
				return Plane.Unset;
			}
			// If the intersection gives only points, the axis-aligned plane is kept at the world
			// origin.
			if (curves is null || !curves.Any())
			{
				return plane;
			}

			// The lowest section curve by Z is used: its box centre becomes the origin, and a
			// diagonal of 5 gives length 5 / 2 × 1.2 = 3.0.
			curves = curves.OrderBy(f => f.GetBoundingBox(false).Center.Z).ToArray();
			var bbox = curves[0].GetBoundingBox(true);

			plane.Origin = bbox.Center;

			length = bbox.Diagonal.Length / 2 * TRANSLATE_LARGER_SIZE;

			return plane;
		}

		private HingeParameters GetParametersEntrie()
		{
			// Without a manager, the planes fall back to Plane.Unset. Diameters are halved, so
			// 2.00 in a box becomes radius 1.0.
			var parameters = new HingeParameters
			{
				Plane = hingeUiManager?.Plane ?? Plane.Unset,
				CutterPlane = hingeUiManager?.GetCutterPlane() ?? Plane.Unset,
				CutterEnabled = switchButtonCutter.Value,
				CutterThickness = Convert.ToDouble(numericUpDownCutterThickness.Value),
				ExternalRadius = Convert.ToDouble(externalDiameterBox.Value / 2),
				InternalRadius = Convert.ToDouble(internalDiameterBox.Value / 2),
			    MaleNumber = Convert.ToInt32(maleCountBox.Value),
				SwapMales = switchButtonSwapMales.Value
			};
			return parameters;
		}

		private Plane GetTopViewPlane()
		{
			if (radioButtonZXPlane.Checked)
			{
				// The normal of this plane is X × Z, which is negative world Y; SetUiInformation's
				// parallel test still maps it back to this button.
				return new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis);
			}
			if (radioButtonYZPlane.Checked)
			{
				return Plane.WorldYZ;
			}
			// WorldXY is the fallback when neither other button is checked.
			return Plane.WorldXY;
		}

		private void InitilizeControls()
		{
			ThemeColors.SetForegroundColor(groupPanelParameters);
			ThemeColors.SetForegroundColor(groupPanelSelectGeometry);
			ThemeColors.SetForegroundColor(groupPanelViews);
		}

		private void SetUiInformation(HingeParameters hingeParameters)
		{
			refreshing = true;
			internalDiameterBox.Value = Convert.ToDecimal(hingeParameters.InternalRadius * 2);
			externalDiameterBox.Value = Convert.ToDecimal(hingeParameters.ExternalRadius * 2);
			maleCountBox.Value = Convert.ToDecimal(hingeParameters.MaleNumber);
			numericUpDownCutterThickness.Value = Convert.ToDecimal(hingeParameters.CutterThickness);

			// IsParallelTo is non-zero for parallel and antiparallel normals, so either
			// orientation selects the matching button.
			radioButtonXYPlane.Checked = hingeParameters.Plane.Normal.IsParallelTo(Plane.WorldXY.ZAxis) != 0;
			radioButtonZXPlane.Checked = hingeParameters.Plane.Normal.IsParallelTo(Plane.WorldXY.YAxis) != 0;
			radioButtonYZPlane.Checked = hingeParameters.Plane.Normal.IsParallelTo(Plane.WorldXY.XAxis) != 0;

			switchButtonSwapMales.Value = hingeParameters.SwapMales;
			switchButtonCutter.Value = hingeParameters.CutterEnabled;
			refreshing = false;
		}

		private void SetAnimationBar(int i)
		{
			// Called from the worker thread, it re-enters itself on the UI thread, where the
			// slider is set and the angle handler runs.
			if (InvokeRequired)
			{
				Invoke(new AnimationStepHandler(SetAnimationBar), i);
			}
			else
			{
				sliderAngle.Value = i;
			}
		}

		/// <summary>
		/// Rotates only the two bounding-box centres by the trial angle and reports whether they
		/// end closer than before.
		/// </summary>
		private bool BallRadiusIsEnough()
		{
			if (hingeBuilder.OutputLeftGeometry is null || hingeBuilder.OutputRightGeometry is null)
			{
				return false;
			}

			var leftCenter = hingeBuilder.OutputLeftGeometry.GetBoundingBox(true).Center;
			var rightCenter = hingeBuilder.OutputRightGeometry.GetBoundingBox(true).Center;
			var distance = leftCenter.DistanceTo(rightCenter);

			var leftRotation = Transform.Rotation(NORMALIZED_ANGLE, hingeUiManager.Plane.Normal, hingeUiManager.Plane.Origin);
			var rightRotation = Transform.Rotation(-NORMALIZED_ANGLE, hingeUiManager.Plane.Normal, hingeUiManager.Plane.Origin);

			leftCenter.Transform(leftRotation);
			rightCenter.Transform(rightRotation);

			return leftCenter.DistanceTo(rightCenter) < distance;
		}

		private void LocalizeComponent()
		{
			groupPanelParameters.Text = RGLocalization.Localize.sParameters;
			groupPanelSelectGeometry.Text = RGLocalization.Localize.sSelect;

			groupPanelViews.Text = RGLocalization.Localize.sViews;
			groupPanelCutter.Text = RGLocalization.Localize.sCutter;

			SetTopic(RGLocalization.Localize.sHinge);

			var toolTip = new System.Windows.Forms.ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			toolTip.SetToolTip(radioButtonZXPlane, RGLocalization.Localize.sView_front);
			toolTip.SetToolTip(radioButtonYZPlane, RGLocalization.Localize.sView_Side);
			toolTip.SetToolTip(radioButtonXYPlane, RGLocalization.Localize.sView_Top);

			toolTip.SetToolTip(pictureBoxInternalRadiusIcon, RGLocalization.Localize.sExternal_Diamter);
			toolTip.SetToolTip(externalDiameterBox, RGLocalization.Localize.sExternal_Diamter);
			toolTip.SetToolTip(pictureBoxSwapMaleIcon, RGLocalization.Localize.sInternal_Diamter);
			toolTip.SetToolTip(internalDiameterBox, RGLocalization.Localize.sInternal_Diamter);
			toolTip.SetToolTip(pictureBoxExternalRadiusIcon, RGLocalization.Localize.sNumber_Males);
			toolTip.SetToolTip(maleCountBox, RGLocalization.Localize.sNumber_Males);
			toolTip.SetToolTip(pictureBoxNumMaleIcon, RGLocalization.Localize.sSwapMales);
			toolTip.SetToolTip(switchButtonSwapMales, RGLocalization.Localize.sSwapMales);
			toolTip.SetToolTip(switchButtonCutter, RGLocalization.Localize.sEnable_Cutter);
			toolTip.SetToolTip(pictureBoxEnableCutterIcon, RGLocalization.Localize.sEnable_Cutter);
			toolTip.SetToolTip(numericUpDownCutterThickness, RGLocalization.Localize.sCutter_Width);
			toolTip.SetToolTip(pictureBoxCutterWidthIcon, RGLocalization.Localize.sCutter_Width);
			toolTip.SetToolTip(numericUpDownCutterPosition, RGLocalization.Localize.sCutter_Position);
			toolTip.SetToolTip(pictureBoxCutterPositionIcon, RGLocalization.Localize.sCutter_Position);
			toolTip.SetToolTip(sliderCutterPosition, RGLocalization.Localize.sCutter_Position);
			toolTip.SetToolTip(sliderAngle, RGLocalization.Localize.sAnimation);
			toolTip.SetToolTip(pictureBoxAnimationIconIcon, RGLocalization.Localize.sAnimation);
			toolTip.SetToolTip(buttonXPlay, RGLocalization.Localize.sPlayPause);
		}

		private void CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			// Only the left and right outputs enlarge the view's bounding box.
			GeometryDrawer.CalculateBoundingBox(hingeBuilder?.OutputLeftGeometry, e);
			GeometryDrawer.CalculateBoundingBox(hingeBuilder?.OutputRightGeometry, e);
		}

		private void DrawObjects(object sender, DrawEventArgs e)
		{
			if (!(hingeBuilder.OutputLeftGeometry is null) && !(hingeBuilder.OutputRightGeometry is null))
			{
				// The halves are drawn with the current preview rotations, and the central part is
				// drawn unrotated.
				GeometryDrawer.DrawObjects(hingeBuilder.OutputLeftGeometry, e, objectMaterial, inputTransform);
				GeometryDrawer.DrawObjects(hingeBuilder.OutputRightGeometry, e, objectMaterial, outputTransform);
				GeometryDrawer.DrawObjects(hingeBuilder.OutputCentralGeometry, e, objectMaterial);
			}
			else if (!(hingeBuilder.InputGeometry is null))
			{
				// Before any hinge is built, the picked input is drawn in red.
				GeometryDrawer.DrawObjects(hingeBuilder.InputGeometry, e, leftMaterial);
			}
		}

		private delegate void AnimationStepHandler(int i);
	}
}
