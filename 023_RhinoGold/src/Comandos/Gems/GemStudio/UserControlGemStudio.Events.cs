/*
 * Keeps one working gem, the set of gems under edit and the panel's numeric controls in step with
 * each other. InitializeGemStudio loads templates and materials, starts editing and, when nothing
 * is being edited, creates a gem in the active document from the default template. The template,
 * material and size handlers push each new value into gemSelection and the gem field, refresh the
 * dependent controls and redraw the views. The isUpdating flag is the shared guard: it is set
 * around programmatic control writes so that any handler here reached by those writes returns at
 * once. PickGemPosition and PlaceGemCopy then put copies of the working gem into the document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Icons;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Color = System.Drawing.Color;

namespace RhinoGold.Comandos.Gems.GemStudio
{
    public partial class UserControlGemStudio : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Builds the editing state in a fixed order: first the collections and the activation
        /// state, then the control contents while isUpdating is set, then editing itself, and last
        /// a default gem when nothing was placed under edit.
        /// </summary>
        private void InitializeGemStudio(object sender,
            EventArgs e)
        {
            createdGemObjects = new List<EvroTra.Objects.GemObject>();

            gemSelection = new GemEditSet();
            activationState = new ActivationState();
            activationState.HandleEndEditRequest += HandleEndEditRequest;

            isFinished = false;
            LoadingPanel.Visible = false;

            Refresh();

            // Loading templates and setting the combo indexes below can raise change events, and
            // the template and material handlers in this file return while this flag is true.
            isUpdating = true;
            LoadGemTemplates();

            if (!LoadMaterials())
                return;

            if (templateComboBox.Items.Count > 1)
                templateComboBox.SelectedIndex = 1;

            // Finds the position of the settings' default gem material in the library list by
            // comparing names. For example, if it is the third entry, the loop stops with index 2;
            // with no match, index ends equal to the number of library materials.
            var index = 0;
            foreach (var material in EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials)
            {
                if (material.Name == EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial.Name)
                    break;
                index += 1;
            }
            if (materialComboBox.Items.Count > 17)
                materialComboBox.SelectedIndex = index;

            isUpdating = false;

            // BeginEditing runs after the controls are filled, and the check below depends on what
            // it has put into gemSelection.Items.
            BeginEditing();

            // Check whether any gems are being edited
            if (!gemSelection.Items.Any())
            {
                // If not, create a gem from the default template
                var template = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();
                // With nothing to edit, the working gem is built from the default template on the
                // active viewport's construction plane.
                gem = new EvroTra.Geometry.Gem(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), template);

                // Create the gem object and add it to the active rhino document
                var gemObject = new EvroTra.Objects.GemObject(gem);

                // Set material to the selected one
                var selectedMaterial = GetSelectedMaterial();
                var index2 = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(selectedMaterial, true);
                // Attributes are changed after the object is added. MaterialFromObject makes the
                // object use the library material index found above rather than its layer's
                // material, and the object goes on the current layer.
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                var attributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = index2,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, attributes, true);

                // Select gem to show that this is the active body being edited/viewed.
                gemObject.Select(true);

                gemSelection.ApplyMaterial(selectedMaterial);
                gemSelection.Items.Add(new GemEditItem(gemObject));
                // The id is kept so that PickGemPosition can delete this object before it places
                // copies, and createdGemObjects records the gem created here.
                gemObjectId = gemObject.Id;
                createdGemObjects.Add(gemObject);
            }

            // Runs on both paths, whether the gem came from the edit set or was created above.
            UpdateControlsFromGem();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Update the gem templater
        /// </summary>
        private void OnTemplateChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;
            if (templateComboBox.SelectedIndex == -1)
                return;
            // Each combo item's Tag holds the template id as text, which is parsed back into a
            // Guid and looked up in the template library.
            var item = (DevComponents.Editors.ComboItem)templateComboBox.Items[templateComboBox.SelectedIndex];

            var id = new Guid(item.Tag.ToString());
            EvroTra.Geometry.GemTemplate template;
            EvroTra.Kernel.LibraryGemTemplates.FindByID(id, out template);

            EvroTra.Geometry.GemSize gemSize;
            // The new size starts from the template's defaults, and SetSize receives the girdle X
            // value currently in the control, so that entered value is carried into the new
            // template.
            template.GetDefaultSizes(out gemSize);
            gemSize.SetSize(System.Convert.ToDouble(GirdleXNumeric.Value));

            // Edited gems get the template first and the size second, so the size is applied after
            // the template change.
            if (gemSelection.Items.Count > 0)
            {
                // Update the edited gems - TEMPLATE
                gemSelection.ApplyGemTemplate(template);
                // Update the edited gems - SIZE
                gemSelection.ApplyGemSize(gemSize);
            }

            // The gem field is updated as well, whether or not any gems are being edited.
            gem.GemTemplate = template;

            gem.SetSizes(gemSize);

            // If refreshing the controls throws ArgumentOutOfRangeException, the template combo is
            // set back to index 1 instead of letting the exception leave the event handler.
            try
            {
                UpdateControlsFromGem();
            }
            catch (ArgumentOutOfRangeException)
            {
                templateComboBox.SelectedIndex = 1;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Update material
        /// </summary>
        private void OnMaterialChanged(object sender,
            EventArgs e)
        {
            // Ignores changes made while isUpdating is set and selections that resolve to no
            // material; otherwise the material goes to the whole edit set before the controls are
            // refreshed.
            if (isUpdating)
                return;
            var material = GetSelectedMaterial();
            if (material == null)
                return;

            gemSelection.ApplyMaterial(material);

            UpdateControlsFromGem();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shared value-changed handler for the size controls. It identifies the control by
        /// comparing its Name with strings from StringTable2 and adjusts a GemSize built from the
        /// controls. It then pushes that size to the edited gems and the gem field, and finally
        /// recomputes the weight shown.
        /// </summary>
        private void OnSizeValueChanged(object sender,
            EventArgs e)
        {
            if (isUpdating)
                return;
            if (gemSelection == null)
                return;

            // When gems are being edited, the first one's EditedGem becomes the working gem, so
            // the template defaults and the sizing below come from it.
            if (gemSelection.Items.Any())
                gem = gemSelection.Items[0].EditedGem;

            // Get current sizes from the controls
            EvroTra.Geometry.GemSize oGemSize = ReadGemSizeFromControls();
            // Get default sizes from template
            EvroTra.Geometry.GemSize defSize;
            gem.GemTemplate.GetDefaultSizes(out defSize);

            // The cast assumes that sender is a NumericUpDown; any other sender throws
            // InvalidCastException.
            var numericUpDown = (NumericUpDown)sender;
            var controlName = numericUpDown.Name;

            // Sizes are derived from the entered weight and gemSelection.Material, and every other
            // size control is then rewritten from the result.
            if (controlName == StringTable2.ReadString(257786))
            {
                // Weight
                double dWeight = (double)WeightNumeric.Value;
                gem.SetSizesByWeight(dWeight, gemSelection.Material);
                oGemSize = gem.GemSizes;

                isUpdating = true;

                // Each write happens only when the value lies strictly between the control's
                // Minimum and Maximum, because assigning a NumericUpDown a value outside its range
                // throws ArgumentOutOfRangeException. A value equal to either limit is also left
                // unwritten.
                decimal dd = System.Convert.ToDecimal(oGemSize.XGirdle);
                if (dd > GirdleXNumeric.Minimum && dd < GirdleXNumeric.Maximum)
                    GirdleXNumeric.Value = dd;
                dd = System.Convert.ToDecimal(oGemSize.YGirdle);
                if (dd > GirdleYNumeric.Minimum && dd < GirdleYNumeric.Maximum)
                    GirdleYNumeric.Value = dd;

                // The total depth shown is the sum of the crown, girdle and pavilion heights.
                dd = System.Convert.ToDecimal(oGemSize.ZCrown + oGemSize.ZGirdle + oGemSize.ZPavillion);
                if (dd > TotalDepthNumeric.Minimum && dd < TotalDepthNumeric.Maximum)
                    TotalDepthNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZCrown);
                if (dd > CrownHeightNumeric.Minimum && dd < CrownHeightNumeric.Maximum)
                    CrownHeightNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZGirdle);
                if (dd > GirdleThicknessNumeric.Minimum && dd < GirdleThicknessNumeric.Maximum)
                    GirdleThicknessNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZPavillion);
                if (dd > PavilionHeightNumeric.Minimum && dd < PavilionHeightNumeric.Maximum)
                    PavilionHeightNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.XTable);
                if (dd > TableWidthNumeric.Minimum && dd < TableWidthNumeric.Maximum)
                    TableWidthNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.YTable);
                if (dd > TableLengthNumeric.Minimum && dd < TableLengthNumeric.Maximum)
                    TableLengthNumeric.Value = dd;
                isUpdating = false;
            }
            else if (controlName == StringTable2.ReadString(257813))
            {
                // Only girdle X is taken from the controls in this branch. The rest of the size
                // restarts from the template defaults before SetSize is called with that value,
                // and the other controls are then rewritten.
                double dXGirdle = oGemSize.XGirdle;
                oGemSize = defSize;
                oGemSize.SetSize(dXGirdle);

                isUpdating = true;
                decimal dd = System.Convert.ToDecimal(oGemSize.YGirdle);
                if (dd > GirdleYNumeric.Minimum && dd < GirdleYNumeric.Maximum)
                    GirdleYNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZCrown + oGemSize.ZGirdle + oGemSize.ZPavillion);
                if (dd > TotalDepthNumeric.Minimum && dd < TotalDepthNumeric.Maximum)
                    TotalDepthNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZCrown);
                if (dd > CrownHeightNumeric.Minimum && dd < CrownHeightNumeric.Maximum)
                    CrownHeightNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZGirdle);
                if (dd > GirdleThicknessNumeric.Minimum && dd < GirdleThicknessNumeric.Maximum)
                    GirdleThicknessNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZPavillion);
                if (dd > PavilionHeightNumeric.Minimum && dd < PavilionHeightNumeric.Maximum)
                    PavilionHeightNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.XTable);
                if (dd > TableWidthNumeric.Minimum && dd < TableWidthNumeric.Maximum)
                    TableWidthNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.YTable);
                if (dd > TableLengthNumeric.Minimum && dd < TableLengthNumeric.Maximum)
                    TableLengthNumeric.Value = dd;
                isUpdating = false;
            }
            else if (controlName == StringTable2.ReadString(257842))
            {
                var yGirdle = oGemSize.YGirdle;
                oGemSize.YGirdle = yGirdle;
            }
            else if (controlName == StringTable2.ReadString(257871))
            {
                // Keeps the template's proportions of crown, girdle and pavilion and scales them
                // to the new total. For example, defaults of 1, 0.5 and 2.5 give a total of 4 and
                // shares of 0.25, 0.125 and 0.625, so a new total of 8 yields 2, 1 and 5.
                double dZTotal = defSize.ZCrown + defSize.ZGirdle + defSize.ZPavillion;
                double dZCrownPercent = defSize.ZCrown / dZTotal;
                double dZGirdlePercent = defSize.ZGirdle / dZTotal;
                double dZPavillionPercent = defSize.ZPavillion / dZTotal;
                double dZTotalVal = (double)TotalDepthNumeric.Value;

                double zCrown = (dZTotalVal * dZCrownPercent);
                double zGirdle = (dZTotalVal * dZGirdlePercent);
                double zPavillion = (dZTotalVal * dZPavillionPercent);

                oGemSize.ZCrown = zCrown;
                oGemSize.ZGirdle = zGirdle;
                oGemSize.ZPavillion = zPavillion;

                isUpdating = true;
                decimal dd = (decimal)oGemSize.ZCrown;
                if (dd > CrownHeightNumeric.Minimum && dd < CrownHeightNumeric.Maximum)
                    CrownHeightNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZGirdle);
                if (dd > GirdleThicknessNumeric.Minimum && dd < GirdleThicknessNumeric.Maximum)
                    GirdleThicknessNumeric.Value = dd;

                dd = System.Convert.ToDecimal(oGemSize.ZPavillion);
                if (dd > PavilionHeightNumeric.Minimum && dd < PavilionHeightNumeric.Maximum)
                    PavilionHeightNumeric.Value = dd;
                isUpdating = false;
            }
            else if (controlName == StringTable2.ReadString(257894))
            {
                // Only the crown height changes here; girdle and pavilion keep the values read
                // from the controls, and just the total is rewritten. For example, crown 1.2,
                // girdle 0.3 and pavilion 2.5 show a total of 4.0.
                oGemSize.ZCrown = (double)CrownHeightNumeric.Value;

                isUpdating = true;
                decimal dd = System.Convert.ToDecimal(oGemSize.ZCrown + oGemSize.ZGirdle + oGemSize.ZPavillion);
                if (dd > TotalDepthNumeric.Minimum && dd < TotalDepthNumeric.Maximum)
                    TotalDepthNumeric.Value = dd;
                isUpdating = false;
            }
            else if (controlName == StringTable2.ReadString(257921))
            {
                // Same pattern for girdle thickness: the other two heights are kept and only the
                // total depth control is rewritten.
                oGemSize.ZGirdle = (double)GirdleThicknessNumeric.Value;

                isUpdating = true;
                decimal dd = System.Convert.ToDecimal(oGemSize.ZCrown + oGemSize.ZGirdle + oGemSize.ZPavillion);
                if (dd > TotalDepthNumeric.Minimum && dd < TotalDepthNumeric.Maximum)
                    TotalDepthNumeric.Value = dd;
                isUpdating = false;
            }
            else if (controlName == StringTable2.ReadString(257950))
            {
                oGemSize.ZPavillion = (double)PavilionHeightNumeric.Value;

                isUpdating = true;
                decimal dd = System.Convert.ToDecimal(oGemSize.ZCrown + oGemSize.ZGirdle + oGemSize.ZPavillion);
                if (dd > TotalDepthNumeric.Minimum && dd < TotalDepthNumeric.Maximum)
                    TotalDepthNumeric.Value = dd;
                isUpdating = false;
            }
            else if (controlName == StringTable2.ReadString(257985))
            {
                // Table width and table length change only their own dimension and rewrite no
                // other control before the size is applied.
                oGemSize.XTable = (double)TableWidthNumeric.Value;
            }
            else if (controlName == StringTable2.ReadString(258012))
            {
                oGemSize.YTable = (double)TableLengthNumeric.Value;
            }

            // Every branch ends here, and both the edit set and the working gem receive the
            // resulting size.
            if (gemSelection != null)
                gemSelection.ApplyGemSize(oGemSize);

            gem.SetSizes(oGemSize);

            isUpdating = true;
            // The weight is recomputed from the new sizes and the combo's selected material, then
            // written back inside the guard, so the weight control follows the geometry after any
            // size edit.
            double ct = gem.GetWeightInQt(GetSelectedMaterial());
            if ((decimal)ct > WeightNumeric.Minimum && (decimal)ct < WeightNumeric.Maximum)
                WeightNumeric.Value = (decimal)ct;
            isUpdating = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Lets the user click positions one after another. The edited gem object is removed from
        /// the document, and a GetPoint constrained to the construction plane draws a preview
        /// through GemMoveDisplayClosure. Each picked point adds a gem there, until the pick
        /// returns anything other than a point.
        /// </summary>
        private void PickGemPosition(object sender, EventArgs e)
        {
            var moveDisplay = new GemMoveDisplayClosure();
            moveDisplay.Studio = this;

            // *****************************************
            // Remove the edited gem from the document
            // *****************************************
            var unselectedCount = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // Deleting by gemObjectId takes the gem out of its starting position while copies are
            // being placed.
            RhinoDoc.ActiveDoc.Objects.Delete(gemObjectId, true);

            moveDisplay.PreviewMesh = null;

            EventHandler<GetPointMouseEventArgs> eventHandlerGetPointMouseEventArgs = moveDisplay.PlaceMeshAtPoint;
            EventHandler<GetPointDrawEventArgs> eventHandlerGetPointDrawEventArgs = moveDisplay.DrawPreviewMesh;

            // *****************************************
            // Gemstone Creation
            // *****************************************
            if (pointPicker != null)
                RhinoApp.SendKeystrokes(StringTable2.ReadString(46668), true);

            // When a picker from an earlier call is still set, a keystroke string from
            // StringTable2 is sent to Rhino before the new picker replaces it.
            pointPicker = new GetPoint();
            var constrained = pointPicker.Constrain(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), true);
            pointPicker.MouseMove += eventHandlerGetPointMouseEventArgs;
            pointPicker.DynamicDraw += eventHandlerGetPointDrawEventArgs;
            // Typed numbers are accepted too; they produce a result other than Point, so a number
            // ends the loop just as a cancel does.
            pointPicker.AcceptPoint(true);
            pointPicker.AcceptNumber(true, true);

            while (true)
            {
                // The plane is read again on each pass, so a change of the active viewport between
                // picks is followed.
                var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

                pointPicker.Get();

                if (pointPicker != null && pointPicker.Result() == GetResult.Point)
                {
                    var point = pointPicker.Point();

                    plane.Origin = point;
                    // The working gem takes the picked point as its plane origin. After it is
                    // added, the gem field is replaced by a clone, so the next pick sets the plane
                    // on a separate Gem instance rather than on the one just passed to
                    // AddGemToDocument.
                    gem.Plane = plane;

                    // Add to copy collection
                    AddGemToDocument(gem, true);

                    // Clone gem
                    gem = new Gem(gem);
                }
                else
                    break;
            }

            // Unhook from both events
            if (pointPicker != null)
            {
                // The handlers are removed before disposal, and the field is cleared so that the
                // next call does not find a stale picker at the keystroke check.
                pointPicker.MouseMove -= eventHandlerGetPointMouseEventArgs;
                pointPicker.DynamicDraw -= eventHandlerGetPointDrawEventArgs;
                pointPicker.Dispose();
                pointPicker = null;
            }

            // refresh the viewports to see the gemstone
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds a single copy of the working gem on the active construction plane; the working gem
        /// keeps its own plane, because only the copy's Plane is set.
        /// </summary>
        private void PlaceGemCopy(object sender, EventArgs e)
        {
            // *****************************************
            // Duplicate and add to copy collection
            // *****************************************
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // Duplicate gem
            var gemCopy = new Gem(gem);

            // Move gemstone to construction plane
            var constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            gemCopy.Plane = constructionPlane;

            AddGemToDocument(gemCopy, true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
