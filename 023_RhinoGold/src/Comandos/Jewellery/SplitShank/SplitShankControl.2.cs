/*
 * Edits a split shank ring through a panel of widgets and keeps a live preview in sync. On load it
 * hooks four display pipeline events and fills the front and side curve banks. If a split shank
 * object is selected, it hides that object, its gems and its other objects, then copies the
 * object's parameters into the widgets. Most change handlers rebuild the ring's parameters from
 * GetParameters() and regenerate it. The shared _internalChange flag stops that rebuild while
 * widgets are being set from code. KillControl detaches the same four handlers and, when asked,
 * adds the result to the document.
 */
using System;
using System.Windows.Forms;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.Geometry;
using EvroTra;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Objects;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Runtime;
using Rhino.Commands;
using System.IO;
using RhinoGold.Comandos.General;
using System.Xml.Serialization;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra.Geometry.SplitShankAdvanced;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
  public partial class SplitShankControl : MainRhinoGoldUserControl
  {
    /// <summary>
    /// Pushes each stored value into its widget, converting the stored angle from radians to
    /// degrees and reorienting the stored curves for display in the two bank editors.
    /// </summary>
    private void ActualizeParameters(SplitShankAdvancedParameters parameters)
    {
      // Each assignment below can raise a change event; with the flag set, those handlers return
      // early and SplitShankRegenerate does nothing until the flag is cleared at the end.
      _internalChange = true;

      // Angle is kept in radians, so π/2 shows as 90.
      txtAngle.Value = Convert.ToDecimal(RhinoMath.ToDegrees(parameters.Angle));
      if (parameters.FrontCurve != null)
      {
        var curve = parameters.FrontCurve.ToNurbsCurve();
        // Maps the curve's XZ plane onto world XY: a point (x, y, z) goes to (x, z, -y), so (1, 0,
        // 2) becomes (1, 2, 0).
        curve.Transform(Transform.PlaneToPlane(new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis), Plane.WorldXY));
        // Moves the curve so it starts at the origin; a start of (3, 4, 0) shifts by (-3, -4, 0).
        curve.Translate(new Vector3d(-curve.PointAtStart));
        dBankSelector1.SetRhinoCurves(new List<NurbsCurve>() { curve }, true);
      }

      if (parameters.SideCurves != null)
      {
        List<Curve> curves = new List<Curve>();

        // Null entries are skipped, so the side bank may get fewer curves than SideCurves holds.
        foreach (var item in parameters.SideCurves)
        {
          if (item != null)
          {
            var curve = item.DuplicateCurve();
            // WorldYZ to WorldXY sends (x, y, z) to (y, z, x); a side point (0, 2, 5) lands at (2,
            // 5, 0).
            curve.Transform(Transform.PlaneToPlane(Plane.WorldYZ, Plane.WorldXY));
            curve.Translate(new Vector3d(-curve.PointAtStart));
            curves.Add(curve);
          }
        }
        dBankSelector2.SetRhinoCurves(curves.ConvertAll(item => item.ToNurbsCurve()), true);
      }
               
      radiusSelector1.SetRadius(parameters.Radius, false);
      txtShankWidth.Value = Convert.ToDecimal(parameters.ShankWidth);
      txtShankHeight.Value = Convert.ToDecimal(parameters.ShankHeight);
      txtRingWidth.Value = Convert.ToDecimal(parameters.BranchWidth);
      txtRingHeight.Value = Convert.ToDecimal(parameters.BranchHeight);
      profileSelectorSplitShankBottom.Profile = parameters.ProfileBranch;
      profileSelectorSplitShankSides.Profile = parameters.ProfileShank;
      profileSelectorSplitShankTop.Profile = parameters.ProfileCathedral;
      txtTopIntersectionPercent.Value = Convert.ToDecimal(parameters.BranchIntersectionHeight);
      txtCathedralEnabled.Value = parameters.CathedralEnabled;
      txtCathedralHeight.Value = Convert.ToDecimal(parameters.CathedralHeight);
      txtCathedralWidth.Value = Convert.ToDecimal(parameters.CathedralWidth);
      txtAdaptTopDistance.Value = Convert.ToDecimal(parameters.BranchAdaptationDistance);
      txtProfileSegmentsDistance.Value = Convert.ToDecimal(parameters.ProfileSegmentsDistance);
      txtMinDistanceBetwnSelection.Value = Convert.ToDecimal(parameters.MindistanceBetweenSegment);
      txtFairDistance.Value = Convert.ToDecimal(parameters.Fairdistance);      
      txtAdaptInitAngle.Value = Convert.ToDecimal(parameters.AdaptationInitialAngle);
      txtNumberSegments.Value = Convert.ToInt32(parameters.ProfileSegmentsCount);
      txtMinDistanceInitProfiles.Value = Convert.ToDecimal(parameters.MindistanceInitProfile);

      // If the mode is neither value, both buttons end up unchecked.
      radioButtonSegmentAutomatic.Checked = parameters.SegmentationMode == SegmentationMode.AutoDistributed;
      radioButtonSegmentDistance.Checked = parameters.SegmentationMode == SegmentationMode.ByDistance;

      numericCutterRotateCopy.Value = parameters.RotateCopy;

      //Parametres avancé ShankControl
      txtShankBottomWidth.Value = Convert.ToDecimal(parameters.ShankBottomWidth);
      txtShankPerfilBottomHeight.Value = Convert.ToDecimal(parameters.ShanktBottomHeigh);
      minDistanceProfileRailCurve.Value = Convert.ToDecimal(parameters.MinDistanceProfileRail);

      //Pàramètres Gemmes      
      GemsControlEnable.Value = parameters.GemsEnable;
      txtGemsInitialDist.Value = Convert.ToDecimal(parameters.GemsInitialDistance);
      txtRingGemsDist.Value = Convert.ToDecimal(parameters.GemsIntersectionDistance);
      txtWallMargin.Value = Convert.ToDecimal(parameters.GemsWallMargin);
      txtMaxRadius.Value = Convert.ToDecimal(parameters.GemsMaxRadius);
      txtMinRadius.Value = Convert.ToDecimal(parameters.GemsMinRadius);
      txt_Distribution.Value = Convert.ToDecimal(parameters.GemsDistanceBetween);
      txtUnderlineDist.Value = Convert.ToDecimal(parameters.GemsUnderLineDistance);

      //Paràmetres Cutter
      cutterEnableControl.Value = parameters.CutterEnabled;
      rdbCutterCurveMode.Checked = parameters.CutterMode == CutterMode.Curve;
      rdbCutterProjectionMode.Checked = parameters.CutterMode == CutterMode.Projection;
      txtCutterTopWidth.Value = Convert.ToDecimal(parameters.CutterWallThickessTop);
      txtCutterHeight.Value = Convert.ToDecimal(parameters.CutterHeight);
      CutterBottomEnds.Value = Convert.ToDecimal(parameters.CutterBottomEnds);
      CutterBottomLength.Value = Convert.ToDecimal(parameters.CutterBottomLength);

      //Paràmetres FT
      fishTailEnableControl.Value = parameters.FishTailEnabled;
      txtFishTailHeight.Value = Convert.ToDecimal(parameters.FishTailHeight);
      txtFishTailwidth.Value = Convert.ToDecimal(parameters.FishTailwidth);
      profileSelectorFishTail.BaseCurve = parameters.FishTailProfile;

      //Paràmetres CapRounded
      txtCapRounded.Value = Convert.ToDecimal(parameters.CapRoundedHeight);
      switchButtonCheckCapRounded.Value = parameters.CapRounded;
      
      _internalChange = false;
    }

    /// <summary>
    /// Regeneration runs only outside programmatic updates and only once the ring exists, which
    /// happens near the end of the load handler.
    /// </summary>
    private void SplitShankRegenerate()
    {
      if (_internalChange) return;
      if (ring == null) return;
      ring.Parameters = GetParameters();
      // The viewport is redrawn whether or not regeneration succeeded.
      bool ok = ring.Regenerate(false);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Builds the default front curve: an arc of the current radius spanning half the current
    /// angle.
    /// </summary>
    private NurbsCurve GenerateFrontArc()
    {
      SplitShankAdvancedParameters parameters = GetParameters();

      // The arc starts on the plane's X axis (world +Y) and sweeps toward world +X. With radius 8
      // and angle π/2 it runs from (0, 8, 0) to about (5.66, 5.66, 0).
      Arc arc = new Arc(new Plane(Point3d.Origin, Vector3d.YAxis, Vector3d.XAxis), parameters.Radius, parameters.Angle / 2.0);
      // After reversing, the curve starts at the far end, (5.66, 5.66, 0) in the example, and the
      // translation below moves that point to the origin.
      arc.Reverse();
      NurbsCurve result = arc.ToNurbsCurve();
      if (result == null) return null;

      // Rebuilds as a degree-3 curve with 5 control points, keeping end tangents.
      result = result.Rebuild(5, 3, true);
      bool res = result.Translate(new Vector3d(-result.PointAtStart));
      return result;
    }

    /// <summary>
    /// Builds the default side curve from points on the Y axis. It starts at Radius·sin(Angle) and
    /// steps by half the radius until reaching at least Radius.
    /// </summary>
    private NurbsCurve GenerateSideCurve()
    {
      var parameters = GetParameters();

      var sagitta = (float) (Math.Sin(parameters.Angle) * parameters.Radius);

      List<Point3d> points = new List<Point3d>()
      {
        new Point3d(0, sagitta, 0)
      };

      // With radius 8 and angle 0, the points are y = 0, 4, 8. With angle π/6 the start is 4, so
      // only y = 4 and 8 are produced.
      while (sagitta < parameters.Radius)
      {
        sagitta = sagitta + (float)(parameters.Radius * 0.5);
        points.Add(new Point3d(0, sagitta, 0));
      }
     
      var curve = Curve.CreateInterpolatedCurve(points, 3);
      curve.Translate(-new Vector3d(curve.PointAtStart));

      if (curve == null) return null;
      return curve.ToNurbsCurve();
    }

    private void ChangePosicionCurveModifiedPlane()
    {
      float radius = (float)radiusSelector1.GetRadius();
      // Half the displayed angle, in radians: 90 degrees gives π/4.
      double doubleAngle = RhinoMath.ToRadians((double)(double)txtAngle.Value / 2);
      Point3d pt = new Point3d(0.0, 0.0, (double)radius);
      pt.Transform(Transform.Rotation(doubleAngle, Vector3d.YAxis, Point3d.Origin));

      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Gives the point at the given angle on a circle of the given radius, with y negated, and
    /// returns that y as the sagitta. Angle π/6 with radius 8 gives x ≈ 6.93 and y = sagitte = -4.
    /// The float casts limit precision.
    /// </summary>
    private void CalculateSagitte(double angle, double radius, out double x, out double y, out double z, out double sagitte)
    {
      x = (float)(Math.Cos(angle) * radius);
      y = (float)(-(Math.Sin(angle) * radius));
      z = 0.0;
      sagitte = y;
    }

    public override void KillControl(bool addToDoc = true)
    {
      // These are static events, so handlers left attached would keep running after the control is
      // gone. The four removed here match the four added in the load handler.
      Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtentes;
      Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
      Rhino.Display.DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;


      // GeneratePrint passes true and GenerateAssign passes false.
      if (addToDoc)
      {        
        AddObjectsToDocument();
      }
      base.KillControl(addToDoc);
    }

    private void SplitShankControl_Load(object sender, EventArgs e)
    {
      // The gem mesh is fetched once, before the drawing handlers are attached.
      singleGemMesh = EvroTra.Kernel.LibraryGemTemplates.GetGem("Round Brilliant 1.90 White", 1.0).GemMesh;
      Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtentes;
      Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
      Rhino.Display.DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;


      // Each tab is selected once in turn, and the panel then returns to the first tab.
      for (int i = 0; i < superTabControl1.Tabs.Count; i++) 
      {
        superTabControl1.SelectedTabIndex = i;
      }
      superTabControl1.SelectedTabIndex = 0;

      // The selection is captured before the curve banks are loaded.
      var objects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

      dBankSelector1.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
      dBankSelector2.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);

      // If several split shank objects are selected, their gem ids and other object ids all
      // accumulate, but _guidDinCurve and the widget values come from the last one processed.
      foreach (var obj in objects)
      {
        if (obj is SplitShankAdvancedObject)
        {
          _guidDinCurve = obj.Id;

          SplitShankAdvancedObject ringObject = obj as SplitShankAdvancedObject;
          Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_guidDinCurve, true);

          foreach (var item in ringObject.GemIds)
          {
            gemsIds.Add(item);
            Rhino.RhinoDoc.ActiveDoc.Objects.Hide(item, true);
          }

          foreach (var item in ringObject.OtherObjectIds)
          {
            _otherObjectsIds.Add(item);
            Rhino.RhinoDoc.ActiveDoc.Objects.Hide(item, true);
          }          

          ActualizeParameters(ringObject.Parameters);
        }
      }
      // The snap combos are reset to index 0 under the guard flag.
      _internalChange = true;
      cmb_SnapSettingsFront.SelectedIndex = 0;
      cmb_SnapSettingsSide.SelectedIndex = 0;
      _internalChange = false;

      // The ring is created after ActualizeParameters, so an edited object's values seed it.
      var param = GetParameters();
      this.ring = new SplitShankAdvanced(param);
      // No selected split shank object assigned an id, so default front and side curves are
      // generated from the current widget values.
      if (_guidDinCurve == Guid.Empty)
      {
        dBankSelector1.AddRhinoCurve(GenerateFrontArc());
        dBankSelector2.AddRhinoCurve(GenerateSideCurve());
      }

      dBankSelector1.ZoomExtens();
      dBankSelector2.ZoomExtens();

      // _internalChange is false here and ring is set, so this produces the first preview.
      SplitShankRegenerate();
    }

    private void posChangedSegmentos(object sender, EventArgs e)
    {
      
    }

    private void posChangedSegmentosSide(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Same pattern as the other change handlers: ignore programmatic changes, push the widget
    /// state back through UpdateFromParameters, then rebuild the preview.
    /// </summary>
    private void SelectBranchClosedCurveChanged(object sender, GeometryArgs e)
    {
      if (_internalChange)
        return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void txtFocus_Tick(object sender, EventArgs e)
    {
      // Moves keyboard focus to the front curve bank on every timer tick; the returned flag is not
      // used.
      bool ok = dBankSelector1.Focus();
    }

    /// <summary>
    /// There is no guard here, but SplitShankRegenerate still returns early during programmatic
    /// updates.
    /// </summary>
    private void SplitRegenerate(object sender, EventArgs e)
    {
      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void RhinoReconstruir(object sender, EventArgs e)
    {
      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void GeneratePrint(object sender, EventArgs e)
    {
      // true keeps the result: AddObjectsToDocument runs before the base teardown.
      KillControl(true);
    }

    private void GenerateAssign(object sender, EventArgs e)
    {
      // false tears down the control without calling AddObjectsToDocument.
      KillControl(false);
    }

    private void radiusSelector1_GeometryChanged(object sender, UserControlRingSelectorEventArgs e)
    {
      if (_internalChange)
        return;

      // Runs before the parameters are rebuilt and ends with a viewport redraw.
      ChangePosicionCurveModifiedPlane();

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void dBankSelector1_OnBtSelectElementsClick(object sender, EventArgs e)
    {
      dBankSelector1.ZoomExtens();
    }

    private void dBankSelector2_OnBtSelectElementsClick(object sender, EventArgs e)
    {
      dBankSelector2.ZoomExtens();
    }

    private void comboBoxSnapSettingsFront_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The combo index is passed straight through, so the order of the combo items fixes which
      // snap level each entry selects.
      dBankSelector1.CustomSnapLevel = cmb_SnapSettingsFront.SelectedIndex;
    }

    private void comboBoxSnapSettingsSide_SelectedIndexChanged(object sender, EventArgs e)
    {
      dBankSelector2.CustomSnapLevel = cmb_SnapSettingsSide.SelectedIndex;
    }

    private void buttonX5_Click(object sender, EventArgs e)
    {
      if (_internalChange) return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void dBankSelector2_OnGeometryChanged(object sender, GeometryArgs e)
    {
      if (_internalChange) return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void button_exportCutter_Click(object sender, EventArgs e)
    {
      if (ring == null)
        return;

      string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "cutter");
    }

    private void button_mirrorFrontCurve_Click(object sender, EventArgs e)
    {
      // The mirror flag is toggled on the front selector, and then the front selector's curves are
      // recomputed.
      checkBoxMirroOX.Checked = !checkBoxMirroOX.Checked;
      // The selector's mirror setting follows the checkbox's new state, so clicking twice restores
      // the original orientation.
      dBankSelector1.CustomMirrorX = checkBoxMirroOX.Checked;
      dBankSelector1.RecomputeCurves();
    }

    private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)  
    {

    }

    private void _LoadLevelCurve_Click(object sender, EventArgs e)
    {

    }

    private void _SaveLevelCurve_Click(object sender, EventArgs e)
    {

    }

    private void FairDistance_ValueChanged(object sender, EventArgs e)
    {
      if (_internalChange) return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void segmented_ValueChanged(object sender, EventArgs e)
    {
      if (_internalChange) return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void numericSegments_ValueChanged(object sender, EventArgs e)
    {
      if (_internalChange) return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    private void switchMirror_ValueChanged(object sender, EventArgs e)
    {
      if (_internalChange) return;

      UpdateFromParameters(GetParameters());
      SplitShankRegenerate();
    }

    /// <summary>
    /// Unlike most handlers, these two skip UpdateFromParameters and only regenerate from the
    /// current widget values.
    /// </summary>
    private void switchButtonCheckCenterCutter_ValueChanged(object sender, EventArgs e)
    {
      if (_internalChange) return;
      SplitShankRegenerate();
    }

    private void numericCutterRotateCopy_ValueChanged(object sender, EventArgs e)
    {
      if (_internalChange) return;
      SplitShankRegenerate();
    }
  }
}
