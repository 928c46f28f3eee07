/*
 * Connects the split shank control's input widgets to a SplitShankAdvancedParameters model,
 * rebuilds the preview geometry, keeps an undo/redo history and writes the finished object into
 * the active Rhino document. GetParametersFromContros reads every control into a new parameter
 * set, and SetParamets writes one back with isInitializing raised so that CalculateObject returns
 * early until all controls are filled. CalculateObject pushes freshly read parameters into
 * currentPiece and copies its breps into the shared breps list. AddParametersToRecord,
 * MoveBackward and MoveForward step through parameterHistory by activeStep. ComputeObject starts
 * the background computation, and ReconstructObject adds or replaces the document object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Geometry.SplitShankAdvanced;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using RHGLang = global::RGLocalization.Localize;


namespace RhinoGold.Comandos.Jewellery.SplitShank
{

	public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
	{
		/// <summary>
		/// Builds a SplitShankAdvancedObject from the current parameters, the given gem and prong
		/// curve ids, the first brep of currentPiece, and the ring region name and size, so
		/// currentPiece must hold at least one brep. Returns the id of the added or replacing
		/// object.
		/// </summary>
		private Guid ReconstructObject(List<Guid> originalgemcurves, List<Guid> originalpronscurves, ObjectAttributes attr)
		{

            SplitShankAdvancedObject placingObject = new SplitShankAdvancedObject(currentPiece.Parameters, originalgemcurves, originalpronscurves, currentPiece.Breps[0],
			ringSelector.GetRegion().Name, ringSelector.GetSize());
			// A non-empty objectGuid means an existing document object is being edited, so it is
			// replaced in place instead of a second object being added.
			if (objectGuid != Guid.Empty)
			{
				RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(objectGuid), placingObject);
			}
			else
			   RhinoDoc.ActiveDoc.Objects.AddRhinoObject(placingObject);
			// Attributes are applied only after the object is in the table; the final true makes
			// the change quiet.
			RhinoDoc.ActiveDoc.Objects.ModifyAttributes(placingObject, attr, true);
			// Render meshes are built with default meshing parameters before CommitChanges pushes
			// the object's state back to the document.
			placingObject.CreateMeshes(MeshType.Render, new MeshingParameters(), false);
			placingObject.CommitChanges();
			return placingObject.Id;

        }

        /// <summary>
        /// Does nothing without a piece. Otherwise it switches the progress bar to marquee mode and
        /// runs the work on a new BackgroundWorker each call, with the DoWork and
        /// RunWorkerCompleted handlers doing the work and the completion step.
        /// </summary>
        private void ComputeObject()
		{
			if (currentPiece == null)
				return;

            SetProgressBarVis(true, RHGLang.sComputing_Split_Shank + StringTable2.ReadString(23866));
            backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += BackgroundWorker_DoWork;
			backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
			backgroundWorker.RunWorkerAsync();
		}
		/// <summary>
		/// Keeps a linear history with branch truncation. Example: five entries (0–4) and
		/// activeStep 2 after two undos gives start 3 and count 2, so entries 3 and 4 are dropped.
		/// The new entry then becomes index 3, undo is enabled and redo is disabled.
		/// </summary>
		private void AddParametersToRecord(SplitShankAdvancedParameters Params)
		{
			if (parameterHistory.Count - 1 > activeStep)
			{
				int start = activeStep + 1;
				int count = parameterHistory.Count - start;
				parameterHistory.RemoveRange(start, count);
			}

            // A duplicate is stored so that later edits to Params cannot change the recorded step.
            parameterHistory.Add(Params.Duplicate());

            activeStep = parameterHistory.Count - 1;
			undoButton.Enabled = activeStep > 0;
			redoButton.Enabled = false;
		}

		/// <summary>
		/// SetParamets clears isInitializing before it returns, so the following CalculateObject
		/// really rebuilds the piece from the preset values.
		/// </summary>
		private void PublicApplyPreset(SplitShankAdvancedPreset pr)
		{
			if (currentPiece == null)
				return;
			SetParamets(pr.Parameters);
			CalculateObject();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

        /// <summary>
        /// Skipped while controls are being filled programmatically, so that no piece is built from
        /// a half-updated set of values.
        /// </summary>
        private void CalculateObject()
		{

			if (isInitializing)
				return;

            if (currentPiece == null)
				return;

            currentPiece.Parameters = GetParametersFromContros();
			currentPiece.BuildParametricEdges(false);
			// The list is cleared and refilled so it mirrors currentPiece.Breps exactly after each
			// rebuild.
			breps.Clear();
			breps.AddRange(currentPiece.Breps);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// Detaches the four display-pipeline subscriptions; the same handler serves both
		/// bounding-box events, so both must be removed.
		/// </summary>
		private void RemoveDraw()
		{
			DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
			DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
		}

        /// <summary>
        /// Calls from a non-UI thread, such as the background worker, are marshalled through
        /// Invoke. On the UI thread, vis true gives an indeterminate marquee bar and false returns
        /// it to standard.
        /// </summary>
        private void SetProgressBarVis(bool vis, string text)
		{
			if (InvokeRequired)
			{
				Invoke(new SetProgressBarVisDelegate(SetProgressBarVis), vis, text);
			}
			else
			{
				progressBar.Enabled = vis;
				progressBar.ProgressType = ((!vis) ? DevComponents.DotNetBar.eProgressItemType.Standard : DevComponents.DotNetBar.eProgressItemType.Marquee);
				progressBar.Text = text;
				progressBar.Refresh();
			}
		}


        /// <summary>
        /// Builds an arc of the ring radius in a plane whose X axis is world Y and whose Y axis is
        /// world X, sweeping half of Params.Angle. Example: 60° in bandFilletInput becomes π/3
        /// radians, so the arc spans 30°. The arc is reversed, converted to NURBS, rebuilt to 5
        /// control points of degree 3, and moved so it starts at the origin.
        /// </summary>
        private NurbsCurve GetFrontReferenceCurve()
		{
			SplitShankAdvancedParameters Params = GetParametersFromContros();
			Arc resultCurve = new Arc(new Plane(Point3d.Origin, Vector3d.YAxis, Vector3d.XAxis), Params.Radius, Params.Angle / 2.0);
			resultCurve.Reverse();
			NurbsCurve resultCurve1 = resultCurve.ToNurbsCurve();
			if (resultCurve1 == null)
				return null;
			resultCurve1 = resultCurve1.Rebuild(5, 3, true);
			resultCurve1.Translate(new Vector3d(-resultCurve1.PointAtStart));
			return resultCurve1;
		}

        /// <summary>
        /// Samples points up the world Y axis from 0 in steps of a quarter radius while below the
        /// radius. A radius of 8 normally gives 0, 2, 4 and 6. A zero or negative radius yields no
        /// points, and a null interpolation result is returned as null.
        /// </summary>
        private NurbsCurve GetSideReferenceCurve()
		{
			SplitShankAdvancedParameters Params = GetParametersFromContros();
			double increment = Params.Radius / 4.0;
			List<Point3d> points = new List<Point3d>();
			for (double i = 0.0; i < Params.Radius; i += increment)
			{
				points.Add(new Point3d(0.0, i, 0.0));
			}
			Curve curve = Curve.CreateInterpolatedCurve(points, 3);
			return curve?.ToNurbsCurve();
		}


        /// <summary>
        /// The control names do not match the fields they feed, for example bandFilletInput sets
        /// Angle and frontCurveEditor sets the side data. SetParamets performs the reverse mapping,
        /// so any change here must be mirrored there.
        /// </summary>
        private SplitShankAdvancedParameters GetParametersFromContros()
		{
			SplitShankAdvancedParameters parameters = new SplitShankAdvancedParameters
            {
                Angle = RhinoMath.ToRadians((double)  bandFilletInput.Value),
			};
			SplitShankAdvancedParameters splitShankAdvancedParameters = parameters;
			// FrontCurve is the first curve of rearCurveEditor, or null when that editor has no
			// curves.
			splitShankAdvancedParameters.FrontCurve = ((rearCurveEditor.RhinoCurves == null || !Enumerable.Any(rearCurveEditor.RhinoCurves)) ? null : rearCurveEditor.RhinoCurves[0]);
			float sideppu;
			parameters.SideNativePoints = frontCurveEditor.GetNativePoints(out sideppu);
			float frontppu;
			parameters.FrontNativePoints = rearCurveEditor.GetNativePoints(out frontppu);
			parameters.PpuFront = frontppu;
			parameters.PpuSide = sideppu;
			parameters.SideCurves = frontCurveEditor.RhinoCurves;
			parameters.SideCurveSymmetry = frontCurveEditor.CustomMirrorX;
			parameters.Radius = ringSelector.GetRadius();
			parameters.ShankWidth = Convert.ToDouble(bandTaperInput.Value);
			parameters.ShankHeight = Convert.ToDouble(bandOffsetInput.Value);
			parameters.BranchWidth = Convert.ToDouble(bandRadiusInput.Value);
			parameters.BranchHeight = Convert.ToDouble(bandWidthInput.Value);
			parameters.ProfileBranch = curveGeometrySelector.Profile;
			parameters.ProfileShank = sideGeometrySelector.Profile;
			parameters.ProfileCathedral = bandGeometrySelector.Profile;
			parameters.BranchIntersectionHeight = Convert.ToDouble(bandThicknessInput.Value);
			parameters.CathedralEnabled = gemRowSwitch.Value;
			parameters.CathedralHeight = Convert.ToDouble(shankWidthInput.Value);
			parameters.CathedralWidth = Convert.ToDouble(shankHeightInput.Value);
			parameters.BranchAdaptationDistance = Convert.ToDouble(gemTiltInput.Value);
			parameters.ProfileSegmentsDistance = Convert.ToDouble(gemSizeInput.Value);
			parameters.MindistanceBetweenSegment = Convert.ToDouble(gemDepthInput.Value);
			// Fair correction is switched on only by a positive offset value, and the same value
			// becomes the fair distance.
			parameters.FairCorrection = gemOffsetInput.Value > 0.0m;
			parameters.Fairdistance = Convert.ToDouble(gemOffsetInput.Value);
			parameters.AdaptationInitialAngle = Convert.ToDouble(gemCountInput.Value);
			parameters.ProfileSegmentsCount = Convert.ToInt32(spacingInput.Value);
			parameters.MindistanceInitProfile = Convert.ToDouble(gemSpacingInput.Value);
			// leftHandRadio selects Density; any other state selects Length.
			parameters.SegmentationMode = ((!leftHandRadio.Checked) ? SegmentationMode.Length : SegmentationMode.Density);
			parameters.RotateCopy = mirrorSwitch.Value;
			parameters.ShankBottomWidth = Convert.ToDouble(shankOffsetInput.Value);
			parameters.ShanktBottomHeigh = Convert.ToDouble(shankAngleInput.Value);
			parameters.MinDistanceProfileRail = Convert.ToDouble(shankDepthInput.Value);
			parameters.GemsEnable = sideCurveSwitch.Value;
			parameters.GemsInitialDistance = Convert.ToDouble(sideSegmentsInput.Value);
			parameters.GemsIntersectionDistance = Convert.ToDouble(sideTaperInput.Value);
			parameters.GemsWallMargin = Convert.ToDouble(sideWidthInput.Value);
			// The default gem template is taken on every read; SetParamets has no matching control
			// to restore.
			parameters.GemTemplate = 
				LibraryGemTemplates.GetDefaultTemplate();
			// These inputs hold diameters, which are halved to radii, so 3.0 gives 1.5;
			// SetParamets doubles them back.
			parameters.GemsMaxRadius = Convert.ToDouble(sideTwistInput.Value) / 2.0;
			parameters.GemsMinRadius = Convert.ToDouble(sideFilletInput.Value) / 2.0;
			parameters.GemsDistanceBetween = Convert.ToDouble(sideHeightInput.Value);
			// The sign is flipped here and flipped again in SetParamets, so the control and the
			// parameter always have opposite signs.
			parameters.GemsUnderLineDistance = Convert.ToDouble(-sideSpacingInput.Value);
			parameters.CutterEnabled = sideSwitch.Value;
			parameters.CutterMode = ((!frontRadio.Checked) ? CutterMode.Proportion : CutterMode.Distance);
			parameters.CutterWallThickessTop = Convert.ToDouble(sideOffsetInput.Value);
			parameters.CutterHeight = Convert.ToDouble(sideAngleInput.Value);
			parameters.CutterBottomEnds = Convert.ToDouble(sideDepthInput.Value);
			parameters.CutterBottomLength = Convert.ToDouble(frontScaleInput.Value);
			parameters.FishTailEnabled = frontSwitch.Value;
			parameters.FishTailHeight = Convert.ToDouble(bandTwistInput.Value);
			parameters.FishTailwidth = Convert.ToDouble(bandSegmentsInput.Value);
			parameters.FishTailProfile = frontGeometrySelector.BaseCurve;
			// Prong split has no control here and is always read as disabled, with both sizes at
			// 1.0.
			parameters.ProngSplitEnabled = false;
			parameters.ProngSplitwidth = 1.0;
			parameters.ProngSplitHeight = 1.0;
			parameters.CapRounded = useDefaultSwitch.Value;
			parameters.CapRoundedHeight = Convert.ToDouble(prongCountInput.Value);
			return parameters;
		}

        /// <summary>
        /// Redo: advances one step, loads that snapshot into the controls, then rebuilds once. It
        /// adds nothing to the history, and redo stays enabled only while later steps remain.
        /// </summary>
        private void MoveForward()
		{
			int maxcount = parameterHistory.Count - 1;
			if (activeStep >= maxcount)
				return;
			activeStep++;
			isInitializing = true;
			SetParamets(parameterHistory[activeStep]);
			isInitializing = false;
			CalculateObject();
			undoButton.Enabled = activeStep > 0;
			redoButton.Enabled = activeStep < maxcount;
		}

		/// <summary>
		/// Undo: stops at step 0, then loads the earlier snapshot the same way as MoveForward and
		/// updates both buttons.
		/// </summary>
		private void MoveBackward()
		{
			if (activeStep < 1)
				return;
			activeStep--;
			isInitializing = true;
			SetParamets(parameterHistory[activeStep]);
			isInitializing = false;
			CalculateObject();
			int maxcount = parameterHistory.Count - 1;
			undoButton.Enabled = activeStep > 0;
			redoButton.Enabled = activeStep < maxcount;
		}

		/// <summary>
		/// Writes a parameter set into the controls with isInitializing raised, so any
		/// CalculateObject call made while the values change returns early. Angle is converted from
		/// radians to degrees for bandFilletInput.
		/// </summary>
		private void SetParamets(SplitShankAdvancedParameters data)
		{
			isInitializing = true;
			bandFilletInput.Value = Convert.ToDecimal(RhinoMath.ToDegrees(data.Angle));
			rearCurveEditor.SetNativePoints(data.FrontNativePoints, data.PpuFront);
			frontCurveEditor.SetNativePoints(data.SideNativePoints, data.PpuSide);
			frontCurveEditor.CustomMirrorX = data.SideCurveSymmetry;
			ringSelector.SetRadius(data.Radius, false);
			bandTaperInput.Value = Convert.ToDecimal(data.ShankWidth);
			bandOffsetInput.Value = Convert.ToDecimal(data.ShankHeight);
			bandRadiusInput.Value = Convert.ToDecimal(data.BranchWidth);
			bandWidthInput.Value = Convert.ToDecimal(data.BranchHeight);
			curveGeometrySelector.Profile = data.ProfileBranch;
			sideGeometrySelector.Profile = data.ProfileShank;
			bandGeometrySelector.Profile = data.ProfileCathedral;
			bandThicknessInput.Value = Convert.ToDecimal(data.BranchIntersectionHeight);
			gemRowSwitch.Value = data.CathedralEnabled;
			shankWidthInput.Value = Convert.ToDecimal(data.CathedralHeight);
			shankHeightInput.Value = Convert.ToDecimal(data.CathedralWidth);
			gemTiltInput.Value = Convert.ToDecimal(data.BranchAdaptationDistance);
			gemSizeInput.Value = Convert.ToDecimal(data.ProfileSegmentsDistance);
			gemDepthInput.Value = Convert.ToDecimal(data.MindistanceBetweenSegment);
			gemOffsetInput.Value = Convert.ToDecimal(data.Fairdistance);
			gemCountInput.Value = Convert.ToDecimal(data.AdaptationInitialAngle);
			spacingInput.Value = Convert.ToDecimal(data.ProfileSegmentsCount);
			gemSpacingInput.Value = Convert.ToDecimal(data.MindistanceInitProfile);
			// Both radio buttons in each pair are set explicitly, so the pair matches the mode
			// whatever state it had before.
			leftHandRadio.Checked = data.SegmentationMode == SegmentationMode.Density;
			rightHandRadio.Checked = data.SegmentationMode == SegmentationMode.Length;
			mirrorSwitch.Value = data.RotateCopy;
			shankOffsetInput.Value = Convert.ToDecimal(data.ShankBottomWidth);
			shankAngleInput.Value = Convert.ToDecimal(data.ShanktBottomHeigh);
			shankDepthInput.Value = Convert.ToDecimal(data.MinDistanceProfileRail);
			sideCurveSwitch.Value = data.GemsEnable;
			sideSegmentsInput.Value = Convert.ToDecimal(data.GemsInitialDistance);
			sideTaperInput.Value = Convert.ToDecimal(data.GemsIntersectionDistance);
			sideWidthInput.Value = Convert.ToDecimal(data.GemsWallMargin);
			sideTwistInput.Value = Convert.ToDecimal(data.GemsMaxRadius * 2.0);
			sideFilletInput.Value = Convert.ToDecimal(data.GemsMinRadius * 2.0);
			sideHeightInput.Value = Convert.ToDecimal(data.GemsDistanceBetween);
			sideSpacingInput.Value = Convert.ToDecimal(0.0 - data.GemsUnderLineDistance);
			sideSwitch.Value = data.CutterEnabled;
			frontRadio.Checked = data.CutterMode == CutterMode.Distance;
			sideRadio.Checked = data.CutterMode == CutterMode.Proportion;
			sideOffsetInput.Value = Convert.ToDecimal(data.CutterWallThickessTop);
			sideAngleInput.Value = Convert.ToDecimal(data.CutterHeight);
			sideDepthInput.Value = Convert.ToDecimal(data.CutterBottomEnds);
			frontScaleInput.Value = Convert.ToDecimal(data.CutterBottomLength);
			frontSwitch.Value = data.FishTailEnabled;
			bandTwistInput.Value = Convert.ToDecimal(data.FishTailHeight);
			bandSegmentsInput.Value = Convert.ToDecimal(data.FishTailwidth);
			frontGeometrySelector.BaseCurve = data.FishTailProfile;
			prongCountInput.Value = Convert.ToDecimal(data.CapRoundedHeight);
			useDefaultSwitch.Value = data.CapRounded;
			isInitializing = false;
		}

		/// <summary>
		/// Applies the theme foreground colour to the group panels and radio buttons.
		/// </summary>
		private void ApplyThemeColors()
		{
			ThemeColors.SetForegroundColor(frontGroupPanel);
			ThemeColors.SetForegroundColor(topGroupPanel);
			ThemeColors.SetForegroundColor(bottomGroupPanel);
			ThemeColors.SetForegroundColor(curveGroupPanel);
			ThemeColors.SetForegroundColor(sideGroupPanel);
			ThemeColors.SetForegroundColor(settingsGroupPanel);
			ThemeColors.SetForegroundColor(bandGroupPanel);
			ThemeColors.SetForegroundColor(leftHandRadio);
			ThemeColors.SetForegroundColor(rightHandRadio);
			ThemeColors.SetForegroundColor(frontRadio);
			ThemeColors.SetForegroundColor(sideRadio);
		}

		/// <summary>
		/// Places a point on world Z at the ring radius and rotates it about world Y through the
		/// origin by half the bandFilletInput angle, so 40° gives a 20° turn. It then redraws the
		/// views.
		/// </summary>
		private void MovePointFR0()
		{
			float ppu = (float) ringSelector.GetRadius();
			double frontAngle = (double) bandFilletInput.Value / 2.0;
			double ad = RhinoMath.ToRadians(frontAngle);
			Point3d breackPoint = new Point3d(0.0, 0.0, ppu);
			breackPoint.Transform(Rhino.Geometry.Transform.Rotation(ad, Vector3d.YAxis, Point3d.Origin));

			RhinoDoc.ActiveDoc.Views.Redraw();
		}
	}
}
