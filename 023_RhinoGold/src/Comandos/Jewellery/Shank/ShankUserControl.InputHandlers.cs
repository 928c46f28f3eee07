/*
 * Loads a stored shank object into this editing control and rebuilds the preview whenever a
 * control changes. LoadFromObject copies the object's material, parameters, ring size, angle and
 * gem layout into the controls, then hides the original shank, gems and prongs. Most handlers
 * return early while isUpdating is set, or while previewConduit or frameModel is null. Handlers
 * that flip several switches set isUpdating themselves, so the change events those switches raise
 * are ignored. Each handler then rebuilds one parameter group and calls GenerateShank with a
 * ShankBuilderArgs value naming what to rebuild. The prong handlers use prongsNode and
 * prongsUiManager, which CreateProngs builds.
 */
using DevComponents.DotNetBar;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.Controls.RingSelector;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Icons;
using RhinoGold.Comandos.Jewellery.ProngsInLine;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.Shank;
using EvroTra.Materials;
using EvroTra.Objects;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Shank
{
  public partial class ShankUserControl : RhinoGoldPresetsUserControl
  {
    #region Component setup methods

    private void LoadFromObject()
    {
      int materialId = shankObject.Attributes.MaterialIndex;
      RhinoGoldMaterial rgMaterial;
      // The material index is used only if it lies inside the document's material table; otherwise
      // metalMaterial keeps its current value.
      if (materialId > -1 && materialId < RhinoDoc.ActiveDoc.Materials.Count)
      {
        // A library material replaces the metal only if the Rhino index maps to a non-empty
        // library id that resolves to a material; any other result falls back to the default metal
        // material.
        if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(materialId, out var rgmId)
            && !string.IsNullOrEmpty(rgmId)
            && Kernel.LibraryMaterial.GetMaterialFromId(new Guid(rgmId), out rgMaterial))
        {
          metalMaterial = rgMaterial;
        }
        else
        {
          metalMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial;
        }
      }

      // A missing parameter set is replaced on the object itself with defaults, so the Duplicate
      // call below always has a source.
      if (shankObject.Parameters == null)
        shankObject.Parameters = ShankParameters2.Default;
      shankParameters = shankObject.Parameters.Duplicate();
      shankParameters.LoadPresetCurvesFromLibraries();

      ringSelector.SetRingRegion(
        Kernel.LibraryRingRegions.GetRingRegionByName(shankObject.GetRegion()));
      ringSelector.SetRingSize(shankObject.GetSize());

      // The gems switch starts on only when the gem size list has at least one entry, and the
      // channel cutter switch follows it.
      gemsSwitch.Value = shankParameters.Gems?.GemSizes != null && (shankParameters.Gems?.GemSizes?.Count > 0);
      channelCutterSwitch.Value = gemsSwitch.Value;

      // The original shank and its gem and prong objects are hidden so only the preview is
      // visible; a null id list is skipped.
      RhinoDoc.ActiveDoc.Objects.Hide(shankObject, true);
      shankObject.GemIds?.ForEach(g => RhinoDoc.ActiveDoc.Objects.Hide(g, true));
      shankObject.ProngIds?.ForEach(p => RhinoDoc.ActiveDoc.Objects.Hide(p, true));
      tabControl.SelectedPanel = tabControlPanelAdvanced;

      // The intersection tolerance is stored as a fraction and shown on the slider times 100,
      // truncated, so 0.257 becomes 25.
      if (shankObject?.Parameters?.ProngsInline != null)
        angleSlider.Value = (int)(shankObject.Parameters.ProngsInline.IntersectionTolerance * 100);
      // Existing gem objects force the gems switch on, whatever the stored gem sizes said.
      if (shankObject?.GemIds != null && shankObject.GemIds.Any())
      {
        gemsSwitch.Value = true;
        if (RhinoDoc.ActiveDoc.Objects.Find(shankObject.GemIds.First()) is IGem gem)
        {
          // works for regular gems
          var x = Math.Round(gem.GetX(), 2);
          // Consecutive gems whose X, rounded to two decimals, is equal are grouped into (X,
          // count) pairs for the grid. The loop starts after the first gem and stops before index
          // GemIds.Count / 2. For example, 8 ids scan indices 1 to 3; if X is 1.2, 1.2, 1.5, 1.5
          // the grid gets (1.2, 2) and (1.5, 2). Ids that do not resolve to a gem are skipped.
          var c = 1;
          var gems = new List<KeyValuePair<double, int>>();
          for (var i = 1; i < shankObject.GemIds.Count / 2; i++)
          {
            var id = shankObject.GemIds[i];
            if (!(RhinoDoc.ActiveDoc.Objects.Find(id) is IGem g)) continue;
            var nextX = Math.Round(g.GetX(), 2);
            if (Math.Abs(nextX - x) < double.Epsilon)
              c++;
            else
            {
              gems.Add(new KeyValuePair<double, int>(x, c));
              x = nextX;
              c = 1;
            }
          }
          // The last open group is added after the loop ends.
          gems.Add(new KeyValuePair<double, int>(x, c));
          gemsGrid.SetGems(gems, false);
        }
        prongsSwitch.Value = shankObject.ProngIds != null && shankObject.ProngIds.Any();
        RhinoDoc.ActiveDoc.Objects.Hide(shankObject, true);
      }
    }

    /// <summary>
    /// Acts only while the prongs switch is on. It builds the prong node, using prong parameters
    /// rebuilt from the controls when none are stored, places gem planes from
    /// frameModel.OneSideGems, computes the node, then creates the manager that drives the
    /// on-screen prong edits.
    /// </summary>
    private void CreateProngs()
    {
      if (prongsSwitch.Value)
      {
        // create prongs in line node
        prongsNode = new ProngsInLineNodeGem();
        if (shankParameters.ProngsInline == null)
          shankParameters.ProngsInline = BuildProngsParameters();

        prongsNode.SetParameters(shankParameters.ProngsInline);
        prongsNode.CreateGemPlanes(frameModel.OneSideGems);
        prongsNode.Compute();

        // create manager
        prongsUiManager = new ProngsInLineGemsUIManager { ProngRadius = (double)prongDiameter.Value * 0.5 };
        prongsUiManager.OnDepthChanging += OnDepthChanged;
        prongsUiManager.OnDepthChanged += OnResetRequested;
        prongsUiManager.OnHeightChanging += OnHeightChanged;
        prongsUiManager.OnHeightChanged += OnProngsInlineUpdated;
        prongsUiManager.OnPositionChanging += OnGumballMoved;
        prongsUiManager.OnPositionChanged += OnProngsUpdated;
        prongsUiManager.Enable(prongsSwitch.Value);
        SetPlacementEnabled(true);
      }
    }

    #endregion

    #region Events

    private void OnTabSelected(object sender, EventArgs e)
    {
      if (!(sender is TabItem selectedTab)) return;
      // The preview conduit skips its gem recalculation while the shank tab is selected.
      if (previewConduit != null) previewConduit.SkipPilGemRecalculation = selectedTab == shankTab;
      SetProngsEnabled(channelCutterSwitch.Value);
      // Prong editing in the viewport is enabled only on the prongs tab with the prongs switch on.
      prongsUiManager?.Enable(selectedTab == prongsTab && prongsSwitch.Value);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private void OnPresetApplied(object sender, EventArgs e)
    {
      // isUpdating stays set while the preset's values are loaded into the controls, so their
      // change handlers do not each regenerate; one regeneration follows at the end.
      isUpdating = true;
      LoadShankParameters(previewConduit.Parameters.Shank);
      shankParameters.Shank = previewConduit.Parameters.Shank;
      if (shankParameters.Gems != null)
        shankParameters.Gems.DistanceToStart = (double)GemDistance.Value;
      isUpdating = false;
      GenerateShank(ShankBuilder.ShankBuilderArgs.Controls);
    }

    private void OnGeometrySelected(object sender, GeometryArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      previewConduit.SetLoader(BuildShankParameters(), frameModel.BaseCurve, frameModel.BasePlane);
      // Unlike OnParametersChanged, a new geometry selection also rebuilds the stored shank
      // section of shankParameters.
      shankParameters.Shank = BuildShankShankParameters();
      GenerateShank(ShankBuilder.ShankBuilderArgs.Controls);
    }

    private void OnRingSelected(object sender, UserControlRingSelectorEventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      previewConduit.SetLoader(BuildShankParameters(), frameModel.BaseCurve, frameModel.BasePlane);
      GenerateShank(ShankBuilder.ShankBuilderArgs.Controls);
    }

    private void OnParametersChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      previewConduit.SetLoader(BuildShankParameters(), frameModel.BaseCurve, frameModel.BasePlane);
      GenerateShank(ShankBuilder.ShankBuilderArgs.Controls);
    }

    private void OnAngleChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      // While the slider moves, only the label and the preview loader update; the full
      // regeneration waits for OnAngleMouseUp.
      angleSlider2.Text = $@"{RGLocalization.Localize.sAngle}: {angleSlider2.Value}";
      previewConduit?.SetLoader(BuildShankParameters(), frameModel.BaseCurve, frameModel.BasePlane);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private void OnAngleMouseUp(object sender, MouseEventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      GenerateShank(ShankBuilder.ShankBuilderArgs.Controls);
    }

    private void OnAdaptationAngleChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      adaptationSlider.Text = $@"{RGLocalization.Localize.sAdaptation_Angle}: {adaptationSlider.Value}";
      previewConduit?.SetLoader(BuildShankParameters(), frameModel.BaseCurve, frameModel.BasePlane);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private void OnGemsSwitchChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      // The channel cutter, prongs and placement controls all follow the gems switch. An empty
      // grid is filled first, then the gems, prongs and cutter parameters are rebuilt before a
      // single regeneration.
      isUpdating = true;

      SetGemsEnabled(gemsSwitch.Value);
      if (gemsSwitch.Value && !gemsGrid.GetGems().Any())
        UpdateGemsGrid();
      channelCutterSwitch.Value = gemsSwitch.Value;
      SetProngsEnabled(gemsSwitch.Value);
      prongsSwitch.Value = gemsSwitch.Value;
      SetPlacementEnabled(gemsSwitch.Value);
      shankParameters.Gems = BuildGemsParameters();
      shankParameters.ProngsInline = BuildProngsParameters();
      shankParameters.ChannelCutter = BuildCutterParameters();

      isUpdating = false;
      GenerateShank(ShankBuilder.ShankBuilderArgs.ShankGems);
    }

    private void OnGemLayoutChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      shankParameters.Gems = BuildGemsParameters();
      GenerateShank(ShankBuilder.ShankBuilderArgs.ShankGems);
      // After regeneration the preview loader is reset from a duplicate of frameModel.Parameters
      // rather than from the controls.
      previewConduit.SetLoader(frameModel.Parameters.Duplicate(), frameModel.BaseCurve, frameModel.BasePlane);
    }

    private void OnGemCountChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      var gemCount = gemsGrid.GemCount();
      // With fewer than two gems, for example one, the prongs switch is turned off under
      // isUpdating, so OnProngsSwitchChanged ignores the change.
      if (gemCount < 2)
      {
        isUpdating = true;
        prongsSwitch.Value = false;
        isUpdating = false;
      }
      shankParameters.Gems = BuildGemsParameters();
      GenerateShank(ShankBuilder.ShankBuilderArgs.ShankGems);
    }

    private void OnChannelSwitchChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      isUpdating = true;
      // Redraw is suspended while prongs are enabled and gems generated, then restored to its
      // previous state rather than forced on.
      var wasRedrawEnabled = RhinoDoc.ActiveDoc.Views.RedrawEnabled;
      RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
      SetProngsEnabled(channelCutterSwitch.Value);
      EnsureGemsGenerated();

      isUpdating = false;
      RhinoDoc.ActiveDoc.Views.RedrawEnabled = wasRedrawEnabled;
      // These switch assignments happen after isUpdating is cleared, so any change handlers they
      // raise are not stopped by the guard.
      gemsSwitch.Value = channelCutterSwitch.Value;
      prongsSwitch.Value = channelCutterSwitch.Value;
      shankParameters.ChannelCutter = BuildCutterParameters();
      GenerateShank(ShankBuilder.ShankBuilderArgs.MetalGems);
    }

    private void OnChannelCutterChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      shankParameters.ChannelCutter = BuildCutterParameters();
      GenerateShank(ShankBuilder.ShankBuilderArgs.MetalGems);
    }

    private void OnProngsSwitchChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      isUpdating = true;

      var wasRedrawEnabled = RhinoDoc.ActiveDoc.Views.RedrawEnabled;
      RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
      EnsureGemsGenerated();
      SetPlacementEnabled(prongsSwitch.Value);

      isUpdating = false;
      // The prong node and manager are created on first use, when the switch is turned on and no
      // manager exists yet.
      if (prongsSwitch.Value && prongsUiManager == null)
        CreateProngs();
      prongsUiManager.Enable(prongsSwitch.Value);
      RhinoDoc.ActiveDoc.Views.RedrawEnabled = wasRedrawEnabled;

      if (!prongsSwitch.Value)
      {
        // Turning prongs off clears the node's parameters and releases the prong editing UI.
        prongsNode.Parameters = null;
        ReleaseProngsUI();
      }
      else
      {
        GenerateShank(ShankBuilder.ShankBuilderArgs.PilParameters);
        if (prongsSwitch.Value)
        {
          // The manager is set up only after regeneration, using the node and the current frame
          // gems, and its depth is synced from the prong parameters.
          prongsUiManager.SetUp(prongsNode, frameModel.Gems);
          prongsUiManager.SetDepth(shankParameters.ProngsInline.Depth);
        }
      }
    }

    private void OnProngShapeSelected(object sender, GeometryArgs e)
    {
      // The prong shape comes from the curve picked in baseCurveSelector.
      shankParameters.ProngsInline.Shape = baseCurveSelector.BaseCurve;
      prongsNode.SetParameters(shankParameters.ProngsInline);
      GenerateShank(ShankBuilder.ShankBuilderArgs.PilParameters);
    }

    private void OnProngRadiusChanged(object sender, EventArgs e)
    {
      if (isUpdating || previewConduit == null || frameModel == null) return;
      // Prong parameters are rebuilt from the controls, copied back into shankParameters, and the
      // manager's depth, height and radius are synced before regeneration.
      prongsNode.SetParameters(BuildProngsParameters());
      shankParameters.ProngsInline = prongsNode.Parameters;
      prongsUiManager.SetDepth(shankParameters.ProngsInline.Depth);
      prongsUiManager.SetHeight(shankParameters.ProngsInline.Height);
      prongsUiManager.ProngRadius = (double)prongDiameter.Value / 2.0;
      GenerateShank(ShankBuilder.ShankBuilderArgs.PilParameters);
    }

    private void OnShowDistanceChanged(object sender, EventArgs e)
    {
      // Does nothing until CreateProngs has built the manager.
      if (prongsUiManager == null) return;
      prongsUiManager.ShowDistance = pitchSwitch.Value;
    }

    private void OnIntersectionMouseUp(object sender, MouseEventArgs e)
    {
      prongsNode.SetParameters(BuildProngsParameters());
      shankParameters.ProngsInline = prongsNode.Parameters;
      // The slider value is divided by 100, so 25 becomes a tolerance of 0.25, and it is applied
      // after the parameters are rebuilt from the controls.
      prongsNode.Parameters.IntersectionTolerance = angleSlider.Value / 100.0;
      GenerateShank(ShankBuilder.ShankBuilderArgs.PilParameters);

      // The tolerance on the node is copied into shankParameters after generation.
      shankParameters.ProngsInline.IntersectionTolerance = prongsNode.Parameters.IntersectionTolerance;
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    #endregion
  }
}
