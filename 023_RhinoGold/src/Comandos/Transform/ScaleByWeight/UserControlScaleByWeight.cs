/*
 * Lets the user pick one solid brep or mesh that has a material, type a target weight, preview the
 * result and add it to the document on OK. The selection handler builds or reuses the EvroTra
 * ScaleByWeight object, and the numeric field feeds its NewWeigth. UpdateWeights fills the grid of
 * current and new weights from that object. Three display pipeline handlers, hooked on Load and
 * unhooked in KillControl, draw and frame NewBrep or NewMesh. The scaler, the chosen material and
 * its transparent display material are fields shared by every handler.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using EvroTra.Materials;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Transform.ScaleByWeight {
  public partial class UserControlScaleByWeight : MainRhinoGoldUserControl {
    /// <summary>
    /// Preview material, rebuilt from m_material on each material change and set to 0.7
    /// transparency so the original object stays visible underneath.
    /// </summary>
    private DisplayMaterial m_displayMaterial;
    /// <summary>
    /// Comes either from the selected object's material index or from the material picker;
    /// KillControl turns it back into a Rhino material index for the committed object.
    /// </summary>
    private RhinoGoldMaterial m_material;
    /// <summary>
    /// Stays null until a valid solid is selected; every handler below returns early while it is
    /// null.
    /// </summary>
    private EvroTra.Geometry.ScaleByWeight m_scaleByWeight;

    public UserControlScaleByWeight() {
      InitializeComponent();
      // Runs after InitializeComponent because it overwrites the designer's placeholder texts.
      LocalizeControls();
    }

    private void LocalizeControls() {
      m_groupPanelScaleWeigth.Text = Localize.sParameters;
      m_labelWeigthCurrent.Text = Localize.sCurrent;
      labelX4.Text = Localize.sNew;
      m_labelWeigthMoldOriginal.Text = Localize.sOriginal;
      m_labelMolded.Text = Localize.sMolded;
      m_labelWeigthFinnishedNew.Text = Localize.sFinished;
      labelX1.Text = Localize.sReplace;
      labelX6.Text = Localize.sProcessed;
      SetTopic(Localize.sScaleByWeight);
      ToolTip toolTip = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
      ControlHelper.ApplyStyle(m_groupPanelScaleWeigth);
      toolTip.SetToolTip(m_buttonOk, Localize.sOK);
      toolTip.SetToolTip(m_buttonHelp, Localize.sHelp);
      toolTip.SetToolTip(m_buttonCancelCommand, Localize.sCancel);
    }

    /// <summary>
    /// Unhooks the preview handlers before anything else so they stop drawing. The result is
    /// written only when addToDoc is set, exactly one object is selected and a scaler exists. All
    /// document changes sit inside one undo record.
    /// </summary>
    public override void KillControl(bool addToDoc = true) {
      m_selectGeometry.UnlockObjects();
      DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
      DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
      DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
      if (addToDoc) {
        if (m_selectGeometry.ObjectsID.Count == 1 && m_scaleByWeight != null) {
          uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sScale_By_Weigth);
          Guid objectId = m_selectGeometry.ObjectsID[0];
          // The attributes are copied from the source object and switched to take their material
          // from the object, so the committed geometry carries the chosen material.
          int materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(m_material, true);
          ObjectAttributes attributes = RhinoDoc.ActiveDoc.Objects.Find(objectId).Attributes.Duplicate();
          attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
          attributes.MaterialIndex = materialIndex;
          // With the replace switch on, objectId keeps pointing at the source object; otherwise it
          // becomes the id of the newly added object, so the attributes below land on the new one.
          if (m_scaleByWeight.NewBrep != null) {
            if (m_switchButtonReplaceObject.Value) {
              RhinoDoc.ActiveDoc.Objects.Replace(objectId, m_scaleByWeight.NewBrep);
            } else {
              objectId = RhinoDoc.ActiveDoc.Objects.AddBrep(m_scaleByWeight.NewBrep);
            }
          }
          if (m_scaleByWeight.NewMesh != null) {
            if (m_switchButtonReplaceObject.Value) {
              RhinoDoc.ActiveDoc.Objects.Replace(objectId, m_scaleByWeight.NewMesh);
            } else {
              objectId = RhinoDoc.ActiveDoc.Objects.AddMesh(m_scaleByWeight.NewMesh);
            }
          }
          // Applies the prepared attributes to whichever id survived the branches above.
          RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objectId, attributes, true);
          RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
        }
      }
      // Redraws even on cancel so the preview disappears.
      RhinoDoc.ActiveDoc.Views.Redraw();
      base.KillControl(addToDoc);
    }

    private void UserControlScaleByWeight_Load(object sender, EventArgs e) {
      DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
      DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;
      DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
      // Picks up any object already selected in Rhino once the preview handlers are in place.
      m_selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
    }

    private void m_selectGeometry_SelectedGeometry(object sender, EventArgs e) {
      // Any selection count other than one is ignored without a message.
      if (m_selectGeometry.RhinoObjects.Count != 1) {
        return;
      }
      RhinoObject rhinoObject = m_selectGeometry.RhinoObjects[0];
      GeometryBase geometry = rhinoObject.Geometry;
      if (!(geometry is Mesh) && !(geometry is Brep)) {
        MessageBox.Show(Localize.sSelect_a_solid_or_mesh);
        m_selectGeometry.ResetControl();
        return;
      }
      int materialIndex = rhinoObject.Attributes.MaterialIndex;
      // -1 means the object carries no material index, so no density is available for weighing.
      if (materialIndex == -1) {
        MessageBox.Show(Localize.sThe_object_has_not_any_material_applied);
        return;
      }
      string materialId;
      // The Rhino material index maps to a material id string, which is parsed as a Guid to fetch
      // the library material.
      EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(materialIndex, out materialId);
      EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new Guid(materialId), out m_material);
      if (m_material == null) {
        MessageBox.Show(Localize.sMaterial_not_found);
        return;
      }
      m_selectGeometryMaterial.Material = m_material;
      m_displayMaterial = new DisplayMaterial(m_material.GetDisplayMaterial());
      m_displayMaterial.Transparency = 0.7;
      // A brep must be closed; on failure the selector is reset so the user has to pick again.
      if (geometry is Brep) {
        Brep brep = geometry as Brep;
        if (!brep.IsSolid) {
          MessageBox.Show(Localize.sThe_object_is_not_solid);
          m_selectGeometry.ResetControl();
          return;
        }
        // The scaler is built once and then has its geometry and material swapped to match the
        // selected object.
        if (m_scaleByWeight == null) {
          m_scaleByWeight = new EvroTra.Geometry.ScaleByWeight(m_material, brep);
        } else {
          m_scaleByWeight.Material = m_material;
          m_scaleByWeight.Brep = brep;
        }
      }
      if (geometry is Mesh) {
        Mesh mesh = geometry as Mesh;
        // SolidOrientation returns 0 for a mesh that is not a closed solid.
        if (mesh.SolidOrientation() == 0) {
          MessageBox.Show(Localize.sThe_object_is_not_solid);
          m_selectGeometry.ResetControl();
          return;
        }
        if (m_scaleByWeight == null) {
          m_scaleByWeight = new EvroTra.Geometry.ScaleByWeight(m_material, mesh);
        } else {
          m_scaleByWeight.Material = m_material;
          m_scaleByWeight.Mesh = mesh;
        }
      }
      // Labels are filled first; setting Value then fires ValueChanged, which pushes the same
      // weight back into the scaler, redraws and refreshes the labels again.
      UpdateWeights();
      m_numericWeigthNew.Value = Convert.ToDecimal(m_scaleByWeight.NewWeigth);
    }

    /// <summary>
    /// Changing the material keeps the geometry and only recomputes weights; it does nothing before
    /// a solid has been selected.
    /// </summary>
    private void m_selectGeometryMaterial_SelectedGeometry(object sender, EventArgs e) {
      if (m_selectGeometryMaterial.Material == null) {
        return;
      }
      if (m_scaleByWeight == null) {
        return;
      }
      m_material = m_selectGeometryMaterial.Material;
      m_displayMaterial = new DisplayMaterial(m_material.GetDisplayMaterial());
      m_displayMaterial.Transparency = 0.7;
      m_scaleByWeight.Material = m_material;
      UpdateWeights();
    }

    /// <summary>
    /// Pushes the typed weight into the scaler, then redraws so the preview shows the rescaled
    /// geometry.
    /// </summary>
    private void m_numericWeigthNew_ValueChanged(object sender, EventArgs e) {
      if (m_scaleByWeight == null) {
        return;
      }
      m_scaleByWeight.NewWeigth = Convert.ToDouble(m_numericWeigthNew.Value);
      RhinoDoc.ActiveDoc.Views.Redraw();
      UpdateWeights();
    }

    private void m_buttonOk_Click(object sender, EventArgs e) {
      KillControl(true);
    }

    private void m_buttonCancelCommand_Click(object sender, EventArgs e) {
      KillControl(false);
    }

    /// <summary>
    /// Each loss is a percentage of the current weight, and the losses are subtracted in sequence.
    /// Example with settings 5, 10 and 2: current 10 gives losses 0.5, 1.0 and 0.2, so the rows
    /// read 9.5, 8.5 and 8.3. Labels are written by grid row, not by their names.
    /// </summary>
    private void UpdateWeights() {
      if (m_scaleByWeight == null) {
        return;
      }
      // Three decimals match the numeric field's DecimalPlaces.
      double currentWeight = Math.Round(m_scaleByWeight.Weigth, 3);
      double processedLoss = Math.Round(currentWeight * (EvroTra.RhinoGoldSettings.Settings.WeightProcessedPercentage / 100d), 3);
      double moldLoss = Math.Round(currentWeight * (EvroTra.RhinoGoldSettings.Settings.WeightMoldPercentage / 100d), 3);
      double finishedLoss = Math.Round(currentWeight * (EvroTra.RhinoGoldSettings.Settings.WeightFinnishedPercentage / 100d), 3);
      double processedWeight = currentWeight - processedLoss;
      double moldWeight = processedWeight - moldLoss;
      double finishedWeight = moldWeight - finishedLoss;
      m_labelWeigthCurrentForNewWeigth.Text = currentWeight.ToString(CultureInfo.InvariantCulture);
      m_labelWeigthFinsih.Text = processedWeight.ToString(CultureInfo.InvariantCulture);
      m_labelWeigthMoldOrigin.Text = moldWeight.ToString(CultureInfo.InvariantCulture);
      m_labelWeigthProcessedOrigin.Text = finishedWeight.ToString(CultureInfo.InvariantCulture);
      // The new column subtracts the losses taken from the current weight, not from the new one: a
      // new weight of 12 gives 11.5, 10.5 and 10.3.
      double newProcessedWeight = Convert.ToDouble(Math.Round(m_numericWeigthNew.Value, 3)) - processedLoss;
      double newMoldWeight = newProcessedWeight - moldLoss;
      double newFinishedWeight = newMoldWeight - finishedLoss;
      m_labelWeigthMoldedNew.Text = newProcessedWeight.ToString(CultureInfo.InvariantCulture);
      m_labelWeigthProcessed.Text = newMoldWeight.ToString(CultureInfo.InvariantCulture);
      m_labelWeigthProcessedNew.Text = newFinishedWeight.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Draws whichever result geometry exists on every frame, using the transparent preview
    /// material.
    /// </summary>
    private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e) {
      if (m_scaleByWeight == null) {
        return;
      }
      if (m_scaleByWeight.NewBrep != null) {
        e.Display.DrawBrepShaded(m_scaleByWeight.NewBrep, m_displayMaterial);
      }
      if (m_scaleByWeight.NewMesh != null) {
        e.Display.DrawMeshShaded(m_scaleByWeight.NewMesh, m_displayMaterial);
      }
    }

    /// <summary>
    /// Adds the result's box so zoom extents frames the preview as well as document objects.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e) {
      if (m_scaleByWeight == null) {
        return;
      }
      if (m_scaleByWeight.NewBrep != null) {
        e.IncludeBoundingBox(m_scaleByWeight.NewBrep.GetBoundingBox(false));
      }
      if (m_scaleByWeight.NewMesh != null) {
        e.IncludeBoundingBox(m_scaleByWeight.NewMesh.GetBoundingBox(false));
      }
    }

    /// <summary>
    /// Adds the result's box so the viewport clipping range takes in the preview.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e) {
      if (m_scaleByWeight == null) {
        return;
      }
      if (m_scaleByWeight.NewBrep != null) {
        e.IncludeBoundingBox(m_scaleByWeight.NewBrep.GetBoundingBox(false));
      }
      if (m_scaleByWeight.NewMesh != null) {
        e.IncludeBoundingBox(m_scaleByWeight.NewMesh.GetBoundingBox(false));
      }
    }

    private void m_buttonHelp_Click(object sender, EventArgs e) {
      EvroTra.Tools.Help.RunHelp("HELP_TOPIC");
    }

    /// <summary>
    /// Return re-runs the value-changed path even when the value has not changed; the null argument
    /// is safe because that handler never reads it.
    /// </summary>
    private void UserControlScaleByWeight_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        m_numericWeigthNew_ValueChanged(sender, null);
      }
    }
  }
}
