/*
 * Builds gem breps from closed planar curves, previews them in the Rhino viewport, and on OK adds
 * them to the document or replaces the gems being edited. The constructor picks create or edit
 * mode; OnLoad then runs EditGeometry or StartEditionMode. Curve selection, size edits and
 * proportion edits all lead to CalcGem, which reloads the curves from the document by _selectedIds
 * and rebuilds _customGemObject, one gem per curve. MyDrawForeground draws that list and
 * KillControl commits it inside an undo record. The proportion fields hold percentages that
 * CalcGem divides by 100; UnsetConfig and SetConfig bracket code-driven spinner writes so they
 * don't trigger rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using System.Linq;

namespace RhinoGold.Comandos.Gems.GemCreator
{
  using Transform = Rhino.Geometry.Transform;
  /// <summary>
  /// UserControl para el comando GemCreator
  /// </summary>
  public partial class UserControlGemCreator : MainRhinoGoldUserControl
  {
    /// <summary>
    /// Set only by the list constructor; it selects the OnLoad path and makes KillControl replace
    /// objects instead of adding them.
    /// </summary>
    private readonly bool _fromEdition;               // En caso de ser false, no estamos editando una gema, si no creando una nueva
    /// <summary>
    /// Number of degree-2 curves counted in the last CalcGem, shown in lblDegree.
    /// </summary>
    private int _degree;
    /// <summary>
    /// Crown percentage; CalcGem passes it to CreateGem divided by 100.
    /// </summary>
    private double _crownFactor;
    /// <summary>
    /// Rebuilt from the document on every CalcGem; its indexes are meant to match _selectedIds.
    /// </summary>
    private List<Curve> _selectedCurves;
    private List<Guid> _selectedIds;
    /// <summary>
    /// In edit mode these are the gems to hide and replace; KillControl pairs _lastSelectedIds[i]
    /// with _customGemObject[i].
    /// </summary>
    private List<Guid> _lastSelectedIds;
    private double _girdleFactor;
    /// <summary>
    /// Material used by MyDrawForeground, refreshed whenever MaterialSelector changes.
    /// </summary>
    private DisplayMaterial _displayMat;
    /// <summary>
    /// Preview gems; when null or empty, nothing is drawn or included in the view bounds.
    /// </summary>
    private List<CustomGemObject> _customGemObject;
    private double _dblPavillion;
    private Plane _plane;
    private double _tableFactor;
    /// <summary>
    /// Size the current gems were built with; divided by _teoricoSize it gives the scale applied to
    /// each brep.
    /// </summary>
    private double _selSizeToPavillion;
    /// <summary>
    /// True only while OnArcSelectorFlipChanged runs; OnGeometrySelected reads it to keep the
    /// current size rather than remeasuring.
    /// </summary>
    private bool _switchCurves;
    /// <summary>
    /// -1 means not yet measured; otherwise the larger bounding-box extent of the first curve, used
    /// as the divisor of the preview scale.
    /// </summary>
    private double _teoricoSize = -1;

    /// <summary>
    /// Contructor para la creación de una nueva gema
    /// </summary>
    public UserControlGemCreator()
    {
      // Must run first, because the helpers below work on the designer's controls.
      InitializeComponent();
      KeepProportionControls();
      LocalizeControls();
      SetTopic(RGLocalization.Localize.sGemCreator);
    }

    /// <summary>
    /// Contructor para el modificado de parámetros de una gema ya existente.
    /// </summary>
    /// <param name="id"></param>
    public UserControlGemCreator(List<Guid> id)
    {
      // Stored before anything else; StartEditionMode reads it from OnLoad.
      _lastSelectedIds = id;
      _fromEdition = true;
      InitializeComponent();
      KeepProportionControls();
      LocalizeControls();
      SetTopic(RGLocalization.Localize.sGemCreator);
    }

    private void KeepProportionControls()
    {
      GlobalControlsTools.RemoveCustomTheme(gpDetails);
      GlobalControlsTools.RemoveCustomTheme(labelVolumen);
      GlobalControlsTools.RemoveCustomTheme(lblSize);
      GlobalControlsTools.RemoveCustomTheme(lblWeightLabel);
      GlobalControlsTools.RemoveCustomTheme(chbxKeepProportions);
      GlobalControlsTools.RemoveCustomTheme(chbxSizeIsPercent);
      GlobalControlsTools.RemoveCustomTheme(lblDegree);
    }

    private void LocalizeControls()
    {
      gpDetails.Text = RGLocalization.Localize.sParameters;
      lblSize.Text = RGLocalization.Localize.sGemSize;
      lblWeightLabel.Text = RGLocalization.Localize.sWeight;
      // One ToolTip instance serves all three bottom buttons.
      var toolTip = new ToolTip
      {
        AutoPopDelay = 5000,
        InitialDelay = 500,
        ReshowDelay = 500,
        ShowAlways = true
      };
      toolTip.SetToolTip(BtnOk, RGLocalization.Localize.sOK);
      toolTip.SetToolTip(BtnMotherHelp, RGLocalization.Localize.sHelp);
      toolTip.SetToolTip(BtnCancel, RGLocalization.Localize.sCancel);
    }

    private void OnLoad(object sender, EventArgs eventArgs)
    {
      if (!_fromEdition)
      {
        EditGeometry();
      }
      else
      {
        StartEditionMode();
      }

      // MaterialSelector.Material must be set by now; in edit mode StartEditionMode assigns it,
      // and the designer sets LoadDefaultElement on the selector.
      _displayMat = MaterialSelector.Material.GetDisplayMaterial();
    }

    /// <summary>
    /// Loads the gems being edited: it takes parameters and material from the first gem that has
    /// them, resolves their mother curves, hides the originals, loads the stored proportions and
    /// builds the preview once.
    /// </summary>
    private void StartEditionMode()
    {
      ArcSelector.Enabled = false;
      var selectedIds = new List<Guid>();

      var customGemObjects = new List<CustomGemObject>();

      RhinoGoldMaterial customGemMaterial = null;
      CustomGemParameters customGemParameters = null;

      // Ids that don't resolve to a CustomGemObject are skipped and will not be replaced later.
      foreach (var curveId in _lastSelectedIds)
      {
        RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(curveId);
        var curObj = rhinoObj as CustomGemObject;

        if (curObj != null)
        {
          customGemObjects.Add(curObj);

          // Only the first gem's parameters are loaded, and they drive every rebuilt gem.
          if (customGemParameters == null) customGemParameters = curObj.Params.Duplicate();

          selectedIds.Add(rhinoObj.Id);

          if (customGemMaterial == null)
          {
            // The material id is read from the "MaterialId" user string and parsed as a Guid.
            string materialId = rhinoObj.GetMaterial(true).GetUserString("MaterialId");
            if (!string.IsNullOrEmpty(materialId))
            {
              LibraryMaterial.GetMaterialFromId(new Guid(materialId), out customGemMaterial);
            }
          }
        }
      }

      // Fills _selectedCurves and _selectedIds, which the measurement and CalcGem below depend on.
      AddPlaneSurfaceAndEdgesToCustomGem(customGemObjects);
      // Narrowed to the gem ids only, so KillControl's index pairing lines up with the gems that
      // were found.
      _lastSelectedIds = selectedIds;

      foreach (var id in _lastSelectedIds)
        RhinoDoc.ActiveDoc.Objects.Hide(id, true);

      if (customGemMaterial == null)
      {
        // Falls back to the default gem material in settings, and then to the library's first gem
        // material.
        customGemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ? RhinoGoldSettings.Settings.DefaultGemMaterial : LibraryMaterial.GetFirstGemMaterial();
      }

      MaterialSelector.Material = customGemMaterial;

      // Spinner writes inside SetFactors would otherwise fire OnProporcionesEdited and rebuild
      // before the curves are ready.
      UnsetConfig();
      SetFactors(customGemParameters);
      SetConfig();

      _customGemObject = new List<CustomGemObject>();
      _plane = EvroTra.Geometry.GemCreator.GetCurvePlane(_selectedCurves[0]);

      gpDetails.Enabled = true;

      var rec = _selectedCurves[0].GetBoundingBox(_plane);

      // The size is set without triggering a rebuild; CalcGem runs once below with the original
      // parameters.
      dblSize.ValueChanged -= ChangeSizeValue;

      // Example: a bounding box 6 wide and 4 deep gives 6, so the first build runs with scale 6/6
      // = 1.
      _teoricoSize = Math.Abs(rec.Max.X - rec.Min.X);
      if (Math.Abs(rec.Max.Y - rec.Min.Y) > _teoricoSize)
        _teoricoSize = Math.Abs(rec.Max.Y - rec.Min.Y);
      dblSize.Value = _teoricoSize;
      _selSizeToPavillion = _teoricoSize;
      // Passing -1 leaves the spinners as loaded and skips size-based rescaling.
      CalcGem(-1);

      dblSize.ValueChanged += ChangeSizeValue;

      // Removed again in KillControl; both handlers read _customGemObject.
      DisplayPipeline.DrawForeground += MyDrawForeground;
      DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;

      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private void SetFactors(CustomGemParameters gem)
    {
      // This forces percentage mode before loading stored percentages. The checkboxes are disabled
      // around the switch.
      if (chbxKeepProportions.Checked)
      {
        chbxKeepProportions.Enabled = false;
        chbxSizeIsPercent.Enabled = false;
        chbxKeepProportions.Checked = false;
        chbxSizeIsPercent.Checked = true;
        chbxKeepProportions.Enabled = true;
        chbxSizeIsPercent.Enabled = true;
      }
      // Stored proportions are percentages, so a stored 56 shows as 56.
      dblTop.Value = _tableFactor = gem.Table;
      // The fields and spinners are set together, so CalcGem sees the same percentages either way;
      // callers bracket this method with UnsetConfig and SetConfig.
      dblCrown.Value = _crownFactor = gem.Crown;
      dblGirdle.Value = _girdleFactor = gem.Girdle;
      dblPavillion.Value = _dblPavillion = gem.Pavillion;
    }

    /// <summary>
    /// Resets both curve lists and fills them in parallel: the mother curve is used if it still
    /// exists as a curve in the document, otherwise a copy of the gem's stored curve becomes a new
    /// mother.
    /// </summary>
    private void AddPlaneSurfaceAndEdgesToCustomGem(IEnumerable<CustomGemObject> customGemObjs)
    {
      _selectedCurves = new List<Curve>();
      _selectedIds = new List<Guid>();

      foreach (var customGemObj in customGemObjs)
      {
        Guid motherId = customGemObj.GetMotherID();
        if (motherId == Guid.Empty)
        {
          AddGemToSelectedCurve(customGemObj.GetCurve());
        }
        else
        {
          RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(motherId);
          if (rhinoObj == null || rhinoObj.Geometry.ObjectType != ObjectType.Curve)
          {
            AddGemToSelectedCurve(customGemObj.GetCurve());
            continue;
          }
          var connectedCurve = rhinoObj.Geometry as Curve;
          if (connectedCurve != null)
          {
            _selectedCurves.Add(connectedCurve);
            _selectedIds.Add(rhinoObj.Id);
          }
        }
      }
    }

    /// <summary>
    /// The copy is added to the document because CalcGem reloads curves by id and would drop any
    /// curve not found there.
    /// </summary>
    private void AddGemToSelectedCurve(Curve customCurve)
    {
      var@dup = customCurve.DuplicateCurve();
      Guid id = RhinoDoc.ActiveDoc.Objects.Add(@dup);
      _selectedCurves.Add(@dup);
      _selectedIds.Add(id);
    }

    /// <summary>
    /// New-gem mode: applies default proportions, hooks drawing, and loads any curves preselected
    /// in Rhino.
    /// </summary>
    private void EditGeometry()
    {
      UnsetConfig();
      ResetFactors();
      SetConfig();

      DisplayPipeline.DrawForeground += MyDrawForeground;

      // CalcGem returns early when this list is null, so it has to exist before the first
      // selection.
      _customGemObject = new List<CustomGemObject>();

      ArcSelector.LoadRhinoPreSelectedGeometry(null, true);
    }

    private void OnGeometrySelected(object sender, EventArgs e)
    {
      if (ArcSelector.Curves == null || ArcSelector.Curves.Count == 0)
      {
        gpDetails.Enabled = false;
        return;
      }
      gpDetails.Enabled = true;
      // Copies are taken so that later edits to these lists do not change the selector's
      // collections.
      _selectedCurves = new List<Curve>(ArcSelector.Curves);
      _selectedIds = new List<Guid>(ArcSelector.CurvesID);

      _plane = EvroTra.Geometry.GemCreator.GetCurvePlane(_selectedCurves[0]);

      // The first curve is made counterclockwise in its plane by reversing a copy.
      if (_selectedCurves[0].ClosedCurveOrientation(_plane) == CurveOrientation.Clockwise)
      {
        var curve = _selectedCurves[0].DuplicateCurve();
        curve.Reverse();
        _selectedCurves[0] = curve.DuplicateCurve();
      }

      var rec = _selectedCurves[0].GetBoundingBox(_plane);

      // The plane is recentred on the bounding-box centre and the curve is measured again in that
      // plane.
      _plane.Origin = rec.Center;

      rec = _selectedCurves[0].GetBoundingBox(_plane);

      // Detached so that setting dblSize here doesn't call CalcGem with a size and rescale the
      // proportions.
      dblSize.ValueChanged -= ChangeSizeValue;
      // First selection: the size is the larger extent, e.g. 8 for an 8 by 5 box. Later selections
      // use the current dblSize as the new reference. During a flip the reference stays and only
      // the build size follows the spinner.
      if (_teoricoSize == -1) //first time
      {
        _teoricoSize = Math.Abs(rec.Max.X - rec.Min.X);
        if (Math.Abs(rec.Max.Y - rec.Min.Y) > _teoricoSize)
          _teoricoSize = Math.Abs(rec.Max.Y - rec.Min.Y);
      }
      else if (!_switchCurves)
      {
        _teoricoSize = dblSize.Value;
      }
      if (!_switchCurves) //from the button
      {
        _selSizeToPavillion = _teoricoSize;
        dblSize.Value = _teoricoSize;
      }
      else
      {
        _selSizeToPavillion = dblSize.Value;
      }
      dblSize.ValueChanged += ChangeSizeValue;

      // Each curve is matched to the direction of the one before it, so all gems face the same
      // way.
      for (int i = 1; i < _selectedCurves.Count; ++i)
      {
        if (!Curve.DoDirectionsMatch(_selectedCurves[i - 1], _selectedCurves[i]))
          _selectedCurves[i].Reverse();
      }
      CalcGem();
      RhinoDoc.ActiveDoc.Views.Redraw();

    }

    private void OnBtnMotherHelpClick(object sender, EventArgs eventArgs)
    {
      EvroTra.Tools.Help.RunHelp("GemCreator.htm");
    }

    private void OnMaterialSelected(object sender, GeometryArgs geometryArgs)
    {
      _displayMat = MaterialSelector.Material.GetDisplayMaterial();
    }

    private void OnSizeParameterKeyUp(object sender, KeyEventArgs keyEventArgs)
    {
      // Enter rebuilds even when the value did not change, so ValueChanged would not fire.
      if (keyEventArgs.KeyCode == Keys.Return)
        ChangeSizeValue(sender, null);
    }

    private void OnPavillionParameterKeyUp(object sender, KeyEventArgs keyEventArgs)
    {
      if (keyEventArgs.KeyCode == Keys.Return)
        OnProporcionesEdited(sender, null);
    }

    private void ChangeSizeValue(object sender, EventArgs eventArgs)
    {
      // Passing the size lets CalcGem rescale absolute proportions and update the build size.
      CalcGem(dblSize.Value);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Called to permit user control to be cleaned up before closing.
    /// </summary>
    /// <param name="addToDoc"></param>
    public override void KillControl(bool addToDoc = true)
    {
      // Originals are shown again on both OK and Cancel; on OK they are then replaced.
      if (_fromEdition)
      {
        foreach (var id in _lastSelectedIds)
          RhinoDoc.ActiveDoc.Objects.Show(id, true);
      }

      ArcSelector.UnlockObjects();

      if (addToDoc)
      {
        // The material's document index is resolved, and the objects are set to take their
        // material from this index.
        int index = LibraryMaterial.GetRhinoIndexMaterialByMaterial(MaterialSelector.Material, true);

        var attrib = new ObjectAttributes
        {
          MaterialSource = ObjectMaterialSource.MaterialFromObject,
          MaterialIndex = index,
          LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
        };

        // Each edited gem is replaced by the rebuilt gem at the same index, all in one undo
        // record.
        if (_fromEdition) //Replace sets
        {
          uint undoRecordSN = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sGem_creator_editing);
          for (int i = 0; i < _lastSelectedIds.Count; ++i)
          {
            var id = _lastSelectedIds[i];
            var gem = _customGemObject[i];
            _customGemObject[i].Material = MaterialSelector.Material;

            var objRef = new ObjRef(id);
            RhinoDoc.ActiveDoc.Objects.Replace(objRef, gem);
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gem, attrib, true);
          }
          RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSN);
        }
        else
        {
          uint undoRecordSn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sGem_Creator);

          foreach (var rhGem in _customGemObject)
          {
            rhGem.Material = MaterialSelector.Material;

            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(rhGem);
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhGem, attrib, true);
          }

          RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSn);
        }
      }

      // The selectors are disposed and both conduit handlers detached, so the preview stops
      // drawing after the panel closes.
      ArcSelector.Dispose();
      MaterialSelector.Dispose();
      DisplayPipeline.DrawForeground -= MyDrawForeground;
      DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;

      base.KillControl(addToDoc);
    }

    /// <summary>
    /// Adds the preview breps to the view's bounding box, because they are not document objects.
    /// </summary>
    public void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      if (_customGemObject == null || _customGemObject.Count <= 0) return;
      foreach (var customGemObject in _customGemObject)
      {
        e.IncludeBoundingBox(customGemObject.BrepGeometry.GetBoundingBox(false));
      }
    }

    /// <summary>
    /// Calculate the gemstone
    /// </summary>
    /// <param name="size">Gem size</param>
    private void CalcGem(double size = -1)
    {
      // Curves are reread by id so document edits such as a flip are picked up; ids whose object
      // is gone or is not a curve are dropped.
      _selectedCurves.Clear();
      foreach (var id in _selectedIds)
      {
        RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(id);
        if (rhinoObj != null)
        {
          if (rhinoObj.Geometry is Curve)
          {
            var connectedCurve = rhinoObj.Geometry as Curve;
            if (connectedCurve != null)
              _selectedCurves.Add(connectedCurve);
          }
        }
      }

      if (_selectedCurves == null || _customGemObject == null)
        return;

      // In keep-proportions mode the spinners hold absolute lengths. Example: size 6→9 gives
      // factor 1.5, so top 3.36 becomes 5.04, and ToProportions(false) then stores 5.04·100/9 = 56
      // percent.
      if (chbxKeepProportions.Checked)
      {
        if (size != -1)
        {
          double factorTeorico = size / _selSizeToPavillion;
          UnsetConfig();

          dblTop.Value = dblTop.Value * factorTeorico;
          dblCrown.Value = dblCrown.Value * factorTeorico;
          dblGirdle.Value = dblGirdle.Value * factorTeorico;
          dblPavillion.Value = dblPavillion.Value * factorTeorico;

          SetConfig();
        }

        ToProportions(false);
      }
      else
      {
        // In percent mode the spinners are already percentages and are copied as they stand.
        _tableFactor = dblTop.Value;
        _girdleFactor = dblGirdle.Value;
        _dblPavillion = dblPavillion.Value;
        _crownFactor = dblCrown.Value;
      }

      // Recorded after the rescale above, which divides by the previous build size.
      if (size != -1)
        _selSizeToPavillion = size;

      _customGemObject = null;

      // Size is set again for each curve inside the loop below.
      var customGemParameters = new CustomGemParameters
      {
        Table = dblTop.Value,
        Crown = dblCrown.Value,
        Girdle = dblGirdle.Value,
        Pavillion = dblPavillion.Value,
        Size = _selectedCurves.Count > 1 ? -1 : dblSize.Value
      };

      _customGemObject = new List<CustomGemObject>();
      _degree = 0;

      for (int i = 0; i < _selectedCurves.Count; ++i)
      {
        var curve = _selectedCurves[i];
        Guid curveId = _selectedIds[i];

        if (curve.Degree == 2)
          _degree++;

        _plane = EvroTra.Geometry.GemCreator.GetCurvePlane(curve);

        // Curves for which no plane can be found produce no gem.
        if (_plane == Plane.Unset)
          continue;

        double selectedSize = _selSizeToPavillion;
        // Percentages become fractions, e.g. 56 → 0.56.
        var brepAux = EvroTra.Geometry.GemCreator.CreateGem(curve, _tableFactor / 100, _crownFactor / 100, _girdleFactor / 100, _dblPavillion / 100, selectedSize, _plane);

        customGemParameters.Size = selectedSize;
        Point3d recCentro = curve.GetBoundingBox(Plane.WorldXY).Center;
        // Example: a reference size of 6 and a build size of 9 scale the brep by 1.5 about the
        // centre of the curve's world-XY box.
        double scale = _selSizeToPavillion / _teoricoSize;
        brepAux.Transform(Transform.Scale(recCentro, scale));

        // Duplicates keep the stored gem from sharing its brep or curve with the locals here.
        var customGemObj = new CustomGemObject(_plane, curveId, customGemParameters, brepAux.DuplicateBrep(), curve.DuplicateCurve());
        customGemObj.NewMother(curveId, false);
        // Each gem gets its own copy, because customGemParameters is shared across the loop.
        customGemObj.Params = customGemParameters.Duplicate();
        _customGemObject.Add(customGemObj);
      }

      if (_customGemObject != null && _customGemObject.Count > 0 && _customGemObject[0].BrepGeometry != null && MaterialSelector.Material != null)
        labelVolumen.Text = string.Format("{0:0.###}", (_customGemObject[0].BrepGeometry.GetVolume() * MaterialSelector.Material.Density * 5 / 1000));
      if (_degree > 0)
      {
        // Singular or plural message depending on whether exactly one degree-2 curve was found.
        if (_degree == 1)
          lblDegree.Text = string.Format(RGLocalization.Localize.comIsDegree, _degree);
        else
          lblDegree.Text = string.Format(RGLocalization.Localize.comAreDegree, _degree);
      }
      else
        lblDegree.Text = string.Empty;
    }

    private void MyDrawForeground(object sender, DrawEventArgs e)
    {
      if (_customGemObject == null) return;
      if (_customGemObject.Count <= 0) return;
      foreach (var customGemObject in _customGemObject)
      {
        // Each preview gem draws itself with the selected material's display material.
        customGemObject.OnConduitDraw(e, _displayMat, false);
      }
    }

    private void OnProporcionesEdited(object sender, EventArgs eventArgs)
    {
      CalcGem();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Must be paired with SetConfig; calling SetConfig twice attaches the handler twice and
    /// rebuilds twice per edit.
    /// </summary>
    private void UnsetConfig()
    {
      dblTop.ValueChanged -= OnProporcionesEdited;
      dblCrown.ValueChanged -= OnProporcionesEdited;
      dblGirdle.ValueChanged -= OnProporcionesEdited;
      dblPavillion.ValueChanged -= OnProporcionesEdited;
    }

    private void SetConfig()
    {
      dblTop.ValueChanged += OnProporcionesEdited;
      dblCrown.ValueChanged += OnProporcionesEdited;
      dblGirdle.ValueChanged += OnProporcionesEdited;
      dblPavillion.ValueChanged += OnProporcionesEdited;
    }

    /// <summary>
    /// Forces percent mode and loads the default proportions 56/14/3/43 percent.
    /// </summary>
    private void ResetFactors()
    {
      if (chbxKeepProportions.Checked)
      {
        chbxKeepProportions.Enabled = false;
        chbxSizeIsPercent.Enabled = false;
        chbxKeepProportions.Checked = false;
        chbxSizeIsPercent.Checked = true;
        chbxKeepProportions.Enabled = true;
        chbxSizeIsPercent.Enabled = true;
      }
      dblTop.Value = _tableFactor = 56;
      dblCrown.Value = _crownFactor = 14;
      dblGirdle.Value = _girdleFactor = 3;
      dblPavillion.Value = _dblPavillion = 43;
    }

    /// <summary>
    /// Switching to absolute values converts the percentages to lengths, e.g. 56% of size 6 gives
    /// 3.36; the step size changes to match.
    /// </summary>
    private void OnKeepProporcionsCheckBoxIsCheckedChanged(object sender, EventArgs e)
    {
      if (chbxKeepProportions.Checked)
      {
        chbxSizeIsPercent.Checked = false;
        ToValue(true);
      }
      SetIncrement(chbxKeepProportions.Checked);
    }

    private void SetIncrement(bool isValue = true)
    {
      // Steps of 0.1 for absolute lengths, 1 for percentages.
      dblTop.Increment = isValue ? 0.1f : 1f;
      dblCrown.Increment = isValue ? 0.1f : 1f;
      dblGirdle.Increment = isValue ? 0.1f : 1f;
      dblPavillion.Increment = isValue ? 0.1f : 1f;
    }

    /// <summary>
    /// Converts spinner lengths to percentages of dblSize; with first false only the fields are
    /// updated and the spinners keep their lengths.
    /// </summary>
    private void ToProportions(bool first = true)
    {
      _tableFactor = (dblTop.Value * 100 / dblSize.Value);
      _crownFactor = (dblCrown.Value * 100 / dblSize.Value);
      _girdleFactor = (dblGirdle.Value * 100 / dblSize.Value);
      _dblPavillion = (dblPavillion.Value * 100 / dblSize.Value);

      if (!first) return;
      UnsetConfig();
      dblTop.Value = _tableFactor;
      dblCrown.Value = _crownFactor;
      dblGirdle.Value = _girdleFactor;
      dblPavillion.Value = _dblPavillion;
      SetConfig();
    }

    /// <summary>
    /// Inverse of ToProportions: percent of dblSize to length, written back to the spinners when
    /// first is true.
    /// </summary>
    private void ToValue(bool first = true)
    {
      _tableFactor = (dblTop.Value / 100 * dblSize.Value);
      _crownFactor = (dblCrown.Value / 100 * dblSize.Value);
      _girdleFactor = (dblGirdle.Value / 100 * dblSize.Value);
      _dblPavillion = (dblPavillion.Value / 100 * dblSize.Value);

      if (!first) return;
      UnsetConfig();
      dblTop.Value = _tableFactor;
      dblCrown.Value = _crownFactor;
      dblGirdle.Value = _girdleFactor;
      dblPavillion.Value = _dblPavillion;
      SetConfig();
    }

    /// <summary>
    /// Switching back to percent mode converts the current lengths to percentages.
    /// </summary>
    private void OnKeepParameterPercentCheckBoxIsCheckedChanged(object sender, EventArgs e)
    {
      if (chbxSizeIsPercent.Checked)
      {
        chbxKeepProportions.Checked = false;
        ToProportions(true);
      }
    }

    private void OnBtnOkClick(object sender, EventArgs e)
    {
      // Commits the gems to the document and closes the panel.
      KillControl();
    }

    private void OnBtnCancelClick(object sender, EventArgs e)
    {
      // Closes without adding anything, after the originals are shown again.
      KillControl(false);
    }

    /// <summary>
    /// Reverses every selected document curve in place and replaces it within a single undo record,
    /// then rebuilds with _switchCurves set so the current size is kept.
    /// </summary>
    private void OnArcSelectorFlipChanged(object sender, GeometryArgs geometryArgs)
    {
      if (_selectedCurves == null)
        return;

      uint undoRecordSn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sFlip_curves);

      _selectedCurves = new List<Curve>();

      foreach (var id in _selectedIds)
      {
        RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(id);
        if (rhinoObj != null)
        {
          if (rhinoObj.Geometry is Curve)
          {
            var connectedCurve = rhinoObj.Geometry as Curve;
            if (connectedCurve != null)
            {
              _switchCurves = true;
              connectedCurve.Reverse();
              RhinoDoc.ActiveDoc.Objects.Replace(id, connectedCurve);
              _selectedCurves.Add(connectedCurve);
            }
          }
        }
      }

      RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSn);

      CalcGem();
      _switchCurves = false;
      RhinoDoc.ActiveDoc.Views.Redraw();
    }
  }
}
