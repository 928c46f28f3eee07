/*
 * Handles the cathedral and split-shank panel: edits to gem sizes, gem shape, ring and parameter
 * controls feed UpdateGeometry, which rebuilds the preview geometry, records the parameters for
 * undo and redraws. The isGemSelectionLocked flag is raised whenever the code sets a control
 * itself, so handlers fired by that change return early instead of re-entering. The final result
 * goes StartComputation, then ComputeCathedralWorker on a BackgroundWorker, then
 * OnComputeCompleted, then ApplyResult. ApplyResult writes the gem and cathedral objects into the
 * active Rhino document inside one undo record, and the panel then closes itself.
 */
using DevComponents.DotNetBar;
using Extension_Library;
using Icons;
using RGLocalization;
using EvroTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
  public sealed partial class CathedralRingUserControl : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
  {
    /// <summary>
    /// Keeps the gem's weight and its sizes in step. Editing the weight input resizes the gem from
    /// that weight. Editing any other size input changes the sizes, then works out the weight again
    /// and writes it back to the weight input.
    /// </summary>
    private void OnNumericValueChanged(object sender, EventArgs e)
    {
      NumericUpDown UsDwNow = sender as NumericUpDown;
      if (isGemSelectionLocked || UsDwNow == null)
        return;
      if (UsDwNow == rightValueInput)
      {
        var Gm = CreateGemFromSelection();
        // Weight input: the gem is rebuilt from the checked shape and current inputs, then resized
        // to match the entered weight with the default gem material. Its sizes become the
        // parameters and are pushed back to the inputs.
        Gm.SetSizesByWeight(Convert.ToDouble(rightValueInput.Value), RhinoGoldSettings.Settings.DefaultGemMaterial);
        cathedral.Parameters.GemSize = Gm.GemSizes;
        UpdateFromGemSize(Gm.GemSizes);
      }
      else if (UsDwNow == topValueInput)
      {
        // CreateGemFromSelection already reads the top, bottom and left inputs into the sizes, so
        // no further step is needed here.
        var Gm = CreateGemFromSelection();
        cathedral.Parameters.GemSize = Gm.GemSizes;
        UpdateFromGemSize(Gm.GemSizes);
      }
      else if (UsDwNow == bottomValueInput)
      {
        cathedral.Parameters.GemSize.YGirdle = Convert.ToDouble(bottomValueInput.Value);
      }
      else if (UsDwNow == crownValueInput)
      {
        // The crown input is treated as a new total height, and crown, girdle and pavilion keep
        // their shares of it. Example: crown 1, girdle 0.5, pavilion 2.5 give a total of 4 and
        // shares 0.25, 0.125 and 0.625. A new value of 6 gives 1.5, 0.75 and 3.75.
        var TotalHeight = cathedral.Parameters.GemSize.ZCrown + cathedral.Parameters.GemSize.ZGirdle + cathedral.Parameters.GemSize.ZPavillion;
        var RatioCrown = cathedral.Parameters.GemSize.ZCrown / TotalHeight;
        var RatioGirdle = cathedral.Parameters.GemSize.ZGirdle / TotalHeight;
        var RatioPavillion = cathedral.Parameters.GemSize.ZPavillion / TotalHeight;

        var NewRatio = Convert.ToDouble(crownValueInput.Value);

        var NewRatioCrown = NewRatio * RatioCrown;
        var NewRatioGirdle = NewRatio * RatioGirdle;
        var NewRatioPavillion = NewRatio * RatioPavillion;

        cathedral.Parameters.GemSize.ZCrown = NewRatioCrown;
        cathedral.Parameters.GemSize.ZGirdle = NewRatioGirdle;
        cathedral.Parameters.GemSize.ZPavillion = NewRatioPavillion;
        UpdateFromGemSize(cathedral.Parameters.GemSize);
      }
      else if (UsDwNow == leftValueInput)
        cathedral.Parameters.GemSize.ZCrown = Convert.ToDouble(leftValueInput.Value);

      // The weight is taken from a template gem set to the current sizes. The lock makes the write
      // to rightValueInput return early in this handler, so it does not feed back into the weight
      // branch.
      if (UsDwNow != rightValueInput)
      {
        var Gem = EvroTra.Kernel.LibraryGemTemplates.GetGem(cathedral.Parameters.GemTemplate.Name, 1);
        Gem.SetSizes(cathedral.Parameters.GemSize);

        isGemSelectionLocked = true;
        // Clamping keeps the computed weight inside the control's range, so assigning it cannot go
        // past Minimum or Maximum.
        rightValueInput.Value = Primitives.Clamp(Convert.ToDecimal(Gem.GetWeightInQt(RhinoGoldSettings.Settings.DefaultGemMaterial)), rightValueInput.Minimum, rightValueInput.Maximum);
        isGemSelectionLocked = false;
      }

      // Passing true records the resulting parameters on the undo stack.
      UpdateGeometry(true);
    }

    private void OnParameterControlChanged(object sender, EventArgs e)
    {
      if (isGemSelectionLocked)
        return;
      UpdateGeometry(true);
    }

    /// <summary>
    /// Shows again the gem that OnGeometrySelected hid while the preview is drawn.
    /// </summary>
    private void ShowGemObject(object sender, EventArgs e)
    {
      Rhino.RhinoDoc.ActiveDoc.Objects.Show(hiddenGemId, true);
      Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Takes the first selected gem as the ring's stone. It hides the gem, copies its sizes into
    /// the inputs and checks the shape button whose localized name matches the gem's template. It
    /// then stores the template and sizes in the parameters.
    /// </summary>
    private void OnGeometrySelected(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
    {
      if (selectGeometry.Gems == null || !selectGeometry.Gems.Any() || cathedral == null)
        return;

      Rhino.RhinoDoc.ActiveDoc.Objects.Hide(selectGeometry.IGemsID[0], true);
      hiddenGemId = selectGeometry.IGemsID[0];

      var G = selectGeometry.Gems[0].Gem;

      UpdateFromGemSize(G.GemSizes);

      // The lock stays raised while the shape buttons change, so their change handlers do not
      // rebuild geometry with a half-updated selection.
      isGemSelectionLocked = true;

      // All eight are cleared first, so a template matching none of the names leaves no shape
      // checked.
      pearGemButton.Checked = false;
      emeraldGemButton.Checked = false;
      marquiseGemButton.Checked = false;
      ovalGemButton.Checked = false;
      roundGemButton.Checked = false;
      princessGemButton.Checked = false;
      cushionGemButton.Checked = false;
      heartGemButton.Checked = false;

      if (G.GemTemplate.Name == StringTable2.ReadString(50606))
      {
        pearGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(206838))
      {
        emeraldGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(214992))
      {
        ovalGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(206880))
      {
        roundGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(206794))
      {
        cushionGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(207122))
      {
        heartGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(225284))
      {
        princessGemButton.Checked = true;
      }

      if (G.GemTemplate.Name == StringTable2.ReadString(225295))
      {
        marquiseGemButton.Checked = true;
      }

      isGemSelectionLocked = false;
    

      // Parameters may not exist yet; GetParameters fills them before the template and sizes are
      // assigned.
      if (cathedral.Parameters == null)
        cathedral.Parameters = GetParameters();


      cathedral.Parameters.GemTemplate = G.GemTemplate;
      cathedral.Parameters.GemSize = G.GemSizes;

      UpdateGeometry(true);
    }

    private void OnGeometrySelectionCleared(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
    {
      UpdateGeometry(true);
    }

    private void OnRingSelectionChanged(object sender, IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
    {
      if (isGemSelectionLocked)
        return;
      UpdateGeometry(true);
    }

    /// <summary>
    /// Runs on the worker thread. The flag returned by ComputeBooleanedGeometry marks that some
    /// parts were cut away during the boolean, and that case only gets a warning. The state is
    /// flagged as successful only when a brep was produced.
    /// </summary>
    private void ComputeCathedralWorker(object sender, DoWorkEventArgs e)
    {
      Rhino.Geometry.Brep Cat;

      var CutParts = cathedral.ComputeBooleanedGeometry(out Cat);

      if (CutParts && Cat != null)
      {
        Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sBoolean_union_has_failed_some_parts_of_the_ring_could_not_be_present_if_so_edit_the_object_and_change_the_parameters);
      }

      if (Cat == null)
      {
        Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sBoolean_union_has_failed_please_change_the_parameters_in_order_to_generate_a_valid_geometry);
        e.Result = new CathedralBrepState(false, e.Argument as EvroTra.Objects.CathedralObject, Cat);
      }

      else
        e.Result = new CathedralBrepState(true, e.Argument as EvroTra.Objects.CathedralObject, Cat);
    }

    /// <summary>
    /// On failure, this only resets the progress bar. On success, it applies the result, redraws
    /// and closes the panel through KillControl.
    /// </summary>
    private void OnComputeCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      var CResult = e.Result as CathedralBrepState;

      if (!CResult.IsFlagged)
      {
        SetProgress(false, string.Empty);
        return;
      }

      SetProgress(true, (isSplitShank ? RGLocalization.Localize.sAdding_Split_Shank : RGLocalization.Localize.sAdding_Cathedral) + StringTable2.ReadString(23866));

      ApplyResult(CResult);

      Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

      SetProgress(false, String.Empty);
      base.KillControl(true);
    }

    /// <summary>
    /// Calls made from another thread are marshalled onto the UI thread with Invoke. The preview
    /// display handlers are removed first, so the temporary geometry stops being drawn once real
    /// objects exist.
    /// </summary>
    private void ApplyResult(CathedralBrepState result)
    {
      if (InvokeRequired)
        Invoke(new ApplyResultDelegate(ApplyResult), new object[] { result });
      else
      {
        UnsubscribeDisplayEvents();

        branchBreps.Clear();

        var To = result.Cathedral;
        if (To != null)
        {
          // When editing an existing cathedral, its object and its mother gem are shown again,
          // since the preview hid them.
          Rhino.RhinoDoc.ActiveDoc.Objects.Show(cathedralId, true);
          Rhino.RhinoDoc.ActiveDoc.Objects.Show(To.GetMotherID(), true);
        }

        // Every document change below is grouped into this one undo step, which is closed at the
        // end of the method.
        var CUndo = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(IsCathedral ? Localize.comCathedralRing : Localize.comSplitShank);

        var NGem = new EvroTra.Objects.GemObject(cathedral.Gem);
        if (To != null)
        {
          // With the switch on, the existing mother gem is replaced in place. If the replacement
          // fails, the gem is deleted and added anew. History is then rerun for the mother id, and
          // the separately selected gem is removed. With the switch off, the mother gem is simply
          // deleted and a new gem is added.
          if (hasParentSwitch.Value)
          {
            if (!Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(To.GetMotherID()), NGem))
            {
              Rhino.RhinoDoc.ActiveDoc.Objects.Delete(To.GetMotherID(), true);
              AddObjectToDocument(NGem, RhinoGoldSettings.Settings.DefaultGemMaterial);
            }
            
            RhinoGold.RhinoGoldSystem.Content.ContentManager.RunHistory(Rhino.RhinoDoc.ActiveDoc, new List<Guid>() { To.GetMotherID() });

            if (selectGeometry.Gems.Any())
              Rhino.RhinoDoc.ActiveDoc.Objects.Delete(selectGeometry.Gems[0].Id, true);
          }
          else
          {
            Rhino.RhinoDoc.ActiveDoc.Objects.Delete(To.GetMotherID(), true);
            AddObjectToDocument(NGem, RhinoGoldSettings.Settings.DefaultGemMaterial);
          }

          // Objects linked to the edited cathedral through OtherObjectIds are removed along with
          // it.
          if (To.OtherObjectIds != null)
          {
            Rhino.RhinoDoc.ActiveDoc.Objects.Delete(To.OtherObjectIds, true);
          }
        }
        else
        {
          // For a new ring, the selected gem is reused through Replace when the switch is on;
          // otherwise a fresh gem is added.
          if (selectGeometry.Gems.Any() && hasParentSwitch.Value)
          {
            // The panel hid this gem while it drew the preview; it is shown first, as a replaced object keeps its attributes.
            Rhino.RhinoDoc.ActiveDoc.Objects.Show(selectGeometry.Gems[0].Id, true);
            if (!Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(selectGeometry.Gems[0].Id), NGem))
            {
              Rhino.RhinoDoc.ActiveDoc.Objects.Delete(selectGeometry.Gems[0].Id, true);
              AddObjectToDocument(NGem, RhinoGoldSettings.Settings.DefaultGemMaterial);
            }
          }
          else
            AddObjectToDocument(NGem, RhinoGoldSettings.Settings.DefaultGemMaterial);
        }

        // The cathedral refers to NGem.Id, so the gem must already be in the document by this
        // point. It also stores the selected ring region name and size.
        var FinalCathedral = new EvroTra.Objects.CathedralObject(NGem.Id, cathedral.Parameters, result.Surface.DuplicateBrep(), ringSelector.GetRegion().Name, ringSelector.GetSize());

        // An edited cathedral replaces its old object; a new one is added with the default metal
        // material.
        if (To != null)
          Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(To.Id), FinalCathedral);
        else
          AddObjectToDocument(FinalCathedral, RhinoGoldSettings.Settings.DefaultMetalMaterial);

        // Render meshes are built before CommitChanges so the object can display straight away.
        FinalCathedral.CreateMeshes(Rhino.Geometry.MeshType.Render, new Rhino.Geometry.MeshingParameters(), false);
        FinalCathedral.CommitChanges();

        Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(CUndo);
      }
    }

    /// <summary>
    /// Mesh overload: adds the object, then applies the RhinoGold material. The brep overload below
    /// also passes the object's own brep geometry.
    /// </summary>
    private void AddObjectToDocument(Rhino.DocObjects.Custom.CustomMeshObject result, EvroTra.Materials.RhinoGoldMaterial material)
    {
      Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(result);
      AssignMaterialToObject(result, material);
    }

    private void AddObjectToDocument(Rhino.DocObjects.Custom.CustomBrepObject result, EvroTra.Materials.RhinoGoldMaterial material)
    {
      Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(result, result.BrepGeometry);
      AssignMaterialToObject(result, material);
    }

    /// <summary>
    /// Stops with a message when there is no gem. A new BackgroundWorker is made on each call, and
    /// cathedralObject is passed to it, where it arrives as e.Argument.
    /// </summary>
    private void StartComputation(EvroTra.Objects.CathedralObject cathedralObject)
    {
      EvroTra.Geometry.Gem Gem = cathedral?.Gem;

      if (Gem == null)
      {
        Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sRings_gem_is_null_please_change_the_parameters_in_order_to_generate_a_valid_geometry);
        return;
      }
      SetProgress(true, (isSplitShank ? RGLocalization.Localize.sComputing_Split_Shank : RGLocalization.Localize.sComputing_Cathedral) + StringTable2.ReadString(23866));

      backgroundWorker = new BackgroundWorker();
      backgroundWorker.DoWork += ComputeCathedralWorker;
      backgroundWorker.RunWorkerCompleted += OnComputeCompleted;
      backgroundWorker.RunWorkerAsync(cathedralObject);
    }

    /// <summary>
    /// A new undo entry makes undo available and clears the redo option.
    /// </summary>
    private void RecordParameters(EvroTra.Geometry.CathedralRing.CathedralParameters parameters)
    {
      undoRedoStack.Add(parameters.Duplicate);

      undoButton.Enabled = true;
      redoButton.Enabled = false;
    }

    /// <summary>
    /// The shank angle may not exceed the prong, shank or bezel width; an angle that does is set to
    /// that width minus 0.1. Example: a prong width of 2.0 and an angle of 2.5 give 1.9. The lock
    /// keeps each of these control changes from calling UpdateGeometry again through
    /// OnParameterControlChanged.
    /// </summary>
    private void UpdateGeometry(bool addToHistory)
    {
      if (shankAngleInput.Value > prongWidthInput.Value)
      {
        isGemSelectionLocked = true;
        Extension_Library.Controls.EnsureValue(shankAngleInput, prongWidthInput.Value - new decimal(1, 0, 0, false, 1));
        isGemSelectionLocked = false;
      }

      if (shankAngleInput.Value > shankWidthInput.Value)
      {
        isGemSelectionLocked = true;
        Extension_Library.Controls.EnsureValue(shankAngleInput, shankWidthInput.Value - new decimal(1, 0, 0, false, 1));
        isGemSelectionLocked = false;
      }

      if (shankAngleInput.Value > bezelWidthInput.Value)
      {
        isGemSelectionLocked = true;
        Extension_Library.Controls.EnsureValue(shankAngleInput, bezelWidthInput.Value - new decimal(1, 0, 0, false, 1));
        isGemSelectionLocked = false;
      }

      var Parameters = GetParameters();

      cathedral.Parameters = Parameters;

      // The parts collected afterwards (shank, branches and both bridges) are the breps the
      // preview draws.
      cathedral.Compute(false);

      branchBreps.Clear();
      branchBreps.Add(cathedral.ShankGeometry);
      branchBreps.AddRange(cathedral.BranchesGeometry);
      branchBreps.Add(cathedral.BridgeGeometryMain);
      branchBreps.Add(cathedral.BridgeGeometryMirror);

      if (cathedral.Parameters != null && addToHistory)
        RecordParameters(cathedral.Parameters);

      // The label shows the total height (culet + crown + girdle + pavilion), rounded to two
      // decimals with the invariant culture. Example: 0.2 + 1 + 0.5 + 2.5 gives "4.2".
      branchLabel.Text = Math.Round(Parameters.GemCuletHeight + Parameters.GemSize.ZCrown + Parameters.GemSize.ZGirdle + Parameters.GemSize.ZPavillion, 2).ToString(CultureInfo.InvariantCulture);

      Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Removes the three preview display handlers.
    /// </summary>
    private void UnsubscribeDisplayEvents()
    {
      Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
      Rhino.Display.DisplayPipeline.PostDrawObjects -= OnDrawCathedral;
    }

    /// <summary>
    /// Marshals onto the UI thread when needed. While enabled, the bar runs as a marquee.
    /// </summary>
    private void SetProgress(bool enabled, string textString)
    {
      if (InvokeRequired)
        Invoke(new EnableTextCallback(SetProgress), new object[] { enabled, textString });
      else
      {
        progressBar.Enabled = enabled;
        progressBar.ProgressType = enabled ? eProgressItemType.Marquee : eProgressItemType.Standard;
        progressBar.Text = textString;
        progressBar.Refresh();
      }
    }

    /// <summary>
    /// Returns the first checked button in this fixed order, or null when none is checked.
    /// </summary>
    private ButtonX GetCheckedGemButton()
    {
      if (pearGemButton.Checked)
        return pearGemButton;

      if (ovalGemButton.Checked)
        return ovalGemButton;

      if (roundGemButton.Checked)
        return roundGemButton;

      if (princessGemButton.Checked)
        return princessGemButton;

      if (heartGemButton.Checked)
        return heartGemButton;

      if (emeraldGemButton.Checked)
        return emeraldGemButton;

      if (marquiseGemButton.Checked)
        return marquiseGemButton;

      if (cushionGemButton.Checked)
        return cushionGemButton;

      return null;
    }

    /// <summary>
    /// Builds a gem from the checked shape's Tag at the top input's size, then overwrites its
    /// girdle X and Y and its crown height with the top, bottom and left inputs. Returns null when
    /// no sizes are obtained.
    /// </summary>
    private EvroTra.Geometry.Gem CreateGemFromSelection()
    {
      var TemplatenName = EvroTra.Kernel.LibraryGemTemplates.GetGem(GetCheckedGemButton()?.Tag as string, Convert.ToDouble(topValueInput.Value));
      var Inc = TemplatenName?.GemSizes;

      if (Inc == null)
        return null;
      Inc.XGirdle = (double)topValueInput.Value;
      Inc.YGirdle = (double)bottomValueInput.Value;
      Inc.ZCrown = (double)leftValueInput.Value;
      TemplatenName.SetSizes(Inc);
      return TemplatenName;
    }
  }
}
